/*
 * Grid list that lets callers read several selected rows at once and keeps the selection when the
 * grid is refreshed. SaveGridSettings copies the selected items. RestoreGridSettings first runs
 * the base restore, then clears the selection and reselects the saved positions. SelectedObjects
 * builds a new list of the data rows behind the current selection. AttachChangingCollection passes
 * each entity through AttachChangingObject under one shared transaction.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections;
using Janus.Windows.GridEX;
using Storage;

namespace ModTool.Controls
{
	/// <summary>
	/// Summary description for MultiSelectListControl.
	/// </summary>
	public class MultiSelectListControl : ListControl
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Only SaveGridSettings fills this list, so RestoreGridSettings expects a save to have run
		/// before it.
		/// </summary>
		private System.Collections.Generic.List<GridEXSelectedItem> _selectedItems;

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			Janus.Windows.GridEX.GridEXLayout gridEXLayout1 = new Janus.Windows.GridEX.GridEXLayout();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MultiSelectListControl));
			((System.ComponentModel.ISupportInitialize)(this._buttonsGroupBox)).BeginInit();
			this._buttonsGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._deleteButtonGroupBox)).BeginInit();
			this._deleteButtonGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._changeButtonGroupBox)).BeginInit();
			this._changeButtonGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._addButtonGroupBox)).BeginInit();
			this._addButtonGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._newButtonGroupBox)).BeginInit();
			this._newButtonGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._gridEX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._captionGroupBox)).BeginInit();
			this._captionGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// _gridEX
			// 
			this._gridEX.ControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
			gridEXLayout1.LayoutString = resources.GetString("gridEXLayout1.LayoutString");
			this._gridEX.DesignTimeLayout = gridEXLayout1;
			this._gridEX.EditorsControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
			// 
			// MultiSelectListControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Name = "MultiSelectListControl";
			((System.ComponentModel.ISupportInitialize)(this._buttonsGroupBox)).EndInit();
			this._buttonsGroupBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._deleteButtonGroupBox)).EndInit();
			this._deleteButtonGroupBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._changeButtonGroupBox)).EndInit();
			this._changeButtonGroupBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._addButtonGroupBox)).EndInit();
			this._addButtonGroupBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._newButtonGroupBox)).EndInit();
			this._newButtonGroupBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._gridEX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._captionGroupBox)).EndInit();
			this._captionGroupBox.ResumeLayout(false);
			this._captionGroupBox.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		public MultiSelectListControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Hidden from the designer's property grid, because the value exists only at run time.
		/// </summary>
		[Browsable(false)]
		public IList SelectedObjects
		{
			get
			{
				ArrayList selectedObjects = new ArrayList();
				foreach (GridEXSelectedItem item in _gridEX.SelectedItems)
				{
					selectedObjects.Add(item.GetRow().DataRow);
				}
				return selectedObjects;
			}
		}

		protected override void SaveGridSettings()
		{
			base.SaveGridSettings();
			// Copies the grid's current selection so RestoreGridSettings can reselect rows by
			// position after the grid reloads.
			_selectedItems = new System.Collections.Generic.List<GridEXSelectedItem>(_gridEX.SelectedItems);
		}

		protected override void RestoreGridSettings()
		{
			base.RestoreGridSettings();
			_gridEX.SelectedItems.Clear();
			foreach (GridEXSelectedItem item in _selectedItems)
			{
				// Rows are reselected by their saved position, not by identity. If rows before a
				// position were added or removed, the selection lands on different rows.
				_gridEX.SelectedItems.Add(item.Position);
			}
		}

		/// <summary>
		/// Returns one entry per entity, in input order. Each item must be a PersistEntity, or the
		/// cast in the foreach throws InvalidCastException.
		/// </summary>
		protected virtual IList AttachChangingCollection(Transaction transaction, IList entities)
		{
			ArrayList changingEntities = new ArrayList();
			foreach (ContentModel.PersistEntity entity in entities)
			{
				changingEntities.Add(AttachChangingObject(transaction, entity));
			}
			return changingEntities;
		}
	}
}
