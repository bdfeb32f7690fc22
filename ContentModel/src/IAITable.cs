/*
 * Joins IPersistEntity and IDisposable, and adds a get-only AITableType for each table.
 */
using Common;
using System;

namespace ContentModel
{
    public interface IAITable : IPersistEntity, IDisposable
    {
        AITableType TableType { get; }
    }
}
