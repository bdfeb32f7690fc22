using System;

namespace ContentModel
{
    /// <summary>
    /// Wird für den Auslöser der Probe verwendet, konkretisiert die RollContext
    /// </summary>
    [global::System.Serializable]
    public class RollInitiator : RollContext
    {
    }
}
