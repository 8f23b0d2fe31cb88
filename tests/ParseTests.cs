/*
 * Runs ParseProgressForm modally on written log files and checks the messages it returns. It
 * covers which lines become messages, and how open and add combine with earlier parses. It also
 * checks what a cancelled parse returns and leaves behind for the next add.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using SocketLoggingReader;
using Xunit;

public class ParseTests
{
	static List<LogMessage> Parse(bool replacePrevious, params string[] files)
	{
		using (var form = new ParseProgressForm(files.ToList(), replacePrevious))
		{
			// OK means the parse ran to its end; Messages then holds the full list.
			Assert.Equal(DialogResult.OK, form.ShowDialog());
			return form.Messages;
		}
	}

	[Fact]
	public void OpenReplacesAddAppendsAndCancelKeepsTheMessages()
	{
		SocketDefinition.Initialize();
		// The three-field header line and the empty line have fewer than four fields, so neither
		// becomes a message.
		string first = Ui.WriteLog("time\tfrom\tto", "", "t1\tAPI\tCca\tLOGIN\tagent7\tsecret", "t2\tWeb\tAPI\tHELLO");
		string second = Ui.WriteLog("t3\tcca\tweb\tCALLST\t4711\tconnected");

		var messages = Parse(true, first);
		Assert.Equal(new[] { "t1", "t2" }, messages.Select(m => m.Time));
		Assert.Equal(SocketDefinition.FindSocket("API", "Cca"), messages[0].SocketNr);
		Assert.Equal("agent7\tsecret", messages[0].FullArguments);
		Assert.Equal(new[] { "agent7", "secret" }, messages[0].Arguments);
		// Web to API is a pair that no socket has, so its number is -1.
		Assert.Equal(-1, messages[1].SocketNr);
		Assert.Equal("", messages[1].FullArguments);
		Assert.Empty(messages[1].Arguments);

		// a file that can't be opened is skipped
		Assert.Equal(new[] { "t1", "t2", "t3" }, Parse(false, second, "/no/such/file.log").Select(m => m.Time));

		using (var form = new ParseProgressForm(new List<string> { first }, true))
		{
			// as the Cancel button does
			((ManualResetEvent)typeof(ParseProgressForm).GetField("eventStop", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Set();
			Assert.Equal(DialogResult.Cancel, form.ShowDialog());
			Assert.Null(form.Messages);
		}
		// The cancelled parse did not replace the stored t1, t2, t3, so adding the second file
		// again appends one more t3.
		Assert.Equal(new[] { "t1", "t2", "t3", "t3" }, Parse(false, second).Select(m => m.Time));
		Assert.Equal(new[] { "t3" }, Parse(true, second).Select(m => m.Time));
	}
}
