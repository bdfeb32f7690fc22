/*
 * Checks the effect meta info and selection trees that Storage embeds as resources, both by
 * reading them directly and by querying a live database through them. The first three tests read
 * only the providers. TreesResolveAgainstTheDatabase creates a temporary database, saves a spell
 * and lists it through a selection tree node.
 */
using System;
using System.IO;
using System.Linq;
using ContentModel;
using NHibernate;
using Storage;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The resources embedded in Storage: the effect meta info and the selection trees.
	/// </summary>
	[Collection("PersistentRepository")]
	public class StorageResourcesTests
	{
		[Fact]
		public void EffectMetaInfoAnswersForAnEffectType()
		{
			// Music takes a magnitude but no value.
			EffectMetaInfo music = EffectMetaInfoProvider.GetEffectMetaInfo(EffectType.Music);
			Assert.True(music.Magnitude);
			Assert.False(music.Value);

			EffectMetaInfo combat = EffectMetaInfoProvider.GetEffectMetaInfo(EffectType.Combat);
			Assert.True(combat.SubjectSection.Enable);
			// Combat has an enabled subject section limited to the Character tree. Its object
			// section is disabled. Its target trees depend on the group id.
			Assert.Equal(new[] { "Character" }, combat.SubjectSection.GetTreeNames());
			Assert.False(combat.ObjectSection.Enable);
			Assert.Equal(new[] { "Combat-Monster-Target" }, combat.TargetSection.GetTreeNamesByGroupId("character"));
		}

		[Fact]
		public void EveryEffectTypeHasMetaInfoAndItsTreesResolve()
		{
			// Every enum value must have meta info. Every tree name it refers to, across the
			// subject and object sections and the default, character and creature target groups,
			// must resolve; the assert message names the effect type and tree that failed.
			foreach (EffectType type in Enum.GetValues(typeof(EffectType)))
			{
				EffectMetaInfo info = EffectMetaInfoProvider.GetEffectMetaInfo(type);
				Assert.NotNull(info);
				var names = info.SubjectSection.GetTreeNames().Concat(info.ObjectSection.GetTreeNames())
					.Concat(info.TargetSection.GetTreeNamesByGroupId("default"))
					.Concat(info.TargetSection.GetTreeNamesByGroupId("character"))
					.Concat(info.TargetSection.GetTreeNamesByGroupId("creature"));
				foreach (string name in names)
				{
					Assert.True(SelectionTreeProvider.Instance.GetTree(name) != null, type + ": " + name);
				}
			}
		}

		[Fact]
		public void SelectionTreeResolvesByKeyAndNodeId()
		{
			SelectionTree spell = SelectionTreeProvider.Instance.GetTree("Spell");
			// Single fails unless the Spell tree's root has exactly one child, a list node whose
			// entities are Spell.
			SelectionListNode list = (SelectionListNode)spell.RootNode.ChildNodes.Single();
			Assert.Equal(typeof(Spell), list.EntityType);
			// A lookup by node id returns the same node instance, not a copy.
			Assert.Same(list, SelectionTreeProvider.Instance.GetSelectionNode(list.Id));
			Assert.Equal("Gift Preference", SelectionTreeProvider.Instance.GetTree("Gift Preference").Key);
			// A node path such as rootId/listId maps back to the name of its tree.
			Assert.Equal("Spell", SelectionTreeHelper.GetTreeName(spell.RootNode.Id + "/" + list.Id));
		}

		[Fact]
		public void TreesResolveAgainstTheDatabase()
		{
			// A unique temp file; the finally block closes and deletes it even when an assert
			// fails.
			string file = Path.Combine(Path.GetTempPath(), "StorageResourcesTests-" + Guid.NewGuid().ToString("N") + ".amo");
			DataManager.Initialize(SessionMode.Modder, OpenMode.Create, file);
			try
			{
				Spell spell = DataManager.Create<Spell>();
				spell.Name = "Fireball";
				DataManager.Save(spell);
				SelectionListNode list = (SelectionListNode)SelectionTreeProvider.Instance.GetTree("Spell").RootNode.ChildNodes[0];
				// A separate session from the default factory sees the saved spell when it lists
				// through the tree node.
				using (ISession session = DataManager.DefaultSessionFactory.OpenSession())
				{
					Assert.Equal(new[] { "Fireball" }, SelectionTreeHelper.GetList(session, list).Cast<Spell>().Select(s => s.Name));
				}
				// The subject tree's group picks the target trees: a student subject of Increase targets skills and emotions.
				Assert.Equal(new[] { "Skill", "EmotionalState" }, EffectMetaInfoProvider.GetEffectMetaInfo(EffectType.Increase).GetTargetTreeNames("300/302/303"));
			}
			finally
			{
				DataManager.Close();
				File.Delete(file);
			}
		}
	}
}
