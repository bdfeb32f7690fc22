/*
 * Checks how the Janus control classes map onto Windows Forms. Command bars become a MenuStrip
 * whose items follow the manager's commands, tab pages report selection changes, the grid reads
 * columns from a layout string and sorts rows by a key, and edit boxes hold typed values. Each
 * form test wires its controls between ISupportInitialize BeginInit and EndInit, shows the form,
 * and then inspects the standard controls that were produced.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.UI.Tab;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The Janus stand-in (stubs/Janus): command links, tabs, the grid over a list and the edit boxes.
	/// Needs an X display (Xvfb) for the forms.
	/// </summary>
	public class JanusTests
	{
		/// <summary>
		/// A plain row type bound as the grid's data source, with Order used as the sort key.
		/// </summary>
		public class Row
		{
			public string Name { get; set; }
			public int Order { get; set; }
		}

		[Fact]
		public void MenuLinkTakesManagerCommandAndClickRaisesCommandClick()
		{
			using (Form form = new Form())
			{
				UICommandManager manager = new UICommandManager();
				UICommandBar bar = new UICommandBar();
				UIRebar rebar = new UIRebar();
				UICommand file = new UICommand("File") { Text = "&File" };
				UICommand newCommand = new UICommand("New") { Text = "Add New", Shortcut = Shortcut.Ins };
				((ISupportInitialize)manager).BeginInit();
				manager.CommandBars.AddRange(new[] { bar });
				manager.Commands.AddRange(new[] { file, newCommand });
				manager.ContainerControl = form;
				bar.CommandBarType = CommandBarType.MenuBar;
				bar.CommandManager = manager;
				// The bar and the File command hold new commands that carry only a key, and the
				// menu items must take their text and state from the manager's commands with the
				// same key.
				bar.Commands.AddRange(new[] { new UICommand("File") });
				bar.Key = "MenuCommandBar";
				file.Commands.AddRange(new[] { new UICommand("New") });
				rebar.Controls.Add(bar);
				form.Controls.Add(rebar);
				((ISupportInitialize)manager).EndInit();
				UICommand separator = new UICommand { CommandType = CommandType.Separator, Key = "Separator" };
				// A separator inserted after EndInit at index 0 must appear as the first drop-down
				// item, which pushes New to index 1.
				manager.CommandBars["MenuCommandBar"].Commands["File"].Commands.Insert(0, separator);
				// Disabling the manager's command disables the menu item built for it.
				manager.Commands["New"].Enabled = Janus.Windows.UI.InheritableBoolean.False;
				form.Show();

				ToolStripMenuItem fileItem = (ToolStripMenuItem)bar.Controls.OfType<MenuStrip>().Single().Items[0];
				Assert.Equal("&File", fileItem.Text);
				Assert.IsType<ToolStripSeparator>(fileItem.DropDownItems[0]);
				ToolStripItem newItem = fileItem.DropDownItems[1];
				Assert.Equal("Add New", newItem.Text);
				Assert.False(newItem.Enabled);
				// Once the command is enabled again, PerformClick raises CommandClick with the
				// manager's command key.
				manager.Commands["New"].IsEnabled = true;
				string key = null;
				manager.CommandClick += (s, e) => key = e.Command.Key;
				newItem.PerformClick();
				Assert.Equal("New", key);
			}
		}

		[Fact]
		public void TabKeepsPagesOnceAndRaisesSelectedTabChanged()
		{
			using (Form form = new Form())
			{
				UITab tab = new UITab();
				UITabPage first = new UITabPage { Key = "First", Text = "First" };
				UITabPage second = new UITabPage { Key = "Second", Text = "Second" };
				((ISupportInitialize)tab).BeginInit();
				tab.Controls.Add(first);
				tab.Controls.Add(second);
				// Pages added both as child controls and to TabPages must still be counted once
				// each.
				tab.TabPages.AddRange(new[] { first, second });
				((ISupportInitialize)tab).EndInit();
				form.Controls.Add(tab);
				form.Show();
				List<UITabPage> changes = new List<UITabPage>();
				tab.SelectedTabChanged += (s, e) => changes.Add(tab.SelectedTab);

				Assert.Equal(2, tab.TabPages.Count());
				tab.SelectedTab = second;
				// Hiding the selected page moves the selection back to the first page, so two
				// changes are raised, second and then first.
				second.TabVisible = false;
				Assert.Equal(new[] { second, first }, changes);
				Assert.True(first.Visible);
			}
		}

		[Fact]
		public void GridTakesColumnsFromLayoutSortsByKeyAndGivesCurrentRow()
		{
			using (Form form = new Form())
			{
				GridEX grid = new GridEX();
				form.Controls.Add(grid);
				form.Show();
				grid.DesignTimeLayout = new GridEXLayout { LayoutString = "<GridEXLayout><Column Key=\"Order\" Caption=\"Order\" DataMember=\"Order\" /><Column Key=\"Name\" Caption=\"Mod\" /></GridEXLayout>" };
				// Sorting ascending by Order puts the row with 9 before the row with 10, the
				// reverse of list order.
				grid.RootTable.SortKeys.Add(new GridEXSortKey(grid.RootTable.Columns["Order"], Janus.Windows.GridEX.SortOrder.Ascending));
				List<Row> rows = new List<Row> { new Row { Name = "b", Order = 10 }, new Row { Name = "a", Order = 9 } };
				grid.DataSource = rows;

				// The header shows the layout's caption, Mod, not the column key.
				Assert.Equal("Mod", grid.Columns[1].HeaderText);
				Assert.Equal(new object[] { rows[1], rows[0] }, grid.GetRows().Select(r => r.DataRow));
				// Row 1 in sorted order is the row with Order 10, which is first in the list.
				grid.Row = 1;
				Assert.Same(rows[0], grid.GetRow().DataRow);
				rows[0].Order = 1;
				// After Order drops to 1, Refetch sorts again and that row comes first.
				grid.Refetch();
				Assert.Same(rows[0], grid.GetRows()[0].DataRow);
				// With emptyCurrentRow there is no current row, and GetRow returns null.
				grid.Row = GridEX.emptyCurrentRow;
				Assert.Null(grid.GetRow());
			}
		}

		[Fact]
		public void NumericEditBoxKeepsTypeOfBoundValueAndComboGivesItemValue()
		{
			NumericEditBox box = new NumericEditBox { ValueType = NumericEditValueType.Int16 };
			// With no value set, an Int16 box gives a boxed int rather than a short, and assigning
			// a decimal keeps it decimal.
			Assert.IsType<int>(box.Value);
			box.Value = 2.5m;
			Assert.IsType<decimal>(box.Value);

			UIComboBox combo = new UIComboBox();
			combo.Items.Add("One", 1);
			combo.Items.Add("Two", 2);
			// Selecting by value 2 picks index 1, and Contains tests item values rather than
			// texts.
			combo.SelectedValue = 2;
			Assert.Equal(1, combo.SelectedIndex);
			Assert.Equal(2, combo.SelectedValue);
			Assert.True(combo.Items.Contains(1));
		}
	}
}
