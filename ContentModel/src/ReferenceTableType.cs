/*
 * Four reference table kinds stored as bytes 0 to 3, marked Serializable.
 */
using System;
namespace ContentModel
{
    [Serializable]
    public enum ReferenceTableType : byte { Favor = 0, Gambit = 1, Reference = 2, Vendetta = 3 }
}
