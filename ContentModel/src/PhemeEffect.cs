/*
 * Links a pheme to an effect with an integer threshold, persisting pheme, effect and threshold in
 * that order after the base data. Both display names are built from the effect.
 */
using System;
using System.IO;
using Common;

namespace ContentModel
{
	[Serializable]
	public class PhemeEffect : PersistEntity
	{
		#region Members
		private Pheme _pheme;
		private Effect _effect;
		private Int32 _threshold;
		#endregion

		#region Properties
		public override String GameDisplayName
		{
			get
			{
				// Unlike GetDisplayName, the in-game name omits the threshold; both need Effect
				// set, as it is dereferenced directly.
				return Effect.DisplayName;
			}
		}

		public virtual Pheme Pheme
		{
			get { return _pheme; }
			set { _pheme = value; }
		}

		public virtual Effect Effect
		{
			get { return _effect; }
			set { _effect = value; }
		}

		public virtual Int32 Threshold
		{
			get { return _threshold; }
			set { _threshold = value; }
		}
		#endregion

		#region Functions

		#region GetDisplayName
		protected override String GetDisplayName()
		{
			// A threshold of 5 gives "<effect> (Threshold = 5)".
			return string.Format("{0} (Threshold = {1})", Effect.DisplayName, Threshold);
		}
		#endregion

		#region SaveToStream
		public override void SaveToStream(Stream stream)
		{
			base.SaveToStream(stream);

			// LoadFromStream reads these back in this same order.
			PersistEntitySerializer.WritePersistEntity(_pheme, stream);
			PersistEntitySerializer.WritePersistEntity(_effect, stream);
			PersistEntitySerializer.WriteInt32(_threshold, stream);
		}
		#endregion

		#region LoadFromStream
		public override void LoadFromStream(Stream stream)
		{
			base.LoadFromStream(stream);

			_pheme = PersistEntitySerializer.ReadPersistEntity<Pheme>(stream);
			_effect = PersistEntitySerializer.ReadPersistEntity<Effect>(stream);
			_threshold = PersistEntitySerializer.ReadInt32(stream);
		}
		#endregion

		#endregion
	}
}
