/*
 * A subclass of Investiture that adds only a public parameterless constructor.
 */
using System;
using NHibernate.Type;

namespace ContentModel
{
    [Serializable()]
    public class Nickname : Investiture
    {
        public Nickname() { }
    }
}
