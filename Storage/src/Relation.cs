using System;
using System.Xml;
using ContentModel;

namespace Storage
{
	/// <summary>
	/// Класс, описывающий одну связь в операторе.
	/// </summary>
	public class Relation
	{
		private RelationType _relationType;
		private Type _entityType;
		private string _key;
		private long _id;

		/// <summary>
		/// Конструктор
		/// </summary>
		/// <param name="element">Элемент с описанием связи</param>
		public Relation(XmlElement element)
		{
			ParseElement(element);
		}

		#region Properties

		/// <summary>
		/// Получить Id связи
		/// </summary>
		public long Id
		{
			get
			{
				return _id;
			}
		}

		/// <summary>
		/// Получить тип связи
		/// </summary>
		public RelationType RelationType
		{
			get
			{
				return _relationType;
			}
		}

		/// <summary>
		/// Получить тип сущности, с которой установлена связь из выделенного
		/// элемента текущего дерева выбора.
		/// </summary>
		public Type EntityType
		{
			get
			{
				return _entityType;
			}
		}

		/// <summary>
		/// Ключ, который связывает связь с соответствующим элементом.
		/// </summary>
		public string Key
		{
			get
			{
				return _key;
			}
		}
		#endregion
		/// <summary>
		/// GetAttribute returns an empty string for a missing attribute, so a missing or
		/// non-numeric id makes XmlConvert.ToInt32 throw. The value must also fit in Int32,
		/// although Id is a long.
		/// </summary>
		private void ParseElement(XmlElement element)
		{
			_id = XmlConvert.ToInt32(element.GetAttribute("id"));
			_relationType = ResolveRelationType(element.GetAttribute("type"));
			_entityType = ResolveEntityType(element.GetAttribute("entity"));
			_key = element.GetAttribute("key");
		}

		/// <summary>
		/// An empty or missing entity attribute gives a null EntityType instead of a type lookup.
		/// </summary>
		private Type ResolveEntityType(string entity_type)
		{
			if (entity_type != string.Empty)
			{
				return TypeResolver.GetType(entity_type);
			}
			return null;
		}

		/// <summary>
		/// Only the exact, case-sensitive value "Stat" gives RelationType.Stat. Any other value,
		/// including a missing attribute, is treated as Entity.
		/// </summary>
		private RelationType ResolveRelationType(string relation_type)
		{
			if (relation_type == "Stat")
			{
				return RelationType.Stat;
			}
			else
			{
				return RelationType.Entity;
			}
		}
	}
}
