/*
 * A named entity that keeps a list of spells, created on first read. It writes that list after the
 * base named-entity data.
 */
using System;
using System.Collections.Generic;
using NHibernate;
using System.IO;

namespace ContentModel
{
	[Serializable]
	public class SpellType : NamedEntity
	{
		#region Private Members
		private IList<Spell> _spells;
		#endregion

		#region Public Properties
		public virtual IList<Spell> Spells
		{
			get
			{
				if (_spells == null)
				{
					_spells = new List<Spell>();
				}
				return _spells;
			}
			set
			{
				_spells = value;
			}
		}
		#endregion

		#region Internal
		public override void SaveToStream(Stream stream)
		{
			base.SaveToStream(stream);
            // Passes the field, so a list never read through Spells reaches the serializer as
            // null.
            PersistEntitySerializer.WritePersistEntityList(_spells, stream);
		}

        public override void LoadFromStream(Stream stream)
		{
			// Reads the list right after the base data, matching SaveToStream.
			base.LoadFromStream(stream);
            _spells = PersistEntitySerializer.ReadPersistEntityList<Spell>(stream);
		}
		#endregion
	}
}
