/*
 * Describes a bonus to a roll: a bonus type, a target entity held as a SelectionItem, and an
 * integer amount. They are persisted as the type byte, the value, then the entity reference.
 */
using System;
using System.IO;

namespace ContentModel
{
    [Serializable]
    public class RollBonus : PersistEntity 
    {
        private RollBonusType _bonusType;
        public virtual RollBonusType BonusType
        {
            get { return _bonusType; }
            set { _bonusType = value; }
        }

        private SelectionItem _bonusEntity;
        public virtual SelectionItem BonusEntity
        {
            get { return _bonusEntity; }
            set { _bonusEntity = value; }
        }
 
        private int _bonusValue;
        public virtual int BonusValue
        {
            get { return _bonusValue; }
            set { _bonusValue = value; }
        }

        /// <summary>
        /// For example, entity "Sword", a type member X and value 3 give "Sword (Type = X, Value =
        /// 3)". BonusEntity must be set, since its DisplayName is read unconditionally.
        /// </summary>
        protected override string GetDisplayName()
        {
            return string.Format("{0} (Type = {1}, Value = {2})",
                this.BonusEntity.DisplayName, this.BonusType.ToString(), this.BonusValue);
        }

        public override void SaveToStream(Stream stream)
        {
            base.SaveToStream(stream);

            PersistEntitySerializer.WriteByte((byte)_bonusType, stream); 
            PersistEntitySerializer.WriteInt32(_bonusValue, stream);
            PersistEntitySerializer.WritePersistEntity(_bonusEntity, stream); 
        }

        public override void LoadFromStream(Stream stream)
        {
            base.LoadFromStream(stream);

            // The byte is cast straight back to RollBonusType, in the same position where
            // SaveToStream wrote it.
            _bonusType = (RollBonusType)PersistEntitySerializer.ReadByte(stream); 
            _bonusValue = PersistEntitySerializer.ReadInt32(stream);
            _bonusEntity = PersistEntitySerializer.ReadPersistEntity<SelectionItem>(stream);
        }
    }
}
