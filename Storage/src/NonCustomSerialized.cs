/*
 * Empty marker attribute; without AttributeUsage it can be applied to any target.
 */
using System;

namespace Storage
{
	public class NonCustomSerialized : Attribute
	{
	}
}
