/*
 * Builds a mod package that holds only what a mod database changes relative to the official
 * database it came from. The constructor checks both files before anything is loaded. Publish
 * loads each database with a DBLoader and round-trips it through CustomSerializer into a
 * Guid-keyed dictionary. It then compares the two dictionaries into deleted, modified and new
 * sets, serializes those sets and a PublishInfo into a temporary folder, and zips that folder to
 * the output file. Progress goes through OnStepCompleted, and GetStepsCount must run first because
 * it sets the delimiters used by the loaders and by the comparison loops.
 */
using System.Collections.Generic;
using ContentModel;
using NHibernate;
using Common;
using System.IO;
using System.Reflection;
using System;

namespace Storage.Publish
{
	public class ModPublicator : BasePublicator
	{

		public static string DeletedFileName = "deleted.bin";
		public static string NewHeaderFileName = "new_header.bin";
		public static string NewDataFileName = "new_data.bin";
		public static string ModifiedHeaderFileName = "modified_header.bin";
		public static string ModifiedDataFileName = "modified_data.bin";
		private DBLoader _modLoader;
		private DBLoader _officialLoader;
		private int _officialDelimiter = 1;
		private int _modDelimiter = 1;

		public ModPublicator(string officialContentFileName, string modFileName)
		{


			// Publishing goes ahead only when NeedUpdateDB is false for both files, the first file
			// has no mod info, the second does, and both share the same Guid.
			if (SessionHolder.NeedUpdateDB(officialContentFileName))
			{
				throw new Exception(string.Format("The version of database file '{0}' is invalid. Please convert database before publishing.", officialContentFileName));
			}

			if (SessionHolder.NeedUpdateDB(modFileName))
			{
				throw new Exception(string.Format("The version of database file '{0}' is invalid. Please convert database before publishing.", modFileName));
			}

			DBInfo officialInfo = SessionHolder.GetDBInfo(officialContentFileName);

			if (officialInfo.ModInfo != null)
			{
				throw new Exception(string.Format("The file '{0}' isn't official content file.", officialContentFileName));
			}

			DBInfo modInfo = SessionHolder.GetDBInfo(modFileName);
			if (modInfo.ModInfo == null)
			{
				throw new Exception(string.Format("The file '{0}' isn't mod content file.", modFileName));
			}

			if (officialInfo.Guid != modInfo.Guid)
			{
				throw new ArgumentException(string.Format("Impossible to publish mod. The basic official content of mod '{0}' differs from mod '{1}'.", officialContentFileName, modFileName));
			}

			_officialLoader = new DBLoader(officialContentFileName, OpenMode.Open);
			_officialLoader.ObjectLoaded += new EventHandler(Loader_ObjectLoaded);
			_modLoader = new DBLoader(modFileName, OpenMode.OpenMod);
			_modLoader.ObjectLoaded += new EventHandler(Loader_ObjectLoaded);
		}

		public override int GetStepsCount()
		{
			int officialObjectCount = _officialLoader.GetObjectsCount(ref _officialDelimiter);
			int modObjectCount = _modLoader.GetObjectsCount(ref _modDelimiter);
			// Each loader's scaled count is counted twice, once for its ObjectLoaded events and
			// once for its loop in GetDBDelta, plus four fixed steps in PublishToFolder and
			// Publish. For example, 250 official rows (delimiter 2, 125 steps) and 50 mod rows
			// (delimiter 1, 50 steps) give 250 + 100 + 4 = 354.
			return officialObjectCount * 2 + modObjectCount * 2 + 2 * 2;
		}

		public override void Publish(string outputFile)
		{
			string tempFolderName = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
			FileUtils.CreateDirectory(tempFolderName);
			PublishToFolder(tempFolderName);
			ZipPackage package = new ZipPackage();
			package.PackFolder(outputFile, tempFolderName);

			OnStepCompleted();
			// A failure to delete the temporary folder is ignored, so the package that was already
			// written still ends the publication normally.
			try
			{
				FileUtils.DeleteDirectory(tempFolderName);
			}
			catch
			{
			}
			OnStepCompleted();
			OnEnd();
		}

		private void PublishToFolder(string outputDirectory)
		{
			if (!Directory.Exists(outputDirectory))
			{
				throw new ArgumentException(string.Format("The folder '{0}' doesn't exists.", outputDirectory));
			}

			Dictionary<Guid, PersistEntity> officialDict = new Dictionary<Guid, PersistEntity>();
			GetPureDB(officialDict, _officialLoader);
			Dictionary<Guid, PersistEntity> modDict = new Dictionary<Guid, PersistEntity>();
			GetPureDB(modDict, _modLoader);
			Delta delta = GetDBDelta(officialDict, modDict);
			OnStepCompleted();
			WriteDelta(outputDirectory, delta);
			int objectCount = delta.DeletedObjectGuids.Count + delta.ModifiedObjects.Count + delta.NewObjects.Count;
			// ResourceCount reads SavedFilesCount after WriteDelta has reset it to zero, so it
			// counts only the files saved for this package; WriteDelta must therefore run first.
			WritePublishInfo(outputDirectory, new PublishInfo() { ObjectsCount = objectCount, ResourceCount = PersistentRepository.SavedFilesCount, Info = SessionHolder.GetDBInfo(_modLoader.FileName), Version = Assembly.GetExecutingAssembly().GetName().Version });
			OnStepCompleted();
		}

		private void WriteDelta(string outputDirectory, Delta delta)
		{
			string resourceFolder = CreateResourceDirectory(outputDirectory);

			// PersistentRepository settings are static and GetPureDB set them differently, so they
			// are all set again here, including the resource folder for large objects, before the
			// delta is serialized.
			PersistentRepository.UseStringCache = false;
			PersistentRepository.UseFileForLargeObjects = true;
			PersistentRepository.SerializeLargeObjects = true;
			PersistentRepository.LargeObjectFolderName = resourceFolder;
			PersistentRepository.SavedFilesCount = 0;
			PersistentRepository.SaveStringCache = true;
			CustomSerializer.Serialize(delta.DeletedObjectGuids.ConvertAll(g => g.ToString()).ToArray(), Path.Combine(outputDirectory, DeletedFileName));
			CustomSerializer.Serialize(TransformDB(delta.NewObjects), Path.Combine(outputDirectory, NewHeaderFileName), Path.Combine(outputDirectory, NewDataFileName));
			CustomSerializer.Serialize(TransformDB(delta.ModifiedObjects), Path.Combine(outputDirectory, ModifiedHeaderFileName), Path.Combine(outputDirectory, ModifiedDataFileName));
		}

		private Delta GetDBDelta(Dictionary<Guid, PersistEntity> officialContentDict, Dictionary<Guid, PersistEntity> modContentDict)
		{
			Delta delta = new Delta();
			// These properties are skipped in the comparison, so an object that differs only in
			// its id, its state flags, its display name or its Guid counts as unchanged.
			Dictionary<string, string> ignoredProperties = new Dictionary<string, string>();
			ignoredProperties.Add("Id", "Id");
			ignoredProperties.Add("AllowChange", "AllowChange");
			ignoredProperties.Add("AllowDelete", "AllowDelete");
			ignoredProperties.Add("DisplayName", "DisplayName");
			ignoredProperties.Add("Guid", "Guid");
			ignoredProperties.Add("IsChanged", "IsChanged");
			ignoredProperties.Add("IsDestroyed", "IsDestroyed");
			ignoredProperties.Add("IsNew", "IsNew");
			int progressCounter = 0;
			// Objects are matched by Guid. An official object kept in the mod but not equal
			// becomes modified with the mod's version, and one missing from the mod becomes
			// deleted; the second loop marks mod objects with no official counterpart as new.
			foreach (KeyValuePair<Guid, PersistEntity> item in officialContentDict)
			{
				if (modContentDict.ContainsKey(item.Key))
				{
					PersistEntity modObj = modContentDict[item.Key];
					if (!PersistEntity.AreEquals(item.Value, modObj, ignoredProperties))
					{
						delta.ModifiedObjects[item.Key] = modObj;
					}
				}
				else
				{
					delta.DeletedObjectGuids.Add(item.Key);
				}
				if ((++progressCounter % _officialDelimiter) == 0)
					OnStepCompleted();
			}

			progressCounter = 0;
			foreach (KeyValuePair<Guid, PersistEntity> item in modContentDict)
			{
				if (!officialContentDict.ContainsKey(item.Key))
				{
					delta.NewObjects[item.Key] = item.Value;
				}
				if ((++progressCounter % _modDelimiter) == 0)
					OnStepCompleted();
			}
			return delta;
		}

		private Dictionary<Type, List<PersistEntity>> TransformDB(Dictionary<Guid, PersistEntity> objects)
		{
			Dictionary<Type, List<PersistEntity>> result = new Dictionary<Type, List<PersistEntity>>();
			// Every type listed in CustomSerializer.ObjectTypes gets an entry, even an empty one.
			// Objects go only to the entry of their exact runtime type, so objects of unlisted
			// types are left out.
			for (int i = 0; i < CustomSerializer.ObjectTypes.Length; i++)
			{
				Type curentType = Type.GetType(CustomSerializer.ObjectTypes[i]);
				List<PersistEntity> list = new List<PersistEntity>();
				result[curentType] = list;
				foreach (PersistEntity item in objects.Values)
				{
					if (item.GetType() == curentType)
					{
						list.Add(item);
					}
				}
			}
			return result;
		}

		private Dictionary<Type, List<PersistEntity>> GetPureDB(Dictionary<Guid, PersistEntity> objects, DBLoader loader)
		{
			// The loaded entities are serialized to temporary header and data files and read back
			// while the passed dictionary is installed as PersistentRepository.Objects;
			// PublishToFolder then compares the entries of that dictionary.
			Dictionary<Type, List<PersistEntity>> result = loader.LoadDB();
			string tempFolderName = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
			FileUtils.CreateDirectory(tempFolderName);
			PersistentRepository.Objects = objects;
			PersistentRepository.UseFileForLargeObjects = false;
			PersistentRepository.UseStringCache = false;
			PersistentRepository.SerializeToFormatter = true;
			PersistentRepository.SaveStringCache = true;
			string headerFile = Path.Combine(tempFolderName, HeaderFileName);
			string dataFile = Path.Combine(tempFolderName, DataFileName);
			CustomSerializer.Serialize(result, headerFile, dataFile);
			result = CustomSerializer.Deserialize(headerFile, dataFile);

			try
			{
				FileUtils.DeleteDirectory(tempFolderName);
			}
			catch
			{
			}
			return result;
		}

		private void Loader_ObjectLoaded(object sender, System.EventArgs e)
		{
			OnStepCompleted();
		}

		private class Delta
		{
			public List<Guid> DeletedObjectGuids = new List<Guid>();
			public Dictionary<Guid, PersistEntity> ModifiedObjects = new Dictionary<Guid, PersistEntity>();
			public Dictionary<Guid, PersistEntity> NewObjects = new Dictionary<Guid, PersistEntity>();
		}
	}
}
