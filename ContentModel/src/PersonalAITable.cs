/*
 * Serializable AITable subtype that declares no members of its own.
 */
using System;

namespace ContentModel
{
	[Serializable]
	public class PersonalAITable : AITable
	{
		#region Members
		#endregion

		#region Properties
		#endregion

		#region Functions
		#endregion
	}
}
