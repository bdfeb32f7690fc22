/*
 * Holds an actor's money, vitality level and maximum, and a list of typed attributes, with lookups
 * by AttributeType and named shortcuts for seven types. Lookups scan the list for the first
 * attribute whose Type matches. Depending on the method, a missing attribute gives null, zero or
 * no action. Money and vitality are saved as 32-bit integers after the attribute list, and loading
 * reads them in that order.
 */
#region

using System;
using System.Collections.Generic;
using System.IO;

#endregion

namespace ContentModel
{
    [Serializable]
    public abstract class AttributedActor : PersistEntity
    {
        private IList<Attribute> _attributes;

        private int _money;
        private int _vitalityLevel;
        private int _vitalityMaximum;

        public virtual int Money
        {
            get { return _money; }
            set { _money = value; }
        }

        public virtual int VitalityLevel
        {
            get { return _vitalityLevel; }
            set { _vitalityLevel = value; }
        }

        public virtual int VitalityMaximum
        {
            get { return _vitalityMaximum; }
            set { _vitalityMaximum = value; }
        }


        public virtual IList<Attribute> Attributes
        {
            get
            {
                if (_attributes == null)
                    _attributes = new List<Attribute>();

                return _attributes;
            }
            set { _attributes = value; }
        }

        /// <summary>
        /// Each shortcut returns null when the actor has no attribute of that type, so callers must
        /// check before reading Value.
        /// </summary>
        public virtual Attribute Fitness
        {
            get { return GetAttribute(AttributeType.Fitness); }
        }

        public virtual Attribute Finesse
        {
            get { return GetAttribute(AttributeType.Finesse); }
        }

        public virtual Attribute Charm
        {
            get { return GetAttribute(AttributeType.Charm); }
        }

        public virtual Attribute Insight
        {
            get { return GetAttribute(AttributeType.Insight); }
        }

        public virtual Attribute Intelligence
        {
            get { return GetAttribute(AttributeType.Intelligence); }
        }

        public virtual Attribute Luck
        {
            get { return GetAttribute(AttributeType.Luck); }
        }

        public virtual Attribute Strength
        {
            get { return GetAttribute(AttributeType.Strength); }
        }

        /// <summary>
        /// Reads the backing field rather than Attributes, so a lookup never creates the list. The
        /// linear scan returns the first match, so any later attribute of the same type is never
        /// seen.
        /// </summary>
        public virtual Attribute GetAttribute(AttributeType attributeType)
        {
            if (_attributes != null)
                foreach (Attribute attribute in _attributes)
                {
                    if (attribute.Type == attributeType)
                        return attribute;
                }
            return null;
        }


        /// <summary>
        /// Returns 0 both when the attribute is missing and when it exists with value 0, and the
        /// result cannot tell these apart.
        /// </summary>
        public virtual int GetAttributeValue(AttributeType attributeType)
        {
            Attribute attribute = GetAttribute(attributeType);
            if (attribute != null)
            {
                return attribute.Value;
            }
            return 0;
        }

        /// <summary>
        /// Only updates an existing attribute. If none of that type is present, the call does
        /// nothing and no attribute is added.
        /// </summary>
        public virtual void SetAttributeValue(AttributeType attributeType, int value)
        {
            Attribute attribute = GetAttribute(attributeType);
            if (attribute != null)
            {
                attribute.Value = value;
            }
        }

        public override void SaveToStream(Stream stream)
        {
            base.SaveToStream(stream);

            PersistEntitySerializer.WritePersistEntityList(_attributes, stream);

            PersistEntitySerializer.WriteInt32(_money, stream);
            PersistEntitySerializer.WriteInt32(_vitalityLevel, stream);
            PersistEntitySerializer.WriteInt32(_vitalityMaximum, stream);
        }

        public override void LoadFromStream(Stream stream)
        {
            base.LoadFromStream(stream);

            _attributes = PersistEntitySerializer.ReadPersistEntityList<Attribute>(stream);

            _money = PersistEntitySerializer.ReadInt32(stream);
            _vitalityLevel = PersistEntitySerializer.ReadInt32(stream);
            _vitalityMaximum = PersistEntitySerializer.ReadInt32(stream);
        }
    }
}
