/*
 * Process-wide static settings and an in-memory entity registry keyed by Guid. The flags are plain
 * get/set values that other code reads to choose how entities store text and large objects;
 * College, for example, checks UseStringCache. The registry is a dictionary that callers must
 * assign through Objects before any add or lookup.
 */
using System;
using System.Collections.Generic;

namespace ContentModel
{
    public static class PersistentRepository
    {

        #region static fields

        /// <summary>
        /// Starts null, so AddEntity, AddEntities and GetObject fail with a null reference until
        /// Objects is assigned.
        /// </summary>
        private static Dictionary<Guid, PersistEntity> _objects = null;

        private static FileDictionary _stringCache = null;

        private static bool _useFile = false;

        /// <summary>
        /// Decides whether entity text fields go through the string cache or into the entity
        /// stream; it must be the same when data is saved and when it is loaded.
        /// </summary>
        private static bool _useStringCache = false;

        private static bool _serializeLargeObjects = false;

        private static bool _serializeToFormatter = true;

        private static string _largeObjectsFolderName = "";

        /// <summary>
        /// A counter that this class only stores; callers read and write it through
        /// SavedFilesCount.
        /// </summary>
        private static int _savedFilesCounter = 0;

        private static bool _saveStringCache = true;

        private static bool _isGame = true;
        
        public static int SavedFilesCount
        {
            get
            {
                return _savedFilesCounter;
            }
            set
            {
                _savedFilesCounter = value;
            }
        }

        public static bool UseStringCache
        {
            get
            {
                return _useStringCache;
            }

            set
            {
                _useStringCache = value;
            }
        }

        public static bool UseFileForLargeObjects
        {
            get
            {
                return _useFile;
            }
            set
            {
                _useFile = value;
            }
        }

        public static bool SerializeLargeObjects
        {
            get
            {
                return _serializeLargeObjects;
            }
            set
            {
                _serializeLargeObjects = value;
            }
        }

        public static bool SerializeToFormatter
        {
            get
            {
                return _serializeToFormatter;
            }
            set
            {
                _serializeToFormatter = value;
            }
        }

        public static string LargeObjectFolderName
        {
            get
            {
                return _largeObjectsFolderName;
            }
            set
            {
                _largeObjectsFolderName = value;
            }
        }

        public static bool SaveStringCache
        {
            get
            {
                return _saveStringCache;
            }
            set
            {
                _saveStringCache = value;
            }
        }

        public static Dictionary<Guid, PersistEntity> Objects
        {
            get
            {
                return _objects;
            }
            set
            {
                _objects = value;
            }
        }

        public static FileDictionary StringCache
        {
            get
            {
                return _stringCache;
            }
            set
            {
                _stringCache = value;
            }
        }

        public static bool IsGame
        {
            get
            {
                return _isGame;
            }
            set
            {
                _isGame = value;
            }
        }

        #endregion

        #region public methods

        /// <summary>
        /// Each entity is stored under its Guid, and a later entity with the same Guid replaces the
        /// earlier one.
        /// </summary>
        public static void AddEntities(List<PersistEntity> entities)
        {
            for (int i = 0; i < entities.Count; i++)
            {
                _objects[entities[i].Guid] = entities[i];
            }
        }

        /// <summary>
        /// Inserts or overwrites: an existing entry with the same Guid is replaced, with no error.
        /// </summary>
        public static void AddEntity(PersistEntity entity)
        {
            _objects[entity.Guid] = entity;
        }

        /// <summary>
        /// Returns null for an unknown Guid instead of throwing.
        /// </summary>
        public static PersistEntity GetObject(Guid guid)
        {
            PersistEntity result;
            if (_objects.TryGetValue(guid, out result))
            {
                return result;
            }
            else
            {
                return null;
            }
        }

        #endregion
    }
}
