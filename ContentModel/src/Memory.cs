/*
 * Declares a serializable Investiture subtype that adds no members.
 */
using System;
using NHibernate;

namespace ContentModel
{
	[Serializable]
	public class Memory : Investiture
	{
	}
}
