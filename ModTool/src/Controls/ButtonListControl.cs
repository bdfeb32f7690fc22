/*
 * A grid list control that adds New, Add, Change and Delete buttons, each routed through a virtual
 * method that subclasses can override. New, Add and Change each take a fresh Transaction from the
 * Transaction property and open a FormManager dialog. On OK, they attach the result to
 * FormTransaction, reload the grid through a hook and select that entity again. Button states are
 * recomputed from the row count, MinEntityNumber, MaxEntityNumber and the current entity's
 * AllowChange; every recompute through EnableButtons raises ButtonsStateChanged. The visibility
 * flags are only stored until Initialize applies them to the button group boxes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Janus.Windows.GridEX;
using ContentModel;
using Storage;
using Common;

namespace ModTool.Controls {
	public partial class ButtonListControl : BaseListControl {
		
		/// <summary>
		/// These flags reach the screen only through ApplyButtonsVisibility, which Initialize
		/// calls; changing them later has no visible effect until it is called again.
		/// </summary>
		private bool _newVisible = true;
		private bool _addVisible = true;
		private bool _changeVisible = true;
		private bool _deleteVisible = true;
		public ButtonListControl() {
			InitializeComponent();
		}

		#region Properties
		[DefaultValue(true), Browsable(true)]
		public bool NewButtonVisible {
			get { return _newVisible; }
			set { _newVisible = value; }
		}

		[DefaultValue(true), Browsable(true)]
		public bool AddButtonVisible {
			get { return _addVisible; }
			set { _addVisible = value; }
		}

		[DefaultValue(true), Browsable(true)]
		public bool ChangeButtonVisible {
			get { return _changeVisible; }
			set { _changeVisible = value; }
		}

		[DefaultValue(true), Browsable(true)]
		public bool DeleteButtonVisible {
			get { return _deleteVisible; }
			set { _deleteVisible = value; }
		}

		/// <summary>
		/// Reports the state last set by InternalEnableButtons, which is separate from the
		/// visibility flag.
		/// </summary>
		public bool NewButtonEnabled {
			get { return _newButton.Enabled; }
		}

		public bool AddButtonEnabled {
			get { return _addButton.Enabled; }
		}

		public bool ChangeButtonEnabled {
			get { return _changeButton.Enabled; }
		}

		public bool DeleteButtonEnabled {
			get { return _deleteButton.Enabled; }
		}

		public override object DataSource {
			get {
				return base.DataSource;
			}
			set {
				// Buttons are recomputed right after binding, so the row-count limits apply to the
				// new data at once.
				base.DataSource = value;
				EnableButtons();
			}
		}

		[Browsable(false)]
		public override Type ObjectType {
			get {
				return base.ObjectType;
			}
			set {
				// Columns are rebuilt only when the type actually changes; assigning the same type
				// keeps the current columns and sort keys.
				if (base.ObjectType != value) {
					base.ObjectType = value;
					InitGridColumns();
				}
			}
		}
		#endregion

		public virtual void NewObject() {
			// Transaction returns a new instance on each access, so the value is kept in a local
			// and the dialog works in its own unit of work, apart from FormTransaction.
			Transaction tx = this.Transaction;
			PersistEntity newEntity = tx.Create(this.ObjectType);
			InitNewEntity(newEntity);
			// On any result other than OK nothing further happens: the grid is not reloaded and
			// the buttons are not recomputed.
			if (FormManager.ShowAddChangeDialog(tx, "Add New", this.ObjectType, newEntity) == DialogResult.OK) {
				newEntity = AttachChangingObject(this.FormTransaction, newEntity);
				NewingObject(newEntity);
				EnableButtons();
				UpdateAfterSave(newEntity);
			}
		}

		public virtual void AddObject() {
			Transaction tx = this.Transaction;
			PersistEntity selectEntity = this.CurrentPersistEntity;
			// selectEntity starts as the current row and is passed by ref, so the dialog can
			// replace it with the user's pick.
			if (FormManager.ShowSelectDialog(tx, "Add", this.ObjectType, ref selectEntity) == DialogResult.OK) {
				selectEntity = AttachChangingObject(this.FormTransaction, selectEntity);
				// If the attached pick is the same reference as the current row, no add, reload or
				// button update takes place.
				if (selectEntity != this.CurrentPersistEntity) {
					AddingObject(selectEntity);
					EnableButtons();
					UpdateAfterSave(selectEntity);
				}
			}
		}

		public virtual void ChangeObject() {
			// Both checks apply to a row double-click as well, so it obeys the same rules as the
			// Change button.
			if (ChangeButtonVisible && _changeButton.Enabled) {
				if (CurrentPersistEntity != null) {
					Transaction tx = Transaction;
					PersistEntity changeEntity = AttachChangingObject(tx, CurrentPersistEntity);
					if (FormManager.ShowAddChangeDialog(tx, "Change", this.ObjectType, changeEntity) == DialogResult.OK) {
						// The change was made on a copy in tx; the form's copy, which the grid
						// shows, takes it over.
						changeEntity = AttachChangingObject(this.FormTransaction, changeEntity);
						ChangingObject(changeEntity);
						UpdateAfterSave(changeEntity);
					}
				}
				else {
					MessageManager.Warning("No item selected.");
				}
			}
		}

		public virtual void DeleteObject() {
			if (base.CurrentObject == null) {
				MessageManager.Warning("No item selected.");
				return;
			}
			else if (MessageManager.Ask("Do you really want to delete this " + TypeResolver.GetDisplayName(ObjectType) + " from the list?")) {
				// The transaction comes from GetDeleteTransaction, so subclasses can delete in a
				// different unit of work than the dialogs use.
				DeletingObject(this.GetDeleteTransaction(), CurrentObject as PersistEntity);
				EnableButtons();
			}
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		protected virtual Transaction Transaction {
			get { return new Transaction(); }
		}

		protected virtual void InitGridColumns() {
			if (this.ObjectType != null) {
				// The using block disposes the SelectControl after its columns are copied; if the
				// factory returns null, the existing columns stay.
				using (SelectControl ctrl = ControlFactory.CreateSelectControl(this.ObjectType)) {
					if (ctrl != null) {
						_gridEX.RootTable.Columns.Clear();
						_gridEX.RootTable.SortKeys.Clear();
						GridEXColumn col;
						foreach (GridEXColumn colSrc in ctrl.Columns) {
							col = new GridEXColumn();
							col.Caption = colSrc.Caption;
							col.SelectableCells = colSrc.SelectableCells;
							col.DataMember = colSrc.DataMember;
							col.EditType = colSrc.EditType;
							col.CompareTarget = colSrc.CompareTarget;
							col.AllowDrag = colSrc.AllowDrag;
							col.AllowRemove = colSrc.AllowRemove;
							col.CellToolTip = CellToolTip.ErrorToolTip;
							_gridEX.RootTable.Columns.Add(col);
							// Each copied column also becomes a sort key in column order, with the
							// sort order of its source column.
							_gridEX.RootTable.SortKeys.Add(new GridEXSortKey(col, colSrc.SortOrder));
							// This runs once per column, inside the loop.
							_gridEX.AutoSizeColumns();
						}
					}
				}
			}
		}

		protected virtual Transaction GetDeleteTransaction() {
			return this.Transaction;
		}

		protected override void Initialize() {
			base.Initialize();

			_newButton.Image = ImageProvider.GetImage("ControlNew");
			_addButton.Image = ImageProvider.GetImage("ControlAdd");
			_changeButton.Image = ImageProvider.GetImage("ControlChange");
			_deleteButton.Image = ImageProvider.GetImage("ControlDelete");

			ApplyButtonsVisibility();
		}

		protected override void GridCellChanged() {
			EnableButtons();
		}

		protected virtual void InitNewEntity(PersistEntity newEntity) { }

		protected virtual void UpdateAfterSave(PersistEntity current) { }

		protected virtual PersistEntity AttachChangingObject(Transaction transaction, PersistEntity entity) {
			// Without a transaction the entity is returned as it is, not attached.
			if (transaction == null)
				return entity;
			return transaction.Attach(entity);
		}

		protected virtual void NewingObject(PersistEntity newEntity) {
			ReloadGrid(newEntity);
		}

		protected virtual void AddingObject(PersistEntity newEntity) {
			ReloadGrid(newEntity);
		}

		protected virtual void ChangingObject(PersistEntity changeEntity) {
			ReloadGrid(changeEntity);
		}

		protected virtual void DeletingObject(Transaction transaction, PersistEntity currentObject) {
			// Any exception from Delete or Commit is replaced by one generic published message;
			// the grid reloads in both cases.
			try {
				transaction.Delete(currentObject);
				transaction.Commit();
			}
			catch {
				ExceptionManager.Publish(new System.Exception("Current object cannot be deleted because of probable links."));
			}
			this.LoadDataSourceWithStorePosition();
		}

		protected virtual void ReloadGrid(PersistEntity entity) {
			// The grid reloads first and the entity is selected afterwards, so the affected row is
			// current again after the refresh.
			LoadDataSourceWithStorePosition();
			CurrentObject = entity;
		}

		protected virtual void EnableButtons() {
			InternalEnableButtons(this.CurrentPersistEntity);
			OnButtonsStateChanged();
		}

		protected virtual void InternalEnableButtons(PersistEntity ent) {
			// A MaxEntityNumber of 0 means no upper limit; with a maximum of 5, five rows disable
			// New and Add, and four rows enable them.
			_newButton.Enabled = (MaxEntityNumber == 0 || MaxEntityNumber > _gridEX.RowCount);
			_addButton.Enabled = (MaxEntityNumber == 0 || MaxEntityNumber > _gridEX.RowCount);
			_changeButton.Enabled = (ent != null && ent.AllowChange);
			// Delete stays enabled only while the row count exceeds MinEntityNumber; with a
			// minimum of 1 and one row, it is disabled.
			_deleteButton.Enabled = _gridEX.RowCount > MinEntityNumber;
		}

		protected void ApplyButtonsVisibility() {
			_newButtonGroupBox.Visible = _newVisible;
			_addButtonGroupBox.Visible = _addVisible;
			_changeButtonGroupBox.Visible = _changeVisible;
			_deleteButtonGroupBox.Visible = _deleteVisible;
		}

		#region ButtonsStateChanged
		EventHandler _buttonsStateChanged;
		public event System.EventHandler ButtonsStateChanged {
			// Synchronized makes add and remove lock on the instance, so concurrent subscriptions
			// don't lose a handler.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add { _buttonsStateChanged += value; }
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove { _buttonsStateChanged -= value; }
		}
		protected virtual void OnButtonsStateChanged() {
			// With no subscribers the delegate is null and no event is raised.
			if (_buttonsStateChanged != null) {
				_buttonsStateChanged(this, System.EventArgs.Empty);
			}
		}
		#endregion

		private void _newButton_Click(object sender, EventArgs e) {
			this.NewObject();
		}

		private void _addButton_Click(object sender, EventArgs e) {
			this.AddObject();
		}

		private void _changeButton_Click(object sender, EventArgs e) {
			this.ChangeObject();
		}

		private void _deleteButton_Click(object sender, EventArgs e) {
			this.DeleteObject();
		}

		private void _gridEX_RowDoubleClick(object sender, RowActionEventArgs e) {
			this.ChangeObject();
		}

		private void _gridEX_BindingContextChanged(object sender, EventArgs e) {
			this.EnableButtons();
		}
	}
}
