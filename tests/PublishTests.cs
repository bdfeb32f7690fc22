/*
 * Builds one official content and two mods once, shares them across every test instance through
 * static fields, then publishes, merges and converts those files and checks what comes back. The
 * constructor runs once per test, so the _oc guard skips the build after the first complete run.
 * The static helpers all work through DataManager, and only one database is open at a time, so
 * every Initialize is paired with a Close before the next file is opened.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Common;
using ContentModel;
using Storage;
using Storage.DB;
using Storage.Publish;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Publishing, merging and converting of Storage on real Firebird files: one official content
	/// with objects A, B, C; mod 1 changes A, deletes B and adds D; mod 2 changes C and adds E.
	/// DataManager and PersistentRepository are process-wide, hence the shared collection.
	/// </summary>
	[Collection("PersistentRepository")]
	public class PublishTests
	{
		/// <summary>
		/// A fresh folder under the temp path for each run, so file names such as oc.amo never
		/// collide with an earlier run.
		/// </summary>
		private static readonly string _dir = Path.Combine(Path.GetTempPath(), "PublishTests-" + Guid.NewGuid().ToString("N"));
		private static string _oc, _mod1, _mod2;
		private static Guid _a, _b, _c, _d, _e;

		public PublishTests()
		{
			// _oc is assigned only after the official content is closed, so a build that throws
			// before that point is retried by the next test instance.
			if (_oc != null)
			{
				return;
			}
			Directory.CreateDirectory(_dir);
			string oc = Path.Combine(_dir, "oc.amo");
			DataManager.Initialize(SessionMode.Modder, OpenMode.Create, oc);
			_a = Add("A");
			_b = Add("B");
			_c = Add("C");
			DataManager.Close();
			_oc = oc;

			// Each mod is created from _oc and left open, so the Rename, Delete and Add calls that
			// follow are written into that mod and not into the official content.
			_mod1 = CreateMod("mod1.amm");
			Rename(_a, "A1");
			DataManager.Delete(Find(_b));
			_d = Add("D");
			DataManager.Close();

			_mod2 = CreateMod("mod2.amm");
			Rename(_c, "C2");
			_e = Add("E");
			DataManager.Close();
		}

		private static Guid Add(string name)
		{
			BackgroundType type = DataManager.Create<BackgroundType>();
			type.Name = name;
			DataManager.Save(type);
			return type.Guid;
		}

		private static string CreateMod(string name)
		{
			string file = Path.Combine(_dir, name);
			// The first call creates the mod file against the official content; the second opens
			// that file so later saves go into it.
			DataManager.Initialize(SessionMode.Modder, OpenMode.CreateMod, file, _oc);
			DataManager.Initialize(SessionMode.Modder, OpenMode.Open, file);
			return file;
		}

		private static BackgroundType Find(Guid guid)
		{
			// Returns null when no object has that guid.
			return DataManager.GetList<BackgroundType>().FirstOrDefault(t => t.Guid == guid);
		}

		private static void Rename(Guid guid, string name)
		{
			BackgroundType type = Find(guid);
			type.Name = name;
			DataManager.Save(type);
		}

		private static string Publish(BasePublicator publicator, string name)
		{
			// The package is written into _dir and unpacked into a folder named after it without
			// the extension; for example, oc.odm unpacks into _dir/oc.
			string package = Path.Combine(_dir, name);
			publicator.GetStepsCount();
			publicator.Publish(package);
			string folder = Path.Combine(_dir, Path.GetFileNameWithoutExtension(name));
			new ZipPackage().UnpackFolder(folder, package);
			return folder;
		}

		private static string NameOf(Dictionary<Guid, PersistEntity> objects, Guid guid)
		{
			PersistEntity entity;
			// A missing guid yields null, which is how a deleted object is checked.
			return objects.TryGetValue(guid, out entity) ? ((NamedEntity)entity).Name : null;
		}

		[Fact]
		public void PublishedPackagesReadBack()
		{
			string ocFolder = Publish(new OfficialContentPublicator(_oc, true), "oc.odm");
			Assert.True(File.Exists(Path.Combine(ocFolder, BasePublicator.InfoFileName)));
			List<PersistEntity> types = CustomSerializer.Deserialize(Path.Combine(ocFolder, BasePublicator.HeaderFileName),
				Path.Combine(ocFolder, BasePublicator.DataFileName))[typeof(BackgroundType)];
			Assert.Equal(new[] { "A", "B", "C" }, types.Select(t => ((BackgroundType)t).Name).OrderBy(n => n));

			string modFolder = Publish(new ModPublicator(_oc, _mod1), "mod1.mdm");
			// The mod package records deletions separately, as guid strings; B is the only object
			// mod 1 removed.
			Assert.Equal(new[] { _b.ToString() }, (string[])CustomSerializer.Deserialize(Path.Combine(modFolder, ModPublicator.DeletedFileName)));
			// Layering the mod folder over the official folder gives A renamed, B gone, C
			// unchanged and D added.
			MemoryDB db = MemoryDB.Create(Path.Combine(_dir, "game"), ocFolder, modFolder);
			Assert.Equal("A1", NameOf(db.Objects, _a));
			Assert.Null(NameOf(db.Objects, _b));
			Assert.Equal("C", NameOf(db.Objects, _c));
			Assert.Equal("D", NameOf(db.Objects, _d));
		}

		[Fact]
		public void EachCreatedContentHasItsOwnGuid_AndModIsRefusedOnAnotherContent()
		{
			string other = Path.Combine(_dir, "other.amo");
			DataManager.Initialize(SessionMode.Modder, OpenMode.Create, other);
			DataManager.Close();
			Assert.NotEqual(SessionHolder.GetDBInfo(_oc).Guid, SessionHolder.GetDBInfo(other).Guid);
			// The mod was made from _oc, so pairing it with a different content fails in the
			// ModPublicator constructor.
			ArgumentException refused = Assert.Throws<ArgumentException>(() => new ModPublicator(other, _mod1));
			Assert.Contains("Impossible to publish mod.", refused.Message);
		}

		[Fact]
		public void MergeOfTwoModsKeepsBothChangesAndTheDeletion()
		{
			string destination = Path.Combine(_dir, "merged.amm");
			// Merges mod 1 and mod 2, both based on _oc, into a new mod file.
			new Replicator().Merge(destination, _oc, _mod1, _mod2);

			DataManager.Initialize(SessionMode.Modder, OpenMode.Open, destination);
			Dictionary<Guid, string> names = DataManager.GetList<BackgroundType>().ToDictionary(t => t.Guid, t => t.Name);
			DataManager.Close();
			Assert.Equal(new[] { "A1", "C2", "D", "E" }, names.Values.OrderBy(n => n));
			Assert.False(names.ContainsKey(_b));
		}

		[Fact]
		public void ModConvertsToOfficialContentAndOldVersionIsRefused()
		{
			string converted = Path.Combine(_dir, "converted.amo");
			// Converts a copy, so the shared _mod1 fixture stays a mod for the other tests.
			File.Copy(_mod1, converted);
			SessionHolder.ConvertToOfficialContent(converted);
			DBInfo info = SessionHolder.GetDBInfo(converted);
			Assert.Null(info.ModInfo);
			Assert.NotEqual(SessionHolder.GetDBInfo(_oc).Guid, info.Guid);
			// Constructing the publicator succeeds here and does not throw.
			new OfficialContentPublicator(converted, true);

			using (FirebirdSql.Data.FirebirdClient.FbConnection connection = SessionHolder.GetOpenedFbConnection(converted))
			{
				// Writes an older version string into OFFICIAL_CONTENT so that the next
				// constructor call rejects the file.
				SessionHolder.ExecuteSqlStatement(connection.CreateCommand(), "UPDATE OFFICIAL_CONTENT SET VERSION = ?", "0.62.0.0");
			}
			Exception refused = Assert.Throws<Exception>(() => new OfficialContentPublicator(converted, true));
			Assert.Contains("Please convert database before publishing.", refused.Message);
		}
	}
}
