/*
 * Stores the breed types tied to a familiar type, writes the list after the base NamedEntity data,
 * and reads it back from the same position.
 */
using System;
using System.Collections.Generic;
using System.IO;
using NHibernate;
using NHibernate.Cfg;

namespace ContentModel
{
	[Serializable]
	public class FamiliarType : NamedEntity
	{
		public FamiliarType()
		{}
		
		IList<BreedType> _breedTypes;

		public virtual IList<BreedType> BreedTypes
		{
			get
			{
				if(_breedTypes == null)
					_breedTypes = new List<BreedType>();
				
				// The first access creates and keeps an empty list, so callers can add to it
				// directly.
				return (_breedTypes);
			}
			set
			{
				_breedTypes = value;
			}
		}

		
		public override void SaveToStream(Stream stream)
		{
			base.SaveToStream(stream);

			PersistEntitySerializer.WritePersistEntityList(_breedTypes, stream);

		}

		public override void LoadFromStream(Stream stream)
		{
			base.LoadFromStream(stream);

			_breedTypes = PersistEntitySerializer.ReadPersistEntityList<BreedType>(stream);

		}

	}
}
