/*
 * Describes a roll as a kind plus power, threshold, initiator and target, and streams them after
 * the base reference data. GetDisplayName builds its text only from the fields that the roll kind
 * uses, so each kind needs those fields set.
 */
using System;
using System.Xml.Serialization;
using NHibernate.Type;
using System.ComponentModel;
using System.IO;

namespace ContentModel
{
    [Serializable]
    public class Roll : PersistEntityRef
    {

        /// <summary>
        /// Selects which of the four display layouts applies and which of the other fields matter.
        /// </summary>
        private RollType _rollType;



        private int _power;

        private int _threshold;

        private RollInitiator _initiator;

        private RollTarget _target;



        public virtual RollType RollType
        {
            get { return _rollType; }
            set { _rollType = value; }
        }



        public virtual int Power
        {
            get { return _power; }
            set { _power = value; }
        }

        public virtual int Threshold
        {
            get { return _threshold; }
            set { _threshold = value; }
        }



        public virtual RollInitiator Initiator
        {
            get { return _initiator; }
            set { _initiator = value; }
        }

        public virtual RollTarget Target
        {
            get { return _target; }
            set { _target = value; }
        }



        public override void SaveToStream(Stream stream)
        {
            base.SaveToStream(stream);

            PersistEntitySerializer.WriteByte((byte)_rollType, stream);
            // Power and threshold are cast to 16-bit integers, so only values within -32768..32767
            // round-trip unchanged; a Power of 40000 would come back different.
            PersistEntitySerializer.WriteInt16((Int16)_power, stream);
            PersistEntitySerializer.WriteInt16((Int16)_threshold, stream);
            PersistEntitySerializer.WritePersistEntity(_initiator, stream);
            PersistEntitySerializer.WritePersistEntity(_target, stream);
        }

        public override void LoadFromStream(Stream stream)
        {
            base.LoadFromStream(stream);

            _rollType = (RollType)PersistEntitySerializer.ReadByte(stream);
            // The 16-bit values are widened back to int, mirroring the casts in SaveToStream.
            _power = PersistEntitySerializer.ReadInt16(stream);
            _threshold = PersistEntitySerializer.ReadInt16(stream);
            _initiator = PersistEntitySerializer.ReadPersistEntity<RollInitiator>(stream);
            _target = PersistEntitySerializer.ReadPersistEntity<RollTarget>(stream);
        }

        protected override string GetDisplayName()
        {
            // Type1 uses only the two numbers, for example "Power = 5 vs. Threshold = 3". Type2
            // needs Target with a Skill. Type3 needs both Initiator and Target with skills. Type4
            // needs Initiator with a Skill, plus Threshold.
            if (RollType == RollType.Type1)
            {
                return string.Format("Power = {0} vs. Threshold = {1}", Power, Threshold);
            }
            else if (RollType == RollType.Type2)
            {
                return string.Format("Power = {0} vs. Attribute = {1} + Skill = {2}", Power, Target.Attribute,
                    Target.Skill.DisplayName);
            }
            else if (RollType == RollType.Type3)
            {
                return string.Format("Attribute = {0} + Skill = {1} vs. Attribute = {2} + Skill = {3}",
                    Initiator.Attribute, Initiator.Skill.DisplayName, Target.Attribute, Target.Skill.DisplayName);
            }
            else if (RollType == RollType.Type4)
            {
                return string.Format("Attribute = {0} + Skill = {1} vs. Threshold = {2}",
                    Initiator.Attribute, Initiator.Skill.DisplayName, Threshold);
            }
            // Any other roll kind falls back to the base display name.
            return base.GetDisplayName();
        }

    }
}
