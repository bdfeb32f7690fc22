/*
 * A collection list in which the Add button is hidden, so only New adds entities. Each read of
 * Transaction opens a nested transaction of the form's transaction. Removed entities are deleted
 * rather than saved, and entities being changed are used as they are.
 */
using System.ComponentModel;
using ContentModel;
using Storage;

namespace ModTool.Controls
{
    [ToolboxItem(true)]
    public partial class CreateAddControl : AddControl
    {
        public CreateAddControl()
        {
            InitializeComponent();
        }

        protected override void Initialize()
        {
            base.Initialize();
            // The flag is set after base.Initialize, and ApplyButtonsVisibility then applies it to
            // the buttons.
            AddButtonVisible = false;
            ApplyButtonsVisibility();
        }

        protected override Transaction Transaction
        {
            get
            {
                // Each read creates a new nested transaction, so read it once per operation. The
                // read throws when the form has no transaction.
                if (FormTransaction == null)
                    throw new System.InvalidOperationException("Impossible create nested transaction.");
                return FormTransaction.CreateNestedTransaction();
            }
        }

        protected override void FlushDeletedObject(Transaction transaction, PersistEntity currentObject)
        {
            transaction.Delete(currentObject);
            // A list that works in the dialog's own transaction leaves the commit to the dialog's OK.
            if (transaction != FormTransaction)
                transaction.Commit();
        }

        /// <summary>
        /// Returns the entity unchanged and does not attach it to the transaction.
        /// </summary>
        protected override PersistEntity AttachChangingObject(Transaction transaction, PersistEntity entity)
        {
            return entity;
        }
    }
}
