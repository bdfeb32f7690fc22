/*
 * Serializable summary of published content: object and resource counts, the DBInfo of the source
 * database and the schema Version, each held in a plain get/set property.
 */
using System;

namespace Storage.Publish
{
    [Serializable]
    public class PublishInfo
    {
        private int _objectsCount;
        private int _resourceCount;
        /// <summary>
        /// Holds a reference, so later changes to the assigned DBInfo show through this summary.
        /// </summary>
        private DBInfo _info;
        //version of database schema
        private Version _version;

        public int ObjectsCount
        {
            get { return _objectsCount; }
            set { _objectsCount = value; }
        }

        public int ResourceCount
        {
            get { return _resourceCount; }
            set { _resourceCount = value; }
        }

        public DBInfo Info
        {
            get { return _info; }
            set { _info = value; }
        }

        public Version Version
        {
            get { return _version; }
            set { _version = value; }
        }
    }
}
