/*
 * Each test creates an official content file in a folder of its own, works on it through
 * DataManager, Transaction and the validators, and checks the result through DataManager lists,
 * SessionHolder or direct SQL. DataManager holds one open file for the whole process, so Open and
 * CreateMod always close it before initializing again, and Dispose closes it before deleting the
 * folder. Reopening a file before asserting shows what actually reached the database, not what is
 * held in memory. Mod tests first fill a base file, then create a mod on it and switch to it.
 */
using System;
using System.IO;
using System.Linq;
using ContentModel;
using Common;
using NHibernate;
using Storage;
using Storage.Publish;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Storage on embedded Firebird. Each test makes its own official content from the schema
	/// template; DataManager is process-wide, so the tests run one after the other.
	/// </summary>
	[Collection("Storage")]
	public class StorageTests : IDisposable
	{
		/// <summary>
		/// xUnit makes a new instance for each test, so each test gets a fresh folder named by a
		/// new GUID.
		/// </summary>
		private readonly string _folder = Path.Combine(Path.GetTempPath(), "StorageTests_" + Guid.NewGuid().ToString("N"));

		public StorageTests()
		{
			Directory.CreateDirectory(_folder);
		}

		public void Dispose()
		{
			// Closing comes first, so DataManager holds none of this folder's files when the
			// recursive delete removes them.
			DataManager.Close();
			Directory.Delete(_folder, true);
		}

		private string CreateContent()
		{
			string file = Path.Combine(_folder, "x.amo");
			// Creating a file leaves DataManager open on it, ready for the test to write.
			DataManager.Initialize(SessionMode.Modder, OpenMode.Create, file);
			return file;
		}

		private static void Open(string file, OpenMode mode)
		{
			// Closing before initializing drops everything held from the earlier session, so the
			// reopened file shows only what was stored.
			DataManager.Close();
			DataManager.Initialize(SessionMode.Modder, mode, file);
		}

		private string CreateMod(string baseFile)
		{
			string file = Path.Combine(_folder, "m.amm");
			DataManager.Close();
			// The mod is created on top of baseFile and then reopened in OpenMod mode, so later
			// calls work on the mod rather than the base.
			DataManager.Initialize(SessionMode.Modder, OpenMode.CreateMod, file, baseFile);
			Open(file, OpenMode.OpenMod);
			return file;
		}

		private static Skill SaveSkill(string name)
		{
			Transaction transaction = new Transaction();
			Skill skill = (Skill)transaction.Create(typeof(Skill));
			skill.Name = name;
			// The commit stores the skill; the returned object still carries its Guid for later
			// lookups.
			transaction.Commit();
			return skill;
		}

		private static long CountDeleted(Guid guid)
		{
			using (ISession session = DataManager.DefaultSessionFactory.OpenSession())
			{
				// Convert.ToInt64 accepts whatever numeric type the scalar comes back as, and the
				// using block disposes the session once the count has been read.
				return Convert.ToInt64(CommandExecutor.ExecuteScalarByGUID(session, "SELECT COUNT(*) FROM MOD_DELETED_ENTITY WHERE GUID = @1", guid));
			}
		}

		[Fact]
		public void Create_SeedsUniversityAndCalendar_AndReopensAsCurrentOfficialContent()
		{
			string file = CreateContent();
			Open(file, OpenMode.Open);

			// The new file already holds the university and the calendar data, seen here after a
			// reopen.
			Assert.Equal("The Telmero of Mineta", BusinessLogic.University.Name);
			// 12 months of 28 days and 24 festival days.
			Assert.Equal(360, DataManager.GetList<DateAM>().Count);
			// Each festival day sorts by an order of its own, never tied with a regular day's.
			Assert.Equal(360, DataManager.GetList<DateAM>().Select(d => d.Order).Distinct().Count());
			// One weather entry for each of the 360 calendar days.
			Assert.Equal(360, DataManager.GetList<CalendarWeather>().Count);
			Assert.Equal(20, DataManager.GetList<NewspaperIssue>().Count);
			// A freshly created file is at the current schema version and, being official content,
			// has no mod info.
			Assert.False(SessionHolder.NeedUpdateDB(file));
			Assert.Null(SessionHolder.GetDBInfo(file).ModInfo);
		}

		[Fact]
		public void SavedSkill_IsListedAfterReopen()
		{
			string file = CreateContent();
			// This path uses DataManager.Create and Save directly instead of a Transaction.
			Skill skill = DataManager.Create<Skill>();
			skill.Name = "Fencing";
			DataManager.Save(skill);

			Open(file, OpenMode.Open);

			// Matching both Guid and name shows the value was stored, not only the row.
			Assert.Contains(DataManager.GetList<Skill>(), s => s.Guid == skill.Guid && s.Name == "Fencing");
		}

		[Fact]
		public void Transaction_CommitsCreateAndDelete()
		{
			CreateContent();
			Skill skill = SaveSkill("Riding");
			Assert.Contains(DataManager.GetList<Skill>(), s => s.Guid == skill.Guid);

			Transaction transaction = new Transaction();
			// The skill was committed by an earlier transaction, so it is attached to this one
			// before it can be deleted.
			transaction.Delete(transaction.Attach(skill));
			transaction.Commit();

			Assert.DoesNotContain(DataManager.GetList<Skill>(), s => s.Guid == skill.Guid);
		}

		[Fact]
		public void Transaction_NewEntityDeletedInTwoNestedTransactionsDropsOnlyItself()
		{
			CreateContent();
			Transaction transaction = new Transaction();
			Skill dropped = (Skill)transaction.Create(typeof(Skill));
			dropped.Name = "Juggling";
			Skill kept = (Skill)transaction.Create(typeof(Skill));
			kept.Name = "Riding";
			// Both skills are still uncommitted in the outer transaction; the same one is deleted
			// twice through separate nested transactions, and the second delete must not take the
			// other skill with it.
			for (int i = 0; i < 2; i++)
			{
				Transaction nested = transaction.CreateNestedTransaction();
				nested.Delete(dropped);
				nested.Commit();
			}
			transaction.Commit();

			// Only "Riding" is stored; the dropped skill never reaches the database.
			Assert.Equal(new[] { "Riding" }, DataManager.GetList<Skill>().Where(s => s.Guid == kept.Guid || s.Guid == dropped.Guid).Select(s => s.Name));
		}

		[Fact]
		public void CreateMod_HasModInfo_AndRecordsDeletions()
		{
			string baseFile = CreateContent();
			Skill skill = SaveSkill("Riding");
			string mod = CreateMod(baseFile);

			Assert.NotNull(SessionHolder.GetDBInfo(mod).ModInfo);

			// The base content's skill is visible from the mod and is found by its Guid.
			Skill inMod = DataManager.GetList<Skill>().First(s => s.Guid == skill.Guid);
			Transaction transaction = new Transaction();
			transaction.Delete(transaction.Attach(inMod));
			transaction.Commit();

			// Deleting a base entity inside a mod writes exactly one row for it to
			// MOD_DELETED_ENTITY.
			Assert.Equal(1, CountDeleted(skill.Guid));
		}

		[Fact]
		public void SetDBInfo_WritesOfficialContentOrModRow()
		{
			string baseFile = CreateContent();
			DataManager.SetDBInfo("Base", "Ann");
			Assert.Equal("Base", SessionHolder.GetDBInfo(baseFile).Name);
			Assert.Equal("Ann", SessionHolder.GetDBInfo(baseFile).Author);

			string mod = CreateMod(baseFile);
			// In a mod, SetDBInfo fills the mod's row, and the official content's name stays
			// "Base".
			DataManager.SetDBInfo("My mod", "Bob");

			DBInfo info = SessionHolder.GetDBInfo(mod);
			Assert.Equal("Base", info.Name);
			Assert.Equal("My mod", info.ModInfo.Name);
			Assert.Equal("Bob", info.ModInfo.Author);
		}

		[Fact]
		public void NeedUpdateDB_ForOlderSchemaVersion()
		{
			string file = CreateContent();
			// The version is bound to the ? parameter, and an older stored version makes
			// NeedUpdateDB report that an update is needed.
			CommandExecutor.Execute(DataManager.DefaultSessionFactory, "UPDATE OFFICIAL_CONTENT SET VERSION = ?", "0.62.0.0");

			Assert.True(SessionHolder.NeedUpdateDB(file));
		}

		[Fact]
		public void Validator_ReportsEmptyRequiredName()
		{
			CreateContent();
			SkillValidator validator = new SkillValidator();
			validator.ValidationObject = DataManager.Create<Skill>();
			NameValueDictionary values = new NameValueDictionary();
			values["Name"] = "";

			// The message keeps its {0} placeholder for the field's label.
			Assert.Equal("{0} must be not empty.", validator.Validate(values)["Name"]);
		}

		[Fact]
		public void RollValidator_RequiresInitiatorSkillOnlyForInitiatorRolls()
		{
			CreateContent();
			RollValidator validator = new RollValidator();
			validator.ValidationObject = DataManager.Create<RollInitiator>();
			NameValueDictionary values = new NameValueDictionary();

			// Type4 requires the skill, while Type2 gives an empty string, not null, when there is
			// no error.
			validator.Type = RollType.Type4;
			Assert.Equal("Skill must be not empty.", validator.Validate(values)["Skill"]);
			validator.Type = RollType.Type2;
			Assert.Equal(string.Empty, validator.Validate(values)["Skill"]);
		}

		[Fact]
		public void Delete_TakesTheChildrenMadeInTheOwnersEditor()
		{
			CreateContent();
			Transaction transaction = new Transaction();
			Adventure adventure = (Adventure)transaction.Create(typeof(Adventure));
			adventure.Name = "Lost Key";
			StoryActor actor = (StoryActor)transaction.Create(typeof(StoryActor));
			// The actor is joined to the adventure's Actors collection inside the same transaction
			// before both are committed.
			adventure.AddToCollection("Actors", "Story", actor);
			transaction.Save(adventure);
			transaction.Commit();

			// As the tab's Delete does: the listed object, deleted through a new transaction.
			transaction = new Transaction();
			// The object deleted is the one the list returns, not the instance held by the
			// creating transaction.
			transaction.Delete(DataManager.GetList<Adventure>().Single(a => a.Guid == adventure.Guid));
			transaction.Commit();

			Assert.DoesNotContain(DataManager.GetList<Adventure>(), a => a.Guid == adventure.Guid);
			// The actor made for the adventure goes with it.
			Assert.DoesNotContain(DataManager.GetList<StoryActor>(), a => a.Guid == actor.Guid);
		}
	}
}
