/*
 * Extends base validation of a College by rejecting a regent who already holds the university's
 * Legate post, compared by Id.
 */
using System;
using System.Collections.Specialized;
using ContentModel;
using Common;

namespace Storage
{
	public class CollegeValidator : ObjectValidator
	{
		private const string Regent = "Regent";
		public CollegeValidator() : base(typeof(College)) {}
		
		public override StringDictionary Validate(NameValueDictionary values)
		{
			StringDictionary result = base.Validate(values);

			// Runs only when the base check left no Regent error. A regent whose Id is still
			// UnsavedID is not compared.
			if (String.IsNullOrEmpty(result[ Regent ]))
			{
				Instructor regent = values[ Regent ] as Instructor;

				if (regent != null && regent.Id != UnsavedID)
				{
					University university = BusinessLogic.University;

					if (university.Legate != null && university.Legate.Id == regent.Id)
					{
						result[ Regent ] = "This instructor already assigned to university.";
					}
				}
			}

			return result;
		}
	}
}
