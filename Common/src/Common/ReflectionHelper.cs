using System;
using System.Reflection;

namespace Common
{
	/// <summary>
	/// Reads and writes members of an object through a dotted path such as "Owner.Name", resolving
	/// one segment per recursive call.
	/// </summary>
	public class ReflectionHelper
	{
		#region Methods: Public

		///<summary>
		///Возвращает значение свойства по его имени.
		///</summary>
		///<param name="dataObject">Объект, свойство которого нужно получить.</param>
		///<param name="propertyName">Путь к свойству, разделенный точками.</param>
		///<returns>Значение свойства.</returns>
		public static object GetValue(object dataObject, string propertyName)
		{
			if(dataObject == null)
			{
				throw new ArgumentNullException("dataObject");
			}
			if(propertyName == null)
			{
				throw new ArgumentNullException("propertyName");
			}
			// The literal path "this" returns the object itself; it is matched only as the whole
			// path, not as a segment.
			if(propertyName == "this") return dataObject;
			string startName = GetStartName(propertyName);
			string finishName = GetFinishName(propertyName);
			
			object result = null;
			// Uses the entity type rather than GetType so that proxy objects resolve members
			// declared on the real entity type.
			Type entityType = GetEntityType(dataObject);
			PropertyInfo info = entityType.GetProperty(startName);
			// Public properties are tried before public fields, so a property hides a field with
			// the same name.
			if(info == null)
			{
				//если свойство не найдено ищем публичное поле
				FieldInfo fieldInfo = entityType.GetField(startName);
				if(fieldInfo == null)
				{
					throw new ArgumentException(String.Format("Property or field '{0}' is not found.", startName));
				}
				result = fieldInfo.GetValue(dataObject);
			}
			else
			{
				result = info.GetValue(dataObject, null);
			}
			// A null intermediate value ends the walk and returns null instead of throwing; for
			// "A.B", a null A yields null.
			if(result == null || finishName.Length == 0)
			{
				return result;
			}
			else
			{
				return GetValue(result, finishName);
			}
		}

		///<summary>
		///Устанавливает значение свойства по его имени.
		///</summary>
		///<param name="dataObject">Объект, свойство которого нужно установить.</param>
		///<param name="propertyName">Путь к свойству, разделенный точками.</param>
		///<param name="value">Значение свойства.</param>
		public static void SetValue(object dataObject, string propertyName, object value)
		{
			if(dataObject == null)
			{
				throw new ArgumentNullException("dataObject");
			}
			if(propertyName == null)
			{
				throw new ArgumentNullException("propertyName");
			}
			
			string startName = GetStartName(propertyName);
			string finishName = GetFinishName(propertyName);
			// Only the last segment is assigned; every earlier segment is read with GetValue and
			// must not be null.
			if(finishName.Length == 0)
			{
				Type entityType = GetEntityType(dataObject);
				PropertyInfo info = entityType.GetProperty(startName);
				if(info == null)
				{
					//если свойство не найдено ищем публичное поле
					FieldInfo fieldInfo = entityType.GetField(startName);
					if(fieldInfo == null)
					{
						throw new ArgumentException(String.Format("Property or field '{0}' is not found.", startName));
					}
					fieldInfo.SetValue(dataObject, value);
				}
				else
				{
					info.SetValue(dataObject, value, null);
				}
			}
			else
			{
				// Unlike GetValue, a null parent here throws, because there is nothing to assign
				// into.
				object parentObject = GetValue(dataObject, startName);
				if(parentObject == null)
				{
					throw new ArgumentException(String.Format("Parent property or field '{0}' is null.", startName));
				}
				SetValue(parentObject, finishName, value);
			}
		}

		///<summary>
		///Возвращает первую часть имени пути.
		///</summary>
		///<param name="propertyName">Путь, разделенный точками.</param>
		///<returns>Первая часть имени пути.</returns>
		public static string GetStartName(string propertyName)
		{
			if(propertyName == null)
			{
				throw new ArgumentNullException("propertyName");
			}

			// Splits at the first dot only: "A.B.C" gives start "A" and finish "B.C".
			int pos = propertyName.IndexOf('.');
			if(pos < 0)
			{
				return propertyName;
			}
			else
			{
				return propertyName.Substring(0, pos);
			}
		}

		///<summary>
		///Возвращает вторую и последующие части имени пути.
		///</summary>
		///<param name="propertyName">Путь, разделенный точками.</param>
		///<returns>Вторая и последующие части имени пути.</returns>
		public static string GetFinishName(string propertyName)
		{
			if(propertyName == null)
			{
				throw new ArgumentNullException("propertyName");
			}

			int pos = propertyName.IndexOf('.');
			if(pos < 0)
			{
				// An empty finish name is the signal to GetValue and SetValue that the path has no
				// further segments.
				return String.Empty;
			}
			else
			{
				return propertyName.Substring(pos + 1);
			}
		}

		#endregion
		#region Methods: Internal

		///<summary>
		///Возвращает тип сущности с учетом прокси-объекта.
		///</summary>
		///<param name="entity">Перситент-объект.</param>
		///<returns>Тип сущности.</returns>
		public static Type GetEntityType(object entity)
		{
			Type type = entity.GetType();

			//Тип entity может не совпадать с текущей сущностью,
			//например, это может быть прокси-объект.
			if(
				entity is IPersistEntity && 
				type.FullName != ((IPersistEntity)entity).ObjectType)
			{
				type = type.BaseType;
			}

			return type;
		}

		///<summary>
		///Возвращает тип свойства.
		///</summary>
		///<param name="objectType">Тип объекта.</param>
		///<param name="propertyName">Имя свойства.</param>
		///<returns>Тип свойства.</returns>
		public static Type GetPropertyType(Type objectType, string propertyName)
		{
			if(objectType == null) return null;
			return GetPropertyType(objectType.GetProperty(propertyName));
		}

		///<summary>
		///Возвращает тип свойства.
		///</summary>
		///<param name="info">Информация о свойстве.</param>
		///<returns>Тип свойства.</returns>
		public static Type GetPropertyType(PropertyInfo info)
		{
			if(info == null) return null;
			Type type = info.PropertyType;
			// For any generic property type the first type argument is returned, so Nullable<int>
			// yields int and List<string> yields string.
			if(type.IsGenericType)
			{
				Type[] arguments = type.GetGenericArguments();
				if(arguments.Length > 0)
				{
					type = arguments[0];
				}
			}
			return type;
		}

		#endregion
	}
}
