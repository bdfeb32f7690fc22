/*
 * Holds a region's list of locations and saves it as a list of entity references after the base
 * NamedEntity data.
 */
using System;
using System.Collections.Generic;

namespace ContentModel
{
    /// <summary>Регион.</summary>
    [Serializable()]
    public class Region : NamedEntity
    {
        /// <summary>Локации.</summary>
        private IList<Location> _locations;

        /// <summary>Локации.</summary>
        public virtual IList<Location> Locations
        {
            get
            {
                // A null list, whether never set or assigned null, is replaced by a new empty list
                // on read.
                if (_locations == null) _locations = new List<Location>();
                return _locations;
            }
            set
            {
                _locations = value;
            }
        }

        /// <summary>Сохранение объекта в поток.</summary>
        /// <param name="stream">Поток, в который сохраняется объект.</param>
        public override void SaveToStream(System.IO.Stream stream)
        {
            base.SaveToStream(stream);
            PersistEntitySerializer.WritePersistEntityList(_locations, stream);
        }

        /// <summary>Восстановление объекта из потока.</summary>
        /// <param name="stream">Поток, из которого восстанавливается объект.</param>
        public override void LoadFromStream(System.IO.Stream stream)
        {
            base.LoadFromStream(stream);
            // ReadPersistEntityList always returns a new list. A location list that was null when
            // saved was written with count 0, so it loads back empty.
            _locations = PersistEntitySerializer.ReadPersistEntityList<Location>(stream);
        }
    }
}
