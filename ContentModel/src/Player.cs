/*
 * Character that also keeps a list of backgrounds, appended to the stream after all Character
 * data.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace ContentModel
{
	[Serializable]
	public class Player : Character
	{
		#region Members
		private IList<Background> _backgrounds;
		#endregion

		#region Properties
		public virtual IList<Background> Backgrounds
		{
			get
			{
				// Created on first access so the getter never returns null.
				if (_backgrounds == null)
				{
					_backgrounds = new List<Background>();
				}

				return _backgrounds;
			}

			set { _backgrounds = value; }
		}
		#endregion

		#region Functions

		#region SaveToStream
		public override void SaveToStream(Stream stream)
		{
			base.SaveToStream(stream);

			// Writes the raw field, so a list never accessed reaches the serializer as null;
			// LoadFromStream assigns whatever the serializer returns.
			PersistEntitySerializer.WritePersistEntityList<Background>(_backgrounds, stream);
		}
		#endregion

		#region LoadFromStream
		public override void LoadFromStream(Stream stream)
		{
			base.LoadFromStream(stream);

			_backgrounds = PersistEntitySerializer.ReadPersistEntityList<Background>(stream);
		}
		#endregion

		#endregion
	}
}
