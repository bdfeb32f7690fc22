/*
 * Edits a roll and switches which initiator and target inputs can be edited according to the
 * selected roll type. LoadingData gives both skill choosers a RollValidator before the base load,
 * then runs the type-change handler once by hand. That handler turns power, threshold, attribute
 * and skill inputs on or off for each type, then passes the current type to each skill validator
 * and revalidates.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ContentModel;
using Storage;

namespace ModTool.Controls
{
	[ToolboxItem( true )]
	public partial class RollGeneralControl : EditControl
	{
		public RollGeneralControl( ) : base( )
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent( );
		}

		protected override void LoadingData( )
		{
			// The validators must exist before the handler runs, or its null checks skip
			// revalidation on the first load.
			_targetSkillControl.Validator = new RollValidator( );
			_initiatorSkillControl.Validator = new RollValidator( );

			base.LoadingData( );
			// A combo box already showing the loaded type raises no change, so the fields and
			// validators are set for it here.
			_rollTypeComboBox_SelectedIndexChanged( _rollTypeComboBox, EventArgs.Empty );
		}

		private void _rollTypeComboBox_SelectedIndexChanged( object sender, EventArgs e )
		{
			// A value that matches none of the four cases leaves each input's Enabled state
			// unchanged.
			switch( ( RollType )_rollTypeComboBox.SelectedValue )
			{
				case RollType.Type1:
					{
						_powerEditBox.Enabled = true;

						_initiatorAttributeComboBox.Enabled = false;
						_initiatorSkillControl.Enabled = false;

						_thresholdEditBox.Enabled = true;

						_targetAttributeComboBox.Enabled = false;
						_targetSkillControl.Enabled = false;

						break;
					}

				case RollType.Type2:
					{

						_powerEditBox.Enabled = true;

						_initiatorAttributeComboBox.Enabled = false;
						_initiatorSkillControl.Enabled = false;

						_thresholdEditBox.Enabled = false;

						_targetAttributeComboBox.Enabled = true;
						_targetSkillControl.Enabled = true;

						break;
					}

				case RollType.Type3:
					{
						_powerEditBox.Enabled = false;

						_initiatorAttributeComboBox.Enabled = true;
						_initiatorSkillControl.Enabled = true;

						_thresholdEditBox.Enabled = false;

						_targetAttributeComboBox.Enabled = true;
						_targetSkillControl.Enabled = true;

						break;
					}

				case RollType.Type4:
					{
						_powerEditBox.Enabled = false;

						_initiatorAttributeComboBox.Enabled = true;
						_initiatorSkillControl.Enabled = true;

						_thresholdEditBox.Enabled = true;

						_targetAttributeComboBox.Enabled = false;
						_targetSkillControl.Enabled = false;

						break;
					}
			}

			// Each validator gets the new type before revalidating, so a chosen skill is checked
			// against the type now selected.
			if( _initiatorSkillControl.Validator != null )
			{
				( ( RollValidator )_initiatorSkillControl.Validator ).Type = ( RollType )_rollTypeComboBox.SelectedValue;
				_initiatorSkillControl.ValidateData( );
			}

			if( _targetSkillControl.Validator != null )
			{
				( ( RollValidator )_targetSkillControl.Validator ).Type = ( RollType )_rollTypeComboBox.SelectedValue;
				_targetSkillControl.ValidateData( );
			}
		}
	}
}
