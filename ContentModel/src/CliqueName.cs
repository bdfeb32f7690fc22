/*
 * Serializable named entity type that adds nothing to NamedEntity's members.
 */
using System;

namespace ContentModel
{
	[Serializable]
	public class CliqueName : NamedEntity
	{
	}
}
