/*
 * Lets the user pick a slave story actor in two steps: first a master actor from the story, then a
 * node in a tree of that master's slave properties. Choosing a master in the combo box places that
 * master's TreeView as the only child of _panel. The tree is built on first use or taken from a
 * per-actor cache. SelectedNode, SelectTreeNode and GetValidationResult all read the tree from
 * _panel.Controls[0]. Loading fills the masters, selects the edited actor's parent, and then
 * reselects the node that matches the actor's stored name, selection mode and entity. Each
 * selectable node's Tag holds a TreeNodeDescr.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Common;
using ContentModel;
using Storage;
using System.Collections;

namespace ModTool.Controls
{
	/// <summary>
	/// SlaveStoryActorControl дополнительное описание для созданем нового слейва StoryActor
	/// </summary>
	[ToolboxItem(true)]
	public class SlaveStoryActorControl : EditControl
	{
		private System.ComponentModel.IContainer components;
        private Label _masterStoryActorLabel;
        private BaseComboBox _masterActorComboBox;
        private Label _slaveActorLabel;
        private Panel _panel;
		private Story _story;
        /// <summary>
        /// Trees cached per master actor, so switching back to a master reuses its tree, current
        /// selection included, instead of reading storage again.
        /// </summary>
        private Dictionary<StoryActor, TreeView> _treeList = new Dictionary<StoryActor, TreeView>();

		public SlaveStoryActorControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		#region Properties
		/// <summary>
		/// Получить использемый объект
		/// </summary>
		public new StoryActor DataObject
		{
			get
			{
				// The cast throws InvalidCastException if the loaded object is not a StoryActor.
				return (StoryActor) base.DataObject;
			}
		}

		public Story Story
		{
			get
			{
				return _story;
			}
			set
			{
				_story = value;
			}
		}

		public TreeNodeDescr SelectedNode
		{
			get
			{
                // Returns null when no tree is embedded or nothing is selected. It also returns
                // null for nodes without a TreeNodeDescr tag, such as a collection's top node or
                // its Selection folder, so validation rejects them.
                if (_panel.Controls.Count > 0 && _panel.Controls[0] is TreeView && ((TreeView)_panel.Controls[0]).SelectedNode != null)
				{
					return ((TreeView) _panel.Controls[0]).SelectedNode.Tag as TreeNodeDescr;
				}
				return null;
			}
		}

		public StoryActor MasterActor
		{
			get
			{
				return _masterActorComboBox.SelectedValue as StoryActor;
			}
			set
			{
				// Only the combo box value is set here; the embedded tree follows through the
				// combo's SelectedIndexChanged handler.
				_masterActorComboBox.SelectedValue = value;
			}
		}
		#endregion

		#region Load/Validation
		/// <summary>
		/// Загрузка управления
		/// </summary>
		//---------------------------------------------------------------------
		protected override void LoadingData()
		{
			base.LoadingData();

			// FillMasterActors must run first: selecting index 0 triggers SelectedIndexChanged, which
			// embeds the tree that SelectTreeNode then searches.
			FillMasterActors();

			if(DataObject.Parent != null)
			{
				// A slave with no Parent keeps the first master chosen by FillMasterActors.
				MasterActor = DataObject.Parent;
			}

			SelectTreeNode();
		}

        //---------------------------------------------------------------------
		/// <summary>
		/// Проверка(валидация) сохранения данных
		/// </summary>
		internal override string GetValidationResult()
		{

			// An empty string means valid. The master is checked first because without one no tree
			// is embedded and SelectedNode is always null.
			if(_masterActorComboBox.SelectedValue == null)
			{
				return "Master actor isn't selected.";
			}
			else if(SelectedNode == null)
			{
				return "This node isn't valid for slave actor.";
			}

			return String.Empty;
		}


		private void SelectTreeNode()
		{
            if (_panel.Controls.Count > 0 && _panel.Controls[0] is TreeView)
			{
                TreeNode selectedNode = null;
                foreach (TreeNode treeNode in ((TreeView)_panel.Controls[0]).Nodes)
				{
					// Top-level nodes carry the slave property names, so the actor is matched by
					// its name, and only the first match is used.
					if (treeNode.Text == DataObject.GetName())
					{
						selectedNode = treeNode;
						if (DataObject.SelectionMode == StoryActorSelectionMode.Random)
						{
							// Random mode maps to the Random child, which CreateTreeNode adds
							// first for collection properties.
							selectedNode = treeNode.Nodes[0];
							break;
						}
						else if(treeNode.Nodes.Count > 1)
						{ 
							// Nodes[1] is the Selection folder, and its children are matched by
							// the Guid of the last entity in the actor's selection path. With no
							// match the top node stays selected; for a single-value property that
							// node is itself the tagged choice.
							foreach (TreeNode node in treeNode.Nodes[1].Nodes)
							{
								if(node.Tag is TreeNodeDescr && ((TreeNodeDescr)node.Tag).Entity != null && 
									((TreeNodeDescr)node.Tag).Entity.Guid == SelectionTreeHelper.GetLastEntityGuidByPath(DataObject))
								{
									selectedNode = node;
									break;
								}
							}
						}
						break;
					}
				}
				if (selectedNode != null)
				{
					((TreeView)_panel.Controls[0]).SelectedNode = selectedNode;
				}
			}
		}

		/// <summary>
		/// Заполнить список мастеров
		/// </summary>
		private void FillMasterActors()
		{
			// Clearing first lets a reload run without duplicate entries.
			_masterActorComboBox.Items.Clear();
			if(Story != null)
			{
				foreach (StoryActor actor in Story.AllActors)
				{
					// Each item shows the friendly name but carries the actor itself as its value,
					// which MasterActor and the change handler read back.
					_masterActorComboBox.Items.Add(StoryActorHelper.GetActorFriendlyName(actor), actor);
				}

				if(Story.Actors.Count > 0)
				{
					_masterActorComboBox.SelectedIndex = 0;
				}
				else
				{
					// With no master to pick, the combo and tree area are disabled, and validation
					// reports the missing master.
					EnableControls(false);
				}
			}
			else
			{
				EnableControls(false);
			}
		}

		/// <summary>
		/// Вставить дерево слейвов для определенного актра
		/// </summary>
		private void EmbedSlaveTree(StoryActor storyActor)
		{
			try
			{
				// The finally block restores layout and cursor even if building the tree throws.
				Cursor.Current = Cursors.WaitCursor;
                _panel.SuspendLayout();
				TreeView tView = null;
				if(_treeList.ContainsKey(storyActor))
				{
					tView = _treeList[storyActor];
				}
				else
				{
					tView = BuildSlaveTree(storyActor);
					_treeList[storyActor] = tView;
				}
                // Exactly one tree sits in the panel, at index 0, where SelectedNode and
                // SelectTreeNode look for it.
                _panel.Controls.Clear();
				_panel.Controls.Add(tView);
			}
			finally
			{
                _panel.ResumeLayout();
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Создание дерева выбора объектов
		/// </summary>
		private TreeView BuildSlaveTree(StoryActor storyActor)
		{
			TreeView tree = new TreeView();
			// Keeps the chosen node highlighted after focus moves to another control.
			tree.HideSelection = false;
			tree.Dock = DockStyle.Fill;
			// One top-level node per slave property of the master's type, in attribute Order; a
			// null type yields an empty tree.
			Type actorType = TypeResolver.GetType(storyActor.ActorObjectType);
			foreach (StoryActorSlaveDescription sDescr in StoryActorHelper.GetSlaveDescriptionList(actorType))
			{
				tree.Nodes.Add(CreateTreeNode(storyActor, sDescr));
			}
			return tree;
		}

		private TreeNode CreateTreeNode(StoryActor storyActor, StoryActorSlaveDescription slaveDescr)
		{
			// The entity the master points to, found by the last Guid of its selection path in the
			// form's session; it supplies the current slave values shown below.
			PersistEntity parentEntity = DataManager.GetObject(FormTransaction.Session, SelectionTreeHelper.GetLastEntityGuidByPath(storyActor));
			TreeNode node = new TreeNode(slaveDescr.Name);
			if (slaveDescr.IsCollecton)
			{
				// A collection property gets a Random leaf, plus a Selection folder listing the
				// collection's current entities unless the property is random-only. The folder has
				// no Tag, so selecting it fails validation.
				TreeNode randomNode = new TreeNode("Random");
				randomNode.Tag = new TreeNodeDescr(slaveDescr, StoryActorSelectionMode.Random, null);
				node.Nodes.Add(randomNode);
				if (!slaveDescr.RandomOnly)
				{
					TreeNode selectionFolderNode = new TreeNode("Selection");
					node.Nodes.Add(selectionFolderNode);
					if (parentEntity != null)
					{
						IEnumerable realValue = ReflectionHelper.GetValue(parentEntity, slaveDescr.PropertyName) as IEnumerable;
						if (realValue != null)
						{
							foreach (PersistEntity slavePersist in realValue)
							{
								TreeNode slaveNode = new TreeNode(slavePersist.DisplayName);
								slaveNode.Tag = new TreeNodeDescr(slaveDescr, StoryActorSelectionMode.Selection, slavePersist);
								selectionFolderNode.Nodes.Add(slaveNode);
							}
						}
					}
				}
			}
			else
			{
				// For a single-value property the top node itself is the choice, tagged with the
				// property's current value, or with null when the master entity is not found.
				PersistEntity value = null;
				if(parentEntity != null)
				{
					value = ReflectionHelper.GetValue(parentEntity, slaveDescr.PropertyName) as PersistEntity;
				}
				node.Tag = new TreeNodeDescr(slaveDescr, StoryActorSelectionMode.Selection, value);
			}
			return node;
		}

		/// <summary>
		/// Включить/выключить элементы управления
		/// </summary>
		private void EnableControls(bool enabled)
		{
			_masterActorComboBox.Enabled = enabled;
			_panel.Enabled = enabled;
		}

		#endregion

		/// <summary>
		/// Инфо дополнительная структура для растановки свойства в дереве выбора для StoryActorControl
		/// </summary>
		public class TreeNodeDescr
		{
			/// <summary>
			/// Description is the slave property, SelectionMode separates Random from Selection,
			/// and Entity is the chosen entity, null for Random.
			/// </summary>
			public StoryActorSlaveDescription	Description;
			public StoryActorSelectionMode		SelectionMode;
			public PersistEntity				Entity;

			public TreeNodeDescr(StoryActorSlaveDescription description, StoryActorSelectionMode selectionMode, PersistEntity entity)
			{
				Description	  = description;
				SelectionMode = selectionMode;
				Entity		  = entity;
			}
		}

		#region Component Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		//---------------------------------------------------------------------
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		//---------------------------------------------------------------------
		private void InitializeComponent()
		{
            this._masterStoryActorLabel = new System.Windows.Forms.Label();
            this._masterActorComboBox = new ModTool.Controls.BaseComboBox();
            this._slaveActorLabel = new System.Windows.Forms.Label();
            this._panel = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // _masterStoryActorLabel
            // 
            this._masterStoryActorLabel.AutoSize = true;
            this._masterStoryActorLabel.Location = new System.Drawing.Point(8, 15);
            this._masterStoryActorLabel.Name = "_masterStoryActorLabel";
            this._masterStoryActorLabel.Size = new System.Drawing.Size(70, 13);
            this._masterStoryActorLabel.TabIndex = 0;
            this._masterStoryActorLabel.Text = "Master Actor:";
            // 
            // _masterActorComboBox
            // 
            this._masterActorComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._masterActorComboBox.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this._masterActorComboBox.EnumTypeName = "";
            this._masterActorComboBox.Location = new System.Drawing.Point(135, 8);
            this._masterActorComboBox.Name = "_masterActorComboBox";
            this._masterActorComboBox.Size = new System.Drawing.Size(299, 20);
            this._masterActorComboBox.TabIndex = 1;
            this._masterActorComboBox.SelectedIndexChanged += new System.EventHandler(this._masterActorComboBox_SelectedIndexChanged);
            // 
            // _slaveActorLabel
            // 
            this._slaveActorLabel.AutoSize = true;
            this._slaveActorLabel.Location = new System.Drawing.Point(8, 41);
            this._slaveActorLabel.Name = "_slaveActorLabel";
            this._slaveActorLabel.Size = new System.Drawing.Size(65, 13);
            this._slaveActorLabel.TabIndex = 2;
            this._slaveActorLabel.Text = "Slave Actor:";
            // 
            // _panel
            // 
            this._panel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._panel.Location = new System.Drawing.Point(8, 57);
            this._panel.Name = "_slaveActorTreeView";
            this._panel.Size = new System.Drawing.Size(428, 189);
            this._panel.TabIndex = 3;
            // 
            // SlaveStoryActorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this._panel);
            this.Controls.Add(this._slaveActorLabel);
            this.Controls.Add(this._masterActorComboBox);
            this.Controls.Add(this._masterStoryActorLabel);
            this.Name = "SlaveStoryActorControl";
            this.Size = new System.Drawing.Size(444, 254);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		private void _masterActorComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Ignores values that are not actors, such as null.
			if(_masterActorComboBox.SelectedValue is StoryActor)
			{
				EmbedSlaveTree((StoryActor)_masterActorComboBox.SelectedValue);
			}
		}
	}
}
