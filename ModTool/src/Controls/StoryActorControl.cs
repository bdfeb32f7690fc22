/*
 * Edits a StoryActor as either a master or a slave. It uses a combo of fifteen content types
 * followed by one "<Slave>" entry. Picking a type shows the master child control set to that type,
 * and picking the last entry shows the slave child control. LoadingData picks the combo entry from
 * the actor. SavingData validates through the visible child, then writes the actor type, parent
 * link, selection mode, object type name and selection path back. Re-parenting a slave, or
 * changing a master's path, deletes the actor's existing slaves through ClearSlaves in
 * FormTransaction. The Story setter passes the story on to both child controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Storage;
using ContentModel;

namespace ModTool.Controls
{
	/// <summary>
	/// Represents editing control for story actors.
	/// </summary>
	public class StoryActorControl : EditControl
	{
		/// <summary>
		/// Compared with the combo text to tell slave from master; the entry is added last, so
		/// index Count-1 also means slave.
		/// </summary>
		const string SlaveSelectionName = "<Slave>";

		private System.ComponentModel.IContainer components = null;

		Label _actorTypeLabel;
		BaseComboBox _actorTypeComboBox;
		Janus.Windows.EditControls.UIGroupBox _actorGroupBox;

		MasterStoryActorControl _masterStoryActorControl;
		SlaveStoryActorControl _slaveStoryActorControl;

		StoryActor _actor;
		Story _story;

		#region Component Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this._actorTypeLabel = new System.Windows.Forms.Label();
			this._actorTypeComboBox = new BaseComboBox();
			this._actorGroupBox = new Janus.Windows.EditControls.UIGroupBox();
			this._slaveStoryActorControl = new SlaveStoryActorControl();
			this._masterStoryActorControl = new MasterStoryActorControl();
			((System.ComponentModel.ISupportInitialize)(this._actorGroupBox)).BeginInit();
			this._actorGroupBox.SuspendLayout();
			this.SuspendLayout();
			this._actorTypeLabel.AutoSize = true;
			this._actorTypeLabel.Location = new System.Drawing.Point(15, 15);
			this._actorTypeLabel.Name = "_actorTypeLabel";
			this._actorTypeLabel.Size = new System.Drawing.Size(58, 13);
			this._actorTypeLabel.TabIndex = 0;
			this._actorTypeLabel.Text = "Actor type:";
			this._actorTypeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this._actorTypeComboBox.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
			this._actorTypeComboBox.EnumTypeName = "";
			this._actorTypeComboBox.Location = new System.Drawing.Point(146, 8);
			this._actorTypeComboBox.MaxDropDownItems = 20;
			this._actorTypeComboBox.Name = "_actorTypeComboBox";
			this._actorTypeComboBox.Size = new System.Drawing.Size(434, 20);
			this._actorTypeComboBox.TabIndex = 1;
			this._actorTypeComboBox.SelectedIndexChanged += new System.EventHandler(this._actorTypeComboBox_SelectedIndexChanged);
			this._actorGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this._actorGroupBox.Controls.Add(this._slaveStoryActorControl);
			this._actorGroupBox.Controls.Add(this._masterStoryActorControl);
			this._actorGroupBox.Location = new System.Drawing.Point(8, 45);
			this._actorGroupBox.Name = "_actorGroupBox";
			this._actorGroupBox.Size = new System.Drawing.Size(585, 397);
			this._actorGroupBox.TabIndex = 2;
			this._actorGroupBox.Text = "Actor";
			this._slaveStoryActorControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._slaveStoryActorControl.Location = new System.Drawing.Point(3, 16);
			this._slaveStoryActorControl.Name = "_slaveStoryActorControl";
			this._bindingManager.SetProperty(this._slaveStoryActorControl, "this");
			this._slaveStoryActorControl.Size = new System.Drawing.Size(579, 378);
			this._slaveStoryActorControl.TabIndex = 1;
			this._slaveStoryActorControl.Validator = null;
			this._slaveStoryActorControl.Visible = false;
			this._masterStoryActorControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this._masterStoryActorControl.Location = new System.Drawing.Point(3, 16);
			this._masterStoryActorControl.Name = "_masterStoryActorControl";
			this._bindingManager.SetProperty(this._masterStoryActorControl, "this");
			this._masterStoryActorControl.Size = new System.Drawing.Size(579, 378);
			this._masterStoryActorControl.TabIndex = 0;
			this._masterStoryActorControl.Validator = null;
			this._masterStoryActorControl.Visible = false;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this._actorGroupBox);
			this.Controls.Add(this._actorTypeComboBox);
			this.Controls.Add(this._actorTypeLabel);
			this.Name = "StoryActorControl";
			this.Size = new System.Drawing.Size(601, 450);
			((System.ComponentModel.ISupportInitialize)(this._actorGroupBox)).EndInit();
			this._actorGroupBox.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		/// <summary>
		/// Initializes a new instance of the <see cref="StoryActorControl"/> class.
		/// </summary>
		public StoryActorControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Gets or sets story object.
		/// </summary>
		/// <value>Instance of <see cref="Story"/> class.</value>
		public Story Story
		{
			get { return _story; }
			// Both child controls get the same story, so switching between them needs no
			// reassignment.
			set
			{
				_story = value;
				_slaveStoryActorControl.Story = _story;
				_masterStoryActorControl.Story = _story;
			}
		}

		/// <summary>
		/// Gets data object.
		/// </summary>
		public StoryActor DataObject 
		{
			get { return _actor; } 
		}

		/// <summary>
		/// Raises the <see cref="BaseControl.Initialize"/> event.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			List<Type> types = new System.Collections.Generic.List<Type>();
			types.Add(typeof(Ability));
			types.Add(typeof(ContentModel.Action));
			types.Add(typeof(Character));
			types.Add(typeof(Clazz));
			types.Add(typeof(Clique));
			types.Add(typeof(College));
			types.Add(typeof(Familiar));
			types.Add(typeof(Instructor));
			types.Add(typeof(Item));
			types.Add(typeof(Location));
			types.Add(typeof(Monster));
			types.Add(typeof(Personality));
			types.Add(typeof(Pheme));
			types.Add(typeof(Skill));
			types.Add(typeof(Spell));

			_actorTypeComboBox.FillByTypes(types.ToArray());
			// Added with a null value after FillByTypes, which makes it the final item;
			// LoadingData and SavingData both treat index Count-1 as the slave choice.
			_actorTypeComboBox.Items.Add(SlaveSelectionName, null);
		}

		/// <summary>
		/// Raises the <see cref="BaseControl.LoadingData"/> event.
		/// </summary>
		protected override void LoadingData()
		{
			base.LoadingData();
			if (base.DataObject != null)
			{
				_actor = (StoryActor)base.DataObject;
				// A master resolves its stored type name to a Type to select its combo entry;
				// every other actor type selects the trailing slave entry.
				if (_actor.ActorType == StoryActorType.Master)
					_actorTypeComboBox.SelectedValue = TypeResolver.GetType(_actor.ActorObjectType);
				else
					_actorTypeComboBox.SelectedIndex = _actorTypeComboBox.Items.Count-1;

			}
		}

		/// <summary>
		/// Raises the <see cref="BaseControl.SavingData"/> event.
		/// </summary>
		protected override void SavingData()
		{
			// Validation comes from whichever child is visible; a non-empty message throws a
			// NoteException before any field is written.
			String validationResult = GetValidationResult();
			if (!String.IsNullOrEmpty(validationResult))
				throw new Common.NoteException(validationResult);
			
			if (_actorTypeComboBox.SelectedIndex == _actorTypeComboBox.Items.Count - 1)
			{
				_actor.ActorType = StoryActorType.Slave;
				// When the chosen master differs from the current parent, this actor's own slaves
				// are deleted and it leaves the old parent's Slaves list.
				if (_actor.Parent != _slaveStoryActorControl.MasterActor)
				{
					ClearSlaves();
					if (_actor.Parent != null)
						_actor.Parent.Slaves.Remove(_actor);
				}
				_actor.Parent = _slaveStoryActorControl.MasterActor;
				// The Contains check keeps the actor from being listed twice when the master did
				// not change.
				if (!_slaveStoryActorControl.MasterActor.Slaves.Contains(_actor))
					_slaveStoryActorControl.MasterActor.Slaves.Add(_actor);
				SlaveStoryActorControl.TreeNodeDescr selectedNode = 
					_slaveStoryActorControl.SelectedNode;
				if(selectedNode != null)
				{
					// With an entity, the path is the description order plus ";" plus the entity
					// Guid, for example order 3 gives "3;" followed by the Guid; otherwise it is
					// just "3".
					if (selectedNode.Entity != null)
						_actor.SelectionPath = 
							selectedNode.Description.Order + ";" + selectedNode.Entity.Guid;
					else
						_actor.SelectionPath = 
							selectedNode.Description.Order.ToString();
					_actor.SelectionMode = selectedNode.SelectionMode;
					_actor.ActorObjectType = selectedNode.Description.Type.Name;
				}
			}
			else
			{
				_actor.ActorType = StoryActorType.Master;
				// Clearing the parent is what makes a former slave independent; its entry in the
				// old master's Slaves list is not touched in this branch.
				_actor.Parent = null;
				// Master actors are always saved with Selection mode.
				_actor.SelectionMode = StoryActorSelectionMode.Selection;
				this._actor.ActorObjectType = _masterStoryActorControl.ObjectType.Name;
				SelectionNodePath selectedPath = _masterStoryActorControl.SelectionNodePath;
				if(selectedPath != null)
				{
					// Slaves are deleted only when a new, different path is chosen; a null path
					// stores an empty string and keeps them.
					if (this._actor.SelectionPath != selectedPath.Path)
					{
						ClearSlaves();
					}
					this._actor.SelectionPath = selectedPath.Path;
				}
				else
				{
					this._actor.SelectionPath = string.Empty;
				}
			}
		}

		private void ClearSlaves()
		{
			// The loop walks a copy because its body removes each slave from _actor.Slaves.
			foreach (StoryActor slave in new List<StoryActor>(_actor.Slaves))
			{
				// Each slave is unlinked from both sides before FormTransaction deletes it.
				slave.Parent = null;
				_actor.Slaves.Remove(slave);
				FormTransaction.Delete(slave);
			}
		}

		internal override string GetValidationResult()
		{
			// The master child is checked first; when neither child is visible the result is
			// empty, which SavingData treats as valid.
			if (_masterStoryActorControl.Visible)
				return _masterStoryActorControl.GetValidationResult();
			if (_slaveStoryActorControl.Visible)
				return _slaveStoryActorControl.GetValidationResult();
			return string.Empty;
		}

		private void _actorTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Index changes made before the control is initialized are ignored.
			if (IsInitialized)
			{
				bool isMaster = _actorTypeComboBox.Text != SlaveSelectionName;
				if (isMaster)
				{
					// Only the master child receives the selected Type; the slave entry's value is
					// null and is never cast.
					_masterStoryActorControl.ObjectType = 
						(Type)_actorTypeComboBox.SelectedValue;
				}
				_masterStoryActorControl.Visible = isMaster;
				_slaveStoryActorControl.Visible = !isMaster;
			}
		}
	}
}
