/*
 * Shows a list of entities of a configured type in a read-only, filterable grid beneath a caption.
 * LoadData calls the base load and, only when ObjectType is set, rebuilds the grid. The rebuild
 * saves the scroll position and selected row, fetches the list through GetDataSource inside
 * WaitManager, binds it through the DataSource setter, and then restores the saved position.
 * Subclasses can replace the fetch, the save and restore steps, and the GridCellChanged hook.
 * ObjectType and ObjectTypeName keep each other in step.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ContentModel;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using Storage;

namespace ModTool.Controls
{
    [ToolboxItem(false)]
    public class BaseListControl : EditControl
    {
        private Type _objectType;
        private string _objectTypeName = string.Empty;
        private int _maxEntityNumber = 0;
        private int _minEntityNumber = 0;
        private int _firstRow;
        private int _selectedRow;
        private IContainer components;
        protected BaseGridEX _gridEX;
        protected UIGroupBox _captionGroupBox;
        protected Label _captionLabel;

        public BaseListControl()
        {
            InitializeComponent();
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Type ObjectType
        {
            get { return _objectType; }
            set
            {
                // The inequality checks here and in ObjectTypeName end the mutual updates once
                // both values agree.
                if (_objectType != value)
                {
                    _objectType = value;
                    if (_objectType != null) ObjectTypeName = _objectType.Name;
                    else ObjectTypeName = string.Empty;
                }
            }
        }

        [Browsable(true)]
        public virtual string ObjectTypeName
        {
            get { return _objectTypeName; }
            set
            {
                if (_objectTypeName != value)
                {
                    _objectTypeName = value;
                    // Setting ObjectType writes the resolved type's Name back; when it equals the
                    // stored name, that nested set does nothing.
                    ObjectType = TypeResolver.GetType(_objectTypeName);
                }
            }
        }

        [Browsable(false)]
        public PersistEntity CurrentPersistEntity
        {
            // Null when no row is current or the row's data is not a PersistEntity.
            get { return CurrentObject as PersistEntity; }
        }

        [Browsable(false)]
        public object CurrentObject
        {
            get
            {
                GridEXRow row = _gridEX.GetRow();
                if(row != null)
                    return row.DataRow;
                else
                    return null;
            }
            // A non-null value is cast to PersistEntity and matched by Guid against each row
            // holding a PersistEntity. The first match becomes current; with no match the current
            // row is left as it was.
            protected set
            {
                if (value != null)
                {
                    foreach (GridEXRow row in _gridEX.GetRows())
                    {
                        if (row.DataRow is PersistEntity)
                        {
                            if (((PersistEntity)row.DataRow).Guid == ((PersistEntity)value).Guid)
                            {
                                _gridEX.Row = row.Position;
                                break;
                            }
                        }
                    }
                }
                else
                {
                    // Null clears the selection.
                    _gridEX.Row = GridEX.emptyCurrentRow;
                }
            }
        }

        [Browsable(false)]
        public GridEXColumnCollection Columns
        {
            get { return _gridEX.RootTable.Columns; }
        }

        [Browsable(true), DefaultValue(0)]
        public int MaxEntityNumber
        {
            get { return _maxEntityNumber; }
            set { _maxEntityNumber = value; }
        }

        [Browsable(true),DefaultValue(0)]
        public int MinEntityNumber
        {
            get { return _minEntityNumber; }
            set { _minEntityNumber = value; }
        }

        [Browsable(true), DefaultValue("Caption")]
        public virtual string Caption
        {
            get { return _captionLabel.Text; }
            set { _captionLabel.Text = value; }
        }

        [Browsable(false)]
        public virtual object DataSource
        {
            get {
                return _gridEX.DataSource;
            }
            set
            {
                // The old source's binding is suspended while the new source is bound and
                // refetched, then resumed. When there was no previous source there is nothing to
                // suspend.
                CurrencyManager manager = null;
                bool suspend = false;
                if (_gridEX.DataSource != null)
                {
                    manager = (CurrencyManager)this._gridEX.BindingContext[_gridEX.DataSource];
                    manager.SuspendBinding();
                    suspend = true;
                }

                _gridEX.SetDataBinding(value, string.Empty);
                _gridEX.Refetch();

                if (suspend) 
                    manager.ResumeBinding();
            }           
        }

        public override void LoadData(object dataObject)
        {
            // The finally block restores the previous cursor even if loading throws.
            Cursor oldCursor = Cursor.Current;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                base.LoadData(dataObject);
                // Without a type there is nothing to list, so the grid keeps its current contents.
                if (ObjectType != null)
                {
                    LoadDataSourceWithStorePosition();
                }
            }
            finally
            {
                Cursor.Current = oldCursor;
            }
        }

        protected void ClearFilter() 
        {
            _gridEX.RemoveFilters();
        }

        protected virtual void LoadDataSourceWithStorePosition()
        {
            // Position is saved before rebinding because binding a new source resets it.
            SaveGridSettings();
            object ds = null;
            // wait for datasource
            WaitManager.Start(new WaitDelegate(() => { ds = GetDataSource(); }));
            DataSource = ds;
            RestoreGridSettings();
        }
        /// <summary>
        /// this is the basic implementation for the root entity
        /// </summary>
        protected virtual object GetDataSource()
        {
            // Root entities are fetched by type; derived controls override this to supply other
            // lists.
            return DataManager.GetList(ObjectType);
        }
        /// <summary>
        /// Clamps the saved row to the new row count. With a saved row of 7 and 5 rows, Min(4, 7)
        /// selects row 4. With 0 rows, -1 gives emptyCurrentRow. A saved row of -1 with rows
        /// present becomes 0.
        /// </summary>
        protected virtual void RestoreGridSettings()
        {
            // because there is no solid indicator for the 'right' setting for the SelectedIndex, set it here internally

            if (_gridEX.RowCount > 0 && _selectedRow < 0) _selectedRow = 0;
            
            // restore scroll position
            _gridEX.FirstRow = _firstRow;

            int newRow = Math.Min(_gridEX.RowCount - 1, _selectedRow);
            _gridEX.Row = newRow < 0 ? GridEX.emptyCurrentRow : newRow;
        }
        protected virtual void SaveGridSettings()
        {
            _firstRow = _gridEX.FirstRow;
            _selectedRow = _gridEX.Row;
        }

        /// <summary>
        /// Forwards to GridCellChanged, which does nothing unless a subclass overrides it.
        /// </summary>
        private void _gridEX_CurrentCellChanged(object sender, EventArgs e)
        {
            GridCellChanged();
        }
        protected virtual void GridCellChanged()
        {
        }

        /// <summary>
        /// Disposes designer components before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the caption label inside a group box along the top, with the grid below it. The
        /// grid is non-editable, anchored on all sides, and has automatic filtering.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout gridEXLayout1 = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseListControl));
            this._gridEX = new BaseGridEX();
            this._captionGroupBox = new Janus.Windows.EditControls.UIGroupBox();
            this._captionLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this._gridEX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._captionGroupBox)).BeginInit();
            this._captionGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // _gridEX
            // 
            this._gridEX.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this._gridEX.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._gridEX.ColumnAutoResize = true;
            this._gridEX.ControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
            gridEXLayout1.LayoutString = resources.GetString("gridEXLayout1.LayoutString");
            this._gridEX.DesignTimeLayout = gridEXLayout1;
            this._gridEX.EditorsControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
            this._gridEX.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this._gridEX.FilterRowInfoText = "type here the name of an entity";
            this._gridEX.GroupByBoxVisible = false;
            this._gridEX.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this._gridEX.Location = new System.Drawing.Point(3, 32);
            this._gridEX.Name = "_gridEX";
            this._gridEX.Size = new System.Drawing.Size(594, 365);
            this._gridEX.TabIndex = 1;
            this._gridEX.CurrentCellChanged += new System.EventHandler(this._gridEX_CurrentCellChanged);
            // 
            // _captionGroupBox
            // 
            this._captionGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._captionGroupBox.BackgroundStyle = Janus.Windows.EditControls.BackgroundStyle.Panel;
            this._captionGroupBox.BorderColor = System.Drawing.Color.Black;
            this._captionGroupBox.Controls.Add(this._captionLabel);
            this._captionGroupBox.FrameStyle = Janus.Windows.EditControls.FrameStyle.None;
            this._captionGroupBox.Location = new System.Drawing.Point(3, 3);
            this._captionGroupBox.Name = "_captionGroupBox";
            this._captionGroupBox.Size = new System.Drawing.Size(594, 27);
            this._captionGroupBox.TabIndex = 5;
            this._captionGroupBox.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2003;
            // 
            // _captionLabel
            // 
            this._captionLabel.AutoSize = true;
            this._captionLabel.BackColor = System.Drawing.Color.Transparent;
            this._captionLabel.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this._captionLabel.Location = new System.Drawing.Point(3, 3);
            this._captionLabel.Name = "_captionLabel";
            this._captionLabel.Size = new System.Drawing.Size(138, 23);
            this._captionLabel.TabIndex = 0;
            this._captionLabel.Text = "Control Caption";
            // 
            // BaseListControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._gridEX);
            this.Controls.Add(this._captionGroupBox);
            this.Name = "BaseListControl";
            this.Size = new System.Drawing.Size(600, 400);
            ((System.ComponentModel.ISupportInitialize)(this._gridEX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._captionGroupBox)).EndInit();
            this._captionGroupBox.ResumeLayout(false);
            this._captionGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
