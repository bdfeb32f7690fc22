/*
 * Holds the data shared by actions: durations, texts, numeric strengths, duel settings, success
 * and failure chances, a prerequisite, and lists of effects, rolls, action types and rumor
 * descriptions. PersistentRepository.UseStringCache picks how the five text fields are stored.
 * When it is on, getters read through GetFileText, Serialize passes the fields to SaveFileText
 * under matching keys, and the text stays out of the binary stream; when it is off, the text is
 * written inline. SaveToStream and LoadFromStream must visit fields in identical order, and the
 * flag must match at save and load, or every later read lands on the wrong bytes.
 */
#region

using System;
using System.Collections.Generic;
using System.IO;

#endregion

namespace ContentModel
{
    [Serializable]
    public abstract class ActionEntityBase : NamedEntityWithEffects
    {
        private int _duration;
        private string _description;
        private string _method;
        private string _practice;
        private string _storyActionDescription;
        private string _storyAnecdotalDescription;

        private int _charge;
        private int _magnitude;
        private int _value;

        private bool _duelUse;
        private decimal _duelCost;

        private bool _successChance;
        private int _successChanceMagnitude;

        private bool _failureChance;
        private int _failureChanceMagnitude;

        private Prerequisite _prerequisite;

        private DurationType _durationType;

        private IList<Effect> _effects;
        private IList<RollEffectRelation> _rolls;
        private IList<ActionType> _actionTypes;
        private IList<RumorDescription> _rumorDescriptions;

        /// <summary>
        /// Gives the runtime type's name, so a subclass instance reports the subclass name rather
        /// than this base class.
        /// </summary>
        public virtual string ActionObjectType
        {
            get { return GetType().Name; }
        }

        /// <summary>
        /// Prefers roll effects: it walks Rolls in order and returns the first effect of the first
        /// roll that has any, then falls back to the first entry of Effects, then null. With rolls
        /// holding 0 and 2 effects and Effects holding 1, the result is the second roll's first
        /// effect.
        /// </summary>
        public virtual Effect FirstEffect
        {
            get
            {
                if (Rolls.Count > 0)
                {
                    for (int i = 0; i < Rolls.Count; i++)
                        if (Rolls[i].Effects.Count > 0)
                            return Rolls[i].Effects[0];
                }

                if (Effects.Count > 0)
                    return Effects[0];

                return null;
            }
        }

        /// <summary>
        /// Overrides Name only to attach the EditorUsage attribute; get and set pass straight
        /// through to the base.
        /// </summary>
        [EditorUsage("Name", Order = 10)]
        public override string Name
        {
            get { return base.Name; }
            set { base.Name = value; }
        }

        public virtual int Duration
        {
            get { return _duration; }
            set { _duration = value; }
        }


        public virtual DurationType DurationType
        {
            get { return _durationType; }
            set { _durationType = value; }
        }

        [EditorUsage("Description", Order = 20)]
        public virtual string Description
        {
            get
            {
                // The key string here must match the one used for this field in Serialize; the
                // same holds for the other four text properties. In cache mode the getter does not
                // read the field at all.
                if (PersistentRepository.UseStringCache)
                    return GetFileText("Description");


                return _description;
            }
            // The setter only stores the field; in cache mode the getter keeps reading
            // GetFileText, and the field goes to SaveFileText only when Serialize runs.
            set { _description = value; }
        }

        [EditorUsage("Method", Order = 30)]
        public virtual string Method
        {
            get
            {
                if (PersistentRepository.UseStringCache)
                    return GetFileText("Method");


                return _method;
            }
            set { _method = value; }
        }

        [EditorUsage("Practice", Order = 40)]
        public virtual string Practice
        {
            get
            {
                if (PersistentRepository.UseStringCache)
                    return GetFileText("Practice");


                return _practice;
            }
            set { _practice = value; }
        }


        [EditorUsage("Story Action Description", Order = 50)]
        public virtual string StoryActionDescription
        {
            get
            {
                if (PersistentRepository.UseStringCache)
                    return GetFileText("StoryActionDescription");


                return _storyActionDescription;
            }
            set { _storyActionDescription = value; }
        }

        [EditorUsage("Story Anecdotal Description", Order = 60)]
        public virtual string StoryAnecdotalDescription
        {
            get
            {
                if (PersistentRepository.UseStringCache)
                    return GetFileText("StoryAnecdotalDescription");


                return _storyAnecdotalDescription;
            }
            set { _storyAnecdotalDescription = value; }
        }

        public virtual int Charge
        {
            get { return _charge; }
            set { _charge = value; }
        }

        public virtual int Magnitude
        {
            get { return _magnitude; }
            set { _magnitude = value; }
        }

        public virtual int Value
        {
            get { return _value; }
            set { _value = value; }
        }


        public virtual bool DuelUse
        {
            get { return _duelUse; }
            set { _duelUse = value; }
        }

        public virtual decimal DuelCost
        {
            get { return _duelCost; }
            set { _duelCost = value; }
        }

        public virtual bool SuccessChance
        {
            get { return _successChance; }
            set { _successChance = value; }
        }

        public virtual int SuccessChanceMagnitude
        {
            get { return _successChanceMagnitude; }
            set { _successChanceMagnitude = value; }
        }

        public virtual bool FailureChance
        {
            get { return _failureChance; }
            set { _failureChance = value; }
        }

        public virtual int FailureChanceMagnitude
        {
            get { return _failureChanceMagnitude; }
            set { _failureChanceMagnitude = value; }
        }

        /// <summary>
        /// Like the other list properties, this builds an empty list on first use so callers can
        /// add items without a null check. SaveToStream reads the backing field, so a list never
        /// touched is still null there.
        /// </summary>
        public virtual IList<Effect> Effects
        {
            get
            {
                if (_effects == null)
                    _effects = new List<Effect>();

                return _effects;
            }
            set { _effects = value; }
        }

        public virtual IList<RollEffectRelation> Rolls
        {
            get
            {
                if (_rolls == null)
                    _rolls = new List<RollEffectRelation>();

                return _rolls;
            }
            set { _rolls = value; }
        }

        public virtual IList<ActionType> ActionTypes
        {
            get
            {
                if (_actionTypes == null)
                    _actionTypes = new List<ActionType>();

                return _actionTypes;
            }
            set { _actionTypes = value; }
        }

        public virtual IList<RumorDescription> RumorDescriptions
        {
            get
            {
                if (_rumorDescriptions == null)
                    _rumorDescriptions = new List<RumorDescription>();

                return _rumorDescriptions;
            }
            set { _rumorDescriptions = value; }
        }


        public virtual Prerequisite Prerequisite
        {
            get { return _prerequisite; }
            set { _prerequisite = value; }
        }


        /// <summary>
        /// Runs the base Serialize first. Then, only in string-cache mode, it hands each text field
        /// to SaveFileText by reference under the key its getter uses.
        /// </summary>
        public override void Serialize(Stream stream)
        {
            base.Serialize(stream);
            if (PersistentRepository.UseStringCache)
            {
                SaveFileText(ref _description, "Description");
                SaveFileText(ref _method, "Method");
                SaveFileText(ref _practice, "Practice");
                SaveFileText(ref _storyActionDescription, "StoryActionDescription");
                SaveFileText(ref _storyAnecdotalDescription, "StoryAnecdotalDescription");
            }
        }

        public override void SaveToStream(Stream stream)
        {
            base.SaveToStream(stream);

            // Duration, Charge, Magnitude, Value and both chance magnitudes are stored as 16-bit
            // values, so only numbers in -32768..32767 read back unchanged. The cast keeps the low
            // 16 bits, so 40000 reloads as -25536.
            PersistEntitySerializer.WriteInt16((short) _duration, stream);

            // Text goes inline only when the string cache is off. LoadFromStream makes the same
            // check, so both sides must see the same flag value.
            if (!PersistentRepository.UseStringCache)
            {
                PersistEntitySerializer.WriteString(_description, stream);
                PersistEntitySerializer.WriteString(_method, stream);
                PersistEntitySerializer.WriteString(_practice, stream);
                PersistEntitySerializer.WriteString(_storyActionDescription, stream);
                PersistEntitySerializer.WriteString(_storyAnecdotalDescription, stream);
            }

            PersistEntitySerializer.WriteInt16((short) _charge, stream);
            PersistEntitySerializer.WriteInt16((short) _magnitude, stream);
            PersistEntitySerializer.WriteInt16((short) _value, stream);

            PersistEntitySerializer.WriteBoolean(_duelUse, stream);

            PersistEntitySerializer.WriteDecimal(_duelCost, stream);

            // Packs both chance flags into one byte: SuccessChance sets the low four bits (15) and
            // FailureChance the high four bits (240), so both together give 255.
            byte numericData = 0;

            if (_successChance)
                numericData = 15;

            if (_failureChance)
                numericData |= 240;

            PersistEntitySerializer.WriteByte(numericData, stream);

            PersistEntitySerializer.WriteInt16((short) _successChanceMagnitude, stream);
            PersistEntitySerializer.WriteInt16((short) _failureChanceMagnitude, stream);

            // The prerequisite, the duration type as one byte and the four lists come last, and
            // LoadFromStream reads them in this exact sequence.
            PersistEntitySerializer.WritePersistEntity(_prerequisite, stream);

            PersistEntitySerializer.WriteByte((byte) _durationType, stream);

            PersistEntitySerializer.WritePersistEntityList(_effects, stream);
            PersistEntitySerializer.WritePersistEntityList(_rolls, stream);
            PersistEntitySerializer.WritePersistEntityList(_actionTypes, stream);
            PersistEntitySerializer.WritePersistEntityList(_rumorDescriptions, stream);
        }

        public override void LoadFromStream(Stream stream)
        {
            base.LoadFromStream(stream);

            // Reads fields in exactly the order SaveToStream wrote them.
            _duration = PersistEntitySerializer.ReadInt16(stream);

            if (!PersistentRepository.UseStringCache)
            {
                _description = PersistEntitySerializer.ReadString(stream);
                _method = PersistEntitySerializer.ReadString(stream);
                _practice = PersistEntitySerializer.ReadString(stream);
                _storyActionDescription = PersistEntitySerializer.ReadString(stream);
                _storyAnecdotalDescription = PersistEntitySerializer.ReadString(stream);
            }

            _charge = PersistEntitySerializer.ReadInt16(stream);
            _magnitude = PersistEntitySerializer.ReadInt16(stream);
            _value = PersistEntitySerializer.ReadInt16(stream);
            _duelUse = PersistEntitySerializer.ReadBoolean(stream);

            _duelCost = PersistEntitySerializer.ReadDecimal(stream);

            var numericData = PersistEntitySerializer.ReadByte(stream);

            _successChance = (numericData & 15) == 15;
            // Of the values SaveToStream writes (0, 15, 240, 255), only 240 and 255 exceed 15, so
            // this recovers FailureChance. For 240, (240 & 15) is 0, so SuccessChance reads false.
            _failureChance = numericData > 15;

            _successChanceMagnitude = PersistEntitySerializer.ReadInt16(stream);
            _failureChanceMagnitude = PersistEntitySerializer.ReadInt16(stream);

            _prerequisite = PersistEntitySerializer.ReadPersistEntity<Prerequisite>(stream);

            _durationType = (DurationType) PersistEntitySerializer.ReadByte(stream);

            _effects = PersistEntitySerializer.ReadPersistEntityList<Effect>(stream);
            _rolls = PersistEntitySerializer.ReadPersistEntityList<RollEffectRelation>(stream);
            _actionTypes = PersistEntitySerializer.ReadPersistEntityList<ActionType>(stream);
            _rumorDescriptions = PersistEntitySerializer.ReadPersistEntityList<RumorDescription>(stream);
        }

        /// <summary>
        /// Indicates whether this instance is a hostile type.
        /// </summary>
        public virtual bool IsHostileType()
        {
            // Returns true as soon as any action type is Hostile, and an empty ActionTypes list
            // gives false. IsBeneficialType checks on its own, so one action can be both hostile
            // and beneficial.
            foreach (ActionType actionType in ActionTypes)
            {
                if (actionType.ActionTypeType == ActionTypeType.Hostile)
                    return true;
            }
            return false;
        }


        /// <summary>
        /// Indicates whether this instance has a duration counted in actions.
        /// </summary>
        public virtual bool CanUseInNormal()
        {
            // Any nonzero duration qualifies, negatives included, but only with DurationType
            // Action. A duration of 3 with any other duration type gives false.
            return (Duration != 0) && (DurationType == DurationType.Action);
        }

        /// <summary>
        /// Indicates whether this instance is a beneficial type.
        /// </summary>
        public virtual bool IsBeneficialType()
        {
            // Same scan as IsHostileType, but for the Beneficial type.
            foreach (ActionType actionType in ActionTypes)
            {
                if (actionType.ActionTypeType == ActionTypeType.Beneficial)
                    return true;
            }
            return false;
        }
    }
}
