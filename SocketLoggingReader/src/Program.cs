/*
 * Starts the WinForms application with any command-line paths as its first files, and reads socket
 * documents embedded in the assembly.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using SocketDocs;

namespace SocketLoggingReader
{
	static class Program
	{
		/// <summary>
		/// Main entry of the application
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			List<string> inputFiles = new List<string>();
			inputFiles.AddRange(args);

			// Fills SocketDefinition.Sockets before MainForm is created, reading its XML through
			// GetSocketDoc.
			SocketDefinition.Initialize();

			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new MainForm(inputFiles));
		}

		public static string GetSocketDoc(string filename)
		{
			// The name is a fixed prefix plus the file, e.g. SocketLoggingReader.SocketDocs.Cati
			// to Cca.xml.
			using (var stream = typeof(Program).Assembly.GetManifestResourceStream("SocketLoggingReader.SocketDocs." + filename))
			{
				using (var reader = new System.IO.StreamReader(stream))
				{
					return reader.ReadToEnd();
				}
			}
		}
	}
}
