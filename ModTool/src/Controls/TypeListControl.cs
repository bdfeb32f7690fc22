/*
 * Lists the game objects of a type chosen from a drop-down. Initialize fills the drop-down with
 * dictionary types. Choosing a type sets ObjectType, clears the filter, loads DataManager.GetList
 * for that type into the grid and titles the list after the choice. A null choice only resets the
 * caption.
 */
#region Using

using System;
using System.Windows.Forms;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using Storage;

#endregion

namespace ModTool.Controls
{
	/// <summary>
	/// Класс <see cref="TypeListControl"/> предназначен
	/// для просмотра и редактирования списка типов
	/// игровых объектов.
	/// </summary>
	public class TypeListControl : ListControl
	{
		#region Приватные поля
		
		private System.ComponentModel.IContainer components;
		private BaseComboBox _typeOfObjectComboBox;
		private Label _typeOfLabel;
		
		#endregion
		
		/// <summary>
		/// Конструктор класса <see cref="TypeListControl"/>.
		/// </summary>
		public TypeListControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Метод обеспечивает базовую инициализацию в конструкторе, а
		/// также дополнительную инициализацию при необходимости.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			_typeOfObjectComboBox.FillByDictionaryTypes();
		}
		
		/// <summary>
		/// Обработчкик события при выборе в <see cref="_typeOfObjectComboBox"/>.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void _typeOfObjectComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (sender is UIComboBox)
			{
				// The cast throws if SelectedValue is neither null nor a Type, while null passes
				// on to the else branch.
				ObjectType = (Type) (sender as UIComboBox).SelectedValue;
				if (ObjectType != null)
				{
					ClearFilter();
					DataSource = DataManager.GetList(ObjectType);
					Caption = "Types of " + _typeOfObjectComboBox.Text;
				}
				else
				{
					Caption = "Types";
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Also loads the grid's column layout from a resource string and moves the grid down,
		/// leaving room for the type label and drop-down above it.
		/// </summary>
		private void InitializeComponent()
		{
			Janus.Windows.GridEX.GridEXLayout gridEXLayout1 = new Janus.Windows.GridEX.GridEXLayout();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TypeListControl));
			this._typeOfObjectComboBox = new ModTool.Controls.BaseComboBox();
			this._typeOfLabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this._buttonsGroupBox)).BeginInit();
			this._buttonsGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._deleteButtonGroupBox)).BeginInit();
			this._deleteButtonGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._changeButtonGroupBox)).BeginInit();
			this._changeButtonGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._addButtonGroupBox)).BeginInit();
			this._addButtonGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._newButtonGroupBox)).BeginInit();
			this._newButtonGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._gridEX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._captionGroupBox)).BeginInit();
			this._captionGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// _gridEX
			// 
			this._gridEX.ControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
			gridEXLayout1.LayoutString = resources.GetString("gridEXLayout1.LayoutString");
			this._gridEX.DesignTimeLayout = gridEXLayout1;
			this._gridEX.EditorsControlStyle.ButtonAppearance = Janus.Windows.GridEX.ButtonAppearance.Regular;
			this._gridEX.Location = new System.Drawing.Point(3, 61);
			this._gridEX.Size = new System.Drawing.Size(513, 336);
			// 
			// _typeOfObjectComboBox
			// 
			this._typeOfObjectComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this._typeOfObjectComboBox.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
			this._typeOfObjectComboBox.EnumTypeName = "";
			this._typeOfObjectComboBox.Location = new System.Drawing.Point(59, 38);
			this._typeOfObjectComboBox.MaxDropDownItems = 12;
			this._typeOfObjectComboBox.Name = "_typeOfObjectComboBox";
			this._typeOfObjectComboBox.Size = new System.Drawing.Size(457, 20);
			this._typeOfObjectComboBox.TabIndex = 4;
			this._typeOfObjectComboBox.SelectedIndexChanged += new System.EventHandler(this._typeOfObjectComboBox_SelectedIndexChanged);
			// 
			// _typeOfLabel
			// 
			this._typeOfLabel.AutoSize = true;
			this._typeOfLabel.Location = new System.Drawing.Point(0, 45);
			this._typeOfLabel.Name = "_typeOfLabel";
			this._typeOfLabel.Size = new System.Drawing.Size(46, 13);
			this._typeOfLabel.TabIndex = 5;
			this._typeOfLabel.Text = "Type of:";
			// 
			// TypeListControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.Controls.Add(this._typeOfObjectComboBox);
			this.Controls.Add(this._typeOfLabel);
			this.Name = "TypeListControl";
			this.Controls.SetChildIndex(this._buttonsGroupBox, 0);
			this.Controls.SetChildIndex(this._typeOfLabel, 0);
			this.Controls.SetChildIndex(this._typeOfObjectComboBox, 0);
			this.Controls.SetChildIndex(this._captionGroupBox, 0);
			this.Controls.SetChildIndex(this._gridEX, 0);
			((System.ComponentModel.ISupportInitialize)(this._buttonsGroupBox)).EndInit();
			this._buttonsGroupBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._deleteButtonGroupBox)).EndInit();
			this._deleteButtonGroupBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._changeButtonGroupBox)).EndInit();
			this._changeButtonGroupBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._addButtonGroupBox)).EndInit();
			this._addButtonGroupBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._newButtonGroupBox)).EndInit();
			this._newButtonGroupBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._gridEX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._captionGroupBox)).EndInit();
			this._captionGroupBox.ResumeLayout(false);
			this._captionGroupBox.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
