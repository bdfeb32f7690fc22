/*
 * Named entity that also references one familiar type, persisted after the base fields and exposed
 * read-only by name.
 */
using System;
using System.IO;

namespace ContentModel
{
	[Serializable]
	public class BreedType : NamedEntity
	{
		#region Members
		private FamiliarType _familiarType;
		#endregion

		#region Properties
		public virtual FamiliarType FamiliarType
		{
			get { return _familiarType; }
			set { _familiarType = value; }
		}

		public virtual string FamiliarName
		{
		    get
		    {
		        // Yields an empty string rather than null when no familiar type is set.
		        if (_familiarType != null)
		        {
		            return _familiarType.Name;
		        }

		        return string.Empty;
		    }

		    // The name is derived from the familiar type, so assigning it directly always throws.
		    set { throw new Exception("Imposible to set Familar Name."); }
		}
		#endregion

		#region Functions

		#region SaveToStream
		public override void SaveToStream(Stream stream)
		{
			base.SaveToStream(stream);

			// Written after the base data; LoadFromStream reads it back at this same position.
			PersistEntitySerializer.WritePersistEntity(_familiarType, stream);
		}
		#endregion

		#region LoadFromStream
		public override void LoadFromStream(Stream stream)
		{
			base.LoadFromStream(stream);

			_familiarType = PersistEntitySerializer.ReadPersistEntity<FamiliarType>(stream);
		}
		#endregion

		#endregion
	}
}
