/*
 * Checks the socket documentation model and its loader. One test round-trips a built Socket
 * through XmlSerializer and checks the names derived from its program pair and argument counts.
 * The other loads the definitions and looks sockets up by program pair. The expected count and
 * commands depend on the definition documents present when the tests run.
 */
using System.IO;
using System.Xml.Serialization;
using SocketDocs;
using SocketLoggingReader;
using Xunit;

public class SocketDocsTests
{
	[Fact]
	public void ASocketDocumentReadsBackWithItsDerivedNames()
	{
		var socket = new Socket("API", "Cca");
		var command = new SocketCommand(socket) { Command = "LOGIN", Handler = SocketCommand.HandlerType.mincount };
		command.ArgumentCounts.AddRange(new[] { 1, 3 });
		command.CommentArguments.Add(new SocketCommandArguments { "Agent", "Password" });
		socket.Commands.Add(command);

		var serializer = new XmlSerializer(typeof(Socket));
		var text = new StringWriter();
		serializer.Serialize(text, socket);
		var read = (Socket)serializer.Deserialize(new StringReader(text.ToString()));

		// The description joins the two programs with an arrow of "->". The document name joins
		// them with "to" and adds .xml.
		Assert.Equal("API -> Cca", read.Description);
		Assert.Equal("API to Cca.xml", read.XmlDocName);
		var readCommand = read.Commands[0];
		Assert.Equal(SocketCommand.HandlerType.mincount, readCommand.Handler);
		// Argument counts 1 and 3 read back as "1 or 3"; a command with no counts gives "".
		Assert.Equal("1 or 3", readCommand.ArgumentCountsAsString);
		Assert.Equal(new[] { "Agent", "Password" }, readCommand.CommentArguments[0]);
		Assert.Equal("", new SocketCommand().ArgumentCountsAsString);
		// The command's SocketDescription comes from the socket passed to its constructor.
		Assert.Equal("API -> Cca", command.SocketDescription);
	}

	[Fact]
	public void SocketDefinitionLoadsTheDocumentsAndFindsSockets()
	{
		SocketDefinition.Initialize();

		Assert.Equal(18, SocketDefinition.Sockets.Count);
		// The program names match despite differing case.
		int api = SocketDefinition.FindSocket("api", "CCA");
		Assert.Equal("API -> Cca", SocketDefinition.GetSocket(api).Description);
		Assert.Equal("API -> Cca", SocketDefinition.GetSocketDescription(api));
		Assert.Equal("API -> Cca", SocketDefinition.GetSocket(api).Commands.Find(c => c.Command == "LOGIN").SocketDescription);
		// outputDefinition false: the socket is there without a document
		Assert.Empty(SocketDefinition.GetSocket(SocketDefinition.FindSocket("Cca", "API")).Commands);

		Assert.Equal(-1, SocketDefinition.FindSocket("Web", "API"));
		// Numbers outside the list, -1 and the count 18, give null.
		Assert.Null(SocketDefinition.GetSocket(-1));
		Assert.Null(SocketDefinition.GetSocket(18));
		Assert.Null(SocketDefinition.GetSocketDescription(-1));
	}
}
