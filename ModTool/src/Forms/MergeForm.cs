/*
 * Collects a destination file, an official content file and an ordered list of mod files for a
 * merge. Added mods are checked through SessionHolder and stored in _modDescriptions, which backs
 * a grid sorted ascending by each entry's Order value. Move Up and Move Down swap Order values
 * between neighbouring rows and then refetch, so the sort puts the rows in their new places.
 * OnFormClosing keeps an OK close from going through until all three public selections are filled
 * in, and every selection change re-runs UpdateButtons.
 */
using System;

using System.Collections.Generic;
using System.Windows.Forms;

using Common;
using Storage;
using Storage.Publish;

namespace ModTool.Forms
{
    public partial class MergeForm : BaseForm
    {
        #region Types

        /// <summary>
        /// One grid row; Order is a sort key taken from _maxOrder, not a position in the list.
        /// </summary>
        public class ModDescription
        {
            private int _order;
            public int Order
            {
                get { return _order; }
                set { _order = value; }
            }

            private string _fileName;
            public string FileName
            {
                get { return _fileName; }
                set { _fileName = value; }
            }

            private string _name;
            public string ModName
            {
                get { return _name; }
                set { _name = value; }
            }

            private string _author;
            public string Author
            {
                get { return _author; }
                set { _author = value; }
            }
        }
        #endregion // Types

        /// <summary>
        /// Next Order value for an added mod; it only grows, so Order values stay unique and
        /// removals leave gaps, e.g. adding three mods gives 0, 1, 2, removing the second leaves 0,
        /// 2, and the next add gets 3.
        /// </summary>
        private int _maxOrder;
        /// <summary>
        /// Grid data source; items stay in insertion order here, while the display order comes from
        /// the Order sort key.
        /// </summary>
        private List<ModDescription> _modDescriptions = new List<ModDescription>();

        /// <summary>
        /// Initializes a new instance of
        /// the <see cref="MergeForm"/> class.
        /// </summary>
        public MergeForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Selected destination file.
        /// </summary>
        public string DestinationFile
        {
            get { return _fileNameEditBox.Text; }
        }

        /// <summary>
        /// Selected official content file.
        /// </summary>
        public string OfficialContentFile
        {
            get { return _offContentEditBox.Text; }
        }

        /// <summary>
        /// Selected mod files.
        /// </summary>
        public string[] ModFiles
        {
            get
            {
                // Reads the grid's rows instead of _modDescriptions, so file names come out in
                // displayed Order, reflecting any Move Up/Down.
                List<string> list = new List<string>();

                foreach (Janus.Windows.GridEX.GridEXRow row in _gridEX.GetRows())
                {
                    ModDescription descr = row.DataRow as ModDescription;
                    
                    if (descr != null)
                        list.Add(descr.FileName);
                }

                return list.ToArray();
            }
        }

        /// <summary>
        /// Gets the current description row.
        /// </summary>
        private ModDescription CurrentDescr
        {
            get
            {
                // Returns null when the grid has no current row.
                if (_gridEX.Row >= 0)
                    return (ModDescription)_gridEX.GetRow().DataRow;

                return null;
            }
        }

        #region Base Overrides

        protected override void Initialize()
        {
            base.Initialize();
            
            _addModButton.Image = ImageProvider.GetImage("ControlAdd");
            _removeModButton.Image = ImageProvider.GetImage("ControlDelete");
            _moveModUpButton.Image = ImageProvider.GetImage("ArrowUp");
            _moveDownModButton.Image = ImageProvider.GetImage("ArrowDown");

            // Sorting by Order is what turns the Order swaps in ChangeOrder into visible row
            // moves.
            _gridEX.RootTable.SortKeys.Add(new Janus.Windows.GridEX.GridEXSortKey(_gridEX.RootTable.Columns["Order"], Janus.Windows.GridEX.SortOrder.Ascending));
            _gridEX.RootTable.Columns["Order"].CompareTarget = Janus.Windows.GridEX.ColumnCompareTarget.Value;

            _gridEX.ColumnAutoResize = true;
            // Bound after the sort key is set, so rows appear sorted from the start.
            _gridEX.DataSource = _modDescriptions;

            UpdateButtons();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Only an OK close is checked; Cancel closes without validation. Checks run in order,
            // and the first failure shows its note and cancels the close, so the dialog stays open
            // for correction.
            if (DialogResult == DialogResult.OK)
            {
                if (string.IsNullOrEmpty(DestinationFile))
                {
                    ExceptionManager.Publish(new NoteException("Destination file must be not empty."));
                    e.Cancel = true;
                }
                else if (string.IsNullOrEmpty(OfficialContentFile))
                {
                    ExceptionManager.Publish(new NoteException("Official content file must be not empty."));
                    e.Cancel = true;
                }
                else if (ModFiles.Length == 0)
                {
                    ExceptionManager.Publish(new NoteException("No one mod file selected."));
                    e.Cancel = true;
                }
            }

            base.OnFormClosing(e);
        }

        #endregion // Base Overrides

        /// <summary>
        /// Updates the buttons state.
        /// </summary>
        private void UpdateButtons()
        {
            int rowCount = _gridEX.RowCount;
            int currentRow = _gridEX.Row;

            // Example: with 3 rows and row 2 current, Remove and Up are enabled, but Down is not,
            // because 2 < 3 - 1 is false.
            _removeModButton.Enabled = rowCount > 0;
            _moveModUpButton.Enabled = currentRow > 0;
            _moveDownModButton.Enabled = (currentRow >= 0) && (currentRow < rowCount - 1) && rowCount > 0;
        }

        /// <summary>
        /// Changes the order of rows with specific row index by one.
        /// </summary>
        /// <param name="rowIndex">Index of changed row.</param>
        private void ChangeOrder(int rowIndex)
        {
            // Swaps the Order values of the row at rowIndex and the current row; list positions do
            // not change, and the caller's Refetch re-sorts. Example: current row 1 with Order 5
            // and row 0 with Order 2 become 2 and 5, so the current mod shows first. Needs a
            // current row.
            ModDescription newDescr = (ModDescription)_gridEX.GetRow(rowIndex).DataRow;
            int order = newDescr.Order;
            newDescr.Order = this.CurrentDescr.Order;
            this.CurrentDescr.Order = order;
        }

        #region Event Handlers

        private void _selectFileButton_Click(object sender, EventArgs e)
        {
            // Cleared so the dialog does not prefill the previous path; the edit box is read-only,
            // so this dialog is how the path gets set.
            _saveFileDialog.FileName = string.Empty;

            if (_saveFileDialog.ShowDialog() == DialogResult.OK)
                _fileNameEditBox.Text = _saveFileDialog.FileName;
        }

        private void _selectOffContentButton_Click(object sender, EventArgs e)
        {
            _openOffContentFileDialog.FileName = string.Empty;

            if (_openOffContentFileDialog.ShowDialog() == DialogResult.OK)
                _offContentEditBox.Text = _openOffContentFileDialog.FileName;
        }

        private void _addModButton_Click(object sender, EventArgs e)
        {
            _openFileDialog.FileName = string.Empty;

            if (_openFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The file is only read once AllowContinueOpen agrees; the database is updated
                    // first when needed, so GetDBInfo reads current data.
                    if (MainForm.AllowContinueOpen(_openFileDialog.FileName, true))
                    {
                        if (SessionHolder.NeedUpdateDB(_openFileDialog.FileName))
                            SessionHolder.Update(_openFileDialog.FileName);

                        DBInfo info = SessionHolder.GetDBInfo(_openFileDialog.FileName);

                        // A file without mod info is reported and nothing is added.
                        if (info.ModInfo == null)
                        {
                            ExceptionManager.Publish(new Exception(string.Format("File '{0}' is not telmero mod.", _openFileDialog.FileName)));
                            return;
                        }


                        ModDescription descr = new ModDescription();
                        // Takes the current counter, then advances it, so the newest mod sorts
                        // last.
                        descr.Order = _maxOrder;
                        _maxOrder++;
                        descr.FileName = _openFileDialog.FileName;
                        descr.ModName = info.ModInfo.Name;
                        descr.Author = info.ModInfo.Author;

                        _modDescriptions.Add(descr);
                      
                      
                        // Makes the grid show the item just added to the bound list.
                        _gridEX.Refetch();
                    }
                }
                catch
                {
                    // Any exception in the steps above is reported as this one generic message.
                    ExceptionManager.Publish(new Exception("Invalid file."));
                }
            }

        }

        private void _removeModButton_Click(object sender, EventArgs e)
        {
            if (MessageManager.Ask("Do you really to want remove current mod?"))
            {
                // Taken before removal and then clamped, e.g. removing row 2 of 3 leaves Count 2,
                // and Math.Min(1, 2) selects row 1.
                int currentRow = _gridEX.Row;

                if (this.CurrentDescr != null)
                {
                    _modDescriptions.Remove(this.CurrentDescr);
                    currentRow = Math.Min(_modDescriptions.Count - 1, currentRow);

                    // The list became empty, so instead of setting Row to -1 the grid is rebound
                    // to refresh it.
                    if (currentRow == -1)
                    {
                        _gridEX.DataSource = null;
                        _gridEX.DataSource = _modDescriptions;
                        return;
                    }
                
                    _gridEX.Row = currentRow;
                    _gridEX.Refetch();
                }
            }
        }

        private void _moveModUpButton_Click(object sender, EventArgs e)
        {
            int currentRow = _gridEX.Row;
            // The row above; row 0 has none.
            int newRow = currentRow - 1;

            if (newRow >= 0)
            {
                ChangeOrder(newRow);
                _gridEX.Refetch();
            }
        }

        private void _moveDownModButton_Click(object sender, EventArgs e)
        {
            int currentRow = _gridEX.Row;
            // The row below; it must be below RowCount.
            int newRow = currentRow + 1;

            if (newRow < _gridEX.RowCount)
            {
                ChangeOrder(newRow);
                _gridEX.Refetch();
            }
        }

        private void _gridEX_SelectionChanged(object sender, EventArgs e)
        {
            // Keeps the Remove and Move buttons in step with the current row.
            UpdateButtons();
        }

        #endregion // Event Handlers
    }
}
