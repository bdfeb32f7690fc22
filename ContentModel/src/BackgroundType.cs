/*
 * Declares a serializable named entity that adds no members of its own.
 */
using System;
using NHibernate;

namespace ContentModel
{
	[Serializable]
	public class BackgroundType : NamedEntity
	{
	}
}
