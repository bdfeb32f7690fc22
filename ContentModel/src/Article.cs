/*
 * Serializable article type adding no members beyond what NamedText provides.
 */
using System;

namespace ContentModel
{
	[Serializable]
	public class Article : NamedText
	{
	}
}
