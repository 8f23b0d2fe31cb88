using System;
using System.Windows.Forms;

namespace SocketLoggingReader
{
	/// <summary>
	/// Raises ClipboardChanged on the UI thread each time the clipboard's text changes. It polls the
	/// clipboard on a WinForms timer, which works under X11 as on Windows.
	/// </summary>
	public class ClipboardMonitor : IDisposable
	{
		public event EventHandler<ClipboardChangedEventArgs> ClipboardChanged;

		private readonly Timer timer = new Timer();
		private string lastText;

		public ClipboardMonitor()
		{
			lastText = Clipboard.GetText();
			timer.Interval = 500;
			timer.Tick += timer_Tick;
			timer.Start();
		}

		private void timer_Tick(object sender, EventArgs e)
		{
			string text = Clipboard.GetText();
			if (text == lastText)
				return;

			lastText = text;
			ClipboardChanged?.Invoke(this, new ClipboardChangedEventArgs(Clipboard.GetDataObject()));
		}

		public void Dispose()
		{
			timer.Dispose();
		}
	}
}
