/*
 * Gives effect types a display label, and stores a calendar date with its name and a list of
 * effects. EffectTypeResolver is a standalone static lookup. CalendarEffect persists its three
 * fields after the base entity's data.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace ContentModel
{
    public static class EffectTypeResolver
    {
        public static string GetName(EffectType effectType)
        {
            string result;
            // ReRoll is the only type with a hand-written label; every other value uses its enum
            // member name.
            if (effectType == EffectType.ReRoll)
            {
                result = "Re-Roll";
            }
            else
            {
                result = effectType.ToString();
            }
            return result;
        }
    }

    [Serializable]
    public class CalendarEffect : PersistEntity
    {
        /// <summary>
        /// Starts as an empty string rather than null, so a new entry already has a name string to
        /// write before one is set.
        /// </summary>
        private string _dateName = string.Empty;
        private DateAM _date;
        private IList<Effect> _effects;

        #region Public Properties

        public virtual DateAM Date
        {
            get { return _date; }
            set { _date = value; }
        }

        public virtual string DateName
        {
            get { return _dateName; }
            set { _dateName = value; }
        }

        public virtual IList<Effect> Effects
        {
            get
            {
                if (_effects == null)
                {
                    _effects = new List<Effect>();
                }
                return _effects;
            }
            set { _effects = value; }
        }

        #endregion

        #region Serialization

        public override void SaveToStream(Stream stream)
        {
            base.SaveToStream(stream);
            // Written as name, effects, then date, which is not declaration order. LoadFromStream
            // reads in the same order, and the two must change together.
            PersistEntitySerializer.WriteString(_dateName, stream);
            PersistEntitySerializer.WritePersistEntityList(_effects, stream);
            PersistEntitySerializer.WritePersistEntity(_date, stream);
        }

        public override void LoadFromStream(Stream stream)
        {
            base.LoadFromStream(stream);
            _dateName = PersistEntitySerializer.ReadString(stream);
            _effects = PersistEntitySerializer.ReadPersistEntityList<Effect>(stream);
            _date = PersistEntitySerializer.ReadPersistEntity<DateAM>(stream);
        }

        #endregion
    }
}
