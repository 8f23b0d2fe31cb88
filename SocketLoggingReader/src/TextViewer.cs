/*
 * Shows a given text read-only in a scrolling, unwrapped multiline box.
 */
using System.Windows.Forms;

namespace SocketLoggingReader
{
	public partial class TextViewer : Form
	{
		public TextViewer(string text)
		{
			InitializeComponent();

			txtText.Text = text;
		}
	}
}
