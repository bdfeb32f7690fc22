/*
 * Edit panel made of a single ExtendedEditor that fills the control and is bound through the
 * binding manager to the whole edited object. The designer leaves the editor's Validator null, and
 * the panel adds no other logic.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Janus.Windows.GridEX;

using Storage;
using ContentModel;

namespace ModTool.Controls
{
	/// <summary>
	/// StoryEditControl
	/// </summary>
	[System.ComponentModel.ToolboxItem(true)]
	public class StoryEditControl : EditControl
	{
		private System.ComponentModel.IContainer components;
        private ExtendedEditor _extendedEditor;

		#region Component Designer generated code
		protected override void Dispose( bool disposing )
		{
			if ( disposing && components != null )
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
            this._extendedEditor = new ExtendedEditor();
            this.SuspendLayout();
            // 
            // _extendedEditor
            // 
            this._extendedEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this._extendedEditor.Location = new System.Drawing.Point(0, 0);
            this._extendedEditor.Name = "_extendedEditor";
            this._bindingManager.SetProperty(this._extendedEditor, "this");
            this._extendedEditor.Size = new System.Drawing.Size(321, 314);
            this._extendedEditor.TabIndex = 0;
            this._extendedEditor.Validator = null;
            // 
            // StoryEditControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this._extendedEditor);
            this.Name = "StoryEditControl";
            this.Size = new System.Drawing.Size(321, 314);
            this.ResumeLayout(false);
		}
		#endregion

        public StoryEditControl()
		{
			InitializeComponent();
		}
	}
}
