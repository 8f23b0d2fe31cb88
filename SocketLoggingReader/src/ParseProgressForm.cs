/*
 * Wraps LogFileParser.ParseFiles in a modal progress dialog. On load it gives the parser the file
 * list, this form, four callbacks and a stop event, and the callbacks move two bars: one counts
 * finished files, the other shows 0–100 percent of the current file. Cancel sets the stop event,
 * and the last callback stores the result and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace SocketLoggingReader
{
	public partial class ParseProgressForm : Form
	{
		/// <summary>
		/// Null when the run ended without a list, which goes with DialogResult.Cancel.
		/// </summary>
		public List<LogMessage> Messages { get; protected set; }

		List<string> allFiles;
		List<string> completedFiles;
		bool replacePrevious;
		ManualResetEvent eventStop;
		String currentFile = "";

		public ParseProgressForm(List<string> files, bool replacePrevious)
		{
			InitializeComponent();

			allFiles = files;
			this.replacePrevious = replacePrevious;
			completedFiles = new List<string>();
			eventStop = new ManualResetEvent(false);
		}

		private void ParseProgressForm_Load(object sender, EventArgs e)
		{
			if (allFiles == null)
			{
				// No file list at all, so close at once as cancelled.
				OnMessagesProcessed(null);
				return;
			}

			progressBarTotal.Minimum = 0;
			progressBarTotal.Maximum = allFiles.Count;

			progressBarFile.Minimum = 0;
			// Callbacks report percentages, and a value above 100 makes ProgressBar.Value throw.
			progressBarFile.Maximum = 100;

			LogFileParser.ParseFiles(allFiles, replacePrevious, 
				this, OnStartProcessingFile, OnProgressProcessingFile, OnEndProcessingFile, OnMessagesProcessed, eventStop);
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			eventStop.Set();
			buttonCancel.Enabled = false;
		}

		private void OnStartProcessingFile(string file)
		{
			currentFile = file;
			// The bar counts finished files while the label counts the current one, so with 2 of 5
			// done the bar is at 2 and the label reads File 3/5.
			progressBarTotal.Value = completedFiles.Count;
			labelTotalProgress.Text = string.Format("File {0}/{1} : {2}", completedFiles.Count + 1, allFiles.Count, file);

			labelFileProgress.Text = "0% processed";
		}

		private void OnProgressProcessingFile(int progress)
		{
			progressBarFile.Value = progress;
			labelFileProgress.Text = string.Format("{0}% processed", progress);
		}

		private void OnEndProcessingFile(string file)
		{
			completedFiles.Add(file);
			currentFile = "";
		}

		private void OnMessagesProcessed(List<LogMessage> lstMessages)
		{
			Messages = lstMessages;

			DialogResult = lstMessages == null ? System.Windows.Forms.DialogResult.Cancel : System.Windows.Forms.DialogResult.OK;
			Close();
		}
	}
}
