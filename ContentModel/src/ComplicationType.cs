/*
 * Declares a named entity type with no state beyond what NamedEntity provides.
 */
using System;
using NHibernate;
using NHibernate.Cfg;

namespace ContentModel
{
	[Serializable]
	public class ComplicationType : NamedEntity
	{
		public ComplicationType()
		{}

	}
}
