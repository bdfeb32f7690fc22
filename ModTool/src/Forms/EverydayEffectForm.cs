/*
 * A dialog that shows an EverydayEffectListControl captioned "Everyday Effects" in an anchored top
 * panel. A docked bottom panel holds one OK button that closes the form. When the form loads, the
 * base load sequence runs first, and then the list control is loaded with a null data object.
 */
namespace ModTool.Forms
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class EverydayEffectForm : BaseForm
    {
        /// <summary>
        /// The components.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// The ok button.
        /// </summary>
        private Janus.Windows.EditControls.UIButton _okButton;

        /// <summary>
        /// The top group box.
        /// </summary>
        private Janus.Windows.EditControls.UIGroupBox _topGroupBox;

        /// <summary>
        /// The bottom group box.
        /// </summary>
        private Janus.Windows.EditControls.UIGroupBox _bottomGroupBox;

        /// <summary>
        /// The everyday effects list control.
        /// </summary>
        private ModTool.Controls.EverydayEffectListControl _everydayEffectsListControl;

        /// <summary>
        /// Initializes a new instance of the <see cref="EverydayEffectForm"/> class.
        /// </summary>
        public EverydayEffectForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The on load.
        /// </summary>
        /// <param name="e">
        /// The e.
        /// </param>
        protected override void OnLoad(EventArgs e)
        {
            // The base load runs first so the form's initialization, subscription and focus step
            // finish before the list control is loaded.
            base.OnLoad(e);
            
            // The list control is passed null rather than the form's DataObject.
            this._everydayEffectsListControl.LoadData(null);
        }

        /// <summary>
        /// The _ok button_ click.
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void _okButton_Click(object sender, EventArgs e)
        {
            // Because the button's DialogResult is Cancel, a form shown with ShowDialog returns
            // Cancel even though the button reads OK.
            this.Close();
        }

        /// <summary>
        /// The dispose.
        /// </summary>
        /// <param name="disposing">
        /// The disposing.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // The designer components are disposed before base.Dispose, which then unsubscribes
            // and saves child settings.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// The initialize component.
        /// </summary>
        private void InitializeComponent()
        {
            this._okButton = new Janus.Windows.EditControls.UIButton();
            this._topGroupBox = new Janus.Windows.EditControls.UIGroupBox();
            this._bottomGroupBox = new Janus.Windows.EditControls.UIGroupBox();
            this._everydayEffectsListControl = new ModTool.Controls.EverydayEffectListControl();

            ((System.ComponentModel.ISupportInitialize)(this._topGroupBox)).BeginInit();
            this._topGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._bottomGroupBox)).BeginInit();
            this._bottomGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // _okButton
            // 
            this._okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this._okButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._okButton.Location = new System.Drawing.Point(429, 14);
            this._okButton.Name = "_okButton";
            this._okButton.Size = new System.Drawing.Size(75, 23);
            this._okButton.TabIndex = 1;
            this._okButton.Text = "OK";
            this._okButton.Click += new EventHandler(this._okButton_Click);

            // 
            // _topGroupBox
            // 
            this._topGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._topGroupBox.BackgroundStyle = Janus.Windows.EditControls.BackgroundStyle.Panel;
            this._topGroupBox.Controls.Add(this._everydayEffectsListControl);
            this._topGroupBox.FrameStyle = Janus.Windows.EditControls.FrameStyle.None;
            this._topGroupBox.Location = new System.Drawing.Point(0, 1);
            this._topGroupBox.Name = "_topGroupBox";
            this._topGroupBox.Size = new System.Drawing.Size(513, 329);
            this._topGroupBox.TabIndex = 0;

            // 
            // _bottomGroupBox
            // 
            this._bottomGroupBox.BackColor = System.Drawing.Color.Transparent;
            this._bottomGroupBox.Controls.Add(this._okButton);
            this._bottomGroupBox.Dock = DockStyle.Bottom;
            this._bottomGroupBox.FrameStyle = Janus.Windows.EditControls.FrameStyle.None;
            this._bottomGroupBox.Location = new System.Drawing.Point(0, 326);
            this._bottomGroupBox.Name = "_bottomGroupBox";
            this._bottomGroupBox.Size = new System.Drawing.Size(513, 49);
            this._bottomGroupBox.TabIndex = 1;

            // 
            // _everydayEffectsListControl
            // 
            this._everydayEffectsListControl.Caption = "Everyday Effects";
            this._everydayEffectsListControl.DataSource = null;
            this._everydayEffectsListControl.Location = new System.Drawing.Point(3, 0);
            this._everydayEffectsListControl.Name = "_everydayEffectsListControl";
            this._everydayEffectsListControl.ObjectTypeName = "Effect";
            this._everydayEffectsListControl.Size = new System.Drawing.Size(507, 333);
            this._everydayEffectsListControl.TabIndex = 0;
            // 
            // EverydayEffectForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(513, 375);
            this.Controls.Add(this._topGroupBox);
            this.Controls.Add(this._bottomGroupBox);
            this.DoubleBuffered = true;
            this.MinimumSize = new System.Drawing.Size(521, 402);
            this.Name = "EverydayEffectForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            ((System.ComponentModel.ISupportInitialize)(this._topGroupBox)).EndInit();
            this._topGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._bottomGroupBox)).EndInit();
            this._bottomGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
