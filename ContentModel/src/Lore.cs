/*
 * A NamedText that re-declares Name only to add an EditorUsage attribute; the behaviour is
 * unchanged.
 */
namespace ContentModel
{
    using System;

    [Serializable]
    public class Lore : NamedText
    {
        [EditorUsage("Name", Order = 10)]
        public override string Name
        {
            get { return base.Name; }
            set { base.Name = value; }
        }
    }
}
