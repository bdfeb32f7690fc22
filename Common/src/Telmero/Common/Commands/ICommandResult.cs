/*
 * Result contract exposing a settable success flag for executed commands.
 */
namespace Telmero.Common.Commands
{
	public interface ICommandResult
	{
		bool Success { get; set; }
	}
}
