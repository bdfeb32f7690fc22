/*
 * Holds a command key and an optional parameter as a plain ICommand implementation, set through
 * the constructors or the properties.
 */
namespace Telmero.Common.Commands
{
    public class Command : ICommand
    {
        public Command()
        {
        }

        public Command(CommandEnum commandKey)
        {
            CommandKey = commandKey;
        }

        public Command(CommandEnum commandKey, ICommandParam param)
        {
            CommandKey = commandKey;
            Param = param;
        }

        #region ICommand Members

        public CommandEnum CommandKey { get; set; }

        public ICommandParam Param { get; set; }

        #endregion
    }
}
