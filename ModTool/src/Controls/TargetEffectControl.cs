/*
 * Enables and fills the subject, object, target and condition tree pickers from effect metadata
 * looked up by EffectType. Setting EffectType or running Initialize reloads that metadata, and
 * when none exists every group is disabled. The target trees depend on the chosen subject:
 * LoadingData and subject changes call EnableTarget, which picks trees by the subject's selection
 * path or falls back to the "default" group.
 */
using System;
using System.Windows.Forms;
using Storage;
using ContentModel;

namespace ModTool.Controls
{
    public partial class TargetEffectControl : EditControl
    {
        /// <summary>
        /// Metadata for the current EffectType; when it is null, EnableTarget does nothing.
        /// </summary>
        private Storage.EffectMetaInfo _metaInfo;

        public TargetEffectControl()
        {
            InitializeComponent();
        }

        private EffectType _effectType;
        public EffectType EffectType
        {
            get { return _effectType; }
            set
            {
                // Only a real change reloads metadata, so assigning the same type leaves the
                // pickers untouched.
                if (value != _effectType)
                {
                    _effectType = value;
                    SetEffectMetaInfo();
                }
            }
        }

        #region Initialize
        protected override void Initialize()
        {
            base.Initialize();

            // Starts fully disabled; SetEffectMetaInfo then re-enables only what the metadata
            // allows.
            DisableAll();

            SetEffectMetaInfo();
        }

        protected override void LoadingData()
        {
            base.LoadingData();
            // After loading, the subject picker holds the stored subject, so the target trees can
            // be derived from it.
            EnableTarget();
        }

        private void SetEffectMetaInfo()
        {
            // Condition trees are set before the lookup, so they are filled even when no metadata
            // exists.
            _conditionSubjectControl.TreeNames = EffectMetaInfoProvider.GetSubjectConditionTrees();
            _conditionTargetControl.TreeNames = EffectMetaInfoProvider.GetTargetConditionTrees();

            _metaInfo = EffectMetaInfoProvider.GetEffectMetaInfo(EffectType);
            // With no metadata, all groups stay disabled, and the subject and object tree lists
            // keep their earlier values.
            if (_metaInfo == null)
            {
                DisableAll();
                return;
            }

            SetupEffect();

            SetControls();

            _subjectControl.TreeNames = _metaInfo.SubjectSection.GetTreeNames();
            _objectControl.TreeNames = _metaInfo.ObjectSection.GetTreeNames();
        }

        private void SetupEffect()
        {
        }

        private void SetControls()
        {
            _subjectGroupBox.Enabled = _metaInfo.SubjectSection.Enable;
            _objectGroupBox.Enabled = _metaInfo.ObjectSection.Enable;
            _conditionGroupBox.Enabled = true;

            // With a subject section, the target waits for a subject choice (see EnableTarget);
            // otherwise the default target trees load immediately.
            if (_metaInfo.SubjectSection.Enable)
                _targetGroupBox.Enabled = false;
            else
            {
                _targetControl.TreeNames = _metaInfo.TargetSection.GetTreeNamesByGroupId("default");
            }
        }

        private void DisableAll()
        {
            _subjectGroupBox.Enabled = false;
            _objectGroupBox.Enabled = false;
            _targetGroupBox.Enabled = false;
            _conditionGroupBox.Enabled = false;
        }
        #endregion

        private void _subjectControl_CurrentObjectChanged(object sender, EventArgs e)
        {
            // Clears the old target so it can't stay paired with a new subject, then re-derives
            // the target trees.
            if (IsInitialized)
            {
                _targetGroupBox.Enabled = false;
                _targetControl.TreeNames = null;
                _targetControl.CurrentObject = null;
                EnableTarget();
            }
        }

        private void EnableTarget()
        {
            if (_metaInfo == null)
                return;

            if (_metaInfo.TargetSection.Enable)
            {
                var selectionItem = _subjectControl.CurrentObject;
                if (selectionItem != null)
                {
                    // Target trees come from the subject's selection path; an empty list leaves
                    // the target group disabled.
                    var treeNames = _metaInfo.GetTargetTreeNames(selectionItem.SelectionPath);
                    if (treeNames.Count > 0)
                    {
                        _targetGroupBox.Enabled = true;
                        _targetControl.TreeNames = treeNames;
                    }
                }
                else
                {
                    // With no subject chosen, the target opens only for effects without a subject
                    // section.
                    _targetGroupBox.Enabled = !_metaInfo.SubjectSection.Enable;
                    if (_targetGroupBox.Enabled)
                    {
                        _targetControl.TreeNames = _metaInfo.TargetSection.GetTreeNamesByGroupId("default");
                    }
                }
            }
        }
    }
}
