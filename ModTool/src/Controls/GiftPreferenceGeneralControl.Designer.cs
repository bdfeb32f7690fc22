namespace ModTool.Controls
{
  [System.ComponentModel.ToolboxItem( true )]
  public partial class GiftPreferenceGeneralControl : EditControl
  {
    #region Component Designer generated code
    private System.ComponentModel.IContainer components;

    System.Windows.Forms.Label _giftLabel;
    TreeChooseControl _giftControl;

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
      _giftLabel = new System.Windows.Forms.Label();
      _giftControl = new TreeChooseControl();
      SuspendLayout();
      //
      // _giftLabel
      //
      _giftLabel.AutoSize = true;
      _giftLabel.Location = new System.Drawing.Point( 8, 15 );
      _giftLabel.Name = "_giftLabel";
      _giftLabel.Size = new System.Drawing.Size( 26, 13 );
      _giftLabel.TabIndex = 3;
      _giftLabel.Text = "Gift:";
      //
      // _giftControl
      //
      _giftControl.AddButtonVisible = false;
      _giftControl.ErrorObjectName = null;
      _giftControl.InitObjectDelegate = null;
      _giftControl.Location = new System.Drawing.Point( 135, 5 );
      _giftControl.Name = "_giftControl";
      _giftControl.NewButtonVisible = false;
      _giftControl.ObjectTypeName = "SelectionItem";
      _bindingManager.SetProperty(_giftControl, "this");
      _giftControl.PropertyName = "Gift";
      _giftControl.Size = new System.Drawing.Size( 288, 26 );
      _giftControl.TabIndex = 4;
      _giftControl.TreeNames = null;
      _giftControl.Validator = null;
      //
      // GiftPreferenceGeneralControl
      //
      AutoScaleDimensions = new System.Drawing.SizeF( 6f, 13f );
      Controls.Add( _giftControl );
      Controls.Add( _giftLabel );
      Name = "GiftPreferenceGeneralControl";
      Size = new System.Drawing.Size( 423, 36 );
      ResumeLayout(false);
      PerformLayout();
    }
    #endregion
  }
}
