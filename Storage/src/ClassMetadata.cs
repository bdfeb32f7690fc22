/*
 * Sorts the mapped properties of an NHibernate entity type into scalar values, many-to-one
 * references and collections, and skips auxiliary non-persistent names. ClassMetadataProvider
 * builds one ClassMetadata per entity type from the session factory on the first request and
 * returns the cached instance afterwards. So the session passed on later calls for the same type
 * is not used.
 */
using System;
using System.Collections.Generic;
using NHibernate;
using NHibernate.Type;
using NHibernate.Metadata;

namespace Storage
{
	public static class ClassMetadataProvider
	{
		/// <summary>
		/// Shared static cache keyed by entity type; no code here removes entries from it.
		/// </summary>
		private static Dictionary<Type, ClassMetadata> _metadataList = new Dictionary<Type, ClassMetadata>();

		public static ClassMetadata GetClassMetadata( ISession session, Type entityType )
		{
			if( !_metadataList.ContainsKey( entityType ) )
			{
				_metadataList[entityType] = new ClassMetadata( session.SessionFactory.GetClassMetadata( entityType ) );
			}

			return _metadataList[entityType];
		}
	}

	public class ClassMetadataProperty
	{
		public ClassMetadataProperty( string name, IType type )
		{
			this.Name = name;
			this.PropertyType = type;
		}

		public IType PropertyType { get; set; }
		
		public string Name { get; set; }

	}

	public class ClassMetadata
	{
		/// <summary>
		/// Auxilary not persistent properties
		/// </summary>
		public static Dictionary<string, string> AuxilaryProperties = new Dictionary<string, string>()
		{
			{ "Guid", string.Empty },
			{ "ObjectType", string.Empty },
			{ "IsNew", string.Empty },
			{ "IsChanged", string.Empty },
		};

		public ClassMetadata( IClassMetadata classMetadata )
		{
			this.IClassMetadata = classMetadata;
			this.ValueTypes = new List<ClassMetadataProperty>();
			this.ReferenceTypes = new List<ClassMetadataProperty>();
			this.CollectionTypes = new List<ClassMetadataProperty>();
			
			// PropertyNames and PropertyTypes are parallel arrays, so index i pairs a name with
			// its type.
			for( int i = 0; i < this.IClassMetadata.PropertyNames.Length; i++ )
			{
				IType propType = this.IClassMetadata.PropertyTypes[i];
				if( !AuxilaryProperties.ContainsKey( this.IClassMetadata.PropertyNames[i] ) )
				{
					// Only the listed scalar types count as values, plus a custom type whose name
					// is StringBlobType. A property matching none of the three branches is left
					// out of every list.
					if( ( propType is StringType)
						|| ( propType is Int32Type)
						|| ( propType is BooleanType)
						|| ( propType is PersistentEnumType)
						|| ( propType is CustomType && propType.Name == "StringBlobType" )
						|| ( propType is DecimalType)
						|| ( propType is BinaryBlobType)
						|| ( propType is DateTimeType)
						|| ( propType is Int64Type)
						|| ( propType is Int16Type ) )
					{
						this.ValueTypes.Add( new ClassMetadataProperty( this.IClassMetadata.PropertyNames[i], propType ) );
					}
					else if( propType is ManyToOneType )
					{
						this.ReferenceTypes.Add( new ClassMetadataProperty( this.IClassMetadata.PropertyNames[i], propType ) );
					}
					else if( propType.IsCollectionType )
					{
						this.CollectionTypes.Add( new ClassMetadataProperty( this.IClassMetadata.PropertyNames[i], propType ) );
					}
				}
			}
		}

		public IClassMetadata IClassMetadata { get; private set; }

		public List<ClassMetadataProperty> ValueTypes { get; private set; }

		public List<ClassMetadataProperty> ReferenceTypes { get; private set; }

		public List<ClassMetadataProperty> CollectionTypes { get; private set; }

		public bool HasCollections
		{
			get { return this.CollectionTypes.Count > 0; }
		}
	}
}
