/*
 * An AI table subclass that AITable.TableType reports as Study.
 */
using System;
using System.Xml.Serialization;
using NHibernate.Type;

namespace ContentModel
{
    [Serializable]
    public class StudiesAITable : AITable
    {
    }
}
