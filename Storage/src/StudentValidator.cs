/*
 * Validates Student values: the base check for required properties runs first, then the four
 * magnitude values must add up to exactly 100, and if they don't, each of the four gets its own
 * error message.
 */
using System.Collections.Specialized;


using ContentModel;
using NHibernate.Metadata;
using NHibernate.Type;
using Common;

namespace Storage
{
	public class StudentValidator : ObjectValidator 
	{
		private const string PersonalMagnitude = "PersonalMagnitude";
		private const string InterestsMagnitude = "InterestsMagnitude";
		private const string GoalMagnitude = "GoalMagnitude";
		private const string StudiesMagnitude = "StudiesMagnitude";

		public StudentValidator() : base(typeof(Student))
		{
		}

		public override StringDictionary Validate(NameValueDictionary values)
		{
			StringDictionary info = base.Validate(values);
			// The sum is checked only when the base check left all four without an error, so a
			// missing magnitude is reported as empty rather than as a wrong sum.
			if (string.IsNullOrEmpty(info[StudentValidator.PersonalMagnitude])
				&& string.IsNullOrEmpty(info[StudentValidator.InterestsMagnitude])
				&& string.IsNullOrEmpty(info[StudentValidator.GoalMagnitude])
				&& string.IsNullOrEmpty(info[StudentValidator.StudiesMagnitude]))
			{
				int personalMagnitude = (int)values[StudentValidator.PersonalMagnitude];
				int interestsMagnitude = (int)values[StudentValidator.InterestsMagnitude];
				int goalMagnitude = (int)values[StudentValidator.GoalMagnitude];
				int studiesMagnitude = (int)values[StudentValidator.StudiesMagnitude];
				// For example 25, 25, 30 and 20 pass, while 25, 25, 30 and 25 sum to 105 and mark
				// all four fields.
				if ((personalMagnitude + interestsMagnitude + goalMagnitude + studiesMagnitude) != 100) 
				{
					info[StudentValidator.PersonalMagnitude] = "Sum of Personal AI Magnitude and other AI magnitudes must be equal 100.";
					info[StudentValidator.InterestsMagnitude] = "Sum of Interests AI Magnitude and other AI magnitudes must be equal 100.";
					info[StudentValidator.GoalMagnitude] = "Sum of Goal AI Magnitude and other AI magnitudes must be equal 100.";
					info[StudentValidator.StudiesMagnitude] = "Sum of Studies AI Magnitude and other AI magnitudes must be equal 100.";
				}
			}
			// The dictionary holds the base errors plus any sum errors; empty means the values
			// passed.
			return info;
		}
	}
}
