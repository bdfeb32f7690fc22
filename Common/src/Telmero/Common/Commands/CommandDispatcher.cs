using System;
using System.Threading;
using System.Windows;

using Telmero.Common.View;
using Common;

namespace Telmero.Common.Commands
{
	public class CommandDispatcher
	{
		private static CommandDispatcher _instance;
		private bool _isSynchro;


		#region Event handlers

		public event EventHandler ModeChanged;

		#endregion

		#region Properties


		#region Singleton

		public static CommandDispatcher Instance
		{
			get
			{
				// Creation is locked so concurrent first calls share a single dispatcher.
				lock (typeof(CommandDispatcher))
				{
					if (_instance == null)
						_instance = new CommandDispatcher();
				}

				return _instance;
			}
		}

		#endregion

		/// <summary>
		/// Gets or sets a value indicating whether this instance is synchro.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance is synchro; otherwise, <c>false</c>.
		/// </value>
		public bool IsSynchro
		{
			get
			{
				return _isSynchro;
			}
			set
			{
				_isSynchro = value;
			}
		}


		/// <summary>
		/// Gets or sets the command result.
		/// </summary>
		/// <value>The command result.</value>
		public ICommandResult CommandResult { get; set; }

		/// <summary>
		/// ModeChanged fires only when the value actually changes; the starting mode is Scheduler.
		/// </summary>
		public CommandEnum Mode
		{
			get
			{
				return _mode;
			}
			set
			{
				if (_mode != value)
				{
					_mode = value;
					OnModeChanged();
				}
			}
		}

		#endregion

		#region SetWindow

		/// <summary>
		/// Sets the window.
		/// </summary>
		/// <param name="mainWindow">The main window.</param>
		public void SetWindow(IMainWindow mainWindow)
		{
			_mainWindow = mainWindow;

			Window window = mainWindow as Window;
			if (window != null)
			{
				// Closing the main window clears IsSynchro so that a pending synchronous
				// SendCommand loop can exit.
				window.Closed += new EventHandler(Window_Closed);
			}
		}

		#endregion

		#region SetApplication

		/// <summary>
		/// Sets the application.
		/// </summary>
		/// <param name="application">The application.</param>
		public void SetApplication(Application application)
		{
			_application = application;
		}


		#endregion


		#region OnModeChanged

		/// <summary>
		/// Called when [mode changed].
		/// </summary>
		private void OnModeChanged()
		{
			if (ModeChanged != null)
				ModeChanged(this, EventArgs.Empty);
		}

		#endregion

		#region SendCommand

		/// <summary>
		/// Sends the command.
		/// </summary>
		/// <param name="viewSource">The view source.</param>
		/// <param name="viewCommand">The view command.</param>
		public void SendCommand(IView viewSource, ICommand viewCommand)
		{
			SendCommand(viewSource, viewCommand, false);
		}

		/// <summary>
		/// Sends the command.
		/// </summary>
		/// <param name="viewSource">The view source.</param>
		/// <param name="viewCommand">The view command.</param>
		/// <param name="synchronious">if set to <c>true</c> synchronious command.</param>
		public void SendCommand(IView viewSource, ICommand viewCommand, bool synchronious)
		{
			// The result is cleared first so callers never read the result of an earlier command.
			CommandResult = null;

			// Without a running WPF application nothing is dispatched and CommandResult stays
			// null.
			if (Application.Current == null)
				return;

			if (synchronious)
				IsSynchro = true;

			if (_mainWindow != null)
				_mainWindow.Process(viewSource, viewCommand);

			if (synchronious)
			{
				// Pumps the dispatcher at Background priority, 100 ms per pass, so the UI keeps
				// working until a handler or window close sets IsSynchro to false. SetApplication
				// must have been called first, or this throws.
				while (IsSynchro)
				{
					_application.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Background, new ThreadStart(delegate
					{
						Thread.Sleep(100);
					}));
				}
			}
		}

		#endregion

		/// <summary>
		/// Handles the Closed event of the window control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
		private void Window_Closed(object sender, EventArgs e)
		{
			IsSynchro = false;
		}

		private IMainWindow _mainWindow;
		private Application _application;
		private CommandEnum _mode = CommandEnum.Scheduler;
	}

	/// <summary>
	/// Command identifiers routed through the main window.
	/// </summary>
	public enum CommandEnum
	{
		Welcome,
		Load,
		Save,
		Exit,
		Rimbal,
		Enchant,
		Artificing,
		Create,
		PlayerWizard,
		WizardStep1,
		WizardStep2,
		WizardStep3,
		WizardStep4,
		WizardStep5,
		Start,
		PlayDuel,
		PlayRimbal,
		Menu,
		Lore,
		Context,
		EntityInformation,
		Relations,
		Clique,
		Familliar,
		NextBackgroundType,
		PreviousBackgroundType,
		Update,
		Scheduler,
		Inventory,
		Storyline,
		Duel,
		DuelFeedback,
		EmbedRight,
		EmbedCenter,
		Shop,
		Feedback,
		Display,
		Music,
		Sound,
		Confirmation,
		PlayerSideSelect,
		DuelSecondConfirmation,
		WaitWindow,
		CharacterControlScheduler,
		DuelGift,
		CliqueNameConfirmation,
		FamilarNameConfirmation,
		NewGameStarted,
		End,
		UpdateDebugInfo
	}
}
