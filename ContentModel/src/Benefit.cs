using System;
using System.IO;

namespace ContentModel
{
	/// <summary>
	/// Ein Vorteil eines Ausgangs oder einer Untersuchung: ein Effekt, der ab einer Schwelle wirkt.
	/// </summary>
	[global::System.Serializable]
	public class Benefit : PersistEntity
	{
		#region Private Members
		private Effect _effect;
		private int _threshold;
		#endregion

		#region Public Properties
		public virtual Effect Effect
		{
			get { return _effect; }
			set { _effect = value; }
		}

		public virtual int Threshold
		{
			get { return _threshold; }
			set { _threshold = value; }
		}
		#endregion

		#region Internal
		/// <summary>
		/// Writes effect, then threshold; LoadFromStream reads the same order.
		/// </summary>
		public override void SaveToStream(Stream stream)
		{
			base.SaveToStream(stream);
			PersistEntitySerializer.WritePersistEntity(_effect, stream);
			PersistEntitySerializer.WriteInt32(_threshold, stream);
		}

		public override void LoadFromStream(Stream stream)
		{
			base.LoadFromStream(stream);
			_effect = PersistEntitySerializer.ReadPersistEntity<Effect>(stream);
			_threshold = PersistEntitySerializer.ReadInt32(stream);
		}
		#endregion
	}
}
