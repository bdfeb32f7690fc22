using ContentModel;

namespace ModTool.Controls
{
  [System.ComponentModel.ToolboxItem(true)]
  public class PortraitGeneralControl : EditControl
  {
    #region Component Designer generated code
    private System.ComponentModel.IContainer components;

    private System.Windows.Forms.Label _genderLabel;
    private BaseComboBox _genderComboBox;
    private NameControl _nameControl;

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
      _genderLabel = new System.Windows.Forms.Label();
      _genderComboBox = new BaseComboBox();
      _nameControl = new NameControl();
      SuspendLayout();
      //
      // genderLabel
      //
      _genderLabel.AutoSize = true;
      _genderLabel.Location = new System.Drawing.Point(8, 37);
      _genderLabel.Name = "_genderLabel";
      _genderLabel.Size = new System.Drawing.Size(45, 13);
      _genderLabel.TabIndex = 1;
      _genderLabel.Text = "Gender:";
      //
      // genderComboBox
      //
      _genderComboBox.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
      _genderComboBox.EnumTypeName = "GenderType";
      _genderComboBox.Location = new System.Drawing.Point(135, 34);
      _genderComboBox.Name = "_genderComboBox";
      _bindingManager.SetProperty(_genderComboBox, "Gender");
      _genderComboBox.Size = new System.Drawing.Size(200, 20);
      _genderComboBox.TabIndex = 2;
      //
      // nameControl
      //
      _nameControl.Location = new System.Drawing.Point(0, 0);
      _nameControl.Name = "_nameControl";
      _bindingManager.SetProperty(_nameControl, "this");
      _nameControl.Size = new System.Drawing.Size(365, 36);
      _nameControl.TabIndex = 0;
      _nameControl.Validator = null;
      //
      // PortraitGeneralControl
      //
      AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
      Controls.Add(_genderLabel);
      Controls.Add(_genderComboBox);
      Controls.Add(_nameControl);
      Name = "PortraitGeneralControl";
      Size = new System.Drawing.Size(381, 66);
      ResumeLayout(false);
      PerformLayout();
    }
    #endregion
    public PortraitGeneralControl()
    {
      InitializeComponent();
    }
  }
}
