/*
 * Each test opens a new modder data store under its own temp folder. It then creates entities in
 * transactions and drives ModTool's edit dialogs, list controls and validators the way the UI
 * would. It checks the result by reading entities back from DataManager by Guid. EditAndSave
 * copies the New button's dialog flow and EditList hosts an AddControl on an attached owner. The
 * small nested subclasses expose the protected add and delete steps of list controls so that tests
 * can call them directly. Dispose closes the store and removes the folder, so no data carries over
 * from one test to the next.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Common;
using ContentModel;
using ModTool;
using ModTool.Controls;
using ModTool.Forms;
using Storage;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The character editors of ModTool (students, instructors, familiars, monsters, colleges,
	/// classes, personalities, locations, reference tables, newspaper issues) run through the
	/// program's own edit dialog on a new official content. Needs an X display.
	/// </summary>
	[Collection("Storage")]
	public class CharacterEditingTests : IDisposable
	{
		/// <summary>
		/// The Guid gives each test its own folder, since xUnit builds a new instance of the class
		/// for every test. Format "N" leaves the hyphens out.
		/// </summary>
		private readonly string _folder = Path.Combine(Path.GetTempPath(), "CharacterEditingTests_" + Guid.NewGuid().ToString("N"));

		public CharacterEditingTests()
		{
			Directory.CreateDirectory(_folder);
			// DataManager is process-wide, so Dispose must call DataManager.Close before deleting
			// the folder that holds this file.
			DataManager.Initialize(SessionMode.Modder, OpenMode.Create, Path.Combine(_folder, "x.amo"));
		}

		public void Dispose()
		{
			DataManager.Close();
			Directory.Delete(_folder, true);
		}

		/// <summary>
		/// Reads the entity back from the store's list by Guid. Single throws unless exactly one
		/// stored copy matches, so this lookup also checks that the save did not duplicate it.
		/// </summary>
		private static T Stored<T>(T entity) where T : PersistEntity
		{
			return DataManager.GetList(typeof(T)).Cast<T>().Single(e => e.Guid == entity.Guid);
		}

		/// <summary>
		/// What the tabs' New button does: a dialog on a new transaction, the type's edit control,
		/// the edit made through <paramref name="edit"/>, then OK.
		/// </summary>
		private static void EditAndSave(Transaction transaction, PersistEntity entity, Action<EditControl> edit)
		{
			using (EditForm form = new EditForm())
			{
				form.Transaction = transaction;
				// The edit control is chosen from the entity's runtime type, as the tabs do, so
				// one helper serves every entity type.
				form.EditControl = ControlFactory.CreateEditControl(ReflectionHelper.GetEntityType(entity));
				form.LoadData(entity);
				form.Show();
				// Showing the form queues window messages. DoEvents handles them before the edit
				// callback looks for controls inside it.
				Application.DoEvents();
				if (edit != null)
					edit(form.EditControl);
				// SaveData takes the place of pressing OK. The tests then judge it by what
				// DataManager holds afterwards, not by a return value.
				form.SaveData();
			}
		}

		/// <summary>
		/// Searches depth first: each child is tested, then its whole subtree, before the next
		/// sibling. The first match is returned, or null when there is none.
		/// </summary>
		internal static T Find<T>(Control root) where T : Control
		{
			foreach (Control child in root.Controls)
			{
				T found = child as T ?? Find<T>(child);
				if (found != null)
					return found;
			}
			return null;
		}

		private static T Create<T>(Action<T> init) where T : PersistEntity
		{
			// The entity is committed at once. Later steps must therefore Attach it to a new
			// transaction before editing it.
			Transaction transaction = new Transaction();
			T entity = (T)transaction.Create(typeof(T));
			init(entity);
			transaction.Commit();
			return entity;
		}

		[Theory]
		[InlineData(typeof(Student))]
		[InlineData(typeof(Instructor))]
		[InlineData(typeof(Familiar))]
		[InlineData(typeof(Monster))]
		[InlineData(typeof(College))]
		[InlineData(typeof(Clazz))]
		[InlineData(typeof(Personality))]
		[InlineData(typeof(Location))]
		[InlineData(typeof(ReferenceTable))]
		public void NewEntityIsSavedThroughItsEditControl(Type type)
		{
			Transaction transaction = new Transaction();
			PersistEntity entity = transaction.Create(type);
			// Student and Instructor have FirstName where the other types have Name. The edit
			// callback is null, so the value must survive loading into the control and saving back
			// out unchanged.
			string property = type == typeof(Student) || type == typeof(Instructor) ? "FirstName" : "Name";
			type.GetProperty(property).SetValue(entity, "Edited " + type.Name);

			EditAndSave(transaction, entity, null);

			PersistEntity stored = DataManager.GetList(type).Cast<PersistEntity>().Single(e => e.Guid == entity.Guid);
			Assert.Equal("Edited " + type.Name, type.GetProperty(property).GetValue(stored));
		}

		[Fact]
		public void NewFamiliarKeepsItsPrerequisiteItem()
		{
			Transaction transaction = new Transaction();
			Familiar familiar = (Familiar)transaction.Create(typeof(Familiar));
			familiar.Name = "Moth";
			// The prerequisite item is made in a nested transaction, committed before the outer
			// dialog saves. Assert.Single then checks that exactly one item was stored.
			Transaction nested = transaction.CreateNestedTransaction();
			familiar.Prerequisite.AddToCollection("Items", "Prerequisite", nested.Create(typeof(PrerequisiteItem)));
			nested.Commit();

			EditAndSave(transaction, familiar, null);

			Assert.Single(Stored(familiar).Prerequisite.Items);
		}

		[Fact]
		public void NewspaperIssueIsSavedOnItsCalendarDate()
		{
			DateAM date = DataManager.GetList<DateAM>()[40];
			Transaction transaction = new Transaction();
			NewspaperIssue issue = (NewspaperIssue)transaction.Create(typeof(NewspaperIssue));
			issue.DateName = "Extra";
			issue.IssueDate = date;

			EditAndSave(transaction, issue, null);

			Assert.Equal(date.Id, Stored(issue).IssueDate.Id);
			Assert.Equal("Extra", Stored(issue).DateName);
		}

		[Fact]
		public void RegentChosenInTheCollegeDialogIsSavedAmongItsInstructors()
		{
			College college = Create<College>(c => c.Name = "Ars");
			// Made by the regent chooser's New button in its own transaction.
			Instructor regent = Create<Instructor>(i => i.FirstName = "Alba");

			Transaction transaction = new Transaction();
			// The college was committed in another transaction, so it is attached to this one
			// first. The regent is set through the chooser control, as a user would do it.
			EditAndSave(transaction, transaction.Attach(college), control =>
				Find<RegentChooseControl>(control).CurrentObject = regent);

			College stored = Stored(college);
			Assert.Equal(regent.Guid, stored.Regent.Guid);
			// Choosing a regent must also place that instructor in the college's Instructors, once
			// and only once.
			Assert.Single(stored.Instructors);
		}

		[Fact]
		public void VendettaTableIsPinnedToSixColumnsAndGambitColumnsHaveNoMagnitude()
		{
			ReferenceTable vendetta = DataManager.GetList<ReferenceTable>().Single(t => t.TableType == ReferenceTableType.Vendetta);
			using (ReferenceTableControl control = new ReferenceTableControl())
			using (Form form = new Form())
			{
				form.Controls.Add(control);
				form.Show();
				control.LoadData(vendetta);
				AddControl columns = Find<AddControl>(control);
				// Min and max are both 6, so the Vendetta table's column list can neither grow nor
				// shrink.
				Assert.Equal(6, columns.MinEntityNumber);
				Assert.Equal(6, columns.MaxEntityNumber);
			}

			ReferenceColumn column = DataManager.Create<ReferenceColumn>();
			column.ReferenceTable = DataManager.Create<ReferenceTable>();
			column.ReferenceTable.TableType = ReferenceTableType.Gambit;
			using (ReferenceColumnGeneralControl control = new ReferenceColumnGeneralControl())
			using (Form form = new Form())
			{
				form.Controls.Add(control);
				form.Show();
				control.LoadData(column);
				// For a column on a Gambit table, the first numeric box found (the magnitude) must
				// be disabled.
				Assert.False(Find<Janus.Windows.GridEX.EditControls.NumericEditBox>(control).Enabled);
			}
		}

		/// <summary>
		/// Shows the list in a form, loads it with the owner attached to a new transaction, runs the edit and commits.
		/// </summary>
		private static void EditList<T>(AddControl list, T owner, Action<Transaction, T> edit) where T : PersistEntity
		{
			Transaction transaction = new Transaction();
			using (list)
			using (Form form = new Form())
			{
				form.Controls.Add(list);
				form.Show();
				T attached = (T)transaction.Attach(owner);
				list.LoadData(attached);
				edit(transaction, attached);
			}
			// The commit runs after the list and the form are disposed. The edits must therefore
			// already be recorded in the transaction.
			transaction.Commit();
		}

		/// <summary>
		/// Gives access to the delete step of the college's instructors list.
		/// </summary>
		private class InstructorList : InstructorAddControl
		{
			public void Remove(Transaction transaction, PersistEntity entity) { DeletingObject(transaction, entity); }
		}

		[Fact]
		public void InstructorDeletedFromTheCollegeListLeavesTheCollege()
		{
			College college = Create<College>(c => c.Name = "Ars");
			Instructor bruno = Create<Instructor>(i => { i.FirstName = "Bruno"; college.AddToCollection("Instructors", "College", i); });
			InstructorList list = new InstructorList { ObjectTypeName = "Instructor", PropertyName = "Instructors", PropertyNameOfOwner = "College" };
			// Removes the college's only instructor. The stored instructor must then have no
			// College.
			EditList(list, college, (transaction, attached) => list.Remove(transaction, attached.Instructors.Single()));
			Assert.Null(Stored(bruno).College);
		}

		/// <summary>
		/// Gives access to the delete step of an instructor's classes list.
		/// </summary>
		private class ClassList : AddControl
		{
			public void Add(PersistEntity entity) { AddingObject(entity); }
			public void Remove(Transaction transaction, PersistEntity entity) { DeletingObject(transaction, entity); }
		}

		[Fact]
		public void ClassDeletedFromTheInstructorListLeavesTheInstructor()
		{
			Instructor alba = Create<Instructor>(i => i.FirstName = "Alba");
			Clazz clazz = Create<Clazz>(c => { c.Name = "Runes"; alba.AddToCollection("Clazzes", "Instructor", c); });
			ClassList list = new ClassList { ObjectTypeName = "Clazz", PropertyName = "Clazzes", PropertyNameOfOwner = "Instructor" };
			EditList(list, alba, (transaction, attached) =>
			{
				list.Remove(transaction, attached.Clazzes.Single());
				// The owner is saved explicitly inside the edit, before EditList commits.
				transaction.Save(attached);
			});
			Assert.Null(Stored(clazz).Instructor);
		}

		[Fact]
		public void ClassAddedAndDeletedInOneInstructorDialogLeavesTheInstructor()
		{
			Instructor alba = Create<Instructor>(i => i.FirstName = "Alba");
			Clazz clazz = Create<Clazz>(c => c.Name = "Runes");
			ClassList list = new ClassList { ObjectTypeName = "Clazz", PropertyName = "Clazzes", PropertyNameOfOwner = "Instructor" };
			EditList(list, alba, (transaction, attached) =>
			{
				Clazz picked = (Clazz)transaction.Attach(clazz);
				list.Add(picked);
				// The delete gets a fresh Transaction, not the dialog's. The class added a moment
				// earlier must still end up with no instructor.
				list.Remove(new Transaction(), picked);
				transaction.Save(attached);
			});
			Assert.Null(Stored(clazz).Instructor);
		}

		[Fact]
		public void AddNewInTheLocationItemListMakesOneItem()
		{
			Transaction transaction = new Transaction();
			Location location = (Location)transaction.Create(typeof(Location));
			location.Name = "Cellar";
			EditAndSave(transaction, location, control =>
			{
				// Ticks every 200 ms. The timer is started before NewObject runs, so it is already
				// polling while that call opens the item dialog.
				Timer ok = new Timer { Interval = 200 };
				ok.Tick += delegate
				{
					// The item dialog loads its lists behind wait dialogs, whose loops run this timer too:
					// it is filled in only once its load has ended.
					EditForm dialog = Application.OpenForms.OfType<EditForm>().FirstOrDefault(f => f.DataObject is Item);
					// Skips ticks until an Item dialog exists, is initialized, and its private
					// _loading field (read by reflection) is false. Filling the dialog in earlier
					// would race its loading.
					if (dialog == null || !dialog.IsInitialized || (bool)typeof(BaseForm).GetField("_loading", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog))
						return;
					ok.Stop();
					Find<NameControl>(dialog).Text = "Iron Key";
					((Button)dialog.AcceptButton).PerformClick();
				};
				ok.Start();
				Find<ItemAddControl>(control).NewObject();
			});
			// A fresh session counts rows named "Iron Key". Exactly 1 means that pressing New and
			// accepting created one item, not zero or two.
			Assert.Equal(1, new Transaction().Session.QueryOver<Item>().Where(i => i.Name == "Iron Key").RowCount());
		}

		/// <summary>
		/// Gives access to the add and delete steps of the Default Rumor Description tab.
		/// </summary>
		private class RumorList : DefaultRumorDescriptionListControl
		{
			public void Add(PersistEntity entity) { NewingObject(entity); }
			/// <summary>
			/// The delete runs on a new Transaction of its own, so the test shows that the list
			/// control removes the description from the store by itself.
			/// </summary>
			public void Remove(PersistEntity entity) { DeletingObject(new Transaction(), entity); }
		}

		[Fact]
		public void DefaultRumorDescriptionIsDeletedFromItsList()
		{
			RumorDescription description = Create<RumorDescription>(d => d.Name = "Gossip");
			using (RumorList list = new RumorList())
			using (Form form = new Form())
			{
				form.Controls.Add(list);
				form.Show();
				list.Add(description);
				list.Remove(description);
			}
			Assert.DoesNotContain(DataManager.GetList<RumorDescription>(), d => d.Guid == description.Guid);
		}

		private static string Message(ObjectValidator validator, PersistEntity entity, string property, object value)
		{
			validator.ValidationObject = entity;
			NameValueDictionary values = new NameValueDictionary();
			// All four magnitudes are set to 25, a sum of 100, so that the sum rule passes. Only
			// the property under test then decides the message. That property's value overrides
			// its own entry afterwards.
			foreach (string magnitude in new[] { "PersonalMagnitude", "InterestsMagnitude", "GoalMagnitude", "StudiesMagnitude" })
				values[magnitude] = 25;
			values[property] = value;
			// Returns only the message for the tested property, so messages for other fields do
			// not affect the assertion.
			return validator.Validate(values)[property];
		}

		[Fact]
		public void ValidatorsReportEmptyRequiredFields()
		{
			// The expected text keeps its {0} placeholder unformatted, so the validators return
			// the raw template.
			Assert.Equal("{0} must be not empty.", Message(new CollegeValidator(), DataManager.Create<College>(), "Name", ""));
			Assert.Equal("{0} must be not empty.", Message(new StudentValidator(), DataManager.Create<Student>(), "FirstName", null));
			Assert.Equal("{0} must be not empty.", Message(new FamiliarValidator(), DataManager.Create<Familiar>(), "Name", ""));
			Assert.Equal("{0} must be not empty.", Message(new UniversityValidator(), BusinessLogic.University, "Name", ""));
			// 0 lies outside the allowed magnitude range of 1 to 99.
			Assert.Equal("Magnitude must be in inteval from 1 to 99.", Message(new ReferenceColumnValidator(), DataManager.Create<ReferenceColumn>(), "Magnitude", 0));
		}

		private static ReferenceColumn NewColumn(ReferenceTable table)
		{
			ReferenceColumn column = DataManager.Create<ReferenceColumn>();
			column.ReferenceTable = table;
			return column;
		}

		[Fact]
		public void ValidatorsRejectTakenFamiliarsAndRegentsAndBadMagnitudes()
		{
			Student owner = Create<Student>(s => s.FirstName = "Owner");
			// The familiar already belongs to "Owner", so giving it to a second student must be
			// refused.
			Familiar familiar = Create<Familiar>(f => { f.Name = "Cat"; f.Character = owner; });
			Assert.Equal("This familiar already assigned to another character.",
				Message(new FamiliarValidator(), Create<Student>(s => s.FirstName = "Other"), "Familiar", familiar));

			Instructor regent = Create<Instructor>(i => i.FirstName = "Alba");
			College college = Create<College>(c => c.Name = "Ars");
			Transaction transaction = new Transaction();
			College attached = (College)transaction.Attach(college);
			attached.Regent = (Instructor)transaction.Attach(regent);
			transaction.Save(attached);
			// Regent is saved and committed before UniversityValidator runs, so the validator sees
			// this instructor as taken by a college.
			transaction.Commit();
			Assert.Equal("This instructor already assigned to college.",
				Message(new UniversityValidator(), BusinessLogic.University, "Legate", regent));

			ReferenceTable vendetta = DataManager.GetList<ReferenceTable>().Single(t => t.TableType == ReferenceTableType.Vendetta);
			// Per the expected message, the store's Vendetta table already has a column with
			// magnitude 3.
			Assert.Equal("This Table already has Column with such Magnitude.",
				Message(new ReferenceColumnValidator(), NewColumn(vendetta), "Magnitude", 3));

			NameValueDictionary values = new NameValueDictionary();
			// 40 + 30 + 20 + 20 = 110, above the 100 that four 25s give in Message, so the sum
			// rule reports on PersonalMagnitude.
			values["PersonalMagnitude"] = 40; values["InterestsMagnitude"] = 30; values["GoalMagnitude"] = 20; values["StudiesMagnitude"] = 20;
			Assert.StartsWith("Sum of Personal AI Magnitude", new StudentValidator().Validate(values)["PersonalMagnitude"]);
		}
	}
}
