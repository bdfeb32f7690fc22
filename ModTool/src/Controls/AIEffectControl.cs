/*
 * Edits an AIEffect. The designer binds a value, an effect, an action type and an
 * all-but-this-type flag, and loading picks a validator by the type of the effect's AI table.
 */
using System.ComponentModel;
using System.Windows.Forms;
using ContentModel;
using Storage;

 

namespace ModTool.Controls
{
	public partial class AIEffectControl : EditControl
	{
		public AIEffectControl()
		{
			InitializeComponent();
		}

		public AIEffect DataObject
		{
			get
			{
				return (AIEffect)base.DataObject;
			}
		}

		protected override ObjectValidator GetDefaultValidator()
		{
			return new ValueValidator(typeof(AIEffect));
		}

		protected override void LoadingData()
		{
			base.LoadingData();
			// Interests and personal tables share one validator, and vendetta tables get their
			// own. Any other table keeps the validator already set.
			if (this.DataObject.AITable is InterestsAITable || this.DataObject.AITable is PersonalAITable)
			{
				this.Validator = new AITableItemValidator();
			}
			else if (this.DataObject.AITable is VendettaAITable)
			{
				this.Validator = new VendettaAITableItemValidator((typeof(AIEffect)));
			}
			this.Validator.ValidationObject = this.DataObject;
			this._bindingManager.Validator = this.Validator;
		}
	}
}
