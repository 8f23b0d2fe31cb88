using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace SocketLoggingReader
{
	public static class LogFileParser
	{
		/// <summary>
		/// The messages of the last parse that was not cancelled; appending starts from these.
		/// </summary>
		private static List<LogMessage> lastMessages = new List<LogMessage>();

		/// <summary>
		/// Parses the files on a worker thread; every callback runs on the UI thread of control.
		/// onMessagesProcessed gets null when eventStop is set, else the messages (with
		/// replacePrevious false, those parsed before followed by those of these files).
		/// </summary>
		public static void ParseFiles(List<string> files, bool replacePrevious, Control control,
			Action<string> onStartProcessingFile, Action<int> onProgressProcessingFile,
			Action<string> onEndProcessingFile, Action<List<LogMessage>> onMessagesProcessed,
			ManualResetEvent eventStop)
		{
			var thread = new Thread(() =>
			{
				var messages = replacePrevious ? new List<LogMessage>() : new List<LogMessage>(lastMessages);
				foreach (string file in files)
				{
					control.Invoke(onStartProcessingFile, file);
					if (!ParseFile(file, messages, control, onProgressProcessingFile, eventStop))
					{
						control.Invoke(onMessagesProcessed, (List<LogMessage>)null);
						return;
					}
					control.Invoke(onEndProcessingFile, file);
				}
				lastMessages = messages;
				control.Invoke(onMessagesProcessed, messages);
			});
			thread.IsBackground = true;
			thread.Start();
		}

		/// <summary>
		/// Adds the file's messages to the list; false when eventStop was set. A file that can't be
		/// opened adds nothing.
		/// </summary>
		private static bool ParseFile(string file, List<LogMessage> messages, Control control,
			Action<int> onProgressProcessingFile, ManualResetEvent eventStop)
		{
			StreamReader reader;
			try
			{
				reader = new StreamReader(file);
			}
			catch (IOException)
			{
				return true;
			}
			catch (UnauthorizedAccessException)
			{
				return true;
			}

			using (reader)
			{
				long length = Math.Max(1, reader.BaseStream.Length);
				int progress = -1;
				foreach (string line in reader.Lines())
				{
					// The stop event is looked at once a percent: under Mono each look costs tens of µs.
					int newProgress = (int)(100 * reader.BaseStream.Position / length);
					if (newProgress != progress)
					{
						if (eventStop.WaitOne(0))
							return false;
						progress = newProgress;
						control.Invoke(onProgressProcessingFile, progress);
					}

					string[] fields = line.Split('\t');
					if (fields.Length >= 4)
					{
						messages.Add(new LogMessage
						{
							Time = fields[0],
							SocketNr = SocketDefinition.FindSocket(fields[1], fields[2]),
							Command = fields[3],
							FullArguments = string.Join("\t", fields, 4, fields.Length - 4),
							Arguments = fields.Skip(4).ToArray()
						});
					}
				}
			}
			return true;
		}
	}
}
