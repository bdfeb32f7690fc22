/*
 * Tests the ModTool program at three levels. The main menu must open the About dialog, a
 * ListControl must load stored regions from a new storage file, and a scan of ModTool/src checks
 * that every declared type is compiled into the program's assembly. FindItem and AllControls walk
 * menu items and controls recursively.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using ContentModel;
using Janus.Windows.UI.CommandBars;
using ModTool.Forms;
using Storage;
using Xunit;
using ListControl = ModTool.Controls.ListControl;

namespace Tests
{
	/// <summary>
	/// The ModTool program (004): its main window's commands, a tab's list and the build itself.
	/// Needs an X display (Xvfb) and, for the list, the embedded Firebird engine.
	/// </summary>
	[Collection("PersistentRepository")]
	public class ModToolTests
	{
		/// <summary>
		/// Finds an item by the key of the UICommand held in its Tag, searching the drop-downs
		/// depth first.
		/// </summary>
		private static ToolStripItem FindItem(ToolStripItemCollection items, string key)
		{
			foreach (ToolStripItem item in items)
			{
				UICommand command = item.Tag as UICommand;
				if (command != null && command.Key == key)
					return item;
				ToolStripDropDownItem dropDown = item as ToolStripDropDownItem;
				ToolStripItem found = dropDown == null ? null : FindItem(dropDown.DropDownItems, key);
				if (found != null)
					return found;
			}
			return null;
		}

		[Fact]
		public void HelpAboutInTheMainMenuOpensTheAboutDialog()
		{
			using (MainForm form = new MainForm())
			{
				form.Show();
				Assert.Equal("Mod Tools", form.Text);
				MenuStrip menu = AllControls(form).OfType<MenuStrip>().Single();
				string shown = null;
				// PerformClick returns only once the dialog is closed, so this timer, ticking on
				// the dialog's message loop, records the dialog's title and closes it.
				Timer timer = new Timer { Interval = 200 };
				timer.Tick += delegate
				{
					Form about = Application.OpenForms.OfType<AboutForm>().FirstOrDefault();
					if (about != null)
					{
						shown = about.Text;
						about.Close();
					}
				};
				timer.Start();
				FindItem(menu.Items, "About").PerformClick();
				timer.Stop();
				Assert.Equal("About Mod Tools", shown);
			}
		}

		[Fact]
		public void ListControlLoadsTheObjectsOfItsType()
		{
			string file = Path.Combine(Path.GetTempPath(), "ModToolTests.amo");
			// The file name is fixed, so the old file is deleted before it is created again.
			File.Delete(file);
			DataManager.Initialize(SessionMode.Modder, OpenMode.Create, file);
			Transaction transaction = new Transaction();
			Region region = (Region)transaction.Create(typeof(Region));
			region.Name = "North Reach";
			transaction.Save(region);
			transaction.Commit();

			using (Form form = new Form())
			{
				ListControl list = new ListControl { ObjectTypeName = "Region" };
				form.Controls.Add(list);
				form.Show();
				list.LoadData(null);
				IList rows = (IList)list.DataSource;
				Assert.Contains(rows.Cast<Region>(), r => r.Name == "North Reach");
				Assert.All(rows.Cast<object>(), r => Assert.IsType<Region>(r));
			}
		}

		/// <summary>
		/// Every class declared in 004's source files is compiled into ModTool.exe.
		/// </summary>
		[Fact]
		public void EverySourceFileOfModToolIsInTheBuild()
		{
			string source = Path.Combine(FindRoot(), "ModTool", "src");
			string[] compiled = typeof(MainForm).Assembly.GetTypes().Select(t => t.Name).ToArray();
			// The pattern captures the name after class, enum, struct or interface, or after a
			// delegate's return type, on lines that start with words only; each match is kept as
			// "file: name".
			string[] missing = Directory.GetFiles(source, "*.cs", SearchOption.AllDirectories)
				.SelectMany(f => Regex.Matches(File.ReadAllText(f), @"^[\w\s]*\b(?:class|enum|struct|interface|delegate \w+)\s+(\w+)", RegexOptions.Multiline).Cast<Match>()
					.Select(m => Path.GetFileName(f) + ": " + m.Groups[1].Value))
				.Where(n => !compiled.Contains(n.Substring(n.IndexOf(": ") + 2)))
				.ToArray();
			Assert.Empty(missing);
		}

		private static string FindRoot([CallerFilePath] string thisFile = null)
		{
			// CallerFilePath supplies this source file's path, and the folder two levels above it
			// holds ModTool.
			return Path.GetDirectoryName(Path.GetDirectoryName(thisFile));
		}

		private static Control[] AllControls(Control parent)
		{
			// Flattens the control tree, each control followed by all of its descendants.
			return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(AllControls(c))).ToArray();
		}
	}
}
