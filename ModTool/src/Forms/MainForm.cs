/*
 * Main window of the mod editor: it opens, creates, merges, publishes and converts content files
 * and shows the open database as one list per tab. Every menu item, toolbar button and shortcut
 * reaches _uiCommandManager_CommandClick, which picks a handler by command key. Opening a file
 * goes through AllowContinueOpen, then UpdateDBAndOpen, which closes the previous database,
 * initializes DataManager and records the path in _currentDbFile. UI refreshes go through Invoke
 * with ResetData or UpdateData. The list control on the selected tab is kept in
 * _currentListControl, and its ButtonsStateChanged event drives the enabled state of the New,
 * Change and Delete commands.
 */
using System;
using System.Windows.Forms;
using System.IO;

using ModTool.Controls;
using Common;
using Storage;
using Storage.Publish;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.UI.Tab;

namespace ModTool.Forms
{
	public partial class MainForm: System.Windows.Forms.Form
	{
		#region Fields

		/// <summary>
		/// Path of data base file used.
		/// </summary>
		private static string _currentDbFile;

		/// <summary>
		/// Lets ResetData and UpdateData be passed to Invoke so they run on the form's UI thread,
		/// even when called from the delegates given to WaitManager.Start.
		/// </summary>
		private delegate void UpdateDataBaseUI();

		/// <summary>
		/// The first visible list control on the selected tab, or null when no database is open or
		/// the tab has none. New, Change and Delete act on it, and the form handles only this
		/// control's ButtonsStateChanged event.
		/// </summary>
		private ModTool.Controls.ListControl _currentListControl;

		/// <summary>
		/// Stays false until Initialize finishes, so ReloadData loads no data if a tab change is
		/// raised during construction.
		/// </summary>
		private bool _initialized;
		/// <summary>
		/// Empty or null means no database is open; UpdateTitle uses this to pick the title and to
		/// enable the Properties command.
		/// </summary>
		public static string CurrentDbFile { get { return _currentDbFile; } }

		#endregion
		#region Constructors

		/// <summary>
		/// Builds the controls, then adds images, captions and extra commands to them, then turns
		/// on double buffering.
		/// </summary>
		public MainForm()
		{
			// Must run first, because Initialize reads _uiCommandManager and _mainTab, which are
			// created here.
			InitializeComponent();
			Initialize();
			//Применяем двойную буферизацию -  это ускоряет процесс отрисовки формы
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
			// Applies the styles just set with SetStyle.
			UpdateStyles();
		}

		#endregion

		#region Methods

		/// <summary>
		/// Completes the designer setup: it adds command images, copies tab texts into list
		/// captions, adds the official-content commands to the menus and toolbar, sets the title
		/// and switches the repository out of game mode.
		/// </summary>
		private void Initialize()
		{
			// The images are looked up by the same key strings the designer gives the commands, so
			// renaming a key there breaks these lookups.
			_uiCommandManager.Commands["New"].Image = ImageProvider.GetImage("New");
			_uiCommandManager.Commands["Change"].Image = ImageProvider.GetImage("Change");
			_uiCommandManager.Commands["Delete"].Image = ImageProvider.GetImage("Delete");

			_uiCommandManager.Commands["CreateMod"].Image = ImageProvider.GetImage("CreateMod");
			_uiCommandManager.Commands["OpenMod"].Image = ImageProvider.GetImage("OpenMod");

			_uiCommandManager.Commands["CreateOfficialContent"].Image = ImageProvider.GetImage("CreateOfficialContent");
			_uiCommandManager.Commands["OpenOfficialContent"].Image = ImageProvider.GetImage("OpenOfficialContent");

			_uiCommandManager.Commands["MergeMods"].Image = ImageProvider.GetImage("MergeMods");

			_uiCommandManager.Commands["Properties"].Image = ImageProvider.GetImage("Properties");

			//Set captions of list controls from tab pages
			foreach( UITabPage tabPage in _mainTab.TabPages )
			{
				// Only the first child of each tab is checked. A tab whose first control is not a
				// ListControl keeps its designer caption.
				if( tabPage.Controls.Count > 0 && tabPage.Controls[0] is ModTool.Controls.ListControl )
				{
					( (ModTool.Controls.ListControl)tabPage.Controls[0] ).Caption = tabPage.Text;
				}
			}

			//Add separator in menu command
			Janus.Windows.UI.CommandBars.UICommand separator = new Janus.Windows.UI.CommandBars.UICommand()
			{
				CommandType = CommandType.Separator,
				Key = "Separator"
			};
			// Each Insert goes at index 0, so the three calls give the reverse order: File starts
			// with Create Official Content, then Open Official Content, then the separator, then
			// the designer items.
			_uiCommandManager.CommandBars["MenuCommandBar"].Commands["File"].Commands.Insert( 0, separator );
			_uiCommandManager.CommandBars["MenuCommandBar"].Commands["File"].Commands.Insert( 0, _uiCommandManager.Commands["OpenOfficialContent"] );
			_uiCommandManager.CommandBars["MenuCommandBar"].Commands["File"].Commands.Insert( 0, _uiCommandManager.Commands["CreateOfficialContent"] );
			// The same separator instance is placed in both the File and Tools menus. In Tools the
			// result is Transform, Publish Official Content, separator, then Publish Mod and Merge
			// Mods.
			_uiCommandManager.CommandBars["MenuCommandBar"].Commands["Tools"].Commands.Insert( 0, separator );
			_uiCommandManager.CommandBars["MenuCommandBar"].Commands["Tools"].Commands.Insert( 0, _uiCommandManager.Commands["PublishOfficialContent"] );
			_uiCommandManager.CommandBars["MenuCommandBar"].Commands["Tools"].Commands.Insert( 0, _uiCommandManager.Commands["TransformModToOfficialContent"] );
			// The toolbar gets its own separator instance and the same reverse-order insertion, so
			// the official-content buttons come before Create Mod.
			Janus.Windows.UI.CommandBars.UICommand separator1 = new Janus.Windows.UI.CommandBars.UICommand()
			{
				CommandType = CommandType.Separator,
				Key = "Separator"
			};
			// The toolbar bar is found by its designer key "ToolCommandBar"; the menu bar above is
			// found by "MenuCommandBar".
			_uiCommandManager.CommandBars["ToolCommandBar"].Commands.Insert( 0, separator1 );
			_uiCommandManager.CommandBars["ToolCommandBar"].Commands.Insert( 0, _uiCommandManager.Commands["OpenOfficialContent"] );
			_uiCommandManager.CommandBars["ToolCommandBar"].Commands.Insert( 0, _uiCommandManager.Commands["CreateOfficialContent"] );

			// No file is open yet, so this sets the plain title and disables Properties.
			UpdateTitle();

			//Set repository to non - game mode for filling mods
			//Compile code will work in game mode
			ContentModel.PersistentRepository.IsGame = false;
			// Set last, so ReloadData does nothing until the whole setup above is done.
			_initialized = true;
		}

		/// <summary>
		/// Asks for a new official content file, closes the current database, creates the file,
		/// then opens it inside one WaitManager call.
		/// </summary>
		private void _createOfficialContentToolStripMenuItem_Click()
		{
			//Ask user to select the new official content file. 
			//The official content will be created in selected file.
			SaveFileDialog saveFileDlg = new SaveFileDialog();
			saveFileDlg.CreatePrompt = true;
			// Suggests a default file name, and the filter limits the dialog to *.amo.
			saveFileDlg.FileName = "Telmero.amo";
			saveFileDlg.Title = "Create Telmero Official Content";
			saveFileDlg.Filter = "Telmero Official Content Files (*.amo)|*.amo";
			if( saveFileDlg.ShowDialog() == DialogResult.OK )
			{
				try
				{
					// CloseTelmeroDB returns true whenever it returns, so this branch runs unless
					// closing throws.
					if( CloseTelmeroDB() )
					{
						Cursor.Current = Cursors.WaitCursor;

						WaitManager.Start( delegate
						{
							// Creates the file with OpenMode.Create. The next call opens it
							// without a second WaitManager and without the version check or
							// conversion prompt.
							DataManager.Initialize( SessionMode.Modder, OpenMode.Create, saveFileDlg.FileName );
							OpenTelmeroDB( saveFileDlg.FileName, OpenMode.Open, false, false );
						} );
					}
				}
				catch( Exception ex )
				{
					// Exceptions thrown inside OpenTelmeroDB are caught and published there, so
					// this catch only sees errors from closing, creating or the WaitManager
					// itself.
					ExceptionManager.Publish( ex );
				}
				finally
				{
					Cursor.Current = Cursors.Default;
				}
			}
		}

		/// <summary>
		/// Opens an existing official content file with the full checks: version prompt, possible
		/// update, and the WaitManager.
		/// </summary>
		private void _openOfficialContentToolStripMenuItem_Click()
		{
			//Ask user to select official content file
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.Title = "Open Telmero Official Content";
			openFileDialog.FileName = "Telmero.amo";
			openFileDialog.Filter = "Telmero Official Content Files (*.amo)|*.amo";
			openFileDialog.Multiselect = false;
			if( openFileDialog.ShowDialog() == DialogResult.OK )
			{
				OpenTelmeroDB( openFileDialog.FileName, OpenMode.Open );
			}
		}

		/// <summary>
		/// Open created mod
		/// </summary>
		private void OpenDB()
		{
			// Opens an existing mod; only *.amm files are offered.
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.Title = "Open Telmero Mod";
			openFileDialog.Filter = "Telmero Mod Files (*.amm)|*.amm";
			openFileDialog.Multiselect = false;
			if( openFileDialog.ShowDialog() == DialogResult.OK )
			{
				OpenTelmeroDB( openFileDialog.FileName, OpenMode.Open );
			}
		}

		/// <summary>
		/// Clears the path before DataManager.Close, so if Close throws, the form already counts as
		/// having no database.
		/// </summary>
		private bool CloseTelmeroDB()
		{
			_currentDbFile = String.Empty;
			DataManager.Close();
			// ResetData hides the tabs and detaches the current list control.
			Invoke( new UpdateDataBaseUI( ResetData ) );

			// Callers test this result, but no path here returns false.
			return true;
		}

		/// <summary>
		/// Default path for user-initiated opens: it runs under WaitManager and checks the database
		/// version.
		/// </summary>
		private void OpenTelmeroDB( string fileName, OpenMode mode )
		{
			OpenTelmeroDB( fileName, mode, true, true );
		}

		/// <summary>
		/// Method checks if database file can be opened and if can, open it.
		/// </summary>
		private void OpenTelmeroDB( string fileName, OpenMode mode, bool useWaitManager, bool checkUpdate )
		{
			// The finally resets the cursor that UpdateDBAndOpen may have set to wait, whether
			// opening succeeded, was declined or threw.
			try
			{
				if( AllowContinueOpen( fileName, checkUpdate ) )
				{
					//Update database file to current versions
					if( useWaitManager )
						WaitManager.Start( delegate
						{
							// Runs the close, update and open steps as one WaitManager call.
							UpdateDBAndOpen( fileName, mode, checkUpdate );
						} );
					else
						UpdateDBAndOpen( fileName, mode, checkUpdate );
				}
			}
			catch( Exception ex )
			{
				ExceptionManager.Publish( ex );
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Closes the current database, converts the file if it is outdated, initializes
		/// DataManager, and then refreshes the UI.
		/// </summary>
		private void UpdateDBAndOpen( string fileName, OpenMode mode, bool checkUpdate )
		{
			if( CloseTelmeroDB() )
			{
				//DataManager will open/create official content or mod depending on parameters.
				Cursor.Current = Cursors.WaitCursor;
				// When checkUpdate is true, the version is checked again here, after
				// AllowContinueOpen checked it and the user agreed to convert.
				if( checkUpdate && SessionHolder.NeedUpdateDB( fileName ) )
				{
					SessionHolder.Update( fileName );
				}

				DataManager.Initialize( SessionMode.Modder, mode, fileName );

				// These repository settings are applied after each successful Initialize, before
				// the UI loads any list.
				ContentModel.PersistentRepository.UseFileForLargeObjects = false;
				ContentModel.PersistentRepository.UseStringCache = false;

				// This is set only after Initialize succeeds. If it throws, the name stays empty
				// from CloseTelmeroDB and the UI stays reset.
				_currentDbFile = fileName;
				// UpdateData shows the tabs and loads the selected list.
				Invoke( new UpdateDataBaseUI( UpdateData ) );
			}
		}

		/// <summary>
		/// Returns true when no check is requested, when the file needs no update, or when the user
		/// agrees to convert it. Returns false when the user declines or the version check throws;
		/// in the second case the exception is published first.
		/// </summary>
		public static bool AllowContinueOpen( string fileName, bool checkUpdate )
		{
			if( !checkUpdate )
			{
				return true;
			}

			//Check database for updating
			try
			{
				if( !SessionHolder.NeedUpdateDB( fileName ) )
				{
					return true;
				}
			}
			catch( Exception ex )
			{
				Common.ExceptionManager.Publish( ex );
				// A file whose version cannot be read is not opened.
				return false;
			}

			//Ask user if database version must be updated
			if( Common.MessageManager.Ask( "The database you are opening was created in previous version of Mod Tool.\r\nIt must be converted to the format used by this version.\r\nAfter a database has been converted, it can no longer be edited in previous version.\r\n\r\nClick Yes to convert and open your database or No to cancel operation." ) )
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Puts the form in its no-database state: tabs hidden, plain title, no current list, and
		/// New, Change and Delete disabled.
		/// </summary>
		private void ResetData()
		{
			_mainTab.Visible = false;
			UpdateTitle();

			// Unsubscribes before clearing the field, otherwise the old control's event would stay
			// attached with no reference to remove it by.
			UnsubscribeFromCurrentListControl();
			_currentListControl = null;
			UpdateListButtons();
		}

		/// <summary>
		/// The order matters: unsubscribe from the old control, let ReloadData pick and load the
		/// new one, subscribe to it, then read its button states.
		/// </summary>
		private void UpdateData()
		{
			_mainTab.Visible = true;
			UpdateTitle();

			UnsubscribeFromCurrentListControl();
			ReloadData();
			SubscribeToCurrentListControl();
			UpdateListButtons();
		}

		/// <summary>
		/// Picks the first visible ListControl among the selected tab's controls. The result is
		/// null if no tab is selected or the tab has none.
		/// </summary>
		private void UpdateCurrentListControl()
		{
			_currentListControl = null;
			if( _mainTab != null && _mainTab.SelectedTab != null )
			{
				foreach( Control control in _mainTab.SelectedTab.Controls )
				{
					if( control is ModTool.Controls.ListControl && control.Visible )
					{
						_currentListControl = (ModTool.Controls.ListControl)control;
						break;
					}
				}
			}
		}

		/// <summary>
		/// Each command is enabled only if a current list exists and it allows that action. For
		/// example, a list that allows New and Change but not Delete leaves Delete disabled; with
		/// no list, all three are disabled.
		/// </summary>
		private void UpdateListButtons()
		{
			SetEnabledProperty( _uiCommandManager.Commands["New"], _currentListControl != null && _currentListControl.NewButtonEnabled );
			SetEnabledProperty( _uiCommandManager.Commands["Change"], _currentListControl != null && _currentListControl.ChangeButtonEnabled );
			SetEnabledProperty( _uiCommandManager.Commands["Delete"], _currentListControl != null && _currentListControl.DeleteButtonEnabled );
		}

		/// <summary>
		/// Turns a bool into Janus's InheritableBoolean, because UICommand.Enabled is not a bool.
		/// </summary>
		private void SetEnabledProperty( UICommand command, bool isEnabled )
		{
			if( isEnabled )
			{
				command.Enabled = Janus.Windows.UI.InheritableBoolean.True;
			}
			else
			{
				command.Enabled = Janus.Windows.UI.InheritableBoolean.False;
			}
		}

		/// <summary>
		/// Loads data to current control.
		/// </summary>
		private void ReloadData()
		{
			// Re-selects the current control every time, so the loaded list always matches the
			// selected tab.
			UpdateCurrentListControl();
			if( _initialized && _currentListControl != null )
			{
				//Load data to current control.
				_currentListControl.LoadData( null );
			}
		}

		/// <summary>
		/// Creates a mod from a base file in two steps: first choose the new *.amm file, then the
		/// base, which may be an *.amo or an *.amm. Cancelling either dialog stops the operation.
		/// </summary>
		private void CreateDB()
		{
			//Ask UI to select Mod file for creating
			SaveFileDialog saveFileDlg = new SaveFileDialog();
			saveFileDlg.CreatePrompt = true;
			saveFileDlg.Title = "Create Telmero Mod";
			saveFileDlg.Filter = "Telmero Mod Files (*.amm)|*.amm";
			if( saveFileDlg.ShowDialog() == DialogResult.OK )
			{
				//Ask UI to select Official Content file for based on it new Mod will be created
				OpenFileDialog openFileDlg = new OpenFileDialog();
				openFileDlg.Title = "Basic Telmero Official Content / Mod";
				openFileDlg.Filter = "Telmero Mod Files (*.amo; *.amm)|*.amo;*.amm";
				openFileDlg.Multiselect = false;
				if( openFileDlg.ShowDialog() == DialogResult.OK )
				{
					try
					{
						if( CloseTelmeroDB() )
						{
							Cursor.Current = Cursors.WaitCursor;

							// CreateMod builds the new mod file from the chosen base, and the file
							// is then reopened through the normal checked path.
							DataManager.Initialize( SessionMode.Modder, OpenMode.CreateMod, saveFileDlg.FileName, openFileDlg.FileName );

							OpenTelmeroDB( saveFileDlg.FileName, OpenMode.Open );
						}
					}
					catch( Exception ex )
					{
						ExceptionManager.Publish( ex );
					}
					finally
					{
						Cursor.Current = Cursors.Default;
					}
				}
			}
		}

		/// <summary>
		/// With a file open, the title becomes "Mod tools [name - author]", for example "Mod tools
		/// [Demo - Ann]". An empty author drops " - Ann", and an empty name leaves just "Mod
		/// tools". With no file the title is "Mod Tools".
		/// </summary>
		private void UpdateTitle()
		{
			if( !String.IsNullOrEmpty( _currentDbFile ) )
			{
				SetEnabledProperty( _uiCommandManager.Commands["Properties"], true );

				DBInfo info = SessionHolder.GetDBInfo( _currentDbFile );
				string name = info.Name;
				string author = info.Author;
				// When the file carries mod info, the mod's name and author replace the database's
				// own.
				if( info.ModInfo != null )
				{
					name = info.ModInfo.Name;
					author = info.ModInfo.Author;
				}

				string title = "Mod tools";

				if( !String.IsNullOrEmpty( name ) )
				{
					title = title + " [" + name;
					if( !String.IsNullOrEmpty( author ) )
					{
						title = title + " - " + author;
					}
					title = title + "]";
				}

				Text = title;
			}
			else
			{
				SetEnabledProperty( _uiCommandManager.Commands["Properties"], false );
				Text = "Mod Tools";
			}
		}

		#endregion
		#region Events Handlers

		private void _createDBToolStripMenuItem_Click()
		{
			CreateDB();
		}

		private void _openDBToolStripMenuItem_Click()
		{
			OpenDB();
		}

		/// <summary>
		/// After the dialog is confirmed, the title is rebuilt from the file's current database
		/// info.
		/// </summary>
		private void _propertiesToolStripMenuItem_Click()
		{
			using( PropertyForm propertyForm = new PropertyForm() )
			{
				if( propertyForm.ShowDialog() == DialogResult.OK )
				{
					UpdateTitle();
				}
			}
		}

		private void _exitToolStripMenuItem_Click()
		{
			// Application.Exit raises FormClosing, so the exit confirmation below also applies
			// here.
			Application.Exit();
		}

		private void MainForm_FormClosing( object sender, FormClosingEventArgs e )
		{
			// Answering No sets Cancel, so the window stays open.
			e.Cancel = !MessageManager.Ask( "Do you really want to exit?" );
		}

		private void UnsubscribeFromCurrentListControl()
		{
			if( _currentListControl != null )
			{
				_currentListControl.ButtonsStateChanged -= _listControl_ButtonsStateChanged;
			}
		}

		private void SubscribeToCurrentListControl()
		{
			if( _currentListControl != null )
			{
				_currentListControl.ButtonsStateChanged += _listControl_ButtonsStateChanged;
			}
		}

		private void _mainTab_SelectedTabChanged( object sender, TabEventArgs e )
		{
			UnsubscribeFromCurrentListControl();
			ReloadData();
			SubscribeToCurrentListControl();
			UpdateListButtons();
		}

		private void _listControl_ButtonsStateChanged( object sender, EventArgs e )
		{
			UpdateListButtons();
		}

		private void _aboutToolStripMenuItem_Click()
		{
			using( AboutForm aboutForm = new AboutForm() )
			{
				aboutForm.ShowDialog();
			}
		}

		/// <summary>
		/// Merges the mod files chosen in MergeForm onto an official content file and writes a
		/// destination file. The open database and the UI are left as they are.
		/// </summary>
		private void _mergeModstoolStripMenuItem_Click()
		{
			using( MergeForm mergeForm = new MergeForm() )
			{
				if( mergeForm.ShowDialog() == DialogResult.OK )
				{
					Replicator replicator = new Replicator();
					try
					{
						// This sets the form's own Cursor property, unlike the Cursor.Current used
						// elsewhere, and the finally restores it.
						Cursor = Cursors.WaitCursor;

						WaitManager.Start( delegate
						{
							replicator.Merge( mergeForm.DestinationFile, mergeForm.OfficialContentFile, mergeForm.ModFiles );
						} );

						// Reached only if the merge call does not throw here; otherwise the catch
						// publishes the exception and no success message appears.
						MessageManager.Information( "Merge Complete." );
					}
					catch( Exception ex )
					{
						ExceptionManager.Publish( ex );
					}
					finally
					{
						Cursor = Cursors.Default;
					}
				}
			}
		}

		/// <summary>
		/// These three handlers ignore the command when no list is current; normally the disabled
		/// commands already prevent that.
		/// </summary>
		private void _newToolStripButton_Click()
		{
			if( _currentListControl != null )
			{
				_currentListControl.NewObject();
			}
		}

		private void _changeToolStripButton_Click()
		{
			if( _currentListControl != null )
			{
				_currentListControl.ChangeObject();
			}
		}

		private void _deleteToolStripButton_Click()
		{
			if( _currentListControl != null )
			{
				_currentListControl.DeleteObject();
			}
		}

		/// <summary>
		/// Publishes an official content file: choose the source *.amo, choose an *.odm
		/// destination, then let PublishForm run the OfficialContentPublicator.
		/// </summary>
		private void _publishOfficialContentToolStripMenuItem_Click()
		{
			try
			{
				//Ask UI to select Official Content file for publication
				OpenFileDialog openFileDlg = new OpenFileDialog();
				openFileDlg.Title = "Select Telmero Official Content";
				openFileDlg.FileName = "Telmero.amo";
				openFileDlg.Filter = "Telmero Official Content Files (*.amo)|*.amo";
				openFileDlg.Multiselect = false;
				if( openFileDlg.ShowDialog() == DialogResult.OK )
				{
					FileInfo fileInfo = new FileInfo( openFileDlg.FileName );

					SaveFileDialog saveFileDlg = new SaveFileDialog();
					saveFileDlg.Title = "New Telmero Published Official Content";
					// For example, "Telmero.amo" suggests "Telmero.odm".
					saveFileDlg.FileName = fileInfo.Name.Replace( fileInfo.Extension, ".odm" );
					saveFileDlg.Filter = "Telmero Published Official Content Files (*.odm)|*.odm";
					saveFileDlg.CheckPathExists = true;

					if( saveFileDlg.ShowDialog() == DialogResult.OK )
					{
						//Data base for publication will be taken from selected Official Content file
						OfficialContentPublicator publicator = new OfficialContentPublicator( openFileDlg.FileName, true );
						PublishForm publicateForm = new PublishForm();
						publicateForm.DestinationLocation = saveFileDlg.FileName;
						publicateForm.Publicator = publicator;
						publicateForm.ShowDialog();
						// A non-null Result holds the exception from publishing, so success is
						// shown only when Result is null.
						if( publicateForm.Result != null )
						{
							Common.ExceptionManager.Publish( publicateForm.Result );
						}
						else
						{
							Common.MessageManager.Information( "Official Content is published successfully." );
						}
					}
				}
			}
			catch( Exception ex )
			{
				Common.ExceptionManager.Publish( ex );
			}
		}

		/// <summary>
		/// Publishes a mod: choose the mod, then its base official content, then an *.mdm
		/// destination whose suggested name comes from the mod's file name, for example "Quest.amm"
		/// becomes "Quest.mdm".
		/// </summary>
		private void _publishModToolStripMenuItem_Click()
		{
			try
			{
				//Ask UI to select Mod for publication
				OpenFileDialog openModFileDlg = new OpenFileDialog();
				openModFileDlg.Title = "Select Telmero Mod";
				openModFileDlg.Filter = "Telmero Mod Files (*.amm)|*.amm";
				openModFileDlg.Multiselect = false;
				if( openModFileDlg.ShowDialog() == DialogResult.OK )
				{
					//Ask UI to select base Official Content file
					OpenFileDialog openOfficialContentFileDlg = new OpenFileDialog();
					openOfficialContentFileDlg.Title = "Select Telmero Official Content";
					openOfficialContentFileDlg.FileName = "Telmero.amo";
					openOfficialContentFileDlg.Filter = "Telmero Official Content Files (*.amo)|*.amo";
					openOfficialContentFileDlg.Multiselect = false;
					if( openOfficialContentFileDlg.ShowDialog() == DialogResult.OK )
					{
						FileInfo fileInfo = new FileInfo( openModFileDlg.FileName );

						SaveFileDialog saveFileDlg = new SaveFileDialog();
						saveFileDlg.Title = "New Telmero Published Mod";
						saveFileDlg.FileName = fileInfo.Name.Replace( fileInfo.Extension, ".mdm" );
						saveFileDlg.Filter = "Telmero Published Mod Files (*.mdm)|*.mdm";
						saveFileDlg.CheckPathExists = true;

						if( saveFileDlg.ShowDialog() == DialogResult.OK )
						{
							ModPublicator modPublicator = new ModPublicator( openOfficialContentFileDlg.FileName, openModFileDlg.FileName );
							PublishForm publicateForm = new PublishForm();
							publicateForm.DestinationLocation = saveFileDlg.FileName;
							publicateForm.Publicator = modPublicator;
							publicateForm.ShowDialog();
							if( publicateForm.Result != null )
							{
								Common.ExceptionManager.Publish( publicateForm.Result );
							}
							else
							{
								Common.MessageManager.Information( "Mod is published successfully." );
							}
						}
					}
				}
			}
			catch( Exception ex )
			{
				Common.ExceptionManager.Publish( ex );
			}
		}

		/// <summary>
		/// Creates new Official Content file on base of Mod.
		/// </summary>
		private void _transformModToOfficialContentToolStripMenuItem_Click()
		{
			try
			{
				//Ask UI to mod file
				OpenFileDialog openModFileDlg = new OpenFileDialog();
				openModFileDlg.Title = "Select Telmero Mod";
				openModFileDlg.Filter = "Telmero Mod Files (*.amm)|*.amm";
				openModFileDlg.Multiselect = false;
				if( openModFileDlg.ShowDialog() == DialogResult.OK )
				{
					//Check that database version in selected mod is valid
					if( SessionHolder.NeedUpdateDB( openModFileDlg.FileName ) )
					{
						Common.MessageManager.Error( String.Format( "The version of database file '{0}' is invalid. Please update database version before converting.", openModFileDlg.FileName ) );
						return;
					}

					FileInfo fileInfo = new FileInfo( openModFileDlg.FileName );

					SaveFileDialog saveOfficialContentFileDlg = new SaveFileDialog();
					saveOfficialContentFileDlg.Title = "New Telmero Official Content";
					saveOfficialContentFileDlg.FileName = fileInfo.Name.Replace( fileInfo.Extension, ".amo" );
					saveOfficialContentFileDlg.Filter = "Telmero Official Content Files (*.amo)|*.amo";
					saveOfficialContentFileDlg.CheckPathExists = true;

					if( saveOfficialContentFileDlg.ShowDialog() == DialogResult.OK )
					{
						//Mod file will be copied to Official Content.
						//After it new database will be transformed to Official Content
						System.IO.File.Copy( openModFileDlg.FileName, saveOfficialContentFileDlg.FileName, true );
						SessionHolder.ConvertToOfficialContent( saveOfficialContentFileDlg.FileName );

						Common.MessageManager.Information( "The conversion is completed successfully." );
					}
				}
			}
			catch( Exception ex )
			{
				Common.ExceptionManager.Publish( ex );
			}
		}

		#endregion

		/// <summary>
		/// Dispatches by Key, so the menu item, toolbar button and shortcut that share a key, such
		/// as the three "CreateMod" commands, all run the same handler. Keys with no case, such as
		/// "File", "Edit", "Tools", "Help" and "Separator", do nothing.
		/// </summary>
		private void _uiCommandManager_CommandClick( object sender, CommandEventArgs e )
		{
			switch( e.Command.Key )
			{
				case "New":
					_newToolStripButton_Click();
					break;
				case "Change":
					_changeToolStripButton_Click();
					break;
				case "Delete":
					_deleteToolStripButton_Click();
					break;
				case "MergeMods":
					_mergeModstoolStripMenuItem_Click();
					break;
				case "CreateMod":
					_createDBToolStripMenuItem_Click();
					break;
				case "OpenMod":
					_openDBToolStripMenuItem_Click();
					break;
				case "PublishMod":
					_publishModToolStripMenuItem_Click();
					break;
				case "CreateOfficialContent":
					_createOfficialContentToolStripMenuItem_Click();
					break;
				case "OpenOfficialContent":
					_openOfficialContentToolStripMenuItem_Click();
					break;
				case "TransformModToOfficialContent":
					_transformModToOfficialContentToolStripMenuItem_Click();
					break;
				case "PublishOfficialContent":
					_publishOfficialContentToolStripMenuItem_Click();
					break;
				case "Properties":
					_propertiesToolStripMenuItem_Click();
					break;
				case "Exit":
					_exitToolStripMenuItem_Click();
					break;
				case "About":
					_aboutToolStripMenuItem_Click();
					break;
			}
		}
	}
}
