/*
 * A named category that owns a list of Items and an integer Magnitude, and can list the instances
 * of all its items at once. Magnitude is serialized before the items, after NamedEntity's data.
 */
namespace ContentModel
{
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class ItemType : NamedEntity
    {
        private IList<Item> _items;
        private int _magnitude;

        //все вещи по категориям
        public virtual IList<ItemInstance> ItemInstances
        {
            // Builds a fresh list on every read by concatenating each item's Instances in item
            // order. Changing the result does not change the items, and a category with no items
            // gives an empty list.
            get
            {
                var instances = new List<ItemInstance>();
                foreach (Item item in Items)
                {
                    instances.AddRange(item.Instances);
                }
                return instances;
            }
        }

        public virtual int Magnitude
        {
            get { return _magnitude; }
            set { _magnitude = value; }
        }

        public virtual IList<Item> Items
        {
            get
            {
                if (_items == null)
                {
                    _items = new List<Item>();
                }
                return _items;
            }
            set { _items = value; }
        }

        #region ILoader Members

        public override void SaveToStream(System.IO.Stream stream)
        {
            base.SaveToStream(stream);
            PersistEntitySerializer.WriteInt32(_magnitude, stream);
            PersistEntitySerializer.WritePersistEntityList(_items, stream);
        }

        /// <summary>
        /// Reads Magnitude first, then the item list, matching SaveToStream.
        /// </summary>
        public override void LoadFromStream(System.IO.Stream stream)
        {
            base.LoadFromStream(stream);
            _magnitude = PersistEntitySerializer.ReadInt32(stream);
            _items = PersistEntitySerializer.ReadPersistEntityList<Item>(stream);
        }

        #endregion
    }
}
