/*
 * Displays one persistent entity in a read-only box and offers four buttons to create, pick, edit
 * or clear it. The chosen entity is read from and written back to a named property of the bound
 * data object through reflection. Each click calls a virtual action method that opens a dialog. On
 * OK that method calls a matching virtual hook, which by default assigns CurrentObject. Every
 * assignment refreshes the text, the tooltip, the validation error and the button states, and
 * saving refuses to write while validation reports an error.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ContentModel;
using Common;

namespace ModTool.Controls
{
	/// <summary>
	/// Represents control that allows to choose persistent entity.
	/// </summary>
	[ToolboxItem( true )]
	public class ChooseControl : EditControl
	{
		/// <summary>
		/// ObjectType and ObjectTypeName keep each other in sync. The equality check at the top of
		/// each setter stops the round trip once both hold matching values.
		/// </summary>
		private Type _objectType;
		private string _objectTypeName = string.Empty;
		private string _propertyName;
		private string _errorObjectName;
		private PersistEntity _currentObject;
		/// <summary>
		/// Called with the transaction and the freshly created entity before the add dialog opens,
		/// so callers can prefill fields.
		/// </summary>
		private InitChooseObject _initDelegate;

		private IContainer components;
		protected Janus.Windows.EditControls.UIButton _deleteButton;
		protected Janus.Windows.EditControls.UIButton _changeButton;
		protected Janus.Windows.EditControls.UIButton _newButton;
		private Janus.Windows.GridEX.EditControls.EditBox _entityEditBox;
		private TableLayoutPanel _tableLayoutPanel;
		protected Janus.Windows.EditControls.UIButton _addButton;
		private ToolTip _toolTip;

		//events
		public event EventHandler CurrentObjectChanged;



		public ChooseControl()
		{
			InitializeComponent();
		}



		// properties
		public new PersistEntity DataObject
		{
			get { return (PersistEntity) base.DataObject; }
		}
		[ Browsable( false ) ]
		[ DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden ) ]
		public PersistEntity CurrentObject
		{
			get { return _currentObject; }
			set { SetCurrentObject( value ); }
		}
		protected virtual void SetCurrentObject( PersistEntity value )
		{
			SetCurrentObject( value, true );
		}
		/// <summary>
		/// The event fires only when the value actually changes and either fireEvent is true or the
		/// new value is null, so clearing always notifies. Display, validation and buttons are
		/// refreshed even when the value is unchanged.
		/// </summary>
		protected void SetCurrentObject( PersistEntity value, bool fireEvent )
		{
			if ( value != _currentObject )
			{
				_currentObject = value;
				if ( fireEvent || value == null )
					OnCurrentObjectChanged();
			}
			ShowDisplayName();
			ValidateData();
			UpdateButtons();
		}
		public InitChooseObject InitObjectDelegate
		{
			get { return _initDelegate; }
			set { _initDelegate = value; }
		}
		[ Browsable( false ) ]
		[ DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden ) ]
		public virtual Type ObjectType
		{
			get { return _objectType; }
			set
			{
				if ( _objectType == value )
					return;
				_objectType = value;
				if ( _objectType != null )
					ObjectTypeName = _objectType.Name;
				else
					ObjectTypeName = string.Empty;
			}
		}
		[ Browsable( true ) ]
		public virtual string ObjectTypeName
		{
			get { return _objectTypeName; }
			set
			{
				if ( _objectTypeName == value )
					return;
				_objectTypeName = value;
				// Resolving the name feeds ObjectType, whose setter writes the name back; the
				// equality guard there ends the cycle.
				ObjectType = TypeResolver.GetType( _objectTypeName );
			}
		}
		[ Browsable( true ) ]
		public virtual string PropertyName
		{
			get { return _propertyName; }
			set { _propertyName = value; }
		}
		public string ErrorObjectName
		{
			get { return _errorObjectName; }
			set { _errorObjectName = value; }
		}
		[ Browsable( true ) ]
		[ DefaultValue( true ) ]
		public bool NewButtonVisible
		{
			get	{ return _newButton.Visible; }
			set
			{
				_newButton.Visible = value;
				// A hidden button's column drops to zero width, so OnLayout shrinks the button
				// panel and widens the box.
				SetColumnWidth( 0, value );
			}
		}
		[ Browsable( true ) ]
		[ DefaultValue( true ) ]
		public bool AddButtonVisible
		{
			get { return _addButton.Visible; }
			set
			{
				_addButton.Visible = value;
				SetColumnWidth( 1, value );
			}
		}
		[ Browsable( true ) ]
		[ DefaultValue( true ) ]
		public bool ChangeButtonVisible
		{
			get	{ return _changeButton.Visible; }
			set
			{
				_changeButton.Visible = value;
				SetColumnWidth( 2, value );
			}
		}
		[ Browsable( true ) ]
		[ DefaultValue( true ) ]
		public bool DeleteButtonVisible
		{
			get	{ return _deleteButton.Visible; }
			set
			{
				_deleteButton.Visible = value;
				SetColumnWidth( 3, value );
			}
		}

		[ Browsable( false ) ]
		[ DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden ) ]
		protected virtual Storage.Transaction Transaction
		{
			// Every read creates a new transaction. NewObject reads it once and keeps the instance
			// so that creation, the init delegate and the dialog all share it.
			get { return new Storage.Transaction(); }
		}



		protected virtual void UpdateButtons()
		{
			// Change and Delete need a current object; New and Add stay enabled regardless.
			_deleteButton.Enabled = ( CurrentObject != null );
			_changeButton.Enabled = _deleteButton.Enabled;
		}
		protected virtual void NewObject()
		{
			Storage.Transaction transaction = Transaction;
			// If the dialog is cancelled, the created entity is never assigned to CurrentObject.
			PersistEntity entity = transaction.Create( ObjectType );
			if ( InitObjectDelegate != null )
				InitObjectDelegate( transaction, entity );
			if ( FormManager.ShowAddChangeDialog( transaction, "Add New", ObjectType, entity ) == DialogResult.OK )
				NewingObject( entity );
		}
		protected virtual void NewingObject( PersistEntity newEntity )
		{
			CurrentObject = newEntity;
		}
		protected virtual void AddObject()
		{
			PersistEntity entity = CurrentObject;
			// The select dialog starts from the current entity and returns the user's choice
			// through the ref argument.
			if ( FormManager.ShowSelectDialog( Transaction, "Add", ObjectType, ref entity ) == DialogResult.OK )
				AddingObject( entity );
		}
		protected virtual void AddingObject( PersistEntity currentEntity )
		{
			CurrentObject = currentEntity;
		}
		protected virtual void ChangeObject()
		{
			PersistEntity entity = CurrentObject;
			if ( FormManager.ShowAddChangeDialog( Transaction, "Change", ObjectType, entity ) == DialogResult.OK )
				ChangingObject( entity );
		}
		protected virtual void ChangingObject( PersistEntity currentEntity )
		{
			CurrentObject = currentEntity;
		}
		protected virtual void DeleteObject()
		{
			if ( MessageManager.Ask( "Are you sure you want to remove current entity?" ) )
				DeletingObject();
		}
		protected virtual void DeletingObject()
		{
			CurrentObject = null;
		}
		protected override void Initialize()
		{
			base.Initialize();
			_newButton.Image = ImageProvider.GetImage( "ControlNew" );
			_addButton.Image = ImageProvider.GetImage( "ControlAdd" );
			_changeButton.Image = ImageProvider.GetImage( "ControlChange" );
			_deleteButton.Image = ImageProvider.GetImage( "ControlDelete" );
		}
		protected override void ResetData()
		{
			base.ResetData();
			// Assigning null always raises CurrentObjectChanged, even when reset is part of
			// loading.
			CurrentObject = null;
		}
		protected override void LoadingData()
		{
			base.LoadingData();
			// Without a data object or property name, the previous CurrentObject is left as it
			// was.
			if ( DataObject != null && ! string.IsNullOrEmpty( PropertyName ) )
				CurrentObject = (PersistEntity) ReflectionHelper.GetValue( DataObject, PropertyName );
		}
		protected override void SavingData()
		{
			// Throwing here aborts the save before the property is written or base.SavingData
			// runs.
			string error = GetValidationResult();
			if ( ! string.IsNullOrEmpty( error ) )
				throw new NoteException( error );
			if ( DataObject != null && ! string.IsNullOrEmpty( PropertyName ) )
				ReflectionHelper.SetValue( DataObject, PropertyName, CurrentObject );
			base.SavingData();
		}
		protected virtual string GetDisplayName( PersistEntity entity )
		{
			// Only called with a non-null entity; override to show something other than
			// DisplayName.
			return entity.DisplayName;
		}
		protected virtual void OnCurrentObjectChanged()
		{
			if ( CurrentObjectChanged != null )
				CurrentObjectChanged( this, EventArgs.Empty );
		}
		public void ValidateData()
		{
			string result = GetValidationResult();
			if ( string.IsNullOrEmpty( result ) )
				_bindingManager.SetError( _entityEditBox, string.Empty );
			else
				_bindingManager.SetError( _entityEditBox, result );
		}
		internal override string GetValidationResult()
		{
			string result = string.Empty;
			// Disabled controls, a missing property name or a missing data object all yield an
			// empty result, meaning no error. OnEnabledChanged revalidates so the error mark
			// disappears when the control is disabled.
			if ( Enabled && ! string.IsNullOrEmpty( PropertyName ) && DataObject != null )
			{
				// Only this one property is validated, using the current selection rather than the
				// value stored on the data object. For example, with message "{0} is required", an
				// empty ErrorObjectName and PropertyName "Owner", the result is "Owner is
				// required".
				NameValueDictionary dictionary = new NameValueDictionary();
				dictionary[ PropertyName ] = CurrentObject;
				Validator.ValidationObject = DataObject;
				StringDictionary errors = Validator.Validate( dictionary );
				result = errors[ PropertyName ];
				if ( string.IsNullOrEmpty( result ) )
					result = string.Empty;
				else
				{
					string name = ErrorObjectName;
					if ( string.IsNullOrEmpty( name ) )
						name = PropertyName;
					result = string.Format( result, name );
				}
			}
			return result;
		}
		private void ShowDisplayName()
		{
			if ( CurrentObject != null )
				_entityEditBox.Text = GetDisplayName( CurrentObject );
			else
				_entityEditBox.Text = string.Empty;

			// The tooltip repeats the full text, since the box may be too narrow to show it.
			SuspendLayout();
			if ( _entityEditBox.TextBox != null )
				_toolTip.SetToolTip( _entityEditBox.TextBox, _entityEditBox.Text );
			ResumeLayout( false );
		}
		/// <summary>
		/// Column indexes 0 to 3 hold New, Add, Change and Delete, matching the placement in
		/// InitializeComponent.
		/// </summary>
		private void SetColumnWidth( int columnIndex, bool visible )
		{
			if ( visible )
				_tableLayoutPanel.ColumnStyles[ columnIndex ].Width = 81;
			else
				_tableLayoutPanel.ColumnStyles[ columnIndex ].Width = 0;
		}



		// event handlers
		private void _newButton_Click( object sender, EventArgs e )
		{
			NewObject();
		}
		private void _addButton_Click( object sender, EventArgs e )
		{
			AddObject();
		}
		private void _changeButton_Click( object sender, EventArgs e )
		{
			ChangeObject();
		}
		private void _deleteButton_Click( object sender, EventArgs e )
		{
			DeleteObject();
		}



		/// <summary>
		/// Keeps the visible buttons at the right edge and gives the box the rest of the width, so
		/// that font scaling of the children cannot push the buttons out of sight.
		/// </summary>
		protected override void OnLayout( LayoutEventArgs e )
		{
			base.OnLayout( e );
			// Summing the column widths gives the panel width. With the initial four 26-pixel
			// columns that is 104; in a control 335 wide the panel goes to Left 231 and the box
			// gets 227.
			int buttonsWidth = 0;
			foreach ( ColumnStyle style in _tableLayoutPanel.ColumnStyles )
				buttonsWidth += (int) style.Width;
			_tableLayoutPanel.Width = buttonsWidth;
			_tableLayoutPanel.Left = Math.Max( 0, Width - buttonsWidth );
			// A 4-pixel gap separates the box from the buttons, and Math.Max keeps widths from
			// going negative in a very narrow control.
			_entityEditBox.Width = Math.Max( 0, _tableLayoutPanel.Left - 4 );
		}
		protected override void OnEnabledChanged( EventArgs e )
		{
			base.OnEnabledChanged( e );
			ValidateData();
		}



		// dispose
		protected override void Dispose( bool disposing )
		{
			// components owns the tooltip, so disposing it releases the tooltip too.
			if ( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}



		/// <summary>
		/// The four absolute 26-pixel columns sum to the panel's initial width of 104, which
		/// OnLayout later recomputes.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			_deleteButton = new Janus.Windows.EditControls.UIButton();
			_changeButton = new Janus.Windows.EditControls.UIButton();
			_newButton = new Janus.Windows.EditControls.UIButton();
			_entityEditBox = new Janus.Windows.GridEX.EditControls.EditBox();
			_tableLayoutPanel = new TableLayoutPanel();
			_addButton = new Janus.Windows.EditControls.UIButton();
			_toolTip = new ToolTip( components );
			_tableLayoutPanel.SuspendLayout();
			SuspendLayout();
			//
			// _deleteButton
			//
			_deleteButton.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Near;
			_deleteButton.ImageSize = new Size( 12, 12 );
			_deleteButton.Location = new Point( 81, 3 );
			_deleteButton.Name = "_deleteButton";
			_deleteButton.Padding = new Padding( 2 );
			_deleteButton.Size = new Size( 20, 20 );
			_deleteButton.TabIndex = 3;
			_toolTip.SetToolTip( _deleteButton, "Delete chosen entity" );
			_deleteButton.Click += new EventHandler( _deleteButton_Click );
			//
			// _changeButton
			//
			_changeButton.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Near;
			_changeButton.ImageSize = new Size( 12, 12 );
			_changeButton.Location = new Point( 55, 3 );
			_changeButton.Name = "_changeButton";
			_changeButton.Padding = new Padding( 2 );
			_changeButton.Size = new Size( 20, 20 );
			_changeButton.TabIndex = 2;
			_toolTip.SetToolTip( _changeButton, "Change chosen entity" );
			_changeButton.Click += new EventHandler( _changeButton_Click );
			//
			// _newButton
			//
			_newButton.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Near;
			_newButton.ImageSize = new Size( 12, 12 );
			_newButton.Location = new Point( 3, 3 );
			_newButton.Name = "_newButton";
			_newButton.Padding = new Padding( 2 );
			_newButton.Size = new Size( 20, 20 );
			_newButton.TabIndex = 0;
			_toolTip.SetToolTip( _newButton, "Create new entity" );
			_newButton.Click += new EventHandler( _newButton_Click );
			//
			// _entityEditBox
			//
			_entityEditBox.AutoScrollMargin = new Size( 0, 0 );
			_entityEditBox.AutoScrollMinSize = new Size( 0, 0 );
			_entityEditBox.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
			_entityEditBox.Location = new Point( 0, 3 );
			_entityEditBox.MaxLength = 50;
			_entityEditBox.Name = "_entityEditBox";
			_entityEditBox.ReadOnly = true;
			_entityEditBox.Size = new Size( 200, 20 );
			_entityEditBox.TabIndex = 0;
			_entityEditBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Near;
			//
			// _tableLayoutPanel
			//
			_tableLayoutPanel.ColumnCount = 4;
			_tableLayoutPanel.ColumnStyles.Add( new ColumnStyle( SizeType.Absolute, 26F ) );
			_tableLayoutPanel.ColumnStyles.Add( new ColumnStyle( SizeType.Absolute, 26F ) );
			_tableLayoutPanel.ColumnStyles.Add( new ColumnStyle( SizeType.Absolute, 26F ) );
			_tableLayoutPanel.ColumnStyles.Add( new ColumnStyle( SizeType.Absolute, 26F ) );
			_tableLayoutPanel.Controls.Add( _addButton, 1, 0 );
			_tableLayoutPanel.Controls.Add( _newButton, 0, 0 );
			_tableLayoutPanel.Controls.Add( _deleteButton, 3, 0 );
			_tableLayoutPanel.Controls.Add( _changeButton, 2, 0 );
			_tableLayoutPanel.Location = new Point( 231, 0 );
			_tableLayoutPanel.Margin = new Padding( 0 );
			_tableLayoutPanel.Name = "_tableLayoutPanel";
			_tableLayoutPanel.RowCount = 1;
			_tableLayoutPanel.RowStyles.Add( new RowStyle( SizeType.Absolute, 20F ) );
			_tableLayoutPanel.Size = new Size( 104, 26 );
			_tableLayoutPanel.TabIndex = 1;
			//
			// _addButton
			//
			_addButton.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Near;
			_addButton.ImageSize = new Size( 12, 12 );
			_addButton.Location = new Point( 29, 3 );
			_addButton.Name = "_addButton";
			_addButton.Padding = new Padding( 2 );
			_addButton.Size = new Size( 20, 20 );
			_addButton.TabIndex = 1;
			_toolTip.SetToolTip( _addButton, "Choose entity" );
			_addButton.Click += new EventHandler( _addButton_Click );
			//
			// _toolTip
			//
			_toolTip.IsBalloon = true;
			//
			// ChooseControl
			//
			AutoScaleDimensions = new SizeF( 6F, 13F );
			Controls.Add( _tableLayoutPanel );
			Controls.Add( _entityEditBox );
			Name = "ChooseControl";
			Size = new Size( 335, 26 );
			_tableLayoutPanel.ResumeLayout( false );
			ResumeLayout( false );
		}
	}
}
