/*
 * Declares a serializable AITable subtype with no members of its own.
 */
using System;
using NHibernate;

namespace ContentModel
{
	[Serializable]
	public class InterestsAITable : AITable
	{
	}
}
