/*
 * Parses a slash-separated selection path into a list of integers and a list of GUIDs, and
 * compares items by those lists. Setting SelectionPath rebuilds both lists. Only the lists, not
 * the path text, are written to and read from the stream. StartsWith tests whether the parsed path
 * begins with a given integer prefix.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using NHibernate.Type;
using System.IO;

namespace ContentModel
{
    [Serializable]
    public class SelectionItem : PersistEntityRef
    {
        private string _selectionPath;
        /// <summary>
        /// Holds the parsed numbers. A segment that carried a GUID contributes its number plus a
        /// non-positive marker whose absolute value is that GUID's index in _guids.
        /// </summary>
        private List<int> _path = new List<int>();
        private List<Guid> _guids = new List<Guid>();
        public virtual string SelectionPath
        {
            get { return _selectionPath; }
            set
            {
                _selectionPath = value;
                // Each assignment discards the old lists and parses afresh. The Path and Guids
                // setters, by contrast, replace a list without touching SelectionPath.
                FillLists();
            }
        }

        public virtual List<int> Path
        {
            get { return _path; }
            set { _path = value; }
        }

        public virtual List<Guid> Guids
        {
            get { return _guids; }
            set { _guids = value; }
        }

        public override bool Equals(object obj)
        {
            if (obj is SelectionItem)
            {
                SelectionItem other = (SelectionItem)obj;
                // Items are equal only when both lists match element by element; the SelectionPath
                // text is not compared.
                if (other._path.Count != this._path.Count ||
                    other._guids.Count != this._guids.Count)
                {
                    return false;
                }
                for (int i = 0; i < _guids.Count; i++)
                {
                    if (_guids[i] != other._guids[i])
                    {
                        return false;
                    }
                }
                for (int i = 0; i < _path.Count; i++)
                {
                    if (_path[i] != other._path[i])
                    {
                        return false;
                    }
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        public override int GetHashCode()
        {
            // Items that Equals treats as equal always have the same counts, so they share this
            // hash. Changing the lists after an item goes into a hashed collection changes its
            // hash.
            return _path.Count + _guids.Count;
        }

        public override void SaveToStream(Stream stream)
        {
            base.SaveToStream(stream);

            PersistEntitySerializer.WriteInt32List(_path, stream);
            PersistEntitySerializer.WriteGuidList(_guids, stream);
        }

        public override void LoadFromStream(Stream stream)
        {
            base.LoadFromStream(stream);

            _path = PersistEntitySerializer.ReadInt32List(stream);
            _guids = PersistEntitySerializer.ReadGuidList(stream);
        }

        private void FillLists()
        {
            _path = new List<int>();
            _guids = new List<Guid>();
            if (string.IsNullOrEmpty(_selectionPath))
            {
                return;
            }
            // Example: "3/5;{g}/7" splits into "3", "5;{g}" and "7", giving Path [3, 5, 0, 7] and
            // Guids [g].
            string[] strItems = _selectionPath.Split(new char[] { '/' });
            string[] guidItems;
            foreach (string str in strItems)
            {
                if (str.Contains(";"))
                {
                    guidItems = str.Split(new char[] { ';' });
                    // The marker is taken before the GUID is added, so the first GUID gets 0
                    // (minus zero), the second -1, and so on.
                    _path.AddRange(new int[] {int.Parse(guidItems[0]) 
                                                        , -_guids.Count});
                    _guids.Add(new Guid(guidItems[1]));
                }
                else
                {
                    // int.Parse throws on a segment that is not a whole number, and new Guid
                    // throws on malformed text after the ';'.
                    _path.Add(int.Parse(str));
                }
            }
        }

        public virtual bool StartsWith(int[] part)
        {
            // An empty prefix always matches, and a prefix longer than the path never does.
            if (_path.Count < part.Length)
            {
                return false;
            }
            for (int i = 0; i < part.Length; i++)
            {
                if (_path[i] != part[i])
                {
                    return false;
                }
            }
            return true;
        }
    }
}
