/*
 * Named entity holding a byte array whose storage depends on
 * PersistentRepository.UseFileForLargeObjects: with the flag on, Serialize writes the bytes
 * through SaveFileBytes, the getter reads them through GetFileBytes, and the stream omits them;
 * with it off, the bytes travel in the stream.
 */
using System;
using System.IO;

namespace ContentModel
{
	[Serializable]
	public class Music : NamedEntity
	{
		#region Members
		private Byte[] _content;
		#endregion

		#region Properties
		public virtual Byte[] Content
		{
			get
			{
				if (PersistentRepository.UseFileForLargeObjects)
				{
					return GetFileBytes(true);
				}

				return _content;
			}

			set
			{
				_content = value;
			}
		}
		#endregion

		#region Functions

		#region Serialize
		public override void Serialize(Stream stream)
		{
			base.Serialize(stream);

			if (PersistentRepository.UseFileForLargeObjects)
			{
				SaveFileBytes(_content, true);
			}
		}
		#endregion

		#region SaveToStream
		public override void SaveToStream(Stream stream)
		{
			base.SaveToStream(stream);

			if (!PersistentRepository.UseFileForLargeObjects)
			{
				PersistEntitySerializer.WriteByteArray(_content, stream);
			}
		}
		#endregion

		#region LoadFromStream
		public override void LoadFromStream(Stream stream)
		{
			base.LoadFromStream(stream);

			// Reads only when SaveToStream wrote, so both must see the same flag value.
			if (!PersistentRepository.UseFileForLargeObjects)
			{
				_content = PersistEntitySerializer.ReadByteArray(stream);
			}
		}
		#endregion

		#endregion
	}
}
