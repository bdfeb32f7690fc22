/*
 * Adds a check on top of the base validation: the effect values of an AI table must add up to
 * exactly 100. For example, 60+40 passes, while 60+30 or an empty list sets an "Effects" error.
 */
using System.Collections.Specialized;
using ContentModel;
using Common;

namespace Storage
{
	public class AITableValidator : ObjectValidator
	{
		public AITableValidator()
			: base( typeof( AITable ) )
		{
		}

		public override StringDictionary Validate( NameValueDictionary values )
		{
			StringDictionary errors = base.Validate( values );

			AITable validationObject = this.ValidationObject as AITable;
			if( validationObject != null )
			{
				int totalValue = 0;
				foreach( AIEffect effect in validationObject.Effects )
				{
					totalValue += effect.Value;
				}

				if( totalValue != 100 )
				{
					errors["Effects"] = "Sum of Effects' Values must be equal 100%.";
				}
			}

			return errors;
		}
	}
}
