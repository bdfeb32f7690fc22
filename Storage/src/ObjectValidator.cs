using System;
using System.Collections.Specialized;

using ContentModel;
using NHibernate.Metadata;
using NHibernate.Type;
using Common;
using NHibernate;

namespace Storage
{
	/// <summary>
	/// Base class for validator of any object that mapped to DB by NHibernate
	/// </summary>
	public class ObjectValidator
	{
		/// <summary>
		/// ID value for and new object (not saved in DB)
		/// </summary>
		public const int UnsavedID = 0;

		private Type _type;
		private PersistEntity _validationObject;

		public ObjectValidator(Type type)
		{
			_type = type;
		}

		public Type ObjectType
		{
			get { return _type; }
			set { _type = value; }
		}

		public PersistEntity ValidationObject
		{
			get { return _validationObject; }
			set { _validationObject = value; }
		}

		/// <summary>
		/// Gets if not a string property is nullable
		/// </summary>
		/// <param name="objectType">Object type<c>Type</c></param>
		/// <param name="propertyName">A property name</param>
		/// <returns>true if property is nullable</returns>
		public static bool IsNullable(Type objectType, string propertyName)
		{
			// An empty or null name counts as nullable, so callers get no error for it.
			if (string.IsNullOrEmpty(propertyName))
				return true;

			IClassMetadata metaData = DataManager.DefaultSessionFactory.GetClassMetadata(objectType);
			for (int i = 0; i < metaData.PropertyNames.Length; i++)
			{
				if (metaData.PropertyNames[i] == propertyName)
					return metaData.PropertyNullability[i];
			}

			// Thrown when the mapped class has no property of that name.
			throw new ArgumentException("Invalid property name", "propertyName");
		}

		/// <summary>
		/// Validate the values
		/// </summary>
		/// <param name="values">Values</param>
		/// <returns>Error information</returns>
		public virtual StringDictionary Validate(NameValueDictionary values)
		{
			StringDictionary info = new StringDictionary();

			try
			{
				// Only properties the mapping marks as not nullable are checked, and only string,
				// entity and Int32 types; other types pass even when missing.
				IClassMetadata metaData = DataManager.DefaultSessionFactory.GetClassMetadata(ObjectType);
				for (int i = 0; i < metaData.PropertyNames.Length; i++)
				{
					bool nullabele = metaData.PropertyNullability[i];
					if (!nullabele) 
					{
						string propName = metaData.PropertyNames[i];
						IType propType = metaData.PropertyTypes[i];
						object propValue = values[propName];
						if (propType is StringType && string.IsNullOrEmpty((string)propValue) 
							|| propType is EntityType && propValue == null
							|| propType is Int32Type && propValue == null)
						{
							// The message keeps a {0} placeholder for the caller to fill with the
							// field name.
							info[propName] = "{0} must be not empty.";
						}
					}
				}
			}
			catch
			{
				// validate was not implemented for object type
			}

			return info;
		}
	}
}
