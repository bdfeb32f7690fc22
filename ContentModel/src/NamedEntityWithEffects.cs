/*
 * Adds no members to NamedEntity; ActionEntityBase derives from it.
 */
#region

using System;

#endregion

namespace ContentModel
{
    [Serializable]
    public abstract class NamedEntityWithEffects : NamedEntity
    {
    }
}
