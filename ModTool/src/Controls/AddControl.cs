/*
 * Shows and edits a collection held in a property of DataObject as a button list, reading the
 * collection by reflection through PropertyName. New and added entities both go through
 * NewingObject, which links each entity into the owner's collection, through AddObjectDelegate or
 * AddToCollection, before the base handling runs. Deletion unlinks the entity the same way,
 * flushes it only when no remove hook is set, and then reloads the list while keeping the current
 * position. PropertyNameOfOwner names the back-reference on the items and is used when creating
 * and when removing them.
 */
using Common;
using ContentModel;
using Storage;

namespace ModTool.Controls
{
    [System.ComponentModel.ToolboxItem(true)]
    public partial class AddControl : ButtonListControl
    {
        public AddControl()
        {
            InitializeComponent();
        }

        #region Properties

        /// <summary>
        /// When set, the add and remove hooks replace the built-in AddToCollection and
        /// RemoveFromCollection calls for their action.
        /// </summary>
        private AddCollectionObject _addDelegate;
        private RemoveCollectionObject _removeDelegate;
        private RollbackCollectionObject _rollbackDelegate;
        private string _propertyName;
        private string _ownerPropertyName;

        public virtual string PropertyName
        {
            get { return _propertyName; }
            set
            {
                _propertyName = value;
            }
        }

        public virtual string PropertyNameOfOwner
        {
            get { return _ownerPropertyName; }
            set
            {
                _ownerPropertyName = value;
            }
        }


        [System.ComponentModel.Browsable(false)]
        public AddCollectionObject AddObjectDelegate
        {
            set { _addDelegate = value; }
            get { return _addDelegate; }
        }

        [System.ComponentModel.Browsable(false)]
        public RemoveCollectionObject RemoveObjectDelegate
        {
            set { _removeDelegate = value; }
            get { return _removeDelegate; }
        }

        [System.ComponentModel.Browsable(false)]
        public RollbackCollectionObject RollbackObjectDelegate
        {
            set { _rollbackDelegate = value; }
            get { return _rollbackDelegate; }
        }

        #endregion

        #region Override Methods

        protected override object GetDataSource()
        {
            // Yields null when DataObject or PropertyName is missing; otherwise it yields the
            // value of that property, read by reflection.
            return (DataObject != null && !string.IsNullOrEmpty(PropertyName)) ? ReflectionHelper.GetValue(DataObject, PropertyName) : null;
        }

        protected override void InitNewEntity(PersistEntity newEntity)
        {
            // The back-reference is set to DataObject only when an owner property is named and the
            // validator reports it as not nullable for ObjectType; otherwise the new entity is
            // left without it.
            if (!string.IsNullOrEmpty(PropertyNameOfOwner)
                && !ObjectValidator.IsNullable(ObjectType, PropertyNameOfOwner))
            {
                ReflectionHelper.SetValue(newEntity, PropertyNameOfOwner, DataObject);
            }
        }

        protected override void AddingObject(PersistEntity newEntity)
        {
            // Adding takes the same path as creating, so both link the entity into the collection
            // before the base handling.
            NewingObject(newEntity);
        }

        protected override void NewingObject(PersistEntity newEntity)
        {
            // The hook receives the owner (DataObject) and the new entity; without a hook, the
            // owner's AddToCollection links the entity using both property names.
            if (_addDelegate != null)
                _addDelegate((PersistEntity)DataObject, newEntity);
            else
                ((PersistEntity)DataObject).AddToCollection(PropertyName, PropertyNameOfOwner, newEntity);

            base.NewingObject(newEntity);
        }

        protected override void DeletingObject(Transaction transaction, PersistEntity currentObject)
        {
            // With a remove hook, FlushDeletedObject is not called. Without one, the last argument
            // to RemoveFromCollection is true only when PropertyNameOfOwner is set.
            if (_removeDelegate != null)
                _removeDelegate((PersistEntity)DataObject, currentObject);
            else
            {
                ((PersistEntity)DataObject).RemoveFromCollection(PropertyName, currentObject, PropertyNameOfOwner, !string.IsNullOrEmpty(PropertyNameOfOwner));
                // Subclasses decide how the removal is persisted; here the removed entity is saved
                // in the given transaction.
                FlushDeletedObject(transaction, currentObject);
            }

            // The reload runs on both paths, so the list shows the changed collection.
            LoadDataSourceWithStorePosition();
        }

        protected virtual void FlushDeletedObject(Transaction transaction, PersistEntity currentObject)
        {
            transaction.Save(currentObject);
        }

        internal override string GetValidationResult()
        {
            // Validates the whole owner object with empty arguments and returns only the message
            // keyed by PropertyName; an empty string means no PropertyName or no error for it.
            if (!string.IsNullOrEmpty(PropertyName))
            {
                Validator.ValidationObject = (PersistEntity)DataObject;
                Common.NameValueDictionary validationArgs = new Common.NameValueDictionary();
                System.Collections.Specialized.StringDictionary stringDictionary = Validator.Validate(validationArgs);
                if (stringDictionary.ContainsKey(PropertyName))
                    return stringDictionary[PropertyName];
            }
            return string.Empty;
        }

        #endregion
    }
}
