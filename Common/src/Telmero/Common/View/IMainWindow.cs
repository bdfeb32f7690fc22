/*
 * Main window contract that receives commands sent from a source view.
 */
using Telmero.Common.Commands;

namespace Telmero.Common.View
{
	public interface IMainWindow
	{
		void Process(IView source, ICommand command);
	}
}
