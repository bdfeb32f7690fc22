/*
 * Edits a SelectionItem by letting the user pick one of several selection trees from a drop-down
 * and mark a path in the chosen tree. OnLoad builds one view per name in SelectionTreeNames,
 * caches each in _controlList and adds it as a combo item, and choosing an item swaps that view
 * into the bottom panel. LoadingData selects the tree matching the item's stored path and pushes
 * the path into the view. SaveData validates the shown view and copies its path back, creating the
 * item through the form's transaction if none is bound.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ContentModel;
using Janus.Windows.EditControls;
using Storage;
using Cursor = System.Windows.Forms.Cursor;
using Cursors = System.Windows.Forms.Cursors;

namespace ModTool.Controls
{
    [ToolboxItem(true)]
    public partial class TreeControl : EditControl
    {
        /// <summary>
        /// Passed to every tree view when it is built, so it must be set before OnLoad creates and
        /// caches the views.
        /// </summary>
        private SelectionTreeViewLimiter _limiter;
        private List<string> _selectionTreeNames;
        private SelectionItem _result;

        /// <summary>
        /// Keyed by tree name: each view is built once and keeps its state when the user switches
        /// away and back.
        /// </summary>
        protected Dictionary<string, Control> _controlList = new Dictionary<string, Control>();

        public TreeControl()
        {
            InitializeComponent();
        }

        [Browsable(false)]
        public SelectionTreeViewLimiter Limiter
        {
            get { return _limiter; }
            set { _limiter = value; }
        }

        [Browsable(false)]
        public List<string> SelectionTreeNames
        {
            // Creates an empty list on first read, so callers can add names without assigning a
            // list.
            get
            {
                if (_selectionTreeNames == null)
                {
                    _selectionTreeNames = new List<string>();
                }
                return _selectionTreeNames;
            }
            set { _selectionTreeNames = value; }
        }

        [Browsable(false)]
        public new SelectionItem DataObject
        {
            // Prefers the bound data object; if none is bound, returns the item last created by
            // SaveData, which is null before any save.
            get
            {
                if (base.DataObject != null)
                {
                    _result = (SelectionItem)base.DataObject;
                }
                return _result;
            }
        }

        [Browsable(false)]
        private bool LonelyTree
        {
            // A zero-height first row hides the combo strip; 40 restores it.
            get { return _tableLayoutPanel.RowStyles[0].Height == 0; }
            set
            {
                if (value)
                {
                    _tableLayoutPanel.RowStyles[0].Height = 0;
                }
                else
                {
                    _tableLayoutPanel.RowStyles[0].Height = 40;
                }
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            if (SelectionTreeNames != null)
            {
                // Each item shows the tree's display name and carries its view control as the
                // value read by the selection handler.
                WaitManager.Start(delegate
                                      {
                                          foreach (string selectionTreeName in SelectionTreeNames)
                                          {
                                              _treeComboBox.Items.Add(
                                                  SelectionTreeProvider.Instance.GetTreeNameByKey(selectionTreeName),
                                                  GetTreeViewControl(
                                                      selectionTreeName));
                                          }
                                      });
                if (_treeComboBox.Items.Count > 0)
                {
                    // Setting the index raises SelectedIndexChanged, which puts the first view
                    // into the bottom panel; with no names nothing is shown and validation later
                    // reports that no tree exists.
                    _treeComboBox.SelectedIndex = 0;
                }
                if (SelectionTreeNames.Count == 1)
                {
                    LonelyTree = true;
                }
            }
            else
            {
                throw new Exception("Selection Tree types did not set");
            }
            base.OnLoad(e);
        }

        protected override void LoadingData()
        {
            base.LoadingData();
            if (DataObject.SelectionPath != null)
            {
                // The tree key from the stored path is turned into its display name, which is used
                // to look up the matching combo item.
                _treeComboBox.SelectedItem =
                    _treeComboBox.Items[
                        SelectionTreeProvider.Instance.GetTreeNameByKey(
                            SelectionTreeHelper.GetTreeName(DataObject.SelectionPath))];
            }
            else
            {
                _treeComboBox.SelectedIndex = 0;
            }
            // Runs after the combo selection so the path reaches the view that is now shown.
            if (_bottomGroupBox.Controls[0] is SelectionTreeView)
            {
                var path = new SelectionNodePath();
                path.Path = DataObject.SelectionPath;
                ((SelectionTreeView)_bottomGroupBox.Controls[0]).SelectionPath = path;
            }
        }

        public override void SaveData()
        {
            // Validation comes first, so an invalid selection throws before any new item is
            // created.
            string message = GetValidationResult();
            if (! string.IsNullOrEmpty(message))
            {
                throw new Common.NoteException(message);
            }
            // Safe to cast here because validation has already confirmed the panel holds a
            // SelectionTreeView.
            var control = (SelectionTreeView)_bottomGroupBox.Controls[0];
            _result = (SelectionItem)base.DataObject;
            if (_result == null)
            {
                _result = (SelectionItem)Form.Transaction.Create(typeof(SelectionItem));
            }
            _result.SelectionPath = control.SelectionPath.Path;
            base.SaveData();
        }

        internal override string GetValidationResult()
        {
            if (_bottomGroupBox.Controls[0] is SelectionTreeView)
            {
                return ((SelectionTreeView)_bottomGroupBox.Controls[0]).GetValidationResult();
            }
            return "No selection tree exists.";
        }

        private void _treeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                _bottomGroupBox.SuspendLayout();

                var control = (Control)_treeComboBox.SelectedValue;
                control.Dock = DockStyle.Fill;
                // The previous view is only removed from the panel; it stays cached in
                // _controlList for reuse.
                _bottomGroupBox.Controls.Clear();
                _bottomGroupBox.Controls.Add(control);
            }
            finally
            {
                _bottomGroupBox.ResumeLayout();
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Subclasses can override GetSelectionTreeView to supply another control while keeping
        /// this per-name caching.
        /// </summary>
        protected virtual Control GetTreeViewControl(string treeName)
        {
            if (! _controlList.ContainsKey(treeName))
            {
                _controlList[treeName] = GetSelectionTreeView(treeName);
            }
            return _controlList[treeName];
        }

        protected virtual Control GetSelectionTreeView(string treeName)
        {
            var treeView = new SelectionTreeView();
            treeView.Load(SelectionTreeProvider.Instance.GetTree(treeName), _limiter);
            return treeView;
        }
    }
}
