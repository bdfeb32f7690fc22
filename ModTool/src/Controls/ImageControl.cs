using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Common;

namespace ModTool.Controls
{
	/// <summary>
	/// Shows an image kept as the bytes of its file and lets the user load another file or clear
	/// it. An empty array means no image; ImageContent never returns null.
	/// </summary>
	public class ImageControl : EditControl
	{
		#region Variables

		private System.ComponentModel.IContainer components = null;
		private byte[] _imageContent = new byte[0];
		private PictureBox _pictureBox;
		private FlowLayoutPanel _buttonsPanel;
		private Janus.Windows.EditControls.UIButton _loadButton;
		private Janus.Windows.EditControls.UIButton _clearButton;
		private OpenFileDialog _openFileDialog;

		#endregion

		public ImageControl()
		{
			InitializeComponent();
		}

		#region Properties

		/// <summary>
		/// Gets or sets the image file bytes. Null is stored as an empty array, so callers can
		/// encode the value without a null check.
		/// </summary>
		[Browsable(false)]
		public byte[] ImageContent
		{
			get { return _imageContent; }
			set
			{
				_imageContent = value ?? new byte[0];
				ShowImage();
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Shows a copy of the stored image, so the picture box never depends on the decoding
		/// stream, and releases the picture shown before.
		/// </summary>
		private void ShowImage()
		{
			Image oldImage = _pictureBox.Image;
			_pictureBox.Image = null;
			if (_imageContent.Length > 0)
			{
				using (Image image = ImageProvider.GetImage(_imageContent))
				{
					_pictureBox.Image = new Bitmap(image);
				}
			}
			if (oldImage != null)
			{
				oldImage.Dispose();
			}
			_clearButton.Enabled = _imageContent.Length > 0;
		}

		/// <summary>
		/// Takes the chosen file as it is; a file that is not an image is refused with a warning
		/// and the current image stays.
		/// </summary>
		private void _loadButton_Click(object sender, EventArgs e)
		{
			if (_openFileDialog.ShowDialog(this) != DialogResult.OK)
			{
				return;
			}
			byte[] content = File.ReadAllBytes(_openFileDialog.FileName);
			try
			{
				ImageProvider.GetImage(content).Dispose();
			}
			catch (ArgumentException)
			{
				MessageManager.Warning(string.Format("The file '{0}' is not an image.", _openFileDialog.FileName));
				return;
			}
			ImageContent = content;
			IsChanged = true;
		}

		private void _clearButton_Click(object sender, EventArgs e)
		{
			ImageContent = null;
			IsChanged = true;
		}

		#endregion

		#region Component Designer generated code

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (_pictureBox.Image != null)
				{
					_pictureBox.Image.Dispose();
				}
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this._pictureBox = new System.Windows.Forms.PictureBox();
			this._buttonsPanel = new System.Windows.Forms.FlowLayoutPanel();
			this._loadButton = new Janus.Windows.EditControls.UIButton();
			this._clearButton = new Janus.Windows.EditControls.UIButton();
			this._openFileDialog = new System.Windows.Forms.OpenFileDialog();
			((System.ComponentModel.ISupportInitialize)(this._pictureBox)).BeginInit();
			this._buttonsPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// _pictureBox
			// 
			this._pictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this._pictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this._pictureBox.Location = new System.Drawing.Point(0, 0);
			this._pictureBox.Name = "_pictureBox";
			this._pictureBox.Size = new System.Drawing.Size(309, 94);
			this._pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this._pictureBox.TabIndex = 1;
			this._pictureBox.TabStop = false;
			// 
			// _buttonsPanel
			// 
			this._buttonsPanel.Controls.Add(this._loadButton);
			this._buttonsPanel.Controls.Add(this._clearButton);
			this._buttonsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this._buttonsPanel.Location = new System.Drawing.Point(0, 94);
			this._buttonsPanel.Name = "_buttonsPanel";
			this._buttonsPanel.Size = new System.Drawing.Size(309, 30);
			this._buttonsPanel.TabIndex = 0;
			// 
			// _loadButton
			// 
			this._loadButton.Name = "_loadButton";
			this._loadButton.Size = new System.Drawing.Size(75, 23);
			this._loadButton.TabIndex = 0;
			this._loadButton.Text = "Load...";
			this._loadButton.Click += new System.EventHandler(this._loadButton_Click);
			// 
			// _clearButton
			// 
			this._clearButton.Enabled = false;
			this._clearButton.Name = "_clearButton";
			this._clearButton.Size = new System.Drawing.Size(75, 23);
			this._clearButton.TabIndex = 1;
			this._clearButton.Text = "Clear";
			this._clearButton.Click += new System.EventHandler(this._clearButton_Click);
			// 
			// _openFileDialog
			// 
			this._openFileDialog.Filter = "Images (*.png;*.jpg;*.jpeg;*.bmp;*.gif)|*.png;*.jpg;*.jpeg;*.bmp;*.gif|All files (*.*)|*.*";
			this._openFileDialog.Title = "Load Image";
			// 
			// ImageControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this._pictureBox);
			this.Controls.Add(this._buttonsPanel);
			this.Name = "ImageControl";
			this.Size = new System.Drawing.Size(309, 124);
			((System.ComponentModel.ISupportInitialize)(this._pictureBox)).EndInit();
			this._buttonsPanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
