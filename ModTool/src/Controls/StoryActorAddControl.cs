/*
 * List control for a story's actors. Adding or changing an actor opens a StoryActorControl dialog
 * that is given the current story, and each edit runs in a nested transaction created from the
 * form's transaction. A new actor gets Master and Character defaults before the dialog opens.
 * Deleting a slave actor first unlinks it from its parent. The actor is then removed from the
 * owner's collection and flushed, and the list reloads with its position kept. Each read of the
 * data source refills the actors' display names.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using ContentModel;
using Storage;

namespace ModTool.Controls
{
    public class StoryActorAddControl : CreateAddControl
    {
        private System.ComponentModel.IContainer components = null;

        public StoryActorAddControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The form's transaction is the base for every nested transaction opened by add and
        /// change.
        /// </summary>
        protected override Transaction Transaction
        {
            get { return FormTransaction; }
        }

        /// <summary>
        /// Call this method for add new <see cref="PersistEntity">entity</see>.
        /// </summary>
        /// <seealso cref="AddObjectDelegate"/>
        public override void NewObject()
        {
            // Each add works in its own nested transaction. If the dialog is not confirmed with
            // OK, the entity is not added to the list and the buttons are not refreshed.
            Transaction nestedTransaction = Transaction.CreateNestedTransaction();

            PersistEntity newEntity = nestedTransaction.Create(ObjectType);

            StoryActorControl control = new StoryActorControl();
            // The data object must be a Story here, or the cast throws.
            control.Story = (Story)this.DataObject;

            // Defaults are set before the dialog opens, so a new actor starts as a Master of type
            // Character.
            InitNewEntity(newEntity);
            if (FormManager.ShowAddChangeDialog(nestedTransaction, "Add New Story Actor", ObjectType, newEntity, control, true) == DialogResult.OK)
            {
                NewingObject(newEntity);
                EnableButtons();
                UpdateAfterSave(newEntity);
            }
        }

        /// <summary>
        /// Call this method for change current object.
        /// </summary>
        public override void ChangeObject()
        {
            // Does nothing unless an item is selected and the change button is both shown and
            // enabled.
            if (CurrentPersistEntity != null && ChangeButtonVisible && _changeButton.Enabled)
            {
                Transaction nestedTransaction = Transaction.CreateNestedTransaction();
                StoryActorControl control = new StoryActorControl();
                control.Story = (Story)this.DataObject;

                PersistEntity currentEntity = CurrentPersistEntity;
                if (FormManager.ShowAddChangeDialog(nestedTransaction, "Change Story Actor", ObjectType, currentEntity, control, true) == DialogResult.OK)
                {
                    ChangingObject(currentEntity);
                    UpdateAfterSave(currentEntity);
                }
            }
        }

        protected override void DeletingObject(Transaction transaction, PersistEntity currentObject)
        {
            // Only StoryActor items are unlinked, removed and flushed. Other items are left
            // untouched, but the list is reloaded in every case.
            if (currentObject is StoryActor)
            {
                // A slave is taken out of its parent's Slaves list and its Parent is cleared
                // before removal, so the parent keeps no link to the deleted actor.
                if (((StoryActor)currentObject).ActorType == StoryActorType.Slave)
                {
                    ((StoryActor)currentObject).Parent.Slaves.Remove((StoryActor)currentObject);
                    ((StoryActor)currentObject).Parent = null;
                }
                ((PersistEntity)DataObject).RemoveFromCollection(PropertyName, currentObject, PropertyNameOfOwner, !ObjectValidator.IsNullable(ObjectType, PropertyNameOfOwner));
                // Removal from the owner's collection above passes true as its last argument when
                // the owner property is not nullable. The flush then runs in the given
                // transaction.
                FlushDeletedObject(transaction, currentObject);
            }

            // The list is reloaded from the data source, keeping the current position.
            this.LoadDataSourceWithStorePosition();
        }

        protected override void InitNewEntity(PersistEntity newEntity)
        {
            if (newEntity is StoryActor)
            {
                ((StoryActor) newEntity).ActorType = StoryActorType.Master;
                ((StoryActor)newEntity).ActorObjectType = typeof(Character).Name;
            }
            base.InitNewEntity(newEntity);
        }

        protected override object GetDataSource()
        {
            object dataSource = base.GetDataSource();
            // Only an enumerable source is walked, and items that are not StoryActor are passed
            // through. Names are recomputed on each read, so they reflect the actors' current
            // state.
            if (dataSource is System.Collections.IEnumerable)
            {
                foreach (object entity in (System.Collections.IEnumerable) dataSource)
                {
                    if (entity is StoryActor)
                        ((StoryActor)entity).DisplayName = StoryActorHelper.GetActorFriendlyName((StoryActor) entity);
                }
            }
            return dataSource;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
