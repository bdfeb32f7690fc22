using Common;
using ContentModel;

namespace ModTool.Controls
{
	/// <summary>
	/// Edits a link from a story's text to one of its actors. The control is loaded with the story
	/// (its actors fill the list) and edits CurrentActorLink through a binding manager of its own,
	/// since the link, not the story, is the object being changed.
	/// </summary>
	public class StoryActorLinkControl : EditControl
	{
		#region Variables

		private System.ComponentModel.IContainer components = null;
		private StoryActorLink _currentActorLink;
		private ModTool.BindingManager _linkBindingManager;
		private System.Windows.Forms.Label _actorLabel;
		private ModTool.Controls.BaseComboBox _actorComboBox;
		private System.Windows.Forms.Label _linkTypeLabel;
		private ModTool.Controls.BaseComboBox _linkTypeComboBox;

		#endregion

		public StoryActorLinkControl()
		{
			InitializeComponent();
		}

		#region Properties

		/// <summary>
		/// Gets or sets the link being edited; set it before the control loads the story.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public StoryActorLink CurrentActorLink
		{
			get { return _currentActorLink; }
			set { _currentActorLink = value; }
		}

		#endregion

		#region EditControl

		/// <summary>
		/// Lists every actor of the story, slaves included, then shows the link's values.
		/// </summary>
		protected override void LoadingData()
		{
			base.LoadingData();
			_actorComboBox.Items.Clear();
			Story story = DataObject as Story;
			if (story != null)
			{
				foreach (StoryActor actor in story.AllActors)
				{
					_actorComboBox.Items.Add(StoryActorHelper.GetActorFriendlyName(actor), actor);
				}
			}
			if (_currentActorLink != null)
			{
				_linkBindingManager.Validator = new Storage.ObjectValidator(typeof(StoryActorLink));
				_linkBindingManager.Load(_currentActorLink);
			}
		}

		/// <summary>
		/// A link must name an actor; the chosen actor and link type are written to the link only
		/// after that check passes.
		/// </summary>
		protected override void SavingData()
		{
			base.SavingData();
			if (_currentActorLink == null)
			{
				return;
			}
			string error = _linkBindingManager.Validate();
			if (string.IsNullOrEmpty(error) && _actorComboBox.SelectedValue == null)
			{
				error = "Actor must be not empty.";
			}
			if (!string.IsNullOrEmpty(error))
			{
				throw new NoteException(error);
			}
			_linkBindingManager.Save(_currentActorLink);
		}

		#endregion

		#region Component Designer generated code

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
			this.components = new System.ComponentModel.Container();
			this._linkBindingManager = new ModTool.BindingManager(this.components);
			this._actorLabel = new System.Windows.Forms.Label();
			this._actorComboBox = new ModTool.Controls.BaseComboBox();
			this._linkTypeLabel = new System.Windows.Forms.Label();
			this._linkTypeComboBox = new ModTool.Controls.BaseComboBox();
			this.SuspendLayout();
			// 
			// _actorLabel
			// 
			this._actorLabel.AutoSize = true;
			this._actorLabel.Location = new System.Drawing.Point(8, 15);
			this._actorLabel.Name = "_actorLabel";
			this._actorLabel.Size = new System.Drawing.Size(35, 13);
			this._actorLabel.TabIndex = 0;
			this._actorLabel.Text = "Actor:";
			// 
			// _actorComboBox
			// 
			this._actorComboBox.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
			this._actorComboBox.Location = new System.Drawing.Point(135, 8);
			this._actorComboBox.Name = "_actorComboBox";
			this._linkBindingManager.SetProperty(this._actorComboBox, "Actor");
			this._actorComboBox.Size = new System.Drawing.Size(300, 20);
			this._actorComboBox.TabIndex = 1;
			// 
			// _linkTypeLabel
			// 
			this._linkTypeLabel.AutoSize = true;
			this._linkTypeLabel.Location = new System.Drawing.Point(8, 41);
			this._linkTypeLabel.Name = "_linkTypeLabel";
			this._linkTypeLabel.Size = new System.Drawing.Size(57, 13);
			this._linkTypeLabel.TabIndex = 2;
			this._linkTypeLabel.Text = "Link Type:";
			// 
			// _linkTypeComboBox
			// 
			this._linkTypeComboBox.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
			this._linkTypeComboBox.EnumTypeName = "StoryActorLinkType";
			this._linkTypeComboBox.Location = new System.Drawing.Point(135, 34);
			this._linkTypeComboBox.Name = "_linkTypeComboBox";
			this._linkBindingManager.SetProperty(this._linkTypeComboBox, "LinkType");
			this._linkTypeComboBox.Size = new System.Drawing.Size(200, 20);
			this._linkTypeComboBox.TabIndex = 3;
			// 
			// StoryActorLinkControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this._actorLabel);
			this.Controls.Add(this._actorComboBox);
			this.Controls.Add(this._linkTypeLabel);
			this.Controls.Add(this._linkTypeComboBox);
			this.Name = "StoryActorLinkControl";
			this.Size = new System.Drawing.Size(450, 62);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
