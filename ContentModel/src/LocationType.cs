/*
 * A named entity type that adds no members to NamedEntity.
 */
using System;

namespace ContentModel
{
    [global::System.Serializable]
    public class LocationType : NamedEntity
    {
    }
}
