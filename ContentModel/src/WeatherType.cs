/*
 * Named entity with a default flag, persisted after the base data and shown in the display name.
 */
using System;
using System.IO;

namespace ContentModel
{
	[Serializable]
	public class WeatherType : NamedEntity
	{
		#region Members
		private Boolean _isDefault;
		#endregion

		#region Properties
		public virtual Boolean IsDefault
		{
			get { return _isDefault; }
			set { _isDefault = value; }
		}
		#endregion

		#region Functions

		#region SaveToStream
		public override void SaveToStream(Stream stream)
		{
			base.SaveToStream(stream);

			// Read back at the same position by LoadFromStream.
			PersistEntitySerializer.WriteBoolean(_isDefault, stream);
		}
		#endregion

		#region LoadFromStream
		public override void LoadFromStream(Stream stream)
		{
			base.LoadFromStream(stream);

			_isDefault = PersistEntitySerializer.ReadBoolean(stream);
		}
		#endregion

		#region GetDisplayName
		protected override String GetDisplayName()
		{
			if (_isDefault)
			{
				// A default type named Rain displays as "Rain (Default)"; otherwise the name is
				// returned unchanged.
				return string.Format("{0} (Default)", Name);
			}
			return Name;
		}
		#endregion

		#endregion
	}
}
