
namespace ModTool.Controls
{
  [System.ComponentModel.ToolboxItem( true )]
  public partial class RollEffectRollControl : EditControl
  {
    #region Component Designer generated code
    private System.ComponentModel.IContainer components;

    ChooseControl _rollControl;
    System.Windows.Forms.Label _rollLabel;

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
      _rollControl = new ChooseControl();
      _rollLabel = new System.Windows.Forms.Label();
      SuspendLayout();
      //
      // rollControl
      //
      _rollControl.AddButtonVisible = false;
      _rollControl.ErrorObjectName = null;
      _rollControl.InitObjectDelegate = null;
      _rollControl.Location = new System.Drawing.Point( 135, 5 );
      _rollControl.Name = "_rollControl";
      _rollControl.ObjectTypeName = "Roll";
      _bindingManager.SetProperty(_rollControl, "this");
      _rollControl.PropertyName = "Roll";
      _rollControl.Size = new System.Drawing.Size( 310, 26 );
      _rollControl.TabIndex = 2;
      _rollControl.Validator = null;
      //
      // rollLabel
      //
      _rollLabel.AutoSize = true;
      _rollLabel.Location = new System.Drawing.Point( 8, 15 );
      _rollLabel.Name = "_rollLabel";
      _rollLabel.Size = new System.Drawing.Size( 28, 13 );
      _rollLabel.TabIndex = 3;
      _rollLabel.Text = "Roll:";
      //
      // RollEffectRollControl
      //
      AutoScaleDimensions = new System.Drawing.SizeF( 6f, 13f );
      Controls.Add( _rollControl );
      Controls.Add( _rollLabel );
      Name = "RollEffectRollControl";
      Size = new System.Drawing.Size( 449, 36 );
      ResumeLayout(false);
      PerformLayout();
    }
    #endregion
  }
}
