using System;

namespace ContentModel
{
    /// <summary>
    /// Wird für das Ziel der Probe verwendet, konkretisiert die RollContext
    /// </summary>
    [global::System.Serializable]
    public class RollTarget : RollContext
    {
    }
}
