/*
 * Links a constellation to an ability with an integer threshold, and writes and reads those three
 * values after the base entity data. SaveToStream and LoadFromStream must use the same field
 * order: constellation, ability, then threshold. The stream holds values only, so a mismatch would
 * read each value into the wrong field.
 */
using System;
using NHibernate;
using System.IO;

namespace ContentModel
{
	[Serializable]
	public class ConstellationAbility : PersistEntity
	{
		#region Private Members
		private Constellation _constellation;
		private Ability _ability;
		private int _threshold;
		#endregion

		#region Public Properties
		public virtual Constellation Constellation
		{
			get
			{
				return _constellation;
			}
			set
			{
				_constellation = value;
			}
		}
		public virtual Ability Ability
		{
			get
			{
				return _ability;
			}
			set
			{
				_ability = value;
			}
		}
		public virtual int Threshold
		{
			get
			{
				return _threshold;
			}
			set
			{
				_threshold = value;
			}
		}
		#endregion

		#region Internal
		/// <summary>
		/// Requires Ability to be set, since its DisplayName is read. For example, an ability shown
		/// as X with threshold 3 gives "X (Threshold = 3)".
		/// </summary>
		protected override string GetDisplayName()
		{
			return string.Format("{0} (Threshold = {1})", Ability.DisplayName, Threshold);
		}

		public override void SaveToStream(Stream stream)
		{
			base.SaveToStream(stream);
            PersistEntitySerializer.WritePersistEntity(_constellation, stream);
            PersistEntitySerializer.WritePersistEntity(_ability, stream);
            PersistEntitySerializer.WriteInt32(_threshold, stream);
		}

        public override void LoadFromStream(Stream stream)
		{
			// Reads in exactly the order SaveToStream writes, with the base entity data first.
			base.LoadFromStream(stream);
            _constellation = PersistEntitySerializer.ReadPersistEntity<Constellation>(stream);
            _ability = PersistEntitySerializer.ReadPersistEntity<Ability>(stream);
            _threshold = PersistEntitySerializer.ReadInt32(stream);
		}
		#endregion
	}
}
