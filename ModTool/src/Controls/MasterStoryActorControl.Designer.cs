namespace ModTool.Controls
{
    partial class MasterStoryActorControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this._panel = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // _panel
            // 
            this._panel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._panel.Location = new System.Drawing.Point(8, 8);
            this._panel.Name = "_panel";
            this._panel.Size = new System.Drawing.Size(506, 237);
            this._panel.TabIndex = 0;
            // 
            // MasterStoryActorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this._panel);
            this.Name = "MasterStoryActorControl";
            this.Size = new System.Drawing.Size(522, 253);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel _panel;
    }
}
