/*
 * Effect subtype carrying one boolean force flag, which is appended to the stream after the base
 * Effect data and read back from the same position.
 */
using System;
using System.IO;

namespace ContentModel
{
	[Serializable]
	public class ForceEffect : Effect
	{
		#region Members
		private Boolean _force;
		#endregion

		#region Properties
		public virtual Boolean Force
		{
			get { return _force; }
			set { _force = value; }
		}
		#endregion

		#region Functions

		#region SaveToStream
		public override void SaveToStream(Stream stream)
		{
			base.SaveToStream(stream);

			// Must stay last to mirror the read in LoadFromStream.
			PersistEntitySerializer.WriteBoolean(_force, stream);
		}
		#endregion

		#region LoadFromStream
		public override void LoadFromStream(Stream stream)
		{
			base.LoadFromStream(stream);

			_force = PersistEntitySerializer.ReadBoolean(stream);
		}
		#endregion

		#endregion
	}
}
