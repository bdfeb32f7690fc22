/*
 * A dialog that hosts a swappable SelectControl in its top group box and saves that control's
 * current entity when it closes with OK or after the user agrees. Assigning SelectControl disposes
 * any previous control, resizes the form around the new one and decides whether the form may be
 * resized. LoadData passes the data to the base and then to the control, and SavingData runs the
 * other way. On closing, an OK result saves directly, while any other Cancel result prompts first.
 * A click on the Cancel button raises _closeDirectly, so the closing handler then neither prompts
 * nor saves.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Common;
using ContentModel;
using Storage;

using Janus.Windows.UI.Dock;
using Janus.Windows.UI.Tab;

namespace ModTool.Forms
{
  public partial class SelectForm : BaseForm
  {
    #region Construction and Destruction 

    /// <summary> 
    /// Constructor 
    /// </summary> 
    public SelectForm()
    {
      InitializeComponent();
    }
    #endregion
		
    #region Private members

    /// <summary>
    /// Owned by this form: the setter disposes it when it is replaced.
    /// </summary>
    private Controls.SelectControl _selectControl = null;
    /// <summary>
    /// Set by the Cancel button's Click handler, which runs before FormClosing. It is never
    /// cleared, so every later close of this form also skips saving.
    /// </summary>
    private bool _closeDirectly = false;

    #endregion

    #region Properties


    /// <summary>
    /// Yields null when no SelectControl has been assigned.
    /// </summary>
    [Browsable(false)]
    public PersistEntity DataObject
    {
      get
      {
        if (this.SelectControl != null)
        {
          return this.SelectControl.CurrentPersistEntity;
        }
        return null;
      }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable(false)]
    public virtual ModTool.Controls.SelectControl SelectControl
    {
      get
      {
        return _selectControl;
      }
      set
      {
        // Removes the old control from the group box and disposes it before the new one is taken.
        if (_selectControl != null)
        {
          _topGroupBox.Controls.Remove(_selectControl);
          _selectControl.Dispose();
          _selectControl = null;
        }
        _selectControl = value;

        // A null value leaves the group box empty and the form's size unchanged.
        if(_selectControl == null)
          return;

        // resizing form according to control size
        this.Width = _selectControl.Width + (this.Width - _topGroupBox.ClientSize.Width);
        this.Height = _selectControl.Height + (this.Height - _topGroupBox.ClientSize.Height);
        // The form cannot be shrunk below the size that fits the control.
        this.MinimumSize =Size;

        this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
        this.FormBorderStyle = FormBorderStyle.Sizable;

        // A control that is not sizeable also caps the maximum size and uses a fixed border, so
        // the form keeps exactly this size.
        if (!_selectControl.IsSizeable)
        {
          this.MaximumSize = Size;
          this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
          this.FormBorderStyle = FormBorderStyle.FixedSingle;
        }

        _topGroupBox.Controls.Add(_selectControl);
        _selectControl.Dock = DockStyle.Fill;
        // Recenters the form, because its size may have changed.
        this.CenterToScreen();
      }
    }

    #endregion

    #region Public methods

    /// <summary>
    /// Called from parent to initialize form with data.
    /// </summary>
    /// <param name="dataObject"></param>
    public override void LoadData(object dataObject)
    {
      // The base loads first, then the control. AcceptChanges runs only after both have loaded.
      base.LoadData(dataObject);
      if (this.SelectControl != null)
      {
        this.SelectControl.LoadData(dataObject);
      }
      AcceptChanges();
    }

    #endregion

    #region Data processing

    /// <summary>
    /// Is called before data was saved.
    /// </summary>
    protected override void SavingData()
    {
      base.SavingData();
      if (this.SelectControl != null)
      {
        this.SelectControl.SaveData();
      }
      DataManager.Save(this.DataObject);
    }

    /// <summary>
    /// Called when the form has to save the changes.
    /// </summary>
    /// <param name="e"></param>
    private void SaveData(FormClosingEventArgs e)
    {
      try
      {
        if (this.DataObject == null)
        {
          throw new NoteException("There's no selected item.");

        }
        SaveData();
      }
      catch (NoteException nex)
      {
        ExceptionManager.Publish(nex);
        e.Cancel = true;
      }
      catch (Exception ex)
      {
        ExceptionManager.Publish(ex);
      }
    }

    #endregion

    /// <summary>
    /// Cancel button was clicked.
    /// </summary>
    private void _cancelButton_Click(object sender, System.EventArgs e)
    {
      _closeDirectly = true;
    }

    /// <summary>
    /// Called to check if there are any changes to save.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void SelectForm_FormClosing(object sender, FormClosingEventArgs e)
    {
      if (!_closeDirectly)
      {
        if (this.DialogResult == DialogResult.OK)
        {
          SaveData(e);
        }
        else if (this.DialogResult == DialogResult.Cancel)
        {
          DialogResult result = MessageManager.AskWithCancel("Do you want to save your changes?");

          if (result == DialogResult.Yes)
          {
            SaveData(e);
            this.DialogResult = DialogResult.OK;
          }
          else if (result == DialogResult.Cancel)
            e.Cancel = true;
        }
      }
    }

    #region Component Designer

    private System.ComponentModel.IContainer components;
    private Janus.Windows.EditControls.UIButton _okButton;
    private Janus.Windows.EditControls.UIButton _cancelButton;
    private Janus.Windows.EditControls.UIGroupBox _topGroupBox;
    private Janus.Windows.EditControls.UIGroupBox _bottomGroupBox;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent ()
    {
      this._okButton = new Janus.Windows.EditControls.UIButton();
      this._cancelButton = new Janus.Windows.EditControls.UIButton();
      this._topGroupBox = new Janus.Windows.EditControls.UIGroupBox();
      this._bottomGroupBox = new Janus.Windows.EditControls.UIGroupBox();
      ((System.ComponentModel.ISupportInitialize)(this._topGroupBox)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._bottomGroupBox)).BeginInit();
      this._bottomGroupBox.SuspendLayout();
      this.SuspendLayout();
      // 
      // _okButton
      // 
      this._okButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
      // Clicking OK sets the form's result to OK, which leads the closing handler to save.
      this._okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
      this._okButton.Location = new System.Drawing.Point(325, 14);
      this._okButton.Name = "_okButton";
      this._okButton.Size = new System.Drawing.Size(85, 23);
      this._okButton.TabIndex = 0;
      this._okButton.Text = "OK";
      // 
      // _cancelButton
      // 
      this._cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
      // Clicking this button both closes the form with a Cancel result and raises
      // _cancelButton_Click.
      this._cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this._cancelButton.Location = new System.Drawing.Point(416, 14);
      this._cancelButton.Name = "_cancelButton";
      this._cancelButton.Size = new System.Drawing.Size(85, 23);
      this._cancelButton.TabIndex = 1;
      this._cancelButton.Text = "Cancel";
      this._cancelButton.Click += new System.EventHandler(this._cancelButton_Click);
      // 
      // _topGroupBox
      // 
      this._topGroupBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this._topGroupBox.BackgroundStyle = Janus.Windows.EditControls.BackgroundStyle.Panel;
      this._topGroupBox.FrameStyle = Janus.Windows.EditControls.FrameStyle.None;
      this._topGroupBox.Location = new System.Drawing.Point(0, 0);
      this._topGroupBox.Name = "_topGroupBox";
      this._topGroupBox.Size = new System.Drawing.Size(513, 330);
      this._topGroupBox.TabIndex = 0;
      // 
      // _bottomGroupBox
      // 
      this._bottomGroupBox.BackColor = System.Drawing.Color.Transparent;
      this._bottomGroupBox.Controls.Add(this._okButton);
      this._bottomGroupBox.Controls.Add(this._cancelButton);
      this._bottomGroupBox.Dock = System.Windows.Forms.DockStyle.Bottom;
      this._bottomGroupBox.FrameStyle = Janus.Windows.EditControls.FrameStyle.None;
      // The box sits at y 326 and is 49 tall, which fills the client height: 326 + 49 = 375.
      this._bottomGroupBox.Location = new System.Drawing.Point(0, 326);
      this._bottomGroupBox.Name = "_bottomGroupBox";
      this._bottomGroupBox.Size = new System.Drawing.Size(513, 49);
      this._bottomGroupBox.TabIndex = 1;
      // 
      // SelectForm
      // 
      this.AcceptButton = this._okButton;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this._cancelButton;
      this.ClientSize = new System.Drawing.Size(513, 375);
      this.Controls.Add(this._topGroupBox);
      this.Controls.Add(this._bottomGroupBox);
      this.DoubleBuffered = true;
      this.Name = "SelectForm";
      this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
      this.Text = "SelectForm";
      // This subscription is what routes every close through the save logic.
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SelectForm_FormClosing);
      ((System.ComponentModel.ISupportInitialize)(this._topGroupBox)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._bottomGroupBox)).EndInit();
      this._bottomGroupBox.ResumeLayout(false);
      this.ResumeLayout(false);
    }
    #endregion
  }
}
