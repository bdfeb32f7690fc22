/*
 * Extends base validation of a Skill by checking its Parent: a skill cannot be its own parent, and
 * the parent must itself have no parent.
 */
using System;
using System.Collections.Specialized;
using ContentModel;
using Common;

namespace Storage
{
	public class SkillValidator : ObjectValidator
	{
		public const string Parent = "Parent";
		public SkillValidator() : base(typeof(Skill)) {}

		public override StringDictionary Validate(NameValueDictionary values)
		{
			StringDictionary result = base.Validate(values);

			if (String.IsNullOrEmpty(result[Parent]))
			{
				// The checks run only when both the validated object and the submitted Parent are
				// skills, so a null Parent passes.
				if (ValidationObject is Skill && values[Parent] is Skill)
				{
					if (((Skill)values[Parent]).Guid == ValidationObject.Guid )
					{
						result[Parent] = "Parent skill can't be itself.";
					}
					else if (((Skill)values[Parent]).Parent != null )
					{
						result[Parent] = "Parent should be first level skill.";
					}
				}
			}

			return result;
		}
	}
}
