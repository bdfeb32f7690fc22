/*
 * Describes a crafting recipe: a list of ingredients, an artificing roll, a finishing roll, and
 * the items produced on success and on failure. These are persisted after the NamedEntity data,
 * with the ingredient list first and then the four references. LoadFromStream reads them back in
 * that same order.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace ContentModel
{
    [Serializable]
    public class Recipe : NamedEntity 
    {
        private Roll _artificingRoll;
        public virtual Roll ArtificingRoll
        {
            get { return _artificingRoll; }
            set { _artificingRoll = value; }
        }
 
        private Roll _finishingRoll;
        public virtual Roll FinishingRoll
        {
            get { return _finishingRoll; }
            set { _finishingRoll = value; }
        }

        private Item _successItem;
        public virtual Item SuccessItem
        {
            get { return _successItem; }
            set { _successItem = value; }
        }
 
        private Item _failureItem;
        public virtual Item FailureItem
        {
            get { return _failureItem; }
            set { _failureItem = value; }
        }

        /// <summary>
        /// Created empty on first read through Ingredients, so callers can add without a null
        /// check; SaveToStream writes the field exactly as it is at that moment.
        /// </summary>
        private IList<Ingredient> _ingredients;
        public virtual IList<Ingredient> Ingredients
        {
            get { if (_ingredients == null) _ingredients = new List<Ingredient>(); return _ingredients; }
            set { _ingredients = value; }
        }
 
        public override void SaveToStream(Stream stream)
        {
            base.SaveToStream(stream);

            // Ingredients come before the rolls and items here, unlike the declaration order.
            // LoadFromStream follows this stream order, not the field order.
            PersistEntitySerializer.WritePersistEntityList<Ingredient>(_ingredients, stream);
            PersistEntitySerializer.WritePersistEntity(_artificingRoll, stream);
            PersistEntitySerializer.WritePersistEntity(_finishingRoll, stream);
            PersistEntitySerializer.WritePersistEntity(_successItem, stream); 
            PersistEntitySerializer.WritePersistEntity(_failureItem, stream);
        }

        public override void LoadFromStream(Stream stream)
        {
            base.LoadFromStream(stream);

            // Must stay first so that the two roll references that follow are read from the right
            // bytes.
            _ingredients = PersistEntitySerializer.ReadPersistEntityList<Ingredient>(stream);
            _artificingRoll = PersistEntitySerializer.ReadPersistEntity<Roll>(stream);
            _finishingRoll = PersistEntitySerializer.ReadPersistEntity<Roll>(stream);
            _successItem = PersistEntitySerializer.ReadPersistEntity<Item>(stream);
            _failureItem = PersistEntitySerializer.ReadPersistEntity<Item>(stream);
        }
    }
}
