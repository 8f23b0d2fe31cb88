/*
 * Exercises the two tool windows and PropertyList. The commands window is shown with a MainForm as
 * owner, because it reads the arrow text through its Owner. Its rows are filtered by the checked
 * sockets and the command text. The comparer is fed property lists directly and through the
 * clipboard, and it colours values that differ.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SocketLoggingReader;
using Syvonix.Common;
using Xunit;

public class ToolsTests
{
	public ToolsTests()
	{
		SocketDefinition.Initialize();
	}

	[Fact]
	public void TheCommandsWindowFiltersBySocketAndCommand()
	{
		using (var main = new MainForm(new List<string>()))
		using (var form = new AllCommandsForm())
		{
			main.Show();
			// Shown as owned by main, as the Commands menu shows it.
			form.Show(main);
			var grid = Ui.Find<DataGridView>(form, "grid");
			var sockets = Ui.Find<ContactCenter.CheckedComboBox>(form, "cmbSocket");
			var commands = new System.Func<string[]>(() => grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value).ToArray());
			Assert.Equal(new[] { "CALLST", "GETCAL", "LOGIN", "LOGOUT", "OLDCMD", "SETPRP", "SNDDAT", "SQLQRY" }, commands());

			// Unchecking item 0 leaves no command listed and the combo text empty; the later check
			// shows this item follows all the sockets.
			sockets.SetItemChecked(0, false);
			Assert.Empty(commands());
			Assert.Equal("", sockets.Text);

			int web = Enumerable.Range(0, sockets.Items.Count).First(i => sockets.Items[i].ToString() == "Cca -> Web");
			sockets.SetItemChecked(web, true);
			Assert.Equal(new[] { "CALLST", "LOGOUT" }, commands());
			// With one socket checked, the text is that item alone, with no separator.
			Assert.Equal("Cca -> Web", sockets.Text);

			// checking every socket checks "(all)"
			for (int i = 1; i < sockets.Items.Count; i++)
				sockets.SetItemChecked(i, true);
			Assert.True(sockets.GetItemChecked(0));

			Ui.Find<TextBox>(form, "txtCommand").Text = "LOG";
			// Typing LOG in the command box keeps only LOGIN and LOGOUT.
			Assert.Equal(new[] { "LOGIN", "LOGOUT" }, commands());

			// every command's page is built (Mono's WebBrowser shows none of them)
			Ui.Find<TextBox>(form, "txtCommand").Text = "";
			foreach (DataGridViewRow row in grid.Rows)
				row.Selected = true;
			form.Close();
			// Waits until closing has disposed the form.
			Ui.Pump(() => form.IsDisposed);
		}
	}

	[Fact]
	public void TheComparerAddsAColumnAListAndHighlightsDifferences()
	{
		using (var form = new PropertyListComparer())
		{
			form.Show();
			var grid = Ui.Find<DataGridView>(form, "gridParameters");
			// Two lists are added directly. A third arrives by setting the clipboard, which the
			// comparer's polling picks up. The wait ends at four columns: Field plus three values.
			form.AddPropertyList(new PropertyList("a=1;b=2"));
			form.AddPropertyList(new PropertyList("a=1;b=3"));
			Clipboard.SetText("b=3;c=4");
			Ui.Pump(() => grid.Columns.Count == 4);

			Assert.Equal(new[] { "a", "b", "c" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
			// b holds 3 in both the second and third lists; c is only in the third, so the second
			// list's c stays null.
			Assert.Equal(new object[] { "3", "3", null }, new[] { grid[2, 1].Value, grid[3, 1].Value, grid[2, 2].Value });
			// The second list's b differs from the first's and is marked. The third list has no a,
			// so its a cell is marked as well.
			Assert.Equal(Color.OrangeRed, grid[2, 1].Style.BackColor);
			Assert.NotEqual(Color.OrangeRed, grid[2, 0].Style.BackColor);
			Assert.NotEqual(Color.OrangeRed, grid[3, 1].Style.BackColor);
			Assert.Equal(Color.OrangeRed, grid[3, 0].Style.BackColor);
			Assert.Equal(new[] { "Field", "Value 1", "Value 2", "Value 3" }, grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));

			Ui.Find<Button>(form, "btnReset").PerformClick();
			// Reset removes every column.
			Assert.Equal(0, grid.Columns.Count);
		}
	}

	[Fact]
	public void APropertyListHoldsNestedListsAndIgnoresPlainText()
	{
		var list = new PropertyList("name=Smith;address={street=Main 1;city={x=1}};note;=5");
		// note has no '=' and =5 has an empty key, so both are dropped.
		Assert.Equal(new[] { "name", "address" }, list.Keys);
		// The outer braces of address are stripped, but city keeps its own until parsed again.
		Assert.Equal("street=Main 1;city={x=1}", list["address"]);
		Assert.Equal("x=1", new PropertyList(list["address"])["city"]);
		Assert.Null(list["missing"]);
		// Text with no '=' in any part gives no pairs, and null gives an empty list.
		Assert.Equal(0, new PropertyList("just some text; no pairs").Count);
		Assert.Equal(0, new PropertyList(null).Count);
	}
}
