/*
 * Command contract pairing a CommandEnum key with its parameter bag.
 */
namespace Telmero.Common.Commands
{
	public interface ICommand
	{
		CommandEnum CommandKey { get; }
		ICommandParam Param { get; }
	}
}
