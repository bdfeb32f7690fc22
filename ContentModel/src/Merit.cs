/*
 * Holds a merit's prerequisite and ability list, with cached counts of each that GetDisplayName
 * uses for its label. Assigning Prerequisite or Abilities through their setters refreshes the
 * matching count. Later changes to the lists do not refresh it. The counts can also be set
 * directly and are serialized on their own.
 */
using System;
using System.Collections.Generic;
using NHibernate;
using System.IO;

namespace ContentModel
{
	[Serializable]
	public class Merit : PersistEntity
	{
		#region Private Members
		private Prerequisite _prerequisite;
		private IList<Ability> _abilities;
		private int _abilityCount;
		private int _prerequsiteCount;
		#endregion

		#region Public Properties
		public virtual Prerequisite Prerequisite
		{
			get
			{
				return _prerequisite;
			}
			set
			{
				_prerequisite = value;
				// A null assignment keeps the previous count. For example, a prerequisite with 3
				// items sets the count to 3, and assigning null afterward leaves it at 3.
				if (_prerequisite != null)
				{
					_prerequsiteCount = _prerequisite.Items.Count;
				}
			}
		}
		public virtual IList<Ability> Abilities
		{
			get
			{
				if (_abilities == null)
				{
					_abilities = new List<Ability>();
				}
				return _abilities;
			}
			set
			{
				_abilities = value;
				// The count is taken at assignment time. For example, setting a 2-item list gives
				// AbilityCount 2, and adding to that list later leaves it at 2. A list created by
				// the getter does not touch the count.
				if (_abilities != null)
				{
					_abilityCount = _abilities.Count;
				}
			}
		}
		public virtual int AbilityCount
		{
			get
			{
				return _abilityCount;
			}
			set
			{
				_abilityCount = value;
			}
		}
		public virtual int PrerequsiteCount
		{
			get
			{
				return _prerequsiteCount;
			}
			set
			{
				_prerequsiteCount = value;
			}
		}
		#endregion

		#region Internal
		protected override string GetDisplayName()
		{
			// Uses the cached counts, not the lists, giving for example "2 Abilities, 3
			// Prerequisites".
			return string.Format("{0} Abilities, {1} Prerequisites", _abilityCount, _prerequsiteCount);
		}

		public override void SaveToStream(Stream stream)
		{
			base.SaveToStream(stream);
            PersistEntitySerializer.WritePersistEntity(_prerequisite, stream);
            PersistEntitySerializer.WritePersistEntityList(_abilities, stream);
            PersistEntitySerializer.WriteInt32(_abilityCount, stream);
            PersistEntitySerializer.WriteInt32(_prerequsiteCount, stream);
		}

        public override void LoadFromStream(Stream stream)
		{
			// The counts are read back as stored, not recomputed from the loaded lists, so they
			// match what was saved.
			base.LoadFromStream(stream);
            _prerequisite = PersistEntitySerializer.ReadPersistEntity<Prerequisite>(stream);
            _abilities = PersistEntitySerializer.ReadPersistEntityList<Ability>(stream);
            _abilityCount = PersistEntitySerializer.ReadInt32(stream);
            _prerequsiteCount = PersistEntitySerializer.ReadInt32(stream);
		}
		#endregion
	}
}
