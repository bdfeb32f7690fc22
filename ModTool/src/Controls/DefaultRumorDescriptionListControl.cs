/*
 * Lists default rumor descriptions grouped by kind. Initialize fills the combo with each kind name
 * paired with the entity type to use for it. Choosing a kind stores its name and type, clears the
 * filter and reloads. GetDataSource fetches that kind's collection from the shared
 * RumorDefaultDescription. New and deleted descriptions are added to or removed from that same
 * collection under the kind's name, and the owner is then saved.
 */
using System;
using System.Windows.Forms;
using ContentModel;
using Storage;

namespace ModTool.Controls
{
	/// <summary>
	/// Lists the default rumor descriptions of one kind ("Ability", "Skill", ...), chosen in the combo
	/// box. The descriptions are kept in the database's single RumorDefaultDescription.
	/// </summary>
	public class DefaultRumorDescriptionListControl : ListControl
	{
		/// <summary>
		/// Sixteen names, all shown at once since the combo allows 16 drop-down items. Each name is
		/// also the key passed to the owner's ...ByTypeName methods.
		/// </summary>
		private static readonly string[] _kinds = new string[] { "Ability", "Action", "Attribute", "Class", "College",
			"Emotional State", "Familiar", "Gift Preference", "Instructor", "Item", "Location", "Monster", "Pheme",
			"Relationship", "Skill", "Spell" };

		private BaseComboBox _kindComboBox;
		private Label _kindLabel;
		/// <summary>
		/// Null until the combo first selects a kind; it is the collection key for loading, adding
		/// and removing.
		/// </summary>
		private string _kind;

		public DefaultRumorDescriptionListControl()
		{
			InitializeComponent();
		}

		protected override void Initialize()
		{
			base.Initialize();
			foreach (string kind in _kinds)
			{
				// Only Relationship and Skill map to their own subclasses. Every other kind, for
				// example "Spell", uses RumorDescription.
				Type type = kind == "Relationship" ? typeof(RelationshipRumorDescription)
					: kind == "Skill" ? typeof(SkillRumorDescription) : typeof(RumorDescription);
				_kindComboBox.Items.Add(kind, type);
			}
			// Starts on the first kind, Ability. The selection handler is what sets _kind and
			// ObjectType.
			_kindComboBox.SelectedIndex = 0;
		}

		private void _kindComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Read here, on the UI thread, because the list is loaded on a worker thread.
			_kind = _kindComboBox.Text;
			ObjectType = (Type)_kindComboBox.SelectedValue;
			ClearFilter();
			LoadDataSourceWithStorePosition();
		}

		protected override object GetDataSource()
		{
			RumorDefaultDescription owner = BusinessLogic.RumorDefaultDescription;
			// Null when the database has no owner or no kind has been chosen yet.
			return owner == null || _kind == null ? null : owner.GetCollectionByTypeName(_kind);
		}

		/// <summary>
		/// The new description, already stored by the edit dialog, joins the chosen kind's list.
		/// </summary>
		protected override void NewingObject(PersistEntity newEntity)
		{
			// The owner and the new entity are both attached to this one transaction, so the
			// owner's collection holds the attached instance. This method commits before the base
			// call.
			Transaction transaction = Transaction;
			RumorDefaultDescription owner = (RumorDefaultDescription)transaction.Attach(BusinessLogic.RumorDefaultDescription);
			owner.AddToCollectionByTypeName(_kind, (RumorDescription)transaction.Attach(newEntity));
			transaction.Save(owner);
			transaction.Commit();
			base.NewingObject(newEntity);
		}

		protected override void DeletingObject(Transaction transaction, PersistEntity currentObject)
		{
			RumorDefaultDescription owner = (RumorDefaultDescription)transaction.Attach(BusinessLogic.RumorDefaultDescription);
			RumorDescription description = (RumorDescription)transaction.Attach(currentObject);
			// The owner is saved in the caller's transaction, but the commit is left to the
			// caller.
			owner.RemoveFromCollectionByTypeName(_kind, description);
			transaction.Save(owner);
			// The attached instance: the session already holds it, so the given copy cannot be deleted.
			base.DeletingObject(transaction, description);
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this._kindComboBox = new ModTool.Controls.BaseComboBox();
			this._kindLabel = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// _gridEX
			// 
			this._gridEX.Location = new System.Drawing.Point(3, 61);
			this._gridEX.Size = new System.Drawing.Size(513, 336);
			// 
			// _kindComboBox
			// 
			this._kindComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this._kindComboBox.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
			this._kindComboBox.Location = new System.Drawing.Point(59, 38);
			this._kindComboBox.MaxDropDownItems = 16;
			this._kindComboBox.Name = "_kindComboBox";
			this._kindComboBox.Size = new System.Drawing.Size(457, 20);
			this._kindComboBox.TabIndex = 4;
			this._kindComboBox.SelectedIndexChanged += new System.EventHandler(this._kindComboBox_SelectedIndexChanged);
			// 
			// _kindLabel
			// 
			this._kindLabel.AutoSize = true;
			this._kindLabel.Location = new System.Drawing.Point(0, 45);
			this._kindLabel.Name = "_kindLabel";
			this._kindLabel.Size = new System.Drawing.Size(46, 13);
			this._kindLabel.TabIndex = 5;
			this._kindLabel.Text = "Type of:";
			// 
			// DefaultRumorDescriptionListControl
			// 
			this.Controls.Add(this._kindComboBox);
			this.Controls.Add(this._kindLabel);
			this.Name = "DefaultRumorDescriptionListControl";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
