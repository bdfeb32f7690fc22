/*
 * A rumor description that also stores a RumorRelationshipLevel, written as a single byte after
 * the RumorDescription data and cast back to the enum on load.
 */
namespace ContentModel
{
    using System;

    [Serializable]
    public class RelationshipRumorDescription : RumorDescription
    {
        private RumorRelationshipLevel _rumorRelationshipLevel;

        public virtual RumorRelationshipLevel RumorRelationshipLevel
        {
            get { return _rumorRelationshipLevel; }
            set { _rumorRelationshipLevel = value; }
        }

        #region ILoader Members

        public override void SaveToStream(System.IO.Stream stream)
        {
            base.SaveToStream(stream);
            // The level's underlying value must fit in a byte; the cast keeps only the low eight
            // bits.
            PersistEntitySerializer.WriteByte((byte)_rumorRelationshipLevel, stream);
        }

        public override void LoadFromStream(System.IO.Stream stream)
        {
            base.LoadFromStream(stream);
            _rumorRelationshipLevel = (RumorRelationshipLevel)PersistEntitySerializer.ReadByte(stream);
        }

        #endregion
    }
}
