/*
 * A NamedText with a list of SelectionItem links, written after the name and text data and read
 * back in the same position.
 */
namespace ContentModel
{
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class RumorDescription : NamedText
    {
        private IList<SelectionItem> _links;

        public virtual IList<SelectionItem> Links
        {
            get
            {
                // Created on first read so callers never see null; LoadFromStream replaces it with
                // the deserialized list.
                if (_links == null)
                {
                    _links = new List<SelectionItem>();
                }
                return _links;
            }
            set { _links = value; }
        }

        #region ILoader Members

        public override void SaveToStream(System.IO.Stream stream)
        {
            base.SaveToStream(stream);
            PersistEntitySerializer.WritePersistEntityList(_links, stream);
        }

        public override void LoadFromStream(System.IO.Stream stream)
        {
            base.LoadFromStream(stream);
            _links = PersistEntitySerializer.ReadPersistEntityList<SelectionItem>(stream);
        }

        #endregion
    }
}
