/*
 * Holds one column of a reference table: a magnitude that starts at 1 and a list of effects
 * created on first read. The column is labelled by magnitude and effect count. It persists
 * magnitude, effects, then the owning table.
 */
using System;
using System.Collections.Generic;
using NHibernate;
using System.IO;

namespace ContentModel
{
	[Serializable]
	public class ReferenceColumn : PersistEntity
	{
		#region Private Members
		/// <summary>
		/// Defaults to 1, so a new column is labelled "Column #1" before any value is set.
		/// </summary>
		private int _magnitude = 1;
		private ReferenceTable _referenceTable;
		private IList<Effect> _effects;
		#endregion

		#region Public Properties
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
		public virtual ReferenceTable ReferenceTable
		{
			get
			{
				return _referenceTable;
			}
			set
			{
				_referenceTable = value;
			}
		}
		public virtual IList<Effect> Effects
		{
			get
			{
				if (_effects == null)
				{
					_effects = new List<Effect>();
				}
				return _effects;
			}
			set
			{
				_effects = value;
			}
		}
		#endregion

		#region Internal
		protected override string GetDisplayName()
		{
			// Reads Effects through the getter, which creates an empty list if needed. A new
			// column therefore shows "Column #1 with 0 Effect(s)".
			return string.Format("Column #{0} with {1} Effect(s)", Magnitude, Effects.Count);
		}

		public override void SaveToStream(Stream stream)
		{
			base.SaveToStream(stream);
            PersistEntitySerializer.WriteInt32(_magnitude, stream);
            PersistEntitySerializer.WritePersistEntityList(_effects, stream);
            PersistEntitySerializer.WritePersistEntity(_referenceTable, stream);
		}

        public override void LoadFromStream(Stream stream)
		{
			// Must mirror the write order: magnitude, effects list, then table.
			base.LoadFromStream(stream);
            _magnitude = PersistEntitySerializer.ReadInt32(stream);
            _effects = PersistEntitySerializer.ReadPersistEntityList<Effect>(stream);
            _referenceTable = PersistEntitySerializer.ReadPersistEntity<ReferenceTable>(stream);
		}
		#endregion
	}
}
