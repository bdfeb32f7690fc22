/*
 * Exposes an exit's success, failure and sacrifice texts through methods, with get-only Adventure
 * and Rolls properties.
 */
using System.Collections.Generic;

namespace ContentModel
{
    public interface IStoryExit
    {
        string GetSuccessText();
        string GetFailureText();
        string GetSacrificeText();
        Adventure Adventure { get; }
        IList<Roll> Rolls { get; }
    }
}
