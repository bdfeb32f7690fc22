/*
 * Each test creates a fresh content file, builds an adventure and its actors, links, exits or
 * investigations in a Transaction, then drives a real ModTool editor or edit form to load and save
 * it. Results are checked either by parsing the stored content XML through Html and Title, or by
 * reading the adventure back through a new Transaction's session by its Id. AddActorLink and
 * AddActor build actors the way the editors expect them. Tests in the shared collection run one
 * after another, because DataManager is closed and reinitialized for each of them.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

using Common;
using ContentModel;
using ModTool.Controls;
using ModTool.Forms;
using Storage;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Stories in ModTool (004): the adventure editor, the story text editor and the complication's
	/// rules. Needs an X display (Xvfb) and the embedded Firebird engine.
	/// </summary>
	[Collection("PersistentRepository")]
	public class StoryTests
	{
		private static void CreateContent(string name)
		{
			// A fixed name in the temp folder is used; closing first releases the file, and
			// deleting it lets Create start from nothing, while File.Delete does nothing if the
			// file is missing.
			string file = Path.Combine(Path.GetTempPath(), name);
			DataManager.Close();
			File.Delete(file);
			DataManager.Initialize(SessionMode.Modder, OpenMode.Create, file);
		}

		private static StoryActorLink AddActorLink(Transaction transaction, Story story)
		{
			// The actor is joined to the story from both sides, its Story reference and the
			// story's Actors list, and each actor gets the same selection path "300/301".
			StoryActor actor = (StoryActor)transaction.Create(typeof(StoryActor));
			actor.ActorType = StoryActorType.Master;
			actor.SelectionPath = "300/301";
			actor.Story = story;
			story.Actors.Add(actor);
			StoryActorLink link = (StoryActorLink)transaction.Create(typeof(StoryActorLink));
			link.Actor = actor;
			// The link is returned without being added to any collection; each caller adds it
			// where the test needs it.
			return link;
		}

		private static string Anchor(Guid guid, string text)
		{
			// Builds the anchor shape that the saved html is expected to keep, with the link's
			// guid and the "actor" link type.
			return "<A link_guid=\"" + guid + "\" link_type=\"actor\">" + text + "</A>";
		}

		private static string Html(string content)
		{
			XmlDocument document = new XmlDocument();
			document.LoadXml(content);
			// The html is read from the first child of the html element, which holds the CDATA
			// section of the stored content.
			return document.SelectSingleNode("//content/html").FirstChild.Value;
		}

		private static string Title(string content)
		{
			XmlDocument document = new XmlDocument();
			document.LoadXml(content);
			return document.SelectSingleNode("//content/title").InnerText;
		}

		[Fact]
		public void StoryTextIsSavedAsContentWithItsLinksNamedAfterTheirActors()
		{
			CreateContent("StoryTests1.amo");
			Transaction transaction = new Transaction();
			Adventure adventure = (Adventure)transaction.Create(typeof(Adventure));
			StoryActorLink link = AddActorLink(transaction, adventure);
			adventure.ActorLinks.Add(link);
			// The first anchor points to a real link; the second uses a new guid that matches no
			// link, and the expected html shows it dropped along with its text.
			adventure.Text = "<P>Meet " + Anchor(link.Guid, "old") + Anchor(Guid.NewGuid(), "gone") + "</P>";
			MemoryStream png = new MemoryStream();
			new Bitmap(1, 1).Save(png, ImageFormat.Png);
			// Content holding a base64 1x1 PNG in its title and monogram, plus old html, in the
			// stored format.
			Adventure pictured = new Adventure { Text = string.Format("<content>\r\n\t<title>{0}</title>\r\n\t<monogram>{0}</monogram>\r\n\t<html>\r\n\t\t<![CDATA[<P>Old</P>]]>\r\n\t</html>\r\n</content>", Convert.ToBase64String(png.ToArray())) };
			Adventure plain = new Adventure { Text = "<P>New</P>" };
			Adventure empty = new Adventure();

			string first;
			using (BaseForm form = new BaseForm { Transaction = transaction })
			{
				ExtendedEditor editor = new ExtendedEditor();
				form.Controls.Add(editor);
				form.Show();
				editor.LoadData(adventure);
				editor.SaveData();
				// The first save turns the plain html into the content format and renames the
				// known link after its actor, as the assertion on first shows.
				first = adventure.Text;
				// Read back: the saved content loads and saves again unchanged.
				editor.LoadData(adventure);
				editor.SaveData();
				// A story loaded after one with images and text takes neither with it.
				editor.LoadData(pictured);
				// Plain is loaded straight after pictured with no save in between; its saved title
				// is empty and its html is only its own.
				editor.LoadData(plain);
				editor.SaveData();
				editor.LoadData(empty);
				// An adventure that had no text saves with empty html.
				editor.SaveData();
			}

			Assert.Equal("", Title(plain.Text));
			Assert.Equal("<P>New</P>", Html(plain.Text));
			Assert.Equal("", Html(empty.Text));
			Assert.Equal("<P>Meet " + Anchor(link.Guid, "[Character]Player") + "</P>", Html(first));
			// Loading and saving again gives exactly the same text.
			Assert.Equal(first, adventure.Text);
			// Only the one link remains; the dropped anchor added no link.
			Assert.Equal(new[] { link }, adventure.ActorLinks);
		}

		[Fact]
		public void AdventureWithExitAndInvestigationIsSavedThroughItsEditorAndReopens()
		{
			CreateContent("StoryTests2.amo");
			Transaction transaction = new Transaction();
			Adventure adventure = (Adventure)transaction.Create(typeof(Adventure));
			adventure.Name = "Lost Key";
			StoryActorLink link = AddActorLink(transaction, adventure);
			Exit exit = (Exit)transaction.Create(typeof(Exit));
			exit.Name = "Door";
			exit.Adventure = adventure;
			exit.SuccessActorLinks.Add(link);
			exit.SuccessText = "<P>" + Anchor(link.Guid, "x") + "</P>";
			adventure.Exits.Add(exit);
			Investigation investigation = (Investigation)transaction.Create(typeof(Investigation));
			investigation.Name = "Search";
			investigation.Adventure = adventure;
			adventure.Investigations.Add(investigation);
			// The actor, exit and investigation are saved into the transaction before the form
			// opens, so the editor works on objects the transaction already holds.
			transaction.Save(exit.SuccessActorLinks[0].Actor);
			transaction.Save(exit);
			transaction.Save(investigation);

			using (EditForm form = new EditForm { Transaction = transaction, EditControl = new AdventureControl() })
			{
				form.Show();
				form.LoadData(adventure);
				form.SaveData();
			}

			// A new Transaction's session reads the adventure back by Id, showing what was stored
			// rather than the objects still in memory.
			Adventure saved = new Transaction().Session.Get<Adventure>(adventure.Id);
			Assert.Equal("Lost Key", saved.Name);
			// The saved Text is in the content format, although the test never set any text.
			Assert.StartsWith("<content>", saved.Text);
			Assert.Equal("Door", saved.Exits[0].Name);
			Assert.Contains(link.Guid.ToString(), saved.Exits[0].SuccessText);
			Assert.Equal(link.Guid, saved.Exits[0].SuccessActorLinks[0].Guid);
			Assert.Equal("Search", saved.Investigations[0].Name);
			Assert.Equal(StoryActorType.Master, saved.Actors[0].ActorType);
		}

		/// <summary>
		/// What the actor list's Add New does on OK: the actor made in a transaction nested in the
		/// dialog's, then added to the story.
		/// </summary>
		private static StoryActor AddActor(Transaction transaction, Story story, string path)
		{
			// The actor is made in a nested transaction and committed into the outer one, then
			// added through AllActors.
			Transaction nested = transaction.CreateNestedTransaction();
			StoryActor actor = (StoryActor)nested.Create(typeof(StoryActor));
			actor.ActorType = StoryActorType.Master;
			actor.SelectionPath = path;
			story.AddToCollection("AllActors", "Story", actor);
			nested.Commit();
			return actor;
		}

		[Fact]
		public void ActorAddedAndDeletedInTheAdventureDialogIsNotSaved()
		{
			CreateContent("StoryTests4.amo");
			Transaction transaction = new Transaction();
			Adventure adventure = (Adventure)transaction.Create(typeof(Adventure));
			adventure.Name = "Night Watch";
			using (EditForm form = new EditForm { Transaction = transaction, EditControl = new AdventureControl() })
			{
				form.Show();
				form.LoadData(adventure);
				AddActor(transaction, adventure, "300/301");
				// Both actors are added after the form has loaded the adventure; only the second
				// is deleted later.
				StoryActor students = AddActor(transaction, adventure, "300/302");
				StoryActorAddControl actors = CharacterEditingTests.Find<StoryActorAddControl>(form);
				actors.LoadData(adventure);
				Janus.Windows.GridEX.GridEX grid = CharacterEditingTests.Find<Janus.Windows.GridEX.GridEX>(actors);
				// The grid row whose data object is the students actor is found and made current,
				// so DeleteObject acts on it.
				grid.Row = grid.GetRows().Single(r => r.DataRow == students).Position;
				// The confirmation box is modal, and this Windows Forms timer keeps ticking inside
				// its message loop; it answers Yes by setting the box's DialogResult, which closes
				// it so DeleteObject can go on.
				Timer yes = new Timer { Interval = 200 };
				yes.Tick += delegate
				{
					Form ask = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
					if (ask != null)
						ask.DialogResult = DialogResult.Yes;
				};
				yes.Start();
				actors.DeleteObject();
				// The timer is stopped once the delete returns, so it cannot answer any later box.
				yes.Stop();
				form.SaveData();
			}

			Adventure saved = new Transaction().Session.Get<Adventure>(adventure.Id);
			// Only 300/301 is stored; the actor added and deleted within the dialog never reaches
			// the database.
			Assert.Equal(new[] { "300/301" }, saved.Actors.Select(a => a.SelectionPath));
		}

		[Fact]
		public void ComplicationValidatorAsksForTheComplicationType()
		{
			CreateContent("StoryTests3.amo");
			NameValueDictionary values = new NameValueDictionary();
			// With no complication type given, the error names the field by its label.
			Assert.Equal("Complication Type must be not empty.", new ComplicationValidator().Validate(values)["ComplicationType"]);

			values["ComplicationType"] = new Transaction().Create(typeof(ComplicationType));
			// Once a ComplicationType is present, the entry is null, unlike RollValidator, which
			// returns an empty string when there is no error.
			Assert.Null(new ComplicationValidator().Validate(values)["ComplicationType"]);
		}
	}
}
