/*
 * Reads and writes the content catalogue as a pair of streams: a header that says, for each entry
 * of a fixed type-name table, whether that type is present and which entity Guids it holds, and a
 * data stream with each entity's body in the same order. Deserialize and DeserializeSavedObjects
 * first walk the header to create or look up one entity per Guid in PersistentRepository, then
 * load the bodies in that same order. Merge combines an official content set with a mod's new,
 * modified and deleted objects, copies large-object files and writes the merged set back.
 * StepCompleted reports progress, and BinaryFormatter handles single standalone objects.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using ContentModel;
using System.Threading;

namespace Storage.Publish
{
    /// <summary>
    /// All members are static, and the type tables, lookup dictionary and read buffers are shared
    /// by every caller; the static constructor builds the runtime tables from ObjectTypes before
    /// any member runs.
    /// </summary>
    public static class CustomSerializer
    {
        /// <summary>
        /// Groups an entity dictionary, a stream and an AutoResetEvent into one value; the
        /// constructor sets all three fields.
        /// </summary>
        private struct SerializeParametr
        {
            public Dictionary<Type, List<PersistEntity>> EntityList;
            public AutoResetEvent AutoResetEvent;
            public Stream Stream;

            public SerializeParametr(Dictionary<Type, List<PersistEntity>> entityList, Stream stream,
                AutoResetEvent autoResetEvent)
            {
                EntityList = entityList;
                AutoResetEvent = autoResetEvent;
                Stream = stream;
            }
        }

        /// <summary>
        /// Restricts the BinaryFormatter used by GetDeletedObjects to two types, so that the
        /// deleted-objects file can only produce strings or string arrays.
        /// </summary>
        private sealed class StringArrayBinder : SerializationBinder
        {
            /// <summary>
            /// The assembly name is ignored and only the type name is compared, against the full
            /// names of string[] and string.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                if (typeName == typeof(string[]).FullName || typeName == typeof(string).FullName)
                {
                    return Type.GetType(typeName);
                }

                // Any other type in the stream aborts deserialization with this exception, which
                // GetDeletedObjects does not catch, so Merge fails as well.
                throw new SerializationException("Unexpected type: " + typeName);
            }
        }

        /// <summary>
        /// Raised through OnStepCompleted once per type slot in Deserialize, and in Merge once per
        /// modified entity, per new mod entity and per deleted key, so a listener can count
        /// progress steps.
        /// </summary>
        public static event EventHandler StepCompleted;

        /// <summary>
        /// The order of this table defines the header layout: slot i of every header written with
        /// it belongs to ObjectTypes[i]. Inserting or reordering an entry shifts every later slot,
        /// and files written before the change would then be read against the wrong types.
        /// CreateEntity has a case for every name listed here.
        /// </summary>
        public static string[] ObjectTypes
            = new string[]{
                   "ContentModel.Ability, ContentModel",
                   "ContentModel.Action, ContentModel",
                   "ContentModel.ActionType, ContentModel",
                   "ContentModel.Adventure, ContentModel",
                   "ContentModel.Affinity, ContentModel",
                   "ContentModel.AIEffect, ContentModel",
                   "ContentModel.AIGoal, ContentModel",
                   "ContentModel.Article, ContentModel",
                   "ContentModel.Attribute, ContentModel",
                   "ContentModel.Background, ContentModel",
                   "ContentModel.BackgroundType, ContentModel",
                   "ContentModel.Benefit, ContentModel",
                   "ContentModel.BreedType, ContentModel",
                   "ContentModel.CalendarEffect, ContentModel",
                   "ContentModel.CalendarWeather, ContentModel",
                   "ContentModel.Catalog, ContentModel",
                   "ContentModel.CharacterSkill, ContentModel",
                   "ContentModel.Clazz, ContentModel",
                   "ContentModel.ClazzPerk, ContentModel",
                   "ContentModel.ClazzSkill, ContentModel",
                   "ContentModel.Clique, ContentModel",
                   "ContentModel.CliqueName, ContentModel",
                   "ContentModel.College, ContentModel",
                   "ContentModel.CompeteSkill, ContentModel",
                   "ContentModel.Complication, ContentModel",
                   "ContentModel.ComplicationType, ContentModel",
                   "ContentModel.Constellation, ContentModel",
                   "ContentModel.ConstellationAbility, ContentModel",
                   "ContentModel.Continuance, ContentModel",
                   "ContentModel.DateAM, ContentModel",
                   "ContentModel.Display, ContentModel",
                   "ContentModel.DuelEffect, ContentModel",
                   "ContentModel.Effect, ContentModel",
                   "ContentModel.EffectCondition, ContentModel",
                   "ContentModel.Emotion, ContentModel",
                   "ContentModel.Enchantment, ContentModel",
                   "ContentModel.EnchantmentAbility, ContentModel",
                   "ContentModel.Exit, ContentModel",
                   "ContentModel.Familiar, ContentModel",
                   "ContentModel.FamiliarType, ContentModel",
                   "ContentModel.FavorEffect, ContentModel",
                   "ContentModel.ForceEffect, ContentModel",
                   "ContentModel.GambitEffect, ContentModel",
                   "ContentModel.Geas, ContentModel",
                   "ContentModel.GiftPreference, ContentModel",
                   "ContentModel.GoalAIGoal, ContentModel",
                   "ContentModel.GoalAITable, ContentModel",
                   "ContentModel.Ingredient, ContentModel",
                   "ContentModel.Instructor, ContentModel",
                   "ContentModel.InterestsAITable, ContentModel",
                   "ContentModel.Investigation, ContentModel",
                   "ContentModel.Investiture, ContentModel",
                   "ContentModel.Item, ContentModel",
                   "ContentModel.ItemAbility, ContentModel",
                   "ContentModel.ItemInstance, ContentModel",
                   "ContentModel.ItemType, ContentModel",
                   "ContentModel.Location, ContentModel",
                   "ContentModel.LocationType, ContentModel",
                   "ContentModel.Lore, ContentModel",
                   "ContentModel.Memory, ContentModel",
                   "ContentModel.Merit, ContentModel",
                   "ContentModel.Monster, ContentModel",
                   "ContentModel.MonsterSkill, ContentModel",
                   "ContentModel.MonsterType, ContentModel",
                   "ContentModel.Music, ContentModel",
                   "ContentModel.NamedText, ContentModel",
                   "ContentModel.NewspaperIssue, ContentModel",
                   "ContentModel.Nickname, ContentModel",
                   "ContentModel.PersistEntityRef, ContentModel",
                   "ContentModel.PersonalAITable, ContentModel",
                   "ContentModel.Personality, ContentModel",
                   "ContentModel.PersonalityPreference, ContentModel",
                   "ContentModel.Pheme, ContentModel",
                   "ContentModel.PhemeEffect, ContentModel",
                   "ContentModel.PhemeSpellType, ContentModel",
                   "ContentModel.Player, ContentModel",
                   "ContentModel.Portrait, ContentModel",
                   "ContentModel.Prerequisite, ContentModel",
                   "ContentModel.PrerequisiteItem, ContentModel",
                   "ContentModel.Recipe, ContentModel",
                   "ContentModel.ReferenceColumn, ContentModel",
                   "ContentModel.ReferenceTable, ContentModel",
                   "ContentModel.Region, ContentModel",
                   "ContentModel.RelationshipRumorDescription, ContentModel",
                   "ContentModel.Roll, ContentModel",
                   "ContentModel.RollBonus, ContentModel",
                   "ContentModel.RollContext, ContentModel",
                   "ContentModel.RollEffectRelation, ContentModel",
                   "ContentModel.RollInitiator, ContentModel",
                   "ContentModel.RollTarget, ContentModel",
                   "ContentModel.RumorDefaultDescription, ContentModel",
                   "ContentModel.RumorDescription, ContentModel",
                   "ContentModel.SelectionItem, ContentModel",
                   "ContentModel.Skill, ContentModel",
                   "ContentModel.SkillLevelThreshold, ContentModel",
                   "ContentModel.SkillPerk, ContentModel",
                   "ContentModel.SkillRumorDescription, ContentModel",
                   "ContentModel.Sound, ContentModel",
                   "ContentModel.Spell, ContentModel",
                   "ContentModel.SpellType, ContentModel",
                   "ContentModel.Story, ContentModel",
                   "ContentModel.StoryActor, ContentModel",
                   "ContentModel.StoryActorLink, ContentModel",
                   "ContentModel.Student, ContentModel",
                   "ContentModel.StudiesAITable, ContentModel",
                   "ContentModel.Topic, ContentModel",
                   "ContentModel.University, ContentModel",
                   "ContentModel.VendettaAIGoal, ContentModel",
                   "ContentModel.VendettaAITable, ContentModel",
                   "ContentModel.Visualization, ContentModel",
                   "ContentModel.WeatherType, ContentModel",
                   "ContentModel.WeatherTypeChance, ContentModel"             
               };

        /// <summary>
        /// A subset of ObjectTypes that defines the slot order for headers read by
        /// DeserializeSavedObjects; a header for that method must be written by passing this same
        /// array to Serialize.
        /// </summary>
        public static string[] ChangeableObjectTypes
            = new string[]{
                   "ContentModel.Ability, ContentModel",
                   "ContentModel.Action, ContentModel",
                   "ContentModel.ActionType, ContentModel",
                   "ContentModel.Attribute, ContentModel",
                   "ContentModel.Catalog, ContentModel",
                   "ContentModel.Clazz, ContentModel",
                   "ContentModel.Clique, ContentModel",
                   "ContentModel.College, ContentModel",
                   "ContentModel.Effect, ContentModel",
                   "ContentModel.Familiar, ContentModel",
                   "ContentModel.Item, ContentModel",
                   "ContentModel.ItemAbility, ContentModel",
                   "ContentModel.ItemInstance, ContentModel",
                   "ContentModel.Location, ContentModel",
                   "ContentModel.Monster, ContentModel",
                   "ContentModel.MonsterType, ContentModel",
                   "ContentModel.Player, ContentModel",
                   "ContentModel.Prerequisite, ContentModel",
                   "ContentModel.Roll, ContentModel",
                   "ContentModel.RollEffectRelation, ContentModel",
                   "ContentModel.SelectionItem, ContentModel",
                   "ContentModel.Skill, ContentModel",
                   "ContentModel.Student, ContentModel",
                   "ContentModel.Topic, ContentModel"
               };

        /// <summary>
        /// Index-aligned with ObjectTypes as it stood when the static constructor ran, so
        /// _runtimeTypes[i] is the resolved Type for ObjectTypes[i].
        /// </summary>
        private static Type[] _runtimeTypes;
        /// <summary>
        /// Maps each resolved type to itself, so it works as a set of known types and is exposed
        /// through RuntimeDicTypes.
        /// </summary>
        private static Dictionary<Type, Type> _runtimeDictTypes;
        /// <summary>
        /// The shared buffers are allocated here once and reused by ReadInt32 and ReadGuid, which
        /// avoids a new array on every read.
        /// </summary>
        static CustomSerializer()
        {
            _bufferInt32 = new byte[4];
            _bufferGuid = new byte[16];

            // Both tables are sized from ObjectTypes.Length; the dictionary capacity is only a
            // hint, but the array length fixes the alignment with ObjectTypes.
            _runtimeTypes = new Type[ObjectTypes.Length];
            _runtimeDictTypes = new Dictionary<Type, Type>(ObjectTypes.Length);
            for (int i = 0; i < _runtimeTypes.Length; i++)
            {
                // Type.GetType with an assembly-qualified name such as "ContentModel.Ability,
                // ContentModel" loads the type from the ContentModel assembly.
                _runtimeTypes[i] = Type.GetType(ObjectTypes[i]);
                _runtimeDictTypes[_runtimeTypes[i]] = _runtimeTypes[i];
            }
        }


        /// <summary>
        /// Returns the live dictionary rather than a copy, so a change made by a caller is seen by
        /// every later reader.
        /// </summary>
        public static Dictionary<Type, Type> RuntimeDicTypes
        {
            get { return _runtimeDictTypes; }
        }


        // Using whole dataset for serialization
        public static void Serialize(Dictionary<Type, List<PersistEntity>> objects, string headerFileName,
            string dataFileName)
        {
            // Writes one header slot for every entry of ObjectTypes, so the result can be read
            // back by Deserialize(Stream, Stream).
            Serialize(objects, headerFileName, dataFileName, ObjectTypes);
        }

        /// <summary>
        /// File.Create truncates or creates both files, and both are disposed, and so flushed, when
        /// the inner Serialize returns or throws.
        /// </summary>
        public static void Serialize(Dictionary<Type, List<PersistEntity>> objects, string headerFileName,
            string dataFileName, string[] objectTypes)
        {
            using (var fileHeader = File.Create(headerFileName))
            using (var fileData = File.Create(dataFileName))
                Serialize(objects, fileHeader, fileData, objectTypes);
        }


        /// <summary>
        /// For each type name in objectTypes, in order, this writes a presence byte and, if the
        /// type is present, its Guid list to the header, while the entities' bodies go to the data
        /// stream. The reader must use the same type array, because the header holds only flags and
        /// Guids, never type names.
        /// </summary>
        private static void Serialize(Dictionary<Type, List<PersistEntity>> objects, Stream headerStream,
            Stream dataStream, string[] objectTypes)
        {

            // A header slot is always written for every name in objectTypes, even when the
            // dictionary holds nothing for that type, so readers can count slots by position.
            for (int i = 0; i < objectTypes.Length; i++)
            {
                Type t = Type.GetType(objectTypes[i]);
                // An empty list stored under a type still counts as present: the header gets 255
                // followed by a count of 0, and Deserialize then recreates an empty list for that
                // type rather than leaving it out.
                if (objects.ContainsKey(t))
                {
                    // Example header for two types, the first holding two entities and the second
                    // absent: byte 255, count bytes 02 00 00 00, 32 Guid bytes, then byte 0, which
                    // makes 38 bytes in all.
                    WriteBoolean(true, headerStream);

                    List<PersistEntity> values = objects[t];
                    List<Guid> guids = new List<Guid>();
                    // Guids are collected in the same order as the bodies are written, which is
                    // how readers pair the nth Guid with the nth body in the data stream.
                    for (int j = 0; j < values.Count; j++)
                    {
                        guids.Add(values[j].Guid);
                        // Bodies of all types are written back to back into one data stream with
                        // no separators, so readers can only find them by following the header
                        // order exactly.
                        values[j].Serialize(dataStream);
                    }

                    // The Guid list is written after the bodies, but to the header stream, so the
                    // presence byte still comes directly before the count and the Guids in the
                    // header layout.
                    WriteGuidList(guids, headerStream);
                }
                else
                {
                    WriteBoolean(false, headerStream);
                }
            }
        }


        /// <summary>
        /// Writes an arbitrary object graph with BinaryFormatter; the object's type must be
        /// serializable for BinaryFormatter to accept it.
        /// </summary>
        private static void Serialize(object obj, Stream stream)
        {
            BinaryFormatter b = new BinaryFormatter();
            b.Serialize(stream, obj);
        }

        /// <summary>
        /// Creates or truncates the file and closes it once the formatter has finished writing.
        /// </summary>
        public static void Serialize(object obj, string fileName)
        {
            using (Stream s = File.Create(fileName))
                Serialize(obj, s);
        }

        /// <summary>
        /// Opens both files read-only and closes them once every entity has been loaded.
        /// </summary>
        public static Dictionary<Type, List<PersistEntity>> Deserialize(string headerFileName, string dataFileName)
        {
            using (FileStream fhs = File.OpenRead(headerFileName))
            using (FileStream fds = File.OpenRead(dataFileName))
                return Deserialize(fhs, fds);
        }


        /// <summary>
        /// Works in two passes: the header pass creates an entity for each Guid and registers it in
        /// PersistentRepository, and only afterwards are bodies loaded from the data stream. As a
        /// result, every Guid named in the header already has a registered object when any
        /// LoadFromStream call runs. The header must have been written with ObjectTypes, in its
        /// current order.
        /// </summary>
        public static Dictionary<Type, List<PersistEntity>> Deserialize(Stream headerStream, Stream dataStream)
        {
            // Only types whose header slot is present get a key here; absent types are left out of
            // the result completely.
            Dictionary<Type, List<PersistEntity>> types =
                new Dictionary<Type, List<PersistEntity>>(ObjectTypes.Length);
            // Collects every created entity across all types in header order, which is the order
            // their bodies appear in the data stream.
            List<PersistEntity> persistObjects = new List<PersistEntity>();
            for (int i = 0; i < ObjectTypes.Length; i++)
            {
                // Read header
                bool isValuesExist = ReadBoolean(headerStream);
                // ReadBoolean treats any byte other than 255 as absent, including the -1 returned
                // at end of stream, so a header that runs short yields absent for every remaining
                // slot.
                if (isValuesExist)
                {
                    List<PersistEntity> values = new List<PersistEntity>();
                    // Resolved types come from the table built at startup rather than from
                    // Type.GetType on every call.
                    types[_runtimeTypes[i]] = values;
                    List<Guid> guids = ReadGuidList(headerStream);
                    // A present type with a count of 0 still keeps its empty list in the result.
                    if (guids.Count > 0)
                    {
                        for (int j = 0; j < guids.Count; j++)
                        {
                            // A new blank entity of the slot's type is created here; its contents
                            // come later from the data pass.
                            PersistEntity pe = CreateEntity(ObjectTypes[i]);
                            pe.Guid = guids[j];
                            values.Add(pe);
                            // Registers the entity in the shared repository under its Guid before
                            // any data is read.
                            PersistentRepository.AddEntity(pe);
                        }
                    }

                    // The order of appending here must match Serialize's body order: type by type
                    // in table order, then Guid order within each type.
                    persistObjects.AddRange(values);
                }

                // Raised once for each type slot, present or not, so a full read raises it
                // ObjectTypes.Length times.
                OnStepCompleted();
            }

            // Read data
            for (int i = 0; i < persistObjects.Count; i++)
            {
                // The nth body in the data stream is loaded into the nth entity, so one entity
                // missing from or added to the header would shift every body after it.
                persistObjects[i].LoadFromStream(dataStream);
            }

            return types;
        }

        /// <summary>
        /// Opens the header and data files read-only and fills typeObjects from them, closing both
        /// files afterwards.
        /// </summary>
        public static void DeserializeSavedObjects(string headerFileName, string dataFileName,
            Dictionary<Type, List<PersistEntity>> typeObjects)
        {
            using (FileStream fhs = File.OpenRead(headerFileName))
            using (FileStream fds = File.OpenRead(dataFileName))
                DeserializeSavedObjects(fhs, fds, typeObjects);
        }

        /// <summary>
        /// Reads a header laid out by ChangeableObjectTypes, not by ObjectTypes. It reuses an
        /// entity already registered in PersistentRepository when its Guid is known, so saved data
        /// is loaded into the same instances that are already in memory, and creates and registers
        /// a new entity only for an unknown Guid. Types absent from the header leave their
        /// typeObjects entries untouched, while present types have their entries replaced.
        /// </summary>
        public static void DeserializeSavedObjects(Stream headerStream, Stream dataStream,
            Dictionary<Type, List<PersistEntity>> typeObjects)
        {
            List<PersistEntity> persistObjects = new List<PersistEntity>();
            // No progress events are raised by this method.
            for (int i = 0; i < ChangeableObjectTypes.Length; i++)
            {
                // Read header
                bool isValuesExist = ReadBoolean(headerStream);
                if (isValuesExist)
                {
                    List<PersistEntity> values = new List<PersistEntity>();
                    // Type.GetType runs on each call here because ChangeableObjectTypes has no
                    // precomputed runtime table.
                    Type type = Type.GetType(ChangeableObjectTypes[i]);
                    // Assigning replaces any list the caller already had for this type, even when
                    // the header lists no Guids for it.
                    typeObjects[type] = values;
                    List<Guid> guids = ReadGuidList(headerStream);
                    if (guids.Count > 0)
                    {
                        for (int j = 0; j < guids.Count; j++)
                        {
                            // A lookup by Guid; when it finds an object, that existing instance is
                            // what receives the saved data below.
                            PersistEntity pe = PersistentRepository.GetObject(guids[j]);
                            // Only unknown Guids produce a new entity, which is then registered so
                            // later lookups find it.
                            if (pe == null)
                            {
                                pe = CreateEntity(ChangeableObjectTypes[i]);
                                pe.Guid = guids[j];
                                PersistentRepository.AddEntity(pe);
                            }

                            values.Add(pe);
                        }
                    }

                    // Reused and newly created entities are appended in header order, which must
                    // match the body order in the data stream.
                    persistObjects.AddRange(values);
                }
            }

            // Read data
            for (int i = 0; i < persistObjects.Count; i++)
            {
                // LoadFromStream is called on existing instances too, so their state is refreshed
                // from the saved data.
                persistObjects[i].LoadFromStream(dataStream);
            }
        }

        /// <summary>
        /// Reads back a single object written by Serialize(object, string).
        /// </summary>
        public static object Deserialize(string fileName)
        {
            // A null or an empty path is rejected here with ArgumentNullException before any file
            // is opened.
            if (string.IsNullOrEmpty(fileName))
            {
                throw new ArgumentNullException("fileName");
            }

            // FileShare.Read lets other readers keep the file open while it is being deserialized.
            using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                return Deserialize(stream);
            }
        }

        /// <summary>
        /// Reads one BinaryFormatter object graph from the current position of the stream; no
        /// binder restricts which types it may contain.
        /// </summary>
        public static object Deserialize(Stream stream)
        {
            BinaryFormatter b = new BinaryFormatter();
            return b.Deserialize(stream);
        }

        /// <summary>
        /// Builds the merged content in four stages: the official header is read into blank
        /// entities (skipping deleted ones and appending the mod's new ones), then bodies are read
        /// with modified objects overlaid, then large-object files are copied and pruned, and
        /// finally the result is serialized. It resets PersistentRepository.Objects and changes
        /// several repository settings, which stay in effect after it returns. The mod folder must
        /// contain the deleted, new and modified files, because each of them is opened without an
        /// existence check.
        /// </summary>
        public static Dictionary<Type, List<PersistEntity>> Merge(string officialContentFolder,
            string modFolder, string destinationFolder, bool copyOfficialContentLargeObjects)
        {
            Dictionary<Type, List<PersistEntity>> typesObjects =
                new Dictionary<Type, List<PersistEntity>>(ObjectTypes.Length);

            // Null when the mod's deleted list is empty, which IsObjectDeleted treats as nothing
            // deleted.
            Dictionary<string, string> deletedObjects = GetDeletedObjects(modFolder);
            // New and modified objects are kept as per-type Guid sets; only their membership is
            // used, never their order within the modified set.
            Dictionary<Type, Dictionary<Guid, byte>> headerNewObjects
                = GetHeaderObjects(modFolder, ModPublicator.NewHeaderFileName);
            Dictionary<Type, Dictionary<Guid, byte>> headerChangedObjects
                = GetHeaderObjects(modFolder, ModPublicator.ModifiedHeaderFileName);
            // Keeps each type's full official Guid list, including deleted Guids, because the data
            // pass needs every official body to keep the official data stream aligned.
            Dictionary<Type, List<Guid>> officialObjectGuids = new Dictionary<Type, List<Guid>>(ObjectTypes.Length);

            // Starts a fresh repository, so entities left over from an earlier load are not
            // reachable by Guid during the merge.
            PersistentRepository.Objects = new Dictionary<Guid, PersistEntity>();
            PersistentRepository.SerializeLargeObjects = false;
            PersistentRepository.UseFileForLargeObjects = true;
            PersistentRepository.LargeObjectFolderName = destinationFolder;
            PersistentRepository.SerializeToFormatter = true;
            PersistentRepository.UseStringCache = false;
            PersistentRepository.SaveStringCache = true;

            // Reading official header
            using (
                FileStream fs =
                    File.OpenRead(Path.Combine(officialContentFolder, BasePublicator.HeaderFileName)))
            {
                // Every type gets a list in typesObjects, even when its slot is absent, so the
                // final Serialize marks every slot as present.
                for (int i = 0; i < ObjectTypes.Length; i++)
                {
                    Type type = _runtimeTypes[i];
                    bool isValuesExist = ReadBoolean(fs);
                    List<PersistEntity> typeObjs = new List<PersistEntity>();
                    typesObjects[type] = typeObjs;
                    // Each list ends up holding the non-deleted official entities in header order,
                    // followed by the mod's new entities, and the data pass depends on that
                    // layout.
                    if (isValuesExist)
                    {
                        List<Guid> values = ReadGuidList(fs);
                        officialObjectGuids[type] = values;
                        for (int j = 0; j < values.Count; j++)
                        {
                            Guid guid = values[j];
                            // Deleted official objects get no entity, but their Guids stay in
                            // officialObjectGuids so the data pass can skip their bodies.
                            if (!IsObjectDeleted(deletedObjects, guid))
                            {
                                PersistEntity pe = CreateEntity(ObjectTypes[i]);
                                pe.Guid = guid;
                                typeObjs.Add(pe);
                                PersistentRepository.AddEntity(pe);
                            }
                        }
                    }
                    else
                    {
                        officialObjectGuids[type] = new List<Guid>();
                    }

                    // New mod objects are appended in the order this dictionary enumerates its
                    // keys, and the bodies in the mod's new-data file must follow that order.
                    if (headerNewObjects.ContainsKey(type))
                    {
                        foreach (Guid key in headerNewObjects[type].Keys)
                        {
                            PersistEntity pe = CreateEntity(ObjectTypes[i]);
                            pe.Guid = key;
                            typeObjs.Add(pe);
                            PersistentRepository.AddEntity(pe);
                        }
                    }
                }
            }


            // Three streams are read in step: the official data, the mod's new-object data and the
            // mod's modified-object data.
            using (
                FileStream fs =
                    File.OpenRead(Path.Combine(officialContentFolder, BasePublicator.DataFileName)))
            using (
                FileStream fsModNew =
                    File.OpenRead(Path.Combine(modFolder, ModPublicator.NewDataFileName)))
            using (
                FileStream fsModChanged =
                    File.OpenRead(Path.Combine(modFolder, ModPublicator.ModifiedDataFileName)))
            {
                // Types are walked in the same order as the header pass, so the reads from each
                // stream line up with how those files were written.
                for (int i = 0; i < ObjectTypes.Length; i++)
                {
                    // valuesI indexes typeObjs, which does not hold deleted objects, so it
                    // advances only for kept ones. Example: official A, B and C with B deleted and
                    // one new object N gives typeObjs [A, C, N]: A is read into index 0, B is
                    // consumed and dropped, C goes into index 1, and N is then read from the
                    // new-object stream at index 2.
                    int valuesI = 0;
                    Type type = _runtimeTypes[i];
                    List<PersistEntity> typeObjs = typesObjects[type];
                    List<Guid> guids = officialObjectGuids[type];

                    // The loop runs over every official Guid, deleted or not, because the official
                    // data stream holds a body for each of them.
                    for (int j = 0; j < guids.Count; j++)
                    {
                        if (!IsObjectDeleted(deletedObjects, guids[j]))
                        {
                            // A modified object is first read from the official data, which keeps
                            // that stream aligned, and then read again from the modified stream so
                            // the mod's body replaces the official one.
                            if (IsObjectInHeader(headerChangedObjects, type, guids[j]))
                            {
                                typeObjs[valuesI].Deserialize(fs);
                                // The modified stream must list its bodies in the same type order
                                // and official Guid order that this loop visits.
                                typeObjs[valuesI].Deserialize(fsModChanged);
                                OnStepCompleted();
                            }
                            else
                            {
                                typeObjs[valuesI].Deserialize(fs);
                            }

                            valuesI++;
                        }
                        else
                        {
                            // A throwaway entity of the right type reads the deleted object's body
                            // only to move the official stream past it.
                            CreateEntity(ObjectTypes[i]).Deserialize(fs);
                        }
                    }

                    // Entries from valuesI onward are the new mod objects appended in the header
                    // pass, and their bodies come from the new-object stream.
                    for (; valuesI < typeObjs.Count; valuesI++)
                    {
                        typeObjs[valuesI].Deserialize(fsModNew);
                        OnStepCompleted();
                    }
                }
            }
            // Large objects are kept as files in a resources directory, and the directory name is
            // the same for official and mod content.
            string officialLargeObjectFolder
                = Path.Combine(officialContentFolder, BasePublicator.ResourcesDirectoryName);
            string modLargeObjectFolder
                = Path.Combine(modFolder, BasePublicator.ResourcesDirectoryName);
            string destinationLargeObjectFolder = destinationFolder;

            if (!Directory.Exists(destinationLargeObjectFolder))
            {
                Directory.CreateDirectory(destinationLargeObjectFolder);
            }

            // Official files are copied only on request. The mod files, copied next with
            // overwrite, replace any official file that has the same name.
            if (copyOfficialContentLargeObjects && Directory.Exists(officialLargeObjectFolder))
            {
                DirectoryInfo dirMap = new DirectoryInfo(officialLargeObjectFolder);
                // Only files directly in the folder are copied; subdirectories are not walked.
                foreach (FileInfo fi in dirMap.GetFiles())
                {
                    try
                    {
                        // A file whose name does not parse as a Guid throws inside the try and is
                        // skipped, as is any file whose copy fails.
                        if (!IsObjectDeleted(deletedObjects, new Guid(fi.Name)))
                        {
                            File.Copy(fi.FullName, Path.Combine(destinationLargeObjectFolder, fi.Name), true);
                        }
                    }
                    catch
                    {
                    }
                }
            }

            // Every mod file is copied, with no Guid or deletion check and no try block, so a
            // failed copy here stops Merge.
            if (Directory.Exists(modLargeObjectFolder))
            {
                DirectoryInfo dirMapMerges = new DirectoryInfo(modLargeObjectFolder);
                foreach (FileInfo fi in dirMapMerges.GetFiles())
                {
                    // The overwrite flag lets a mod file replace an official copy with the same
                    // name.
                    File.Copy(fi.FullName, Path.Combine(destinationLargeObjectFolder, fi.Name), true);
                }
            }

            // Deletion runs after both copy steps, so a deleted key also removes a file of that
            // name copied from the mod.
            if (deletedObjects != null)
            {
                foreach (string key in deletedObjects.Keys)
                {
                    string strPath = Path.Combine(destinationLargeObjectFolder, key);
                    // A key is used as a path only when it has no directory part, so deletion
                    // never reaches outside the destination folder.
                    if (key == Path.GetFileName(key) && File.Exists(strPath))
                    {
                        File.Delete(strPath);
                    }

                    OnStepCompleted();
                }
            }

            // The merged set is written over the header and data files in officialContentFolder,
            // not in destinationFolder, using every ObjectTypes slot.
            Serialize(typesObjects, Path.Combine(officialContentFolder, BasePublicator.HeaderFileName),
                Path.Combine(officialContentFolder, BasePublicator.DataFileName));

            return typesObjects;
        }

        /// <summary>
        /// Passes null as sender because the class is static; nothing happens when there are no
        /// subscribers.
        /// </summary>
        public static void OnStepCompleted()
        {
            // Checking for null first avoids a NullReferenceException when nothing is subscribed.
            if (StepCompleted != null)
            {
                StepCompleted(null, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Reads a mod header laid out by ObjectTypes and returns one Guid set per present type;
        /// absent types get no key. The byte values are placeholders, since only the keys are
        /// looked up.
        /// </summary>
        private static Dictionary<Type, Dictionary<Guid, byte>> GetHeaderObjects(string modFolder, string headerFileName)
        {
            Dictionary<Type, Dictionary<Guid, byte>> header = new Dictionary<Type, Dictionary<Guid, byte>>();
            using (
                FileStream fs = File.OpenRead(Path.Combine(modFolder, headerFileName)))
            {
                // Every slot is read in order, including those for types the caller never queries,
                // because each slot's size depends on its presence byte.
                for (int i = 0; i < ObjectTypes.Length; i++)
                {
                    Type type = _runtimeTypes[i];
                    bool isValuesExist = ReadBoolean(fs);
                    if (isValuesExist)
                    {
                        List<Guid> values = ReadGuidList(fs);
                        Dictionary<Guid, byte> headerValues = new Dictionary<Guid, byte>();
                        // A present type with a count of 0 still gets an empty set.
                        header[type] = headerValues;
                        for (int j = 0; j < values.Count; j++)
                        {
                            // A Guid listed twice collapses into a single entry.
                            headerValues[values[j]] = 0;
                        }
                    }
                }
            }

            return header;
        }

        /// <summary>
        /// Returns false for a null header or a type with no entry, so types the mod never touched
        /// count as unmodified.
        /// </summary>
        private static bool IsObjectInHeader(Dictionary<Type, Dictionary<Guid, byte>> header, Type type, Guid guid)
        {
            if (header == null)
            {
                return false;
            }

            Dictionary<Guid, byte> values;
            if (!header.TryGetValue(type, out values))
            {
                return false;
            }

            return values.ContainsKey(guid);
        }

        /// <summary>
        /// Reads the mod's deleted file through StringArrayBinder and turns the string[] it
        /// contains into a set of keys. It returns null, not an empty dictionary, when the content
        /// is not a string array or has no elements. Duplicate strings collapse into one key.
        /// </summary>
        private static Dictionary<string, string> GetDeletedObjects(string modFolder)
        {
            object deletedObjects;
            using (FileStream stream = new FileStream(Path.Combine(modFolder, ModPublicator.DeletedFileName),
                FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                BinaryFormatter b = new BinaryFormatter();
                // The binder limits what this file may deserialize to string and string[].
                b.Binder = new StringArrayBinder();
                deletedObjects = b.Deserialize(stream);
            }

            // Any other result, such as a single string, is treated as nothing deleted.
            if (deletedObjects is string[] && ((string[])deletedObjects).Length > 0)
            {
                Dictionary<string, string> deleted = new Dictionary<string, string>(((string[])deletedObjects).Length);

                for (int i = 0; i < ((string[])deletedObjects).Length; i++)
                {
                    // The empty value is a placeholder, because only key lookups are used.
                    deleted[((string[])deletedObjects)[i]] = "";
                }

                return deleted;
            }

            return null;
        }

        /// <summary>
        /// Null means nothing is deleted. Keys must match Guid.ToString() exactly, in lowercase
        /// hyphenated form such as 8-4-4-4-12 hex digits; because the default string comparer is
        /// ordinal, an uppercase or braced key never matches.
        /// </summary>
        private static bool IsObjectDeleted(Dictionary<string, string> deletedObjects, Guid guid)
        {
            if (deletedObjects == null)
            {
                return false;
            }

            return deletedObjects.ContainsKey(guid.ToString());
        }

        /// <summary>
        /// Maps an assembly-qualified type name to a new, empty instance of that type without
        /// reflection, and returns null for any name that has no case.
        /// </summary>
        private static PersistEntity CreateEntity(string typeName)
        {
            switch (typeName)
            {
                // The case labels must match the ObjectTypes strings character for character,
                // including the ", ContentModel" suffix.
                case "ContentModel.Ability, ContentModel":
                    return new Ability();
                case "ContentModel.Action, ContentModel":
                    return new ContentModel.Action();
                case "ContentModel.ActionType, ContentModel":
                    return new ActionType();
                case "ContentModel.Adventure, ContentModel":
                    return new Adventure();
                case "ContentModel.Affinity, ContentModel":
                    return new Affinity();
                case "ContentModel.AIEffect, ContentModel":
                    return new AIEffect();
                case "ContentModel.AIGoal, ContentModel":
                    return new AIGoal();
                case "ContentModel.Article, ContentModel":
                    return new Article();
                case "ContentModel.Attribute, ContentModel":
                    return new ContentModel.Attribute();
                case "ContentModel.Background, ContentModel":
                    return new Background();
                case "ContentModel.BackgroundType, ContentModel":
                    return new BackgroundType();
                case "ContentModel.Benefit, ContentModel":
                    return new Benefit();
                case "ContentModel.BreedType, ContentModel":
                    return new BreedType();
                case "ContentModel.CalendarEffect, ContentModel":
                    return new CalendarEffect();
                case "ContentModel.CalendarWeather, ContentModel":
                    return new CalendarWeather();
                case "ContentModel.Catalog, ContentModel":
                    return new Catalog();
                case "ContentModel.CharacterSkill, ContentModel":
                    return new CharacterSkill();
                case "ContentModel.Clazz, ContentModel":
                    return new Clazz();
                case "ContentModel.ClazzPerk, ContentModel":
                    return new ClazzPerk();
                case "ContentModel.ClazzSkill, ContentModel":
                    return new ClazzSkill();
                case "ContentModel.Clique, ContentModel":
                    return new Clique();
                case "ContentModel.CliqueName, ContentModel":
                    return new CliqueName();
                case "ContentModel.College, ContentModel":
                    return new College();
                case "ContentModel.CompeteSkill, ContentModel":
                    return new CompeteSkill();
                case "ContentModel.Complication, ContentModel":
                    return new Complication();
                case "ContentModel.ComplicationType, ContentModel":
                    return new ComplicationType();
                case "ContentModel.Constellation, ContentModel":
                    return new Constellation();
                case "ContentModel.ConstellationAbility, ContentModel":
                    return new ConstellationAbility();
                case "ContentModel.Continuance, ContentModel":
                    return new Continuance();
                case "ContentModel.DateAM, ContentModel":
                    return new DateAM();
                case "ContentModel.Display, ContentModel":
                    return new Display();
                case "ContentModel.DuelEffect, ContentModel":
                    return new DuelEffect();
                case "ContentModel.Effect, ContentModel":
                    return new Effect();
                case "ContentModel.EffectCondition, ContentModel":
                    return new EffectCondition();
                case "ContentModel.Emotion, ContentModel":
                    return new Emotion();
                case "ContentModel.Enchantment, ContentModel":
                    return new Enchantment();
                case "ContentModel.EnchantmentAbility, ContentModel":
                    return new EnchantmentAbility();
                case "ContentModel.Exit, ContentModel":
                    return new Exit();
                case "ContentModel.Familiar, ContentModel":
                    return new Familiar();
                case "ContentModel.FamiliarType, ContentModel":
                    return new FamiliarType();
                case "ContentModel.FavorEffect, ContentModel":
                    return new FavorEffect();
                case "ContentModel.ForceEffect, ContentModel":
                    return new ForceEffect();
                case "ContentModel.GambitEffect, ContentModel":
                    return new GambitEffect();
                case "ContentModel.Geas, ContentModel":
                    return new Geas();
                case "ContentModel.GiftPreference, ContentModel":
                    return new GiftPreference();
                case "ContentModel.GoalAIGoal, ContentModel":
                    return new GoalAIGoal();
                case "ContentModel.GoalAITable, ContentModel":
                    return new GoalAITable();
                case "ContentModel.Ingredient, ContentModel":
                    return new Ingredient();
                case "ContentModel.Instructor, ContentModel":
                    return new Instructor();
                case "ContentModel.InterestsAITable, ContentModel":
                    return new InterestsAITable();
                case "ContentModel.Investigation, ContentModel":
                    return new Investigation();
                case "ContentModel.Investiture, ContentModel":
                    return new Investiture();
                case "ContentModel.Item, ContentModel":
                    return new Item();
                case "ContentModel.ItemAbility, ContentModel":
                    return new ItemAbility();
                case "ContentModel.ItemInstance, ContentModel":
                    return new ItemInstance();
                case "ContentModel.ItemType, ContentModel":
                    return new ItemType();
                case "ContentModel.Location, ContentModel":
                    return new Location();
                case "ContentModel.LocationType, ContentModel":
                    return new LocationType();
                case "ContentModel.Lore, ContentModel":
                    return new Lore();
                case "ContentModel.Memory, ContentModel":
                    return new Memory();
                case "ContentModel.Merit, ContentModel":
                    return new Merit();
                case "ContentModel.Monster, ContentModel":
                    return new Monster();
                case "ContentModel.MonsterSkill, ContentModel":
                    return new MonsterSkill();
                case "ContentModel.MonsterType, ContentModel":
                    return new MonsterType();
                case "ContentModel.Music, ContentModel":
                    return new Music();
                case "ContentModel.NamedText, ContentModel":
                    return new NamedText();
                case "ContentModel.NewspaperIssue, ContentModel":
                    return new NewspaperIssue();
                case "ContentModel.Nickname, ContentModel":
                    return new Nickname();
                case "ContentModel.PersistEntityRef, ContentModel":
                    return new PersistEntityRef();
                case "ContentModel.PersonalAITable, ContentModel":
                    return new PersonalAITable();
                case "ContentModel.Personality, ContentModel":
                    return new Personality();
                case "ContentModel.PersonalityPreference, ContentModel":
                    return new PersonalityPreference();
                case "ContentModel.Pheme, ContentModel":
                    return new Pheme();
                case "ContentModel.PhemeEffect, ContentModel":
                    return new PhemeEffect();
                case "ContentModel.PhemeSpellType, ContentModel":
                    return new PhemeSpellType();
                case "ContentModel.Player, ContentModel":
                    return new Player();
                case "ContentModel.Portrait, ContentModel":
                    return new Portrait();
                case "ContentModel.Prerequisite, ContentModel":
                    return new Prerequisite();
                case "ContentModel.PrerequisiteItem, ContentModel":
                    return new PrerequisiteItem();
                case "ContentModel.Recipe, ContentModel":
                    return new Recipe();
                case "ContentModel.ReferenceColumn, ContentModel":
                    return new ReferenceColumn();
                case "ContentModel.ReferenceTable, ContentModel":
                    return new ReferenceTable();
                case "ContentModel.Region, ContentModel":
                    return new Region();
                case "ContentModel.RelationshipRumorDescription, ContentModel":
                    return new RelationshipRumorDescription();
                case "ContentModel.Roll, ContentModel":
                    return new Roll();
                case "ContentModel.RollBonus, ContentModel":
                    return new RollBonus();
                case "ContentModel.RollContext, ContentModel":
                    return new RollContext();
                case "ContentModel.RollEffectRelation, ContentModel":
                    return new RollEffectRelation();
                case "ContentModel.RollInitiator, ContentModel":
                    return new RollInitiator();
                case "ContentModel.RollTarget, ContentModel":
                    return new RollTarget();
                case "ContentModel.RumorDefaultDescription, ContentModel":
                    return new RumorDefaultDescription();
                case "ContentModel.RumorDescription, ContentModel":
                    return new RumorDescription();
                case "ContentModel.SelectionItem, ContentModel":
                    return new SelectionItem();
                case "ContentModel.Skill, ContentModel":
                    return new Skill();
                case "ContentModel.SkillLevelThreshold, ContentModel":
                    return new SkillLevelThreshold();
                case "ContentModel.SkillPerk, ContentModel":
                    return new SkillPerk();
                case "ContentModel.SkillRumorDescription, ContentModel":
                    return new SkillRumorDescription();
                case "ContentModel.Sound, ContentModel":
                    return new Sound();
                case "ContentModel.Spell, ContentModel":
                    return new Spell();
                case "ContentModel.SpellType, ContentModel":
                    return new SpellType();
                case "ContentModel.Story, ContentModel":
                    return new Story();
                case "ContentModel.StoryActor, ContentModel":
                    return new StoryActor();
                case "ContentModel.StoryActorLink, ContentModel":
                    return new StoryActorLink();
                case "ContentModel.Student, ContentModel":
                    return new Student();
                case "ContentModel.StudiesAITable, ContentModel":
                    return new StudiesAITable();
                case "ContentModel.Topic, ContentModel":
                    return new Topic();
                case "ContentModel.University, ContentModel":
                    return new University();
                case "ContentModel.VendettaAIGoal, ContentModel":
                    return new VendettaAIGoal();
                case "ContentModel.VendettaAITable, ContentModel":
                    return new VendettaAITable();
                case "ContentModel.Visualization, ContentModel":
                    return new Visualization();
                case "ContentModel.WeatherType, ContentModel":
                    return new WeatherType();
                case "ContentModel.WeatherTypeChance, ContentModel":
                    return new WeatherTypeChance();
                // A type added to ObjectTypes without a case here makes CreateEntity return null,
                // and callers then fail when they set its Guid.
                default:
                    return null;
            }
        }

        /// <summary>
        /// A boolean is encoded as one byte: 255 for true and 0 for false.
        /// </summary>
        private static void WriteBoolean(bool value, Stream stream)
        {
            stream.WriteByte(value == true ? (byte) 255 : (byte) 0);
        }

        /// <summary>
        /// Only the exact byte 255 reads as true.
        /// </summary>
        private static bool ReadBoolean(Stream stream)
        {
            int i = stream.ReadByte();
            // This also covers end of stream, where ReadByte returns -1, so a truncated header
            // reads as absent rather than throwing.
            if (i != 255)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reused by every ReadInt32 call to avoid allocating a new array for each one.
        /// </summary>
        private static byte[] _bufferInt32;

        /// <summary>
        /// Writes 4 bytes in the machine's byte order through BitConverter, so ReadInt32 must run
        /// on a machine with the same byte order; on little-endian machines 3 is written as 03 00
        /// 00 00.
        /// </summary>
        public static void WriteInt32(Int32 value, Stream stream)
        {
            stream.Write(BitConverter.GetBytes(value), 0, 4);
        }

        /// <summary>
        /// Decodes the 4 bytes with BitConverter, matching WriteInt32.
        /// </summary>
        public static Int32 ReadInt32(Stream stream)
        {
            // The return value of Read is not checked, so whatever the shared buffer already holds
            // fills any bytes that are not read.
            stream.Read(_bufferInt32, 0, 4);
            return BitConverter.ToInt32(_bufferInt32, 0);
        }

        /// <summary>
        /// Reused by every ReadGuid call; it holds the 16 bytes of one Guid.
        /// </summary>
        private static byte[] _bufferGuid;

        /// <summary>
        /// Guid.ToByteArray always returns 16 bytes, and the Guid(byte[]) constructor reverses that
        /// layout.
        /// </summary>
        public static void WriteGuid(Guid value, Stream stream)
        {
            stream.Write(value.ToByteArray(), 0, 16);
        }

        /// <summary>
        /// The Guid constructor copies the buffer's bytes, so the returned Guid is not affected
        /// when the buffer is reused later.
        /// </summary>
        public static Guid ReadGuid(Stream stream)
        {
            stream.Read(_bufferGuid, 0, 16);
            return new Guid(_bufferGuid);
        }

        /// <summary>
        /// A Guid list is encoded as a 4-byte count followed by 16 bytes per Guid; for example, two
        /// Guids take 4 + 32 = 36 bytes.
        /// </summary>
        public static void WriteGuidList(List<Guid> value, Stream stream)
        {
            WriteInt32(value.Count, stream);
            for (int i = 0; i < value.Count; i++)
            {
                WriteGuid(value[i], stream);
            }
        }

        /// <summary>
        /// Reads the count and then that many Guids; a count of 0 gives an empty list, and the
        /// method never returns null.
        /// </summary>
        public static List<Guid> ReadGuidList(Stream stream)
        {
            // Each header read depends on this count, so a wrong count shifts every later slot in
            // the header.
            int valCount = ReadInt32(stream);

            List<Guid> values = new List<Guid>();
            for (int i = 0; i < valCount; i++)
            {
                values.Add(ReadGuid(stream));
            }

            return values;
        }
    }
}
