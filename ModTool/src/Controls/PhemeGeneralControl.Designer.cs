using System.Windows.Forms;

namespace ModTool.Controls
{
  [System.ComponentModel.ToolboxItem( true )]
  public class PhemeGeneralControl : EditControl
  {
    #region Component Designer generated code
    private System.ComponentModel.IContainer components;

    NameControl _nameControl;
    BaseComboBox _rarityTypeComboBox;
    System.Windows.Forms.Label _rarityTypeLabel;

    public PhemeGeneralControl()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose( bool disposing )
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      _nameControl = new NameControl();
      _rarityTypeComboBox = new BaseComboBox();
      _rarityTypeLabel = new System.Windows.Forms.Label();
      SuspendLayout();
      //
      // _nameControl
      //
      _nameControl.Location = new System.Drawing.Point( 0, 0 );
      _nameControl.Name = "_nameControl";
      _bindingManager.SetProperty(_nameControl, "this");
      _nameControl.Size = new System.Drawing.Size( 365, 36 );
      _nameControl.TabIndex = 0;
      _nameControl.Validator = null;
      //
      // _rarityTypeComboBox
      //
      _rarityTypeComboBox.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
      _rarityTypeComboBox.EnumTypeName = "RarityType";
      _rarityTypeComboBox.Location = new System.Drawing.Point( 135, 35 );
      _rarityTypeComboBox.Name = "_rarityTypeComboBox";
      _bindingManager.SetProperty(_rarityTypeComboBox, "Rarity");
      _rarityTypeComboBox.Size = new System.Drawing.Size( 200, 20 );
      _rarityTypeComboBox.TabIndex = 3;
      //
      // _rarityTypeLabel
      //
      _rarityTypeLabel.AutoSize = true;
      _rarityTypeLabel.Location = new System.Drawing.Point( 8, 42 );
      _rarityTypeLabel.Name = "_rarityTypeLabel";
      _rarityTypeLabel.Size = new System.Drawing.Size( 64, 13 );
      _rarityTypeLabel.TabIndex = 2;
      _rarityTypeLabel.Text = "Rarity Type:";
      //
      // PhemeGeneralControl
      //
      AutoScaleDimensions = new System.Drawing.SizeF( 6f, 13f );
      Controls.Add( _rarityTypeComboBox );
      Controls.Add( _rarityTypeLabel );
      Controls.Add( _nameControl );
      Name = "PhemeGeneralControl";
      Size = new System.Drawing.Size( 368, 64 );
      ResumeLayout( false );
      PerformLayout();
    }
    #endregion
  }
}
