// Stand-in for WPF's System.Windows.Application and System.Windows.Window (PresentationFramework),
// which Mono does not have. Only the members CommandDispatcher calls. In the WinForms host no WPF
// application runs, so Application.Current stays null and CommandDispatcher.SendCommand returns at once.
using System;
using System.Windows.Threading;

namespace System.Windows
{
	/// <summary>
	/// The running application; none in a WinForms host.
	/// </summary>
	public class Application
	{
		/// <summary>
		/// The current application, or null when none runs.
		/// </summary>
		public static Application Current { get; private set; }

		/// <summary>
		/// The dispatcher of the thread that created the application.
		/// </summary>
		public Dispatcher Dispatcher { get; } = Dispatcher.CurrentDispatcher;
	}

	/// <summary>
	/// A top-level window.
	/// </summary>
	public class Window
	{
		public event EventHandler Closed;
	}
}
