/*
 * Serializable subclass of NamedText that adds no members of its own.
 */
using System;

namespace ContentModel
{
    [Serializable]
    public class Display : NamedText
    {
    }
}
