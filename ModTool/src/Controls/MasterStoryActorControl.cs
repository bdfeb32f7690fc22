/*
 * Edits a story actor by hosting a single selection tree, picked by object type, inside a panel.
 * Setting ObjectType swaps the panel's content to a cached tree for that type, building and
 * loading it on first use. The selection path getter and setter and validation all act on whatever
 * tree is the panel's first control. Loading data applies a master actor's stored path to that
 * current tree, so ObjectType has to be set before data loads for the path to reach the intended
 * tree.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Storage;
using ContentModel;

namespace ModTool.Controls
{
    [System.ComponentModel.ToolboxItem(true)]
    public partial class MasterStoryActorControl : EditControl
    {
        public MasterStoryActorControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// One tree per object type, so switching back to a type reuses the same view instance
        /// built earlier instead of loading its tree again.
        /// </summary>
        Dictionary<Type, SelectionTreeView> _selectionTreeList = new Dictionary<Type, SelectionTreeView>();
        Type _objectType;
        private Story _story;

        public StoryActor DataObject
        {
            get
            {
                return ((StoryActor)base.DataObject);
            }
        }

        public Story Story
        {
            get
            {
                return _story;
            }
            set
            {
                _story = value;
            }
        }

        public Type ObjectType
        {
            get
            {
                return _objectType;
            }
            set
            {
                _objectType = value;
                ChangeSelectionTree();
            }
        }

        protected override void LoadingData()
        {
            base.LoadingData();
            // Only master actors carry a selection path; the path is applied to whatever tree is
            // already in the panel.
            if (DataObject != null && DataObject.ActorType == StoryActorType.Master)
                this.SelectionNodePath = new SelectionNodePath(DataObject.SelectionPath, (PersistEntity)null);
        }

        /// <summary>
        /// Returns null while the panel holds no tree, and the setter then ignores the value.
        /// </summary>
        public SelectionNodePath SelectionNodePath
        {
            get
            {
                if (_panel.Controls.Count > 0 && _panel.Controls[0] is SelectionTreeView)
                    return ((SelectionTreeView)_panel.Controls[0]).SelectionPath;
                else
                    return null;
            }
            set
            {
                if (_panel.Controls.Count > 0)
                {
                    SelectionTreeView tree = _panel.Controls[0] as SelectionTreeView;
                    if (tree != null)
                        tree.SelectionPath = value;
                }
            }
        }

        /// <summary>
        /// Without a tree, a fixed message is returned instead of the tree's own validation result.
        /// </summary>
        internal override string GetValidationResult()
        {
            if (_panel.Controls.Count > 0 && _panel.Controls[0] is SelectionTreeView)
                return ((SelectionTreeView)(_panel.Controls[0])).GetValidationResult();
            else
                return "No selection tree exists.";
        }

        /// <summary>
        /// The wait cursor and suspended layout are restored in the finally block even if building
        /// or loading the tree throws.
        /// </summary>
        private void ChangeSelectionTree()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                _panel.SuspendLayout();
                SelectionTreeView view = null;
                // A null ObjectType makes this dictionary lookup throw; the finally block still
                // resets the cursor and layout.
                if (_selectionTreeList.ContainsKey(this.ObjectType))
                    view = _selectionTreeList[this.ObjectType];
                else
                {
                    view = new SelectionTreeView();
                    view.Dock = DockStyle.Fill;
                    view.SuppressPresence = true;
                    view.SuppressChoice = true;
                    // Only a newly built tree loads the tree named for its type, with presence and
                    // choice suppressed; cached trees skip this work.
                    view.Load(SelectionTreeProvider.Instance.GetTree(SelectionTreeHelper.GetTreeName(this.ObjectType)));
                    _selectionTreeList[this.ObjectType] = view;
                }
                // Clearing detaches the previous tree without disposing it, so it stays usable
                // from the cache.
                _panel.Controls.Clear();
                _panel.Controls.Add(view);
            }
            finally
            {
                _panel.ResumeLayout();
                Cursor.Current = Cursors.Default;
            }
        }

    }
}
