/*
 * Extends base validation of a Familiar field by rejecting a familiar that is already bound to a
 * character other than the one being validated.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using ContentModel;
using Common;

namespace Storage
{
	public class FamiliarValidator : ObjectValidator
	{
		private const string Familiar = "Familiar";
		public FamiliarValidator() : base(typeof(ContentModel.Familiar)) {}
		
		public override StringDictionary Validate(NameValueDictionary values)
		{
			StringDictionary result = base.Validate(values);

			if (String.IsNullOrEmpty(result[ Familiar ]))
			{
				ContentModel.Familiar familiar = values[ Familiar ] as ContentModel.Familiar;

				if (familiar != null && familiar.Id != UnsavedID)
				{
					// Reloads the familiar by Id through the data accessor, so the Character link
					// comes from stored data rather than from the submitted instance. A familiar
					// with no character, or one bound to this same object, passes.
					IList<ContentModel.Familiar> familiars = DataManager.GetDataAccessor<ContentModel.Familiar>()
						.GetList( NHibernate.Criterion.Restrictions.Eq( "Id", familiar.Id ) );

					foreach (ContentModel.Familiar item in familiars) {
						if (ValidationObject != null && item.Character != null && item.Character.Id != ValidationObject.Id)
						{
							result[ Familiar ] = "This familiar already assigned to another character.";
						}
					}
				}
			}

			return result;
		}
	}
}
