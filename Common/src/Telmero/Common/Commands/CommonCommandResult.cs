/*
 * Plain ICommandResult implementation holding only an auto-property success flag.
 */
namespace Telmero.Common.Commands
{
	public class CommonCommandResult : ICommandResult
	{
		#region ICommandResult Members

		public bool Success { get; set; }

		#endregion
	}
}
