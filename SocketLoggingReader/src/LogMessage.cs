namespace SocketLoggingReader
{
	/// <summary>
	/// One logged message: a line "time&lt;TAB&gt;from&lt;TAB&gt;to&lt;TAB&gt;command[&lt;TAB&gt;argument]..." of a log file.
	/// </summary>
	public class LogMessage
	{
		public string Time { get; set; }

		/// <summary>
		/// Index into SocketDefinition.Sockets; -1 for a pair that no socket has.
		/// </summary>
		public int SocketNr { get; set; }

		public string Command { get; set; }

		/// <summary>
		/// The rest of the line after the command's tab; "" when there is none.
		/// </summary>
		public string FullArguments { get; set; }

		public string[] Arguments { get; set; }

		public string SocketDescription
		{
			get { return SocketDefinition.GetSocketDescription(SocketNr); }
		}
	}
}
