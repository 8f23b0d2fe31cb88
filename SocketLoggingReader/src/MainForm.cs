using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SocketLoggingReader
{
	public partial class MainForm : Form
	{
		private readonly List<string> inputFiles;

		/// <summary>
		/// Drawn between the two program names of a socket, as in "Web → Cca".
		/// </summary>
		public string Arrow
		{
			get { return "\u2192"; }
		}

		public SizeF SizeArrow
		{
			get { return TextRenderer.MeasureText(Arrow, Font); }
		}

		public MainForm(List<string> inputFiles)
		{
			InitializeComponent();

			this.inputFiles = inputFiles;
		}

		private void MainForm_Shown(object sender, EventArgs e)
		{
			// The files named on the command line are opened once the window shows.
			if (inputFiles.Count > 0)
				ParseFiles(inputFiles, true);
		}

		private void ParseFiles(List<string> files, bool replacePrevious)
		{
			// Cancel leaves the grid as it was.
			using (var form = new ParseProgressForm(files, replacePrevious))
				if (form.ShowDialog(this) == DialogResult.OK)
					grid.DataSource = form.Messages;
		}

		private void openToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (openFileDialog.ShowDialog(this) == DialogResult.OK)
				ParseFiles(new List<string>(openFileDialog.FileNames), true);
		}

		private void addToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (openFileDialog.ShowDialog(this) == DialogResult.OK)
				ParseFiles(new List<string>(openFileDialog.FileNames), false);
		}

		private void commandsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// AllCommandsForm reads Arrow and SizeArrow through its Owner.
			new AllCommandsForm().Show(this);
		}

		private void propertyListComparerToolStripMenuItem_Click(object sender, EventArgs e)
		{
			new PropertyListComparer().Show(this);
		}
	}
}
