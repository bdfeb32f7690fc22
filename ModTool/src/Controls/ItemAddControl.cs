/*
 * Edits a collection of item instances that belongs to the edited object, where each row is an
 * ItemInstance linked to an Item template. AddObject lets the user pick an existing Item in a
 * select dialog, and NewObject builds a new Item in an add/change dialog. Both paths end in
 * AddItemInstance, which creates the instance in FormTransaction, links it to the item from both
 * sides and adds it to the owner's collection. DeletingObject undoes those links before removing
 * the row.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using Storage;
using ContentModel;

namespace ModTool.Controls
{
    public class ItemAddControl : AddControl
    {
        #region Component Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
        #endregion

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="ItemAddControl"/> class.
        /// </summary>
        public ItemAddControl()
        {
            InitializeComponent();
        }

        [Browsable(false)]
        public PersistEntity CurrentPersistEntityTemplate
        {
            get
            {
                // Yields the template of the selected row only when that row is an ItemInstance,
                // and null otherwise; AddObject passes this value to the select dialog as its
                // starting selection.
                return (CurrentPersistEntity is ItemInstance) ? ((ItemInstance)CurrentPersistEntity).Template : null;
            }
        }

        public override void AddObject()
        {
            Transaction transaction = Transaction;
            // Passed by ref, so the same variable carries the current template into the dialog and
            // the chosen Item back out.
            PersistEntity persistEntity = CurrentPersistEntityTemplate;
            if (FormManager.ShowSelectDialog(
                transaction, "Add", typeof(Item), ref persistEntity) == DialogResult.OK)
            {
                // The returned object, not the one the dialog produced, is used from here on, so
                // the new instance is linked to the entity FormTransaction hands back.
                persistEntity = FormTransaction.Attach(persistEntity);
                AddItemInstance((Item)persistEntity);
            }
        }

        public override void NewObject()
        {
            // The new item is built in a nested transaction. It reaches the form transaction only
            // if the dialog returns OK, which commits the nested transaction.
            Transaction transaction = FormTransaction.CreateNestedTransaction();
            // Also feeds the dialog the entity it edits; the same object is then linked in
            // AddItemInstance.
            PersistEntity persistEntity = transaction.Create(typeof(Item));
            if (FormManager.ShowAddChangeDialog(
                transaction, "Add New", typeof(Item), persistEntity) == DialogResult.OK)
            {
                AddItemInstance((Item)persistEntity);
            }
        }

        /// <summary>
        /// Unlinks in a set order: the instance leaves its template's Instances list and loses its
        /// Template, and only then leaves the owner's collection. The last argument is true when
        /// the owner property on ObjectType is not nullable.
        /// </summary>
        protected override void DeletingObject(Transaction transaction, 
            PersistEntity currentObject)
        {
			((ItemInstance)currentObject).Template.Instances.Remove(
				(ItemInstance)currentObject);
			((ItemInstance)currentObject).Template = null;

			((PersistEntity)DataObject).RemoveFromCollection(PropertyName, currentObject, PropertyNameOfOwner,
				!ObjectValidator.IsNullable(
				ObjectType, PropertyNameOfOwner));
			// The removed instance is saved into FormTransaction, and the data source is then
			// reloaded while keeping the grid position.
			FormTransaction.Save(currentObject);
            LoadDataSourceWithStorePosition();
        }

        private void AddItemInstance(Item current)
        {
            // Created in FormTransaction and named after its template, so a new row shows the
            // item's name.
            ItemInstance itemInstance = (ItemInstance)FormTransaction.Create(typeof(ItemInstance));
            itemInstance.Name = current.Name;
            itemInstance.Template = current;
            // Both sides of the link are set, Template on the instance and Instances on the item,
            // which DeletingObject later reverses.
            current.Instances.Add(itemInstance);
            ((PersistEntity)DataObject).AddToCollection(PropertyName, PropertyNameOfOwner, itemInstance);
            // The grid is reloaded around the new instance before the buttons are re-enabled.
            ReloadGrid(itemInstance);
            EnableButtons();
        }

    }
}
