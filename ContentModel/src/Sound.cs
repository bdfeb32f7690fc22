/*
 * Named entity whose byte content is kept either in the stream or in separate storage, as
 * PersistentRepository.UseFileForLargeObjects decides. With the flag on, Serialize saves through
 * SaveFileBytes, the getter loads through GetFileBytes, and the field is not streamed.
 */
using System;
using System.IO;

namespace ContentModel
{
	[Serializable]
	public class Sound : NamedEntity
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
					// In file mode the stored field is bypassed on read, so a value just assigned
					// is not returned until it has been saved.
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

			// Skipped in file mode to match SaveToStream, which wrote nothing there.
			if (!PersistentRepository.UseFileForLargeObjects)
			{
				_content = PersistEntitySerializer.ReadByteArray(stream);
			}
		}
		#endregion

		#endregion
	}
}
