/*
 * Drives MainForm through its UI. Each test writes a log file and opens the form with it as a
 * command-line file, then waits for the grid to fill. It then clicks sub-form cells to open a
 * row's details. The details' parameter grid and command label show how a message's arguments are
 * named for its command, and how parameter values open viewers. The constructor loads the socket
 * definitions before any form is built, because parsing looks up each line's socket in them.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SocketLoggingReader;
using Xunit;

public class MainFormTests
{
	public MainFormTests()
	{
		SocketDefinition.Initialize();
	}

	/// <summary>
	/// Showing the form lets MainForm_Shown start parsing the single written log. The parse runs on
	/// a worker thread that reports back through Invoke, so the grid gets rows only while messages
	/// are pumped; this waits until it has some.
	/// </summary>
	static MainForm Start(params string[] lines)
	{
		var form = new MainForm(new List<string> { Ui.WriteLog(lines) });
		form.Show();
		var grid = Ui.Find<DataGridView>(form, "grid");
		Ui.Pump(() => grid.Rows.Count > 0);
		return form;
	}

	/// <summary>
	/// Opens the details of a row, as a click on its sub-form cell does; returns the parameter rows.
	/// </summary>
	static string[] Details(MainForm form, int row, out Control details)
	{
		var grid = Ui.Find<DataGridView>(form, "grid");
		// Column 0 is colDetails, the sub-form column. The click adds one LogMessageDetails to the
		// grid's controls, and Single requires that there is exactly one.
		Ui.Click(grid, 0, row);
		details = grid.Controls.OfType<LogMessageDetails>().Single();
		// Each parameter row reads as name=value, taken from its first two cells.
		return Ui.Find<DataGridView>(details, "gridParameters").Rows.Cast<DataGridViewRow>()
			.Select(r => r.Cells[0].Value + "=" + r.Cells[1].Value).ToArray();
	}

	[Fact]
	public void StartsWithTheLogFilesOfTheCommandLine()
	{
		// The second line's socket is shown as the description of the Cca, Web pair.
		using (var form = Start("t1\tAPI\tCca\tLOGIN\tagent7\tsecret", "t2\tCca\tWeb\tCALLST\t4711\tconnected"))
		{
			var rows = Ui.Find<DataGridView>(form, "grid").Rows.Cast<DataGridViewRow>().ToList();
			Assert.Equal(new[] { "LOGIN", "CALLST" }, rows.Select(r => r.Cells["colCommand"].Value));
			Assert.Equal("Cca -> Web", rows[1].Cells["colSocket"].Value);
		}
	}

	[Fact]
	public void ARowOpensAndClosesItsDetailsUnderIt()
	{
		using (var form = Start("t1\tAPI\tCca\tLOGIN\tagent7\tsecret\t12"))
		{
			var grid = Ui.Find<DataGridView>(form, "grid");
			int height = grid.Rows[0].Height;
			Control details;
			Assert.Equal(new[] { "Agent=agent7", "Password=secret", "Station=12" }, Details(form, 0, out details));
			Assert.Equal("LOGIN = Logs an agent in", Ui.Find<Label>(details, "labelCommand").Text);
			// The open row grows by exactly the details' height.
			Assert.Equal(height + details.Height, grid.Rows[0].Height);

			// A second click on the same cell closes the details and restores the row's first
			// height.
			Ui.Click(grid, 0, 0);
			Assert.Empty(grid.Controls.OfType<LogMessageDetails>());
			Assert.Equal(height, grid.Rows[0].Height);
		}
	}

	[Fact]
	public void DetailsNameTheParametersByTheirHandler()
	{
		using (var form = Start(
			"t\tAPI\tCca\tGETCAL\t4711\tstate",
			"t\tAPI\tCca\tSQLQRY\tSELECT a\tFROM b",
			"t\tAPI\tCca\tSNDDAT\t4711\thello",
			"t\tAPI\tCca\tLOGIN\tagent7",
			"t\tWeb\tAPI\tHELLO\tx"))
		{
			var grid = Ui.Find<DataGridView>(form, "grid");
			Control details;
			// mincount: the first longer name list
			Assert.Equal(new[] { "Call=4711", "Fields=state" }, Details(form, 0, out details));
			// Each row's details are closed before the next row's are opened, so Details finds a
			// single LogMessageDetails.
			Ui.Click(grid, 0, 0);
			// raw: the whole argument text in one row, with the FullArguments comment
			Assert.Equal(new[] { "Parameters=SELECT a\tFROM b" }, Details(form, 1, out details));
			Assert.Contains("passed on unsplit", Ui.Find<Label>(details, "labelCommand").Text);
			Ui.Click(grid, 0, 1);
			Details(form, 2, out details);
			Assert.StartsWith("[DATA] SNDDAT", Ui.Find<Label>(details, "labelCommand").Text);
			Ui.Click(grid, 0, 2);
			// no documented list of this length
			Assert.Equal(new[] { "Parameter 1=agent7" }, Details(form, 3, out details));
			Ui.Click(grid, 0, 3);
			// a pair that no socket has keeps the designer's defaults
			Details(form, 4, out details);
			Assert.Equal("no command", Ui.Find<Label>(details, "labelCommand").Text);
		}
	}

	[Fact]
	public void AParameterValueOpensItsViewerAndCopiesWhole()
	{
		// This is 12000 characters, longer than the 10000 the parameter cell shows, so the copy
		// below can be checked for the whole value.
		string longValue = new string('x', 12000);
		using (var form = Start("t\tAPI\tCca\tSETPRP\tplain text\ta=1;b={c=2}", "t\tAPI\tCca\tSNDDAT\t4711\t" + longValue))
		{
			Control details;
			Details(form, 0, out details);
			var parameters = Ui.Find<DataGridView>(details, "gridParameters");
			object value = null;
			Form nested = null;
			// Double-clicking the second parameter's value, a property list, opens a
			// PropertyListViewer modally. Inside it, row 1 holds c=2 with its braces gone, and a
			// double click there opens a nested viewer.
			var viewer = Ui.ModalOpenedBy(() => Ui.Click(parameters, 1, 1, twice: true), shown =>
			{
				var values = Ui.Find<DataGridView>(shown, "gridParameters");
				value = values[1, 1].Value;
				nested = Ui.ModalOpenedBy(() => Ui.Click(values, 1, 1, twice: true));
			});
			Assert.IsType<PropertyListViewer>(viewer);
			Assert.Equal("c=2", value);
			Assert.IsType<PropertyListViewer>(nested);
			// The first parameter is plain text and opens a TextViewer instead.
			var text = Ui.ModalOpenedBy(() => Ui.Click(parameters, 1, 0, twice: true));
			Assert.IsType<TextViewer>(text);
			// a closed viewer is disposed with its handles
			Assert.True(viewer.IsDisposed && nested.IsDisposed && text.IsDisposed);

			// Row 0's details are closed so that row 1's can be opened alone.
			Ui.Click(Ui.Find<DataGridView>(form, "grid"), 0, 0);
			Details(form, 1, out details);
			parameters = Ui.Find<DataGridView>(details, "gridParameters");
			Assert.Equal(10000, ((string)parameters[1, 1].Value).Length);
			parameters.CurrentCell = parameters[1, 1];
			// The cell shows only 10000 characters, but the current cell's clipboard content holds
			// all 12000.
			Assert.Equal(longValue, parameters.GetClipboardContent().GetText());
			parameters.CurrentCell = parameters[1, 0];
			Assert.Equal("4711", parameters.GetClipboardContent().GetText());
		}
	}
}
