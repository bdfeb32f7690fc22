/*
 * Serializable persistent entity type that adds no members of its own.
 */
using System;

namespace ContentModel
{
	[Serializable]
	public class Geas : PersistEntity
	{
	}
}
