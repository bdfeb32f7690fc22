using System;
using System.Runtime.ExceptionServices;
using ModTool.Forms;

namespace ModTool
{
	/// <summary>
	/// Runs long operations behind the wait form.
	/// </summary>
	public static class WaitManager
	{
		/// <summary>
		/// Runs <paramref name="function"/> on a worker thread while the wait form is shown modally,
		/// and rethrows the exception it raised, if any. Called from the UI thread; calls may nest.
		/// </summary>
		public static void Start(WaitDelegate function)
		{
			Exception result;
			using (WaitForm form = new WaitForm())
			{
				form.Function = function;
				form.ShowDialog();
				result = form.Result;
			}
			// Rethrown with the stack trace of the worker thread.
			if (result != null)
				ExceptionDispatchInfo.Capture(result).Throw();
		}
	}
}
