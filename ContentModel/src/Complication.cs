/*
 * Extends Adventure with a ComplicationType, an IsComplication flag, and lists of benefit and
 * drawback effects. The flag decides how the story reports its type. The extra fields are
 * serialized after all of Adventure's data.
 */
namespace ContentModel
{
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class Complication : Adventure
    {
        private ComplicationType _complicationType;
        private bool _isComplication;
        private IList<Effect> _benefits;
        private IList<Effect> _drawbacks;

        /// <summary>
        /// Uses DisplayName rather than Adventure's Title, so by default the in-game name is Name
        /// plus the type suffix from Adventure.GetDisplayName.
        /// </summary>
        public override string GameDisplayName
        {
            get
            {
                return DisplayName;
            }
        }

        public override string StoryType
        {
            // With IsComplication true this is the runtime class name from Story.StoryType, such
            // as "Complication"; with it false the story reports itself as "Event".
            get { return IsComplication ? base.StoryType : "Event"; }
        }

        public virtual ComplicationType ComplicationType
        {
            get { return _complicationType; }
            set { _complicationType = value; }
        }

        public virtual bool IsComplication
        {
            get { return _isComplication; }
            set { _isComplication = value; }
        }

        public virtual IList<Effect> Benefits
        {
            get
            {
                // Like the other lists, created on first read so the getter never returns null.
                if (_benefits == null)
                {
                    _benefits = new List<Effect>();
                }
                return _benefits;
            }
            set { _benefits = value; }
        }

        public virtual IList<Effect> Drawbacks
        {
            get
            {
                if (_drawbacks == null)
                {
                    _drawbacks = new List<Effect>();
                }
                return _drawbacks;
            }
            set { _drawbacks = value; }
        }

        #region ILoader Members

        /// <summary>
        /// Order after Adventure's data: the flag, benefits, drawbacks, then the ComplicationType;
        /// LoadFromStream must read in the same sequence.
        /// </summary>
        public override void SaveToStream(System.IO.Stream stream)
        {
            base.SaveToStream(stream);
            PersistEntitySerializer.WriteBoolean(_isComplication, stream);
            PersistEntitySerializer.WritePersistEntityList(_benefits, stream);
            PersistEntitySerializer.WritePersistEntityList(_drawbacks, stream);
            // Unlike AdventureType, this goes through WritePersistEntity as a nested entity rather
            // than as a byte.
            PersistEntitySerializer.WritePersistEntity(_complicationType, stream);
        }

        public override void LoadFromStream(System.IO.Stream stream)
        {
            base.LoadFromStream(stream);
            _isComplication = PersistEntitySerializer.ReadBoolean(stream);
            _benefits = PersistEntitySerializer.ReadPersistEntityList<Effect>(stream);
            _drawbacks = PersistEntitySerializer.ReadPersistEntityList<Effect>(stream);
            _complicationType = PersistEntitySerializer.ReadPersistEntity<ComplicationType>(stream);
        }

        #endregion
    }
}
