/*
 * Immutable description of one property of a story actor's object. Its order, display name,
 * property name and optional type are all fixed by the constructor.
 */
using System;
using System.Diagnostics;

namespace ModTool
{
	/// <summary>
	/// Describes one property of a story actor's object: its order, human name, property name and
	/// type.
	/// </summary>
	[DebuggerDisplay("{DebuggerFullName}")]
	public class StoryActorPropertyDescription
	{
		private int _order;
		private string _name;
		private string _propertyName;
		private Type _type;

		/// <summary>
		/// Leaves Type null when the caller gives none.
		/// </summary>
		public StoryActorPropertyDescription(int order, string name, string propertyName)
			: this(order, name, propertyName, null)
		{
		}

		public StoryActorPropertyDescription(int order, string name, string propertyName, Type type)
		{
			_order = order;
			_name = name;
			_propertyName = propertyName;
			_type = type;
		}

		public int Order
		{
			get { return _order; }
		}

		public string Name
		{
			get { return _name; }
		}

		public string PropertyName
		{
			get { return _propertyName; }
		}

		public Type Type
		{
			get { return _type; }
		}

		/// <summary>
		/// Used by the DebuggerDisplay attribute. It is virtual so subclasses can show more than
		/// the name.
		/// </summary>
		public virtual string DebuggerFullName
		{
			get { return _name; }
		}
	}
}
