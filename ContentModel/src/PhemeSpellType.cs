/*
 * Links a pheme to a spell type with an opposition flag and a magnitude, and labels the link by
 * its spell type. It persists spell type, flag, magnitude and pheme, in that order, after the base
 * entity data.
 */
using System;
using NHibernate;
using System.IO;

namespace ContentModel
{
	[Serializable]
	public class PhemeSpellType : PersistEntity
	{
		#region Private Members
		private SpellType _spellType;
		private bool _opposition;
		private int _magnitude;
		private Pheme _pheme;
		#endregion

		#region Public Properties
		public virtual Pheme Pheme
		{
			get
			{
				return _pheme;
			}
			set
			{
				_pheme = value;
			}
		}
		public virtual SpellType SpellType
		{
			get
			{
				return _spellType;
			}
			set
			{
				_spellType = value;
			}
		}
		public virtual bool Opposition
		{
			get
			{
				return _opposition;
			}
			set
			{
				_opposition = value;
			}
		}
		public virtual int Magnitude
		{
			get
			{
				return _magnitude;
			}
			set
			{
				_magnitude = value;
			}
		}
		#endregion

		#region Internal
		protected override string GetDisplayName()
		{
			// The prefix stays empty unless Opposition is set. For example, opposition with spell
			// type X and magnitude 2 gives "Opposition X (Magnitude = 2)", and without opposition
			// it gives "X (Magnitude = 2)". SpellType must be set.
			string opposition = string.Empty;
			if (Opposition)
			{
				opposition = "Opposition ";
			}
			return string.Format("{0}{1} (Magnitude = {2})", opposition, SpellType.DisplayName, Magnitude);
		}

		public override void SaveToStream(Stream stream)
		{
			// Pheme is written last even though its property is declared first. LoadFromStream
			// must keep that same order.
			base.SaveToStream(stream);
            PersistEntitySerializer.WritePersistEntity(_spellType, stream);
            PersistEntitySerializer.WriteBoolean(_opposition, stream);
            PersistEntitySerializer.WriteInt32(_magnitude, stream);
            PersistEntitySerializer.WritePersistEntity(_pheme, stream);
		}

        public override void LoadFromStream(Stream stream)
		{
			base.LoadFromStream(stream);
            _spellType = PersistEntitySerializer.ReadPersistEntity<SpellType>(stream);
            _opposition = PersistEntitySerializer.ReadBoolean(stream);
            _magnitude = PersistEntitySerializer.ReadInt32(stream);
            _pheme = PersistEntitySerializer.ReadPersistEntity<Pheme>(stream);
		}
		#endregion
	}
}
