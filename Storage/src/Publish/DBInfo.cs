/*
 * Serializable description of a database: its name, author, identifying Guid, highest id, creation
 * and modification times, and attached mod information. All of these are plain get/set properties
 * with no checks.
 */
using System;
using ContentModel;

namespace Storage.Publish
{
    [Serializable]
    public class DBInfo
    {
        //name of the database
        private string _name;
        //name of the author of database
        private string _author;
        //unique identificator of the database
        private Guid _guid;
        //max id of the database's ids
        private long _maxId;
        //creation date
        private DateTime _creationDate;
        //modification date
        private DateTime _modificationDate;

        /// <summary>
        /// Mod information carried along with the database description; it stays null unless
        /// assigned.
        /// </summary>
        private ModInfo _modInfo;

        /// <summary>
        /// Not computed here; whoever fills in the description must supply the value.
        /// </summary>
        public long MaxId
        {
            get { return _maxId; }
            set { _maxId = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string Author
        {
            get { return _author; }
            set { _author = value; }
        }

        public Guid Guid
        {
            get { return _guid; }
            set { _guid = value; }
        }

        public DateTime CreationDate
        {
            get { return _creationDate; }
            set { _creationDate = value; }
        }

        public DateTime ModificationDate
        {
            get { return _modificationDate; }
            set { _modificationDate = value; }
        }

        public ModInfo ModInfo
        {
            get { return _modInfo; }
            set { _modInfo = value; }
        }
    }
}
