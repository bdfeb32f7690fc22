/*
 * Drives ModTool's edit dialog and list controls against a storage file that is created for each
 * test in its own temporary folder and is closed and deleted afterwards. Entities are made through
 * a Transaction and edited in an EditForm, whose SaveData throws a NoteException when a rule
 * fails. The tests then look the entities up by Guid in DataManager's lists to see whether they
 * were stored. Child items go through nested transactions, and the last data test closes and
 * reopens the file so that its counts come from what was written.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Common;
using ContentModel;
using ModTool.Controls;
using ModTool.Forms;
using Storage;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The edit dialog of ModTool saving through its transaction, the required name, and a child
	/// list's items added and removed in nested transactions. Needs an X display.
	/// </summary>
	[Collection("Storage")]
	public class EditingTests : IDisposable
	{
		/// <summary>
		/// A new Guid per instance keeps each test's folder and file apart.
		/// </summary>
		private readonly string _folder = Path.Combine(Path.GetTempPath(), "EditingTests_" + Guid.NewGuid().ToString("N"));

		public EditingTests()
		{
			Directory.CreateDirectory(_folder);
			// Each test starts on a newly created file in Modder mode.
			DataManager.Initialize(SessionMode.Modder, OpenMode.Create, Path.Combine(_folder, "x.amo"));
		}

		public void Dispose()
		{
			DataManager.Close();
			Directory.Delete(_folder, true);
		}

		/// <summary>
		/// Gives access to the removal step of a child list.
		/// </summary>
		private class ChildList : CreateAddControl
		{
			/// <summary>
			/// Passes the removal to the base control's FlushDeletedObject with the nested
			/// transaction the caller supplies.
			/// </summary>
			public void Remove(Transaction transaction, PersistEntity entity)
			{
				FlushDeletedObject(transaction, entity);
			}
		}

		/// <summary>
		/// Matches by Guid against the stored list rather than by reference to the instance passed
		/// in.
		/// </summary>
		private static bool IsStored<T>(PersistEntity entity) where T : PersistEntity
		{
			return DataManager.GetList(typeof(T)).Cast<T>().Any(e => e.Guid == entity.Guid);
		}

		private static void EditAndSave(Transaction transaction, PersistEntity entity, string name)
		{
			using (EditForm form = new EditForm())
			{
				form.Transaction = transaction;
				// A bare NameControl is used, so only the name is edited and checked.
				form.EditControl = new NameControl();
				form.LoadData(entity);
				form.Show();
				form.EditControl.Text = name;
				form.SaveData();
			}
		}

		[Fact]
		public void EditFormSavesAndCommitsItsTransaction()
		{
			Transaction transaction = new Transaction();
			BackgroundType type = (BackgroundType)transaction.Create(typeof(BackgroundType));

			EditAndSave(transaction, type, "Noble");

			// The name is read back from storage rather than from the edited instance, which shows
			// that the commit reached the store.
			Assert.Equal("Noble", DataManager.GetList(typeof(BackgroundType)).Cast<BackgroundType>().Single(e => e.Guid == type.Guid).Name);
		}

		[Fact]
		public void EmptyRequiredNameIsRefused()
		{
			Transaction transaction = new Transaction();
			BackgroundType type = (BackgroundType)transaction.Create(typeof(BackgroundType));

			// SaveData throws on the empty name, and the entity must not have been stored.
			NoteException error = Assert.Throws<NoteException>(() => EditAndSave(transaction, type, ""));

			Assert.Contains("Name must be not empty.", error.Message);
			Assert.False(IsStored<BackgroundType>(type));
		}

		[Fact]
		public void ChildWithEmptyRequiredReferenceIsRefused()
		{
			Transaction transaction = new Transaction();
			Pheme pheme = (Pheme)transaction.Create(typeof(Pheme));
			pheme.Name = "Fire";
			PhemeSpellType child = (PhemeSpellType)transaction.Create(typeof(PhemeSpellType));
			// The child has its parent but no spell type set, and that empty reference is what the
			// save refuses.
			pheme.AddToCollection("SpellTypes", "Pheme", child);

			using (EditForm form = new EditForm())
			{
				form.Transaction = transaction;
				// The control comes from ControlFactory, so this checks the control the program
				// itself builds for the type.
				form.EditControl = ModTool.ControlFactory.CreateEditControl(typeof(PhemeSpellType));
				form.LoadData(child);
				form.Show();
				NoteException error = Assert.Throws<NoteException>(() => form.SaveData());
				Assert.Contains("Spell Type must be not empty.", error.Message);
			}
		}

		[Fact]
		public void ChildListItemIsAddedAndRemoved()
		{
			Transaction transaction = new Transaction();
			Merit merit = (Merit)transaction.Create(typeof(Merit));
			Transaction nested = transaction.CreateNestedTransaction();
			PrerequisiteItem item = (PrerequisiteItem)nested.Create(typeof(PrerequisiteItem));
			merit.Prerequisite.AddToCollection("Items", "Prerequisite", item);
			// The nested transaction commits first; the outer one then saves the merit and
			// commits, after which the item is in storage.
			nested.Commit();
			transaction.Save(merit);
			transaction.Commit();
			Assert.True(IsStored<PrerequisiteItem>(item));

			transaction = new Transaction();
			// A new transaction attaches the stored merit, so the changes below belong to this
			// transaction.
			Merit stored = (Merit)transaction.Attach(DataManager.GetList(typeof(Merit)).Cast<Merit>().Single(e => e.Guid == merit.Guid));
			PrerequisiteItem child = stored.Prerequisite.Items.Single();
			stored.Prerequisite.RemoveFromCollection("Items", child, "Prerequisite", true);
			// Removing the item from the collection is paired with FlushDeletedObject in a nested
			// transaction, and after the outer commit the item is gone from storage.
			new ChildList().Remove(transaction.CreateNestedTransaction(), child);
			transaction.Save(stored);
			transaction.Commit();

			Assert.False(IsStored<PrerequisiteItem>(item));
		}

		[Fact]
		public void MeritCountsHoldAfterSaveAndReopen()
		{
			Transaction transaction = new Transaction();
			Ability first = (Ability)transaction.Create(typeof(Ability));
			Ability second = (Ability)transaction.Create(typeof(Ability));
			transaction.Commit();
			transaction = new Transaction();
			Merit merit = (Merit)transaction.Create(typeof(Merit));
			// One ability is added here and the second in a later transaction on the stored merit,
			// so a count of two shows that additions build up across commits.
			merit.AddToCollection("Abilities", null, transaction.Attach(first));
			merit.Prerequisite.AddToCollection("Items", "Prerequisite", transaction.CreateNestedTransaction().Create(typeof(PrerequisiteItem)));
			transaction.Commit();
			transaction = new Transaction();
			Merit stored = (Merit)transaction.Attach(DataManager.GetList(typeof(Merit)).Cast<Merit>().Single(e => e.Guid == merit.Guid));
			stored.AddToCollection("Abilities", null, transaction.Attach(second));
			transaction.Commit();
			DataManager.Close();
			// Reopening the file makes DisplayName come from the stored data rather than from
			// objects still in memory.
			DataManager.Initialize(SessionMode.Modder, OpenMode.Open, Path.Combine(_folder, "x.amo"));

			Assert.Equal("2 Abilities, 1 Prerequisites", DataManager.GetList(typeof(Merit)).Cast<Merit>().Single(e => e.Guid == merit.Guid).DisplayName);
		}

		[Fact]
		public void CalendarEffectListOffersNoNew()
		{
			using (Form form = new Form())
			{
				CalendarEffectListControl list = new CalendarEffectListControl { ObjectTypeName = "CalendarEffect" };
				form.Controls.Add(list);
				form.Show();
				// The list is loaded with null, and the test expects no New command for calendar
				// effects.
				list.LoadData(null);

				Assert.False(list.NewButtonEnabled);
			}
		}
	}
}
