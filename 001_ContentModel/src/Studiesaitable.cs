using System;
using NHibernate.Mapping.Attributes;
using System.Xml.Serialization;
using NHibernate.Type;
using CommonSupport;

namespace ContentModel
{
    /// <summary>
    /// Only marks the table kind; see AITable.TableType.
    /// </summary>
    [Serializable]
    public class StudiesAITable : AITable
    {
    }
}
