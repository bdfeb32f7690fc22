/*
 * Groups monsters under a named type, saving the monster list after the base entity data.
 */
#region

using System;
using System.Collections.Generic;
using System.IO;

#endregion

namespace ContentModel
{
    /// <summary>
    ///   A monster type
    /// </summary>
    [Serializable]
    public class MonsterType : NamedEntity
    {
        private IList<Monster> _monsters;

        public virtual IList<Monster> Monsters
        {
            get
            {
                if (_monsters == null)
                    _monsters = new List<Monster>();

                // Callers get the list passed through FilterDestroyed. SaveToStream writes the
                // backing field directly, not this filtered result.
                return FilterDestroyed(_monsters);
            }
            set { _monsters = value; }
        }

        public override void SaveToStream(Stream stream)
        {
            base.SaveToStream(stream);

            PersistEntitySerializer.WritePersistEntityList(_monsters, stream);
        }

        public override void LoadFromStream(Stream stream)
        {
            base.LoadFromStream(stream);

            _monsters = PersistEntitySerializer.ReadPersistEntityList<Monster>(stream);
        }
    }
}
