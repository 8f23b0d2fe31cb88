/*
 * Builds a static table of program-to-program sockets and lets callers find an entry by name pair,
 * then fetch it by index. Each AddSocket call adds two entries, program to Cca and Cca to program.
 * A direction with a definition is deserialized from an embedded XML document, and one without
 * gets a bare Socket. Lookups give -1 or null when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml.Serialization;
using SocketDocs;

namespace SocketLoggingReader
{
	public static class SocketDefinition
	{
		public static List<Socket> Sockets;

		public static void Initialize()
		{
			// Replaces any earlier table; the nine calls below add 18 entries, e.g. index 0
			// CTArchitect to Cca and index 1 Cca to CTArchitect.
			Sockets = new List<Socket>();

			AddSocket("CTArchitect",	"Cca", inputDefinition: true, outputDefinition: true);

			AddSocket("Cati",			"Cca", inputDefinition: true, outputDefinition: true);

			AddSocket("Supervisor",		"Cca", inputDefinition: true, outputDefinition: true);

			AddSocket("SyvonixFace",		"Cca", inputDefinition: true, outputDefinition: true);

			AddSocket("Web",			"Cca", inputDefinition: true, outputDefinition: true);

			// For this and the three calls below, only the program-to-Cca direction loads an XML
			// definition.
			AddSocket("API",			"Cca", inputDefinition: true, outputDefinition: false);

			AddSocket("ReportingService", "Cca", inputDefinition: true, outputDefinition: false);

			AddSocket("AgentMonitor",	"Cca", inputDefinition: true, outputDefinition: false);

			AddSocket("SpeechService",	"Cca", inputDefinition: true, outputDefinition: false);
		}

		private static void AddSocket(string from, string to, bool inputDefinition = true, bool outputDefinition = true)
		{
			if(inputDefinition)
				AddSocketDefinition(from, to);
			else
				AddSocketWithoutDefinition(from, to);

			if(outputDefinition)
				AddSocketDefinition(to, from);
			else
				AddSocketWithoutDefinition(to, from);
		}

		private static void AddSocketDefinition(string from, string to)
		{
			Socket sk = new Socket(from, to);

			using (Stream stream = GenerateStreamFromString(Program.GetSocketDoc(string.Format("{0} to {1}.xml", from, to))))
			{
				// The Socket built above only supplies the type, and the deserialized object
				// replaces it.
				var ser = new XmlSerializer(sk.GetType());
				sk = (Socket)ser.Deserialize(stream);
				// Links each command back to the socket that owns it.
				sk.Commands.ForEach(c => c.Socket = sk);
			}

			Sockets.Add(sk);
		}

		private static void AddSocketWithoutDefinition(string from, string to)
		{
			Socket sk = new Socket(from, to);
			Sockets.Add(sk);
		}

		public static int FindSocket(string from, string to)
		{
			// Names match ignoring case, so "cati" and "CCA" find the Cati to Cca entry.
			var sk = Sockets.FirstOrDefault(s => s.ProgramFrom.Equals(from, StringComparison.InvariantCultureIgnoreCase) && s.ProgramTo.Equals(to, StringComparison.InvariantCultureIgnoreCase));
			if(sk == null)
				return -1;

			return Sockets.IndexOf(sk);
		}

		public static Socket GetSocket(int index)
		{
			// Passing -1 from a failed FindSocket gives null here.
			if(index >= 0 && index < Sockets.Count)
				return Sockets[index];
			else
				return null;
		}

		public static string GetSocketDescription(int index)
		{
			if(index >= 0 && index < Sockets.Count)
				return Sockets[index].Description;
			else
				return null;
		}

		public static Stream GenerateStreamFromString(string s)
		{
			MemoryStream stream = new MemoryStream();
			StreamWriter writer = new StreamWriter(stream);
			writer.Write(s);
			writer.Flush();
			// Rewinds so the reader starts at the first byte; the writer is not disposed, so the
			// stream stays open.
			stream.Position = 0;
			return stream;
		}
	}
}
