/*
 * Edits a Sound or Music data object whose Content holds Ogg bytes. The edit box's button reads a
 * chosen file into Content and fills an empty name from the file name, and Play builds a player
 * over the current Content. At most one player is held in _player. Starting playback, leaving the
 * control, saving and disposing each shut down the previous player first through
 * StopCurrentContext.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace ModTool.Controls
{
    public class SoundControl : EditControl
    {
        /// <summary>
        /// Current player, or null when nothing plays; only Play sets it and only
        /// StopCurrentContext clears it.
        /// </summary>
        private OggVorbis.VorbisPlayer _player = null;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private NameControl _nameControl;
        private Janus.Windows.GridEX.EditControls.EditBox _fileEditBox;
        private System.Windows.Forms.Label _fileLabel;
        private Janus.Windows.EditControls.UIButton _playButton;
        private Janus.Windows.EditControls.UIButton _stopButton;

        public SoundControl()
        {
            InitializeComponent();
            base.IsSizeable = false;
        }

        protected override void LoadingData()
        {
            base.LoadingData();
            // The read-only box shows a placeholder instead of a path once content exists; with
            // null content or another data type its text is left unchanged.
            if(this.DataObject is ContentModel.Sound && ((ContentModel.Sound)this.DataObject).Content != null)
            {
                _fileEditBox.Text = "< Sound >";
            }
            if(this.DataObject is ContentModel.Music && ((ContentModel.Music)this.DataObject).Content != null)
            {
                _fileEditBox.Text = "< Music >";
            }
        }

        private void _fileEditBox_ButtonClick(object sender, System.EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.Title="Open sound file";
			openFileDialog.Filter = "Ogg files (*.ogg)|*.ogg";
			openFileDialog.Multiselect=false;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
				_fileEditBox.Text = Path.GetFullPath(openFileDialog.FileName);
				// A name the user already typed is kept; choosing "C:\a\boom.ogg" with an empty
				// name sets it to "boom".
				if(string.IsNullOrEmpty(_nameControl.Text))
				{
					_nameControl.Text =
						Path.GetFileNameWithoutExtension(openFileDialog.FileName);
				}
				using (FileStream fileStream =
						   new FileStream(_fileEditBox.Text, FileMode.Open, FileAccess.Read))
				{
					// The whole file is held in memory, sized from the stream length and filled
					// one byte at a time.
					byte[] buffer = new byte[fileStream.Length];
					for (long i = 0; i < fileStream.Length; i++)
						buffer[i] = (byte) fileStream.ReadByte();
					// For any other data type the bytes are read but stored nowhere.
					if (this.DataObject is ContentModel.Sound)
						((ContentModel.Sound) this.DataObject).Content = buffer;
					if (this.DataObject is ContentModel.Music)
						((ContentModel.Music) this.DataObject).Content = buffer;
				}
			}
        }

        private byte[] GetSoundContent()
        {
            if (this.DataObject is ContentModel.Sound)
                return ((ContentModel.Sound) this.DataObject).Content;
            if (this.DataObject is ContentModel.Music)
                return ((ContentModel.Music) this.DataObject).Content;
            return null;
        }

        private void _playButton_Click(object sender, System.EventArgs e)
        {
            byte[] soundContent = GetSoundContent();
            // With null or empty content, any current playback keeps running and no player is
            // created.
            if (soundContent == null || soundContent.Length == 0)
                return;
            Play();
        }

        private void Play()
        {
            // The old player is shut down before its reference is replaced, so two never play at
            // once.
            StopCurrentContext();
            _player = new OggVorbis.VorbisPlayer(GetSoundContent());
            _player.Play();
        }

        private void StopCurrentContext()
        {
            // Once _player is null, further calls do nothing.
            if (_player != null)
            {
                _player.Shutdown();
                _player = null;
            }
        }

        private void _stopButton_Click(object sender, System.EventArgs e)
        {
            StopCurrentContext();
        }

        protected override void OnLeave(EventArgs e)
        {
            // Playback stops when focus leaves, before the base handling runs.
            StopCurrentContext();
            base.OnLeave(e);
        }

        public override void SaveData()
        {
            // Playback stops before the base save runs.
            StopCurrentContext();
            base.SaveData();
        }

        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
                // The player is shut down only on explicit disposal, together with the designer
                // components.
                StopCurrentContext();
                if (components != null)
                {
                    components.Dispose();
                }
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
        /// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this._nameControl = new NameControl();
			this._fileEditBox = new Janus.Windows.GridEX.EditControls.EditBox();
			this._fileLabel = new System.Windows.Forms.Label();
			this._playButton = new Janus.Windows.EditControls.UIButton();
			this._stopButton = new Janus.Windows.EditControls.UIButton();
			this.SuspendLayout();
			// 
			// _nameControl
			// 
			this._nameControl.Location = new System.Drawing.Point(0, 0);
			this._nameControl.Name = "_nameControl";
			this._bindingManager.SetProperty(this._nameControl, "this");
			this._nameControl.Size = new System.Drawing.Size(365, 36);
			this._nameControl.TabIndex = 0;
			this._nameControl.Validator = null;
			// 
			// _fileEditBox
			// 
			this._fileEditBox.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this._fileEditBox.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this._fileEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.FixedSingleTransparent;
			this._fileEditBox.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
			this._fileEditBox.Location = new System.Drawing.Point(135, 36);
			this._fileEditBox.Name = "_fileEditBox";
			this._fileEditBox.ReadOnly = true;
			this._fileEditBox.Size = new System.Drawing.Size(200, 20);
			this._fileEditBox.TabIndex = 2;
			this._fileEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
			this._fileEditBox.ButtonClick += new System.EventHandler(this._fileEditBox_ButtonClick);
			// 
			// _fileLabel
			// 
			this._fileLabel.AutoSize = true;
			this._fileLabel.Location = new System.Drawing.Point(8, 43);
			this._fileLabel.Name = "_fileLabel";
			this._fileLabel.Size = new System.Drawing.Size(26, 13);
			this._fileLabel.TabIndex = 1;
			this._fileLabel.Text = "File:";
			// 
			// _playButton
			// 
			this._playButton.Location = new System.Drawing.Point(342, 36);
			this._playButton.Name = "_playButton";
			this._playButton.Size = new System.Drawing.Size(55, 20);
			this._playButton.TabIndex = 3;
			this._playButton.Text = "Play";
			this._playButton.Click += new System.EventHandler(this._playButton_Click);
			// 
			// _stopButton
			// 
			this._stopButton.Location = new System.Drawing.Point(402, 36);
			this._stopButton.Name = "_stopButton";
			this._stopButton.Size = new System.Drawing.Size(55, 20);
			this._stopButton.TabIndex = 4;
			this._stopButton.Text = "Stop";
			this._stopButton.Click += new System.EventHandler(this._stopButton_Click);
			// 
			// SoundControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this._stopButton);
			this.Controls.Add(this._playButton);
			this.Controls.Add(this._fileLabel);
			this.Controls.Add(this._fileEditBox);
			this.Controls.Add(this._nameControl);
			this.Name = "SoundControl";
			this.Size = new System.Drawing.Size(466, 65);
			this.ResumeLayout(false);
			this.PerformLayout();

        }
		#endregion
    }
}
