/*
 * Builds an in-memory set of persisted entities from published content folders. It either
 * deserializes the official content alone or merges it with mods that all share the official
 * content's Guid. Results come from CustomSerializer and the static PersistentRepository.Objects,
 * so the repository state set during loading is what db.Objects refers to. StepCompleted is a
 * static progress event raised as loading advances.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ContentModel;
using Storage.Publish;

namespace Storage.DB
{
	[Serializable]
	public class MemoryDB
	{
		protected Dictionary<Guid, PersistEntity> _objects;

		protected Dictionary<Type, List<PersistEntity>> _typeObjects;

		public static event EventHandler StepCompleted;

		public Dictionary<Guid, PersistEntity> Objects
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

		public Dictionary<Type, List<PersistEntity>> TypeObjects
		{
			get
			{
				return _typeObjects;
			}
			set
			{
				_typeObjects = value;
			}
		}

		public static MemoryDB Create(string destinationFolder, string officialContentFolder, params string[] modFolders)
		{
			// The official folder's info file must exist; otherwise nothing is read and
			// ArgumentException is thrown.
			if (!File.Exists(Path.Combine(officialContentFolder, BasePublicator.InfoFileName)))
			{
				throw new ArgumentException("Official content not defined.");
			}

			if (modFolders != null && modFolders.Length > 0)
			{
				// Each mod's info file carries the Guid of the official content it was built on.
				// Any mismatch aborts before merging.
				Guid officialContentGuid = GetOCGuid(officialContentFolder);
				for (int i = 0; i < modFolders.Length; i++)
				{
					Guid modOfficialContentGuid = GetOCGuid(modFolders[i]);
					if (officialContentGuid != modOfficialContentGuid)
					{
						throw new ArgumentException(
							string.Format("Impossible merge mods. The basic official content of mod '{0}' is differetces from other.",
							modFolders[i]));
					}
				}

				MemoryDB db = new MemoryDB();
				db.TypeObjects = CustomSerializer.Merge(officialContentFolder, modFolders[0], destinationFolder, false);
				db.Objects = PersistentRepository.Objects;

				// Each later merge assigns TypeObjects and Objects again, so db keeps what the
				// last Merge call and the repository hold.
				for (int i = 1; i < modFolders.Length; i++)
				{
					db.TypeObjects = CustomSerializer.Merge(officialContentFolder, modFolders[i], destinationFolder, false);
					db.Objects = PersistentRepository.Objects;
				}
				OnStepCompleted();
				return db;
			}
			else
			{
				MemoryDB db = new MemoryDB();
				// These settings go on the static repository, apply to everything using it and
				// stay set after Create returns.
				PersistentRepository.Objects = new Dictionary<Guid, PersistEntity>();
				PersistentRepository.SerializeLargeObjects = false;
				PersistentRepository.UseFileForLargeObjects = true;
				PersistentRepository.LargeObjectFolderName = destinationFolder;
				PersistentRepository.UseStringCache = false;
				PersistentRepository.SerializeToFormatter = true;
				PersistentRepository.SaveStringCache = true;
				// Forwards serializer progress as this class's StepCompleted during Deserialize.
				// Removing a new delegate for the same static method detaches the one added,
				// because delegates compare by method and target.
				CustomSerializer.StepCompleted += new EventHandler(CustomSerializer_StepCompleted);
				db.TypeObjects = CustomSerializer.Deserialize(
					Path.Combine(officialContentFolder, BasePublicator.HeaderFileName),
					Path.Combine(officialContentFolder, BasePublicator.DataFileName));
				db.Objects = PersistentRepository.Objects;
				CustomSerializer.StepCompleted -= new EventHandler(CustomSerializer_StepCompleted);
				// This path raises two final steps, while the merge path raises one.
				OnStepCompleted();
				OnStepCompleted();
				return db;
			}
		}

		private static void CustomSerializer_StepCompleted(object sender, EventArgs e)
		{
			OnStepCompleted();
		}

		protected static void OnStepCompleted()
		{
			if (StepCompleted != null)
			{
				// The sender is null because the event is static.
				StepCompleted(null, EventArgs.Empty);
			}
		}

		private static Guid GetOCGuid(string folder)
		{
			// The cast throws InvalidCastException if the info file deserializes to something
			// other than PublishInfo.
			PublishInfo info = (PublishInfo)CustomSerializer.Deserialize(Path.Combine(folder, BasePublicator.InfoFileName));
			return info.Info.Guid;
		}
	}
}
