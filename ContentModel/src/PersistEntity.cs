/*
 * Base for persisted content entities. It combines NHibernate lifecycle hooks, a compact binary
 * stream format, large-object files, a shared string cache, reflection-driven collection editing
 * and property-by-property comparison. When NHibernate deletes an entity, OnDelete writes a row
 * recording its Id, Guid and type name inside the session's active transaction. SaveToStream
 * writes one Int16 that carries the type id plus flag bits for the destroyed state and for a
 * present Visualization. Each subclass calls base first and then appends its own fields, and
 * LoadFromStream must read them back in that same order. Several behaviours depend on static
 * switches on PersistentRepository, such as IsGame, SerializeToFormatter and UseStringCache.
 */
namespace ContentModel
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.IO;
    using System.Reflection;
    using Common;
    using NHibernate;
    using NHibernate.Classic;
    using System.Diagnostics;

    [Serializable]
    [DebuggerDisplay("{DebuggerDisplayName}")]
    public abstract class PersistEntity : IPersistEntity, IDisposable, ILifecycle
    {
        private bool _allowChange = true;
        private bool _allowDelete = true;
        /// <summary>
        /// Used only once DisplayName has been assigned; _isSetDisplayName tells the getter to
        /// prefer it over GetDisplayName.
        /// </summary>
        private string _displayName = String.Empty;
        private string _guidStr = String.Empty;
        private long _id;
        private bool _isChanged;
        private Guid _guid;
        private bool _isNew;
        private bool _isSetDisplayName;
        private short _objectTypeId;
        private Visualization _visualization;
        /// <summary>
        /// Serialized through bit 0x4000 of the type word; the IsDestroyed getter exposes it only
        /// in game mode.
        /// </summary>
        private bool _isDestroyed;

        #region ILifecycle Members

        public LifecycleVeto OnSave(ISession s)
        {
            return LifecycleVeto.NoVeto;
        }

        public LifecycleVeto OnUpdate(ISession s)
        {
            return LifecycleVeto.NoVeto;
        }

        public LifecycleVeto OnDelete(ISession s)
        {
            // The delete record is written before NoVeto is returned, so a failing insert surfaces
            // from this hook.
            WriteDeleteRecord(s);
            return LifecycleVeto.NoVeto;
        }

        private void WriteDeleteRecord(ISession s)
        {
            using(IDbCommand cmd = s.Connection.CreateCommand())
            {
                // Enlisting ties the insert to the session's transaction, so it commits or rolls
                // back together with the delete; with no active transaction it runs on its own.
                if (s.Transaction != null && s.Transaction.IsActive)
                {
                    s.Transaction.Enlist((System.Data.Common.DbCommand)cmd);
                }

                // Values bind to the three positional ? placeholders in list order: Id, Guid, then
                // the type name from ObjectType.
                object[] paramValues = {
									_id,
									_guid,
									ObjectType
								};

                cmd.CommandText = "INSERT INTO MOD_DELETED_ENTITY (ID, GUID, OBJECT_TYPE) VALUES (?, ?, ?)";
                foreach (var paramValue in paramValues)
                {
                    IDbDataParameter idp = cmd.CreateParameter();
                    idp.Value = paramValue;
                    cmd.Parameters.Add(idp);
                }                
                
                cmd.ExecuteNonQuery();
            }
        }

        public void OnLoad(ISession s, object id)
        {
        }

        #endregion

        #region IPersistEntity Members

        public virtual bool IsPersisted
        {
            // True once an Id other than zero has been assigned; zero means the entity has not
            // been stored yet.
            get { return Id != 0; }
        }

        //в игровом репозитории Destroyed объекты не отображаются
        //чтобы зафиксировать полученный из базы объект как Destroyed необьходимо выставить декриптор PersistentRepository.IsGame
        //см. IntegrityRepositoryExporter.Export
        public virtual bool IsDestroyed
        {
            get 
            {
                // Outside game mode this is always false, whatever was loaded, so FilterDestroyed
                // removes nothing there.
                if (!PersistentRepository.IsGame)
                    return false;
                else
                    return _isDestroyed;
            }
            set { _isDestroyed = value; }
        }

        public virtual string ObjectType
        {
            // Resolved from the type id through PersistEntityTypesHelper on every read.
            get { return PersistEntityTypesHelper.Instance.GetObjectTypeName(_objectTypeId); }
        }

        public virtual string GameDisplayName
        {
            get { return DisplayName; }
        }

        public virtual long Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public virtual string DisplayName
        {
            // After any assignment, even of null, the stored value wins. Before that,
            // GetDisplayName supplies the value: here the Id as text, and in subclasses such as
            // NamedEntity the Name.
            get { return _isSetDisplayName ? _displayName : GetDisplayName(); }
            set
            {
                _displayName = value;
                _isSetDisplayName = true;
            }
        }

        public virtual string DebuggerDisplayName
        {
            get { return string.Format("Id:{0} Guid:{1} Type:{2}", Id, Guid, GetType().Name); }
        }

        public virtual Visualization Visualization
        {
            get { return _visualization; }
            set { _visualization = value; }
        }

        public virtual bool IsChanged
        {
            get { return _isChanged; }
            set { _isChanged = value; }
        }

        public virtual bool IsNew
        {
            get { return _isNew; }
            set { _isNew = value; }
        }

        public virtual Guid Guid
        {
            get { return _guid; }
            set { _guid = value; }
        }

        public virtual short ObjectTypeId
        {
            get { return _objectTypeId; }
            set { _objectTypeId = value; }
        }

        public virtual bool AllowDelete
        {
            get { return _allowDelete; }
            set { _allowDelete = value; }
        }

        public virtual bool AllowChange
        {
            get { return _allowChange; }
            set { _allowChange = value; }
        }

        protected virtual string GetDisplayName()
        {
            return Id.ToString();
        }

        public virtual void Serialize(Stream stream)
        {
            // Writes only when SerializeToFormatter is on, while Deserialize always reads.
            // Subclasses may add work after calling base, such as moving text into the string
            // cache.
            if (PersistentRepository.SerializeToFormatter)
            {
                SaveToStream(stream);
            }
        }

        public virtual void Deserialize(Stream stream)
        {
            LoadFromStream(stream);
        }

        protected virtual string GetFilePath()
        {
            // One file per entity, named by its Guid inside LargeObjectFolderName.
            return Path.Combine(PersistentRepository.LargeObjectFolderName, Guid.ToString());
        }

        protected byte[] GetFileBytes()
        {
            return GetFileBytes(false);
        }

        protected byte[] GetFileBytes(bool needDecode)
        {
            string fullPath = GetFilePath();
            // Returns null when no file exists. With needDecode, the whole file is read and passed
            // through ContentEncryptionHelper.Decode, and the decoded bytes are returned.
            if (File.Exists(fullPath))
            {
                if (needDecode)
                {
                    byte[] encodedContent = File.ReadAllBytes(fullPath);
                    using (var outputStream = new MemoryStream())
                    {
                        ContentEncryptionHelper.Decode(encodedContent, outputStream);
                        return outputStream.ToArray();
                    }
                }
                return File.ReadAllBytes(fullPath);
            }
            return null;
        }

        protected void SaveFileBytes(byte[] content)
        {
            SaveFileBytes(content, false);
        }
        
        protected void SaveFileBytes(byte[] content, bool needEncode)
        {
            // Nothing is written for null or empty content or when SerializeLargeObjects is off,
            // so SavedFilesCount counts only files actually written.
            if (content != null && content.Length > 0 && PersistentRepository.SerializeLargeObjects)
            {
                if (needEncode)
                {
                    using (var outputStream = File.Create(GetFilePath()))
                    {
                        ContentEncryptionHelper.Encode(content, outputStream);
                        outputStream.Close();
                    }
                }
                else
                {
                    File.WriteAllBytes(GetFilePath(), content);
                }
                PersistentRepository.SavedFilesCount++;
            }
        }

        protected string GetFileText(string propertyName)
        {
            return GetFileText(Guid.ToString(), propertyName);
        }

        protected string GetFileText(string guid, string propertyName)
        {
            // The key has the form "{guid}-{propertyName}", the same format SaveFileText uses; a
            // null cache entry comes back as an empty string.
            string key = string.Format("{0}-{1}",guid,propertyName);
            return PersistentRepository.StringCache[key] ?? string.Empty;
        }

        protected void SaveFileText(ref string content, string propertyName)
        {
            // Takes the field by ref so it can be set to null once its value is in the cache; a
            // null value is stored as an empty string. With SaveStringCache off nothing changes.
            if (PersistentRepository.SaveStringCache)
            {
                PersistentRepository.StringCache[string.Format("{0}-{1}", Guid, propertyName)] = content ?? string.Empty;
                content = null;
            }
        }

        #endregion

        #region IXmlLoader Members

        public virtual void SaveToStream(Stream stream)
        {
            // Packs flags into the written Int16: 0x4000 when destroyed and 0x2000 when a
            // Visualization follows. For example, type id 5 with both flags set writes 0x6005,
            // then the visualization entity. Type ids must stay below 0x2000 so they cannot
            // collide with the flag bits.
            var objType = _objectTypeId;
            if (_isDestroyed)
                objType |= 0x4000;

            if (_visualization != null)
                objType |= 0x2000;

            PersistEntitySerializer.WriteInt16(objType, stream);

            if (_visualization != null)
                PersistEntitySerializer.WritePersistEntity(_visualization, stream);
        }

        public virtual void LoadFromStream(Stream stream)
        {
            // Reverses SaveToStream. It reads the word, takes the destroyed flag from bit 0x4000,
            // and reads a Visualization only when bit 0x2000 is set. It then masks with 0x1FFF, so
            // 0x6005 becomes type id 5. When the bit is clear, _visualization keeps its previous
            // value.
            _objectTypeId = PersistEntitySerializer.ReadInt16(stream);
            _isDestroyed = (_objectTypeId & 0x4000) > 0;

            if ((_objectTypeId & 0x2000) > 0)
                _visualization = PersistEntitySerializer.ReadPersistEntity<Visualization>(stream);

            _objectTypeId &= 0x1FFF;//уберем Visualization
        }

        #endregion

        public virtual void AddToCollection(string collectionPropertyName, string refPropertyName, PersistEntity collectionObject)
        {
            if (collectionObject == null)
            {
                throw new ArgumentException("Impossible add null to collection", "collectionObject");
            }
            // Finds the collection through the named property by reflection and calls its public
            // Add method. If refPropertyName is given, that property of the added object is then
            // pointed back at this entity. A null collection value skips the add but still sets
            // the back reference.
            object collection = ReflectionHelper.GetValue(this, collectionPropertyName);
            if (collection != null)
            {
                MethodInfo mi = collection.GetType().GetMethod("Add");
                mi.Invoke(collection, new object[] {collectionObject});
            }
            if (string.IsNullOrEmpty(refPropertyName) == false)
            {
                ReflectionHelper.SetValue(collectionObject, refPropertyName, this);
            }
        }


        public virtual void RemoveFromCollection(string collectionPropertyName, PersistEntity collectionObject, string refPropertyName, bool clearRefToParent)
        {
            if (collectionObject == null)
            {
                throw new ArgumentException("Impossible add null to collection", "collectionObject");
            }

            // Mirror of AddToCollection using Remove. The back reference is reset to null only
            // when clearRefToParent is true, and refPropertyName must then name a settable
            // property.
            object collection = ReflectionHelper.GetValue(this, collectionPropertyName);
            if (collection != null)
            {
                MethodInfo mi = collection.GetType().GetMethod("Remove");
                mi.Invoke(collection, new object[] { collectionObject });
            }

            if(clearRefToParent)
            {
                ReflectionHelper.SetValue(collectionObject, refPropertyName, null);
            }
        }

        #region IDisposable Members

        public virtual void Dispose()
        {
        }

        #endregion

        protected virtual void Clone(PersistEntity dest)
        {
            dest.Id = Id;
            dest.ObjectTypeId = ObjectTypeId;
            // The copy keeps Id and type id but gets a fresh Guid, so a copy and its source never
            // share a Guid.
            dest.Guid = Guid.NewGuid();
        }

        /// <summary>
        /// Осуществляет сравнение двух PersistEntity объектов и если они не равны, то выдает список различающихся свойств
        /// в формате string (имя свойства-строковое представление первого значения свойства-строка представления втрого значения-ошибка при получении значения)
        /// если ошибка при получении значения свойства, то это говорит о том, что были обнаружены различия в типах объектов,
        /// так же было обнаружено различия в количестве сравниваемых свойств, отсутствует сравниваемое свойств для одного из объектов
        /// </summary>
        /// <param name="firstEntity">Первый объект</param>
        /// <param name="secondEntity">Втроой объект</param>
        /// <param name="ignoreProperties">Список игнорируемых объектов</param>
        /// <returns></returns>
        public static bool AreEquals(PersistEntity firstEntity, PersistEntity secondEntity, Dictionary<string, string> ignoreProperties)
        {
            // Two nulls count as equal, one null as different, and differing runtime types as
            // different, all before any property is read.
            if (firstEntity == null && secondEntity == null)
            {
                return true;
            }
            else if (firstEntity == null && secondEntity != null || firstEntity != null && secondEntity == null)
            {
                return false;
            }
            var firstType = firstEntity.GetType();
            var secondType = secondEntity.GetType();
            if (firstType != secondType)
            {
                return false;
            }

            // Only public properties with both a getter and a setter are compared, skipping those
            // whose names are keys in ignoreProperties; the dictionary values are never consulted.
            // The first mismatch returns false.
            PropertyInfo[] propInfoArray = firstType.GetProperties();

            foreach (PropertyInfo propInfo in propInfoArray)
            {
                if (propInfo.CanWrite && propInfo.CanRead && !IsIgnoredProperty(propInfo, ignoreProperties))
                {
                    var firstObject = propInfo.GetValue(firstEntity, null);
                    var secondObject = propInfo.GetValue(secondEntity, null);
                    if (!AreEquals(firstObject, secondObject))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// проверяет входит ли свойство в список игнорируемых
        /// </summary>
        /// <param name="propInfo"></param>
        /// <param name="ignoreProperties"></param>
        /// <returns></returns>
        private static bool IsIgnoredProperty(PropertyInfo propInfo, Dictionary<string, string> ignoreProperties)
        {
            if (ignoreProperties == null)
            {
                return false;
            }
            return ignoreProperties.ContainsKey(propInfo.Name);
        }

        private static bool AreEquals(object firstObject, object secondObject)
        {
            // Lists match when they have the same count and pairwise-equal items in the same
            // order, so [a, b] and [b, a] differ. Two PersistEntity values match by Guid alone,
            // ignoring their other properties. Anything else uses Equals, except that a list never
            // equals a non-list.
            if (firstObject == null && secondObject == null)
            {
                return true;
            }
            else if (firstObject == null && secondObject != null || firstObject != null && secondObject == null)
            {
                return false;
            }

            if(firstObject is IList && secondObject is IList)
            {
                if(((IList)firstObject).Count != ((IList)secondObject).Count)
                {
                    return false;
                }

                for(var i = 0; i < ((IList)firstObject).Count; ++i)
                {
                    if(!AreEquals(((IList) firstObject)[i], ((IList) secondObject)[i]))
                    {
                        return false;
                    }
                }
                return true;
            }

            if(firstObject is PersistEntity && secondObject is PersistEntity)
            {
                return ((PersistEntity) firstObject).Guid == ((PersistEntity) secondObject).Guid;
            }

            return !(firstObject is IList) && !(secondObject is IList) && firstObject.Equals(secondObject);
        }

        /// <summary>
        /// убирает из списка сущности-помеченные на удаление
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="list"></param>
        /// <returns></returns>
        public static IList<T> FilterDestroyed<T>(IList<T> list) where T : PersistEntity
        {
            FilterCollectionDestroyed<T>(list);
            return list;
        }

        public static List<T> FilterDestroyed<T>(List<T> list) where T : PersistEntity
        {
            // Overload for List<T> so callers keep the concrete type; both overloads filter the
            // list in place and return the same instance.
            FilterCollectionDestroyed<T>(list);
            return list;
        }

        /// <summary>
        /// фильтрует коллекцию на наличие Destroyed двоичных объектов
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="list"></param>
        private static void FilterCollectionDestroyed<T>(IList<T> list) where T : PersistEntity
        {
            // Any exception raised while scanning is swallowed, leaving the removals made so far
            // in place.
            try
            {
                if(list.Count>0)
                {
                    // Walks from the end so RemoveAt does not shift an unchecked item into the
                    // current index.
                    for(int i = list.Count - 1; i >=0;i--)
                    {
                        T obj = list[i];
                        if (obj.IsDestroyed)
                            list.RemoveAt(i);
                    }
                }
            }
            catch
            { }
        }




    }
}
