/*
 * Runs ModTool's effect, tree choice, roll, prerequisite, recipe and AI table editors through
 * EditForm on a storage file created for each test, and calls several validators directly.
 * EditAndSave loads an entity into a dialog with a given control, lets the test change child
 * controls that Find locates by name, and then saves. Stored reads the result back from
 * DataManager by Guid. Tree makes a SelectionItem that holds a selection path, and the tests
 * assign it to the tree choosers in place of a user's pick.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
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
	/// The effect, roll, prerequisite and recipe editors of ModTool run through the program's own
	/// edit dialog on a new official content, and the validator rules they rest on. Needs an X display.
	/// </summary>
	[Collection("Storage")]
	public class EffectEditingTests : IDisposable
	{
		/// <summary>
		/// Each instance, and so each test, gets its own folder.
		/// </summary>
		private readonly string _folder = Path.Combine(Path.GetTempPath(), "EffectEditingTests_" + Guid.NewGuid().ToString("N"));

		public EffectEditingTests()
		{
			Directory.CreateDirectory(_folder);
			DataManager.Initialize(SessionMode.Modder, OpenMode.Create, Path.Combine(_folder, "x.amo"));
		}

		public void Dispose()
		{
			DataManager.Close();
			Directory.Delete(_folder, true);
		}

		/// <summary>
		/// Single throws if the entity is missing or stored more than once, so every call also
		/// checks that exactly one stored copy exists.
		/// </summary>
		private static T Stored<T>(T entity) where T : PersistEntity
		{
			return DataManager.GetList(typeof(T)).Cast<T>().Single(e => e.Guid == entity.Guid);
		}

		/// <summary>
		/// A dialog on the transaction with <paramref name="control"/>, the edit, then OK.
		/// </summary>
		private static void EditAndSave(Transaction transaction, PersistEntity entity, EditControl control, Action<EditControl> edit)
		{
			using (EditForm form = new EditForm())
			{
				form.Transaction = transaction;
				form.EditControl = control;
				form.LoadData(entity);
				form.Show();
				if (edit != null)
					edit(form.EditControl);
				form.SaveData();
			}
		}

		/// <summary>
		/// Searches depth first and returns the first control of type T with exactly this name, or
		/// null if none is found.
		/// </summary>
		private static T Find<T>(Control root, string name) where T : Control
		{
			foreach (Control child in root.Controls)
			{
				T found = (child is T && child.Name == name) ? (T)child : Find<T>(child, name);
				if (found != null)
					return found;
			}
			return null;
		}

		private static SelectionItem Tree(Transaction transaction, string path)
		{
			// The item is created in the same transaction as the entity being edited.
			SelectionItem item = (SelectionItem)transaction.Create(typeof(SelectionItem));
			item.SelectionPath = path;
			return item;
		}

		[Fact]
		public void EffectKeepsItsTypeNameAndTreeChosenSubject()
		{
			Transaction transaction = new Transaction();
			Effect effect = (Effect)transaction.Create(typeof(Effect));
			EffectControl control = new EffectControl();

			EditAndSave(transaction, effect, control, c =>
			{
				// These are the names of child controls inside EffectControl.
				Find<NameControl>(c, "_nameControl").Text = "Burn";
				Find<TreeChooseControl>(c, "_subjectControl").CurrentObject = Tree(transaction, "0/1");
			});

			Effect stored = DataManager.GetList(typeof(Effect)).Cast<Effect>().Single(e => e.Name == "Burn");
			// The test sets no effect type itself, so the stored value is compared with what the
			// control's own object holds.
			Assert.Equal(control.DataObject.EffectType, stored.EffectType);
			Assert.Equal("0/1", stored.Subject.SelectionPath);
		}

		[Fact]
		public void TreeDialogRefusesACategoryAndTakesAnEntryOfIt()
		{
			using (TreeForm form = new TreeForm())
			{
				form.Transaction = new Transaction();
				// Only the Character tree is offered.
				form.SelectionTreeNames = new List<string> { "Character" };
				form.LoadData(null);
				form.Show();
				TreeControl control = Find<TreeControl>(form, "_treeControl");
				SelectionTreeView view = CharacterEditingTests.Find<SelectionTreeView>(form);

				// With the Students category selected, saving throws; the first node is an entry,
				// and its path 300/301 is what gets saved.
				view.SelectedNode = view.Nodes.Cast<TreeNode>().Single(n => n.Text == "Students");
				Assert.Throws<NoteException>(() => control.SaveData());
				view.SelectedNode = view.Nodes[0];
				control.SaveData();
				Assert.Equal("300/301", control.DataObject.SelectionPath);
			}
		}

		[Fact]
		public void RollIsSavedWithTheAbilityThatOwnsIt()
		{
			Transaction transaction = new Transaction();
			Ability ability = (Ability)transaction.Create(typeof(Ability));
			ability.Name = "Hex";
			RollEffectRelation relation = (RollEffectRelation)transaction.Create(typeof(RollEffectRelation));
			relation.ActionBase = ability;
			relation.Roll = (Roll)transaction.Create(typeof(Roll));
			relation.Roll.Power = 5;
			// The relation is linked both ways, to the ability through ActionBase and into the
			// ability's Rolls.
			ability.Rolls.Add(relation);

			// The roll is never opened in its own dialog, so saving the ability has to carry it
			// along.
			EditAndSave(transaction, ability, ControlFactory.CreateEditControl(typeof(Ability)), null);

			Assert.Equal(5, Stored(ability).Rolls.Single().Roll.Power);
		}

		[Fact]
		public void PrerequisiteItemKeepsBothSidesOfItsComparison()
		{
			Transaction transaction = new Transaction();
			Prerequisite prerequisite = (Prerequisite)transaction.Create(typeof(Prerequisite));
			PrerequisiteItem item = (PrerequisiteItem)transaction.Create(typeof(PrerequisiteItem));
			item.Prerequisite = prerequisite;

			EditAndSave(transaction, item, ControlFactory.CreateEditControl(typeof(PrerequisiteItem)), c =>
			{
				// The left and right sides of the comparison come from two separately named
				// choosers.
				Find<TreeChooseControl>(c, "_subjectPrerequisiteControl").CurrentObject = Tree(transaction, "0/1");
				Find<TreeChooseControl>(c, "_valuePrerequisiteControl").CurrentObject = Tree(transaction, "0/2");
			});

			PrerequisiteItem stored = Stored(item);
			Assert.Equal("0/1", stored.LeftPrerequisite.SelectionPath);
			Assert.Equal("0/2", stored.RightPrerequisite.SelectionPath);
		}

		[Fact]
		public void RecipeKeepsTwoIngredients()
		{
			Transaction transaction = new Transaction();
			Item herb = (Item)transaction.Create(typeof(Item));
			herb.Name = "Herb";
			// The herb is committed first, so the second transaction attaches a stored item.
			transaction.Commit();

			transaction = new Transaction();
			Item potion = (Item)transaction.Create(typeof(Item));
			potion.Name = "Potion";
			// Both ingredients refer to the same herb, and the check is that neither one is
			// dropped.
			foreach (IngredientType type in new[] { IngredientType.Item, IngredientType.Item })
			{
				Ingredient ingredient = (Ingredient)transaction.Create(typeof(Ingredient));
				ingredient.IngredientType = type;
				ingredient.Item = (Item)transaction.Attach(herb);
				potion.Recipe.Ingredients.Add(ingredient);
			}

			EditAndSave(transaction, potion, ControlFactory.CreateEditControl(typeof(Item)), null);

			Assert.Equal(2, Stored(potion).Recipe.Ingredients.Count(i => i.Item.Guid == herb.Guid));
		}

		[Fact]
		public void AITableEffectIsRefusedWithoutItsEffectAndSavedWithIt()
		{
			Transaction transaction = new Transaction();
			PersonalAITable table = (PersonalAITable)transaction.Create(typeof(PersonalAITable));
			table.Name = "Moods";
			AIEffect entry = (AIEffect)transaction.Create(typeof(AIEffect));
			entry.AITable = table;
			// A single entry of 100 makes the values sum to 100%, the rule that the table
			// validator checks below.
			entry.Value = 100;
			table.Effects.Add(entry);

			// With no effect set, the entry on its own is refused; once an effect is given, saving
			// the whole table stores the entry with it.
			Assert.Throws<NoteException>(() => EditAndSave(transaction, entry, ControlFactory.CreateEditControl(typeof(AIEffect)), null));

			entry.Effect = (Effect)transaction.Create(typeof(Effect));
			entry.Effect.Name = "Calm";
			EditAndSave(transaction, table, ControlFactory.CreateEditControl(typeof(PersonalAITable)), null);

			Assert.Equal("Calm", Stored(table).Effects.Single().Effect.Name);
		}

		[Fact]
		public void ValidatorsReportEmptyRequiredFields()
		{
			// The same empty values serve the roll and ingredient checks; the skill check adds a
			// proposed parent.
			NameValueDictionary values = new NameValueDictionary();
			RollValidator roll = new RollValidator();
			roll.ValidationObject = DataManager.Create<RollTarget>();
			// With Type3, the roll needs a skill, and the new target has none.
			roll.Type = RollType.Type3;
			Assert.Equal("Skill must be not empty.", roll.Validate(values)["Skill"]);

			IngredientValidator ingredient = new IngredientValidator();
			ingredient.ValidationObject = DataManager.Create<Ingredient>();
			ingredient.Type = IngredientType.ItemType;
			Assert.Equal("Item Type must be not empty.", ingredient.Validate(values)["ItemType"]);

			Skill skill = DataManager.Create<Skill>();
			Skill parent = DataManager.Create<Skill>();
			// The proposed parent has a parent of its own, so it is not a first-level skill and is
			// refused.
			parent.Parent = DataManager.Create<Skill>();
			SkillValidator skills = new SkillValidator();
			skills.ValidationObject = skill;
			values["Parent"] = parent;
			Assert.Equal("Parent should be first level skill.", skills.Validate(values)["Parent"]);

			AITableValidator table = new AITableValidator();
			table.ValidationObject = DataManager.Create<PersonalAITable>();
			// A new table has no effects, so their values cannot sum to 100%.
			Assert.Equal("Sum of Effects' Values must be equal 100%.", table.Validate(new NameValueDictionary())["Effects"]);
		}
	}
}
