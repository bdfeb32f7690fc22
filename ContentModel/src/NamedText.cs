/*
 * A named entity whose Text body lives either in a field or in the repository's shared string
 * cache, chosen by PersistentRepository.UseStringCache. In cache mode the text is left out of the
 * stream. Serialize then moves the field's value into the cache under a key built from the Guid
 * and "Text". Otherwise the text is written after the name.
 */
namespace ContentModel
{
    using System;

    [Serializable]
    public class NamedText : NamedEntity
    {
        private string _text;

        public virtual string Text
        {
            get
            {
                // In cache mode the field is ignored and the value comes from the cache, or an
                // empty string when none is stored.
                if (PersistentRepository.UseStringCache)
                {
                    return GetFileText("Text");
                }
                return _text;
            }
            set { _text = value; }
        }

        #region ILoader Members

        public override void SaveToStream(System.IO.Stream stream)
        {
            base.SaveToStream(stream);
            // UseStringCache must have the same value when loading as when saving; otherwise
            // LoadFromStream reads a string that was never written, or skips one that was.
            if (!PersistentRepository.UseStringCache)
            {
                PersistEntitySerializer.WriteString(_text, stream);
            }
        }

        public override void LoadFromStream(System.IO.Stream stream)
        {
            base.LoadFromStream(stream);
            if (!PersistentRepository.UseStringCache)
            {
                _text = PersistEntitySerializer.ReadString(stream);
            }
        }

        public override void Serialize(System.IO.Stream stream)
        {
            // The base writes the stream first; only then is the text handed to the cache, which
            // also clears the field.
            base.Serialize(stream);
            if (PersistentRepository.UseStringCache)
            {
                SaveFileText(ref _text, "Text");
            }
        }

        #endregion
    }
}
