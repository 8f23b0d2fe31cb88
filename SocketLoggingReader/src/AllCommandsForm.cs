/*
 * Lists the commands of every socket definition, narrowed by a command substring and a set of
 * checked sockets, and shows the selected command's details as an HTML page. The constructor fills
 * the socket combo with "(all)" followed by each socket sorted by description, all checked. The
 * ItemCheck handler keeps "(all)" in step with the other items, and text changes in either filter
 * control rebuild the list bound to the grid. Arrow and SizeArrow cast Owner to MainForm, so
 * painting the socket column or changing the selection needs a MainForm owner.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SocketDocs;

namespace SocketLoggingReader
{
	public partial class AllCommandsForm : Form
	{
		/// <summary>
		/// Set while the ItemCheck handler runs, because its own SetItemChecked calls raise
		/// ItemCheck again and would otherwise recurse.
		/// </summary>
		private bool _isInItemCheck = false;
		protected string bgcolor = "";
		protected string font = "";

		public string Arrow
		{
			get { return ((MainForm)Owner).Arrow; }
		}

		public SizeF SizeArrow
		{
			get { return ((MainForm)Owner).SizeArrow; }
		}

		public AllCommandsForm()
		{
			InitializeComponent();

			cmbSocket.Items.Add("(all)", true);
			foreach (var s in SocketDefinition.Sockets.OrderBy(s => s.Description))
				cmbSocket.Items.Add(s, true);
			cmbSocket.ItemCheck += cmbSocket_ItemCheck;
			cmbSocket.UpdateText();

			// The mask drops the alpha byte, so an ARGB of 0xFFF0F0F0 becomes 0xF0F0F0 and is
			// formatted as "#f0f0f0" for the HTML body colour.
			int c = BackColor.ToArgb() & 0xffffff;
			bgcolor = string.Format("#{0:x6}", c);
			font = string.Format("style=\"font-family:{0};\"", Font.Name);
		}

		private void cmbSocket_ItemCheck(object sender, ItemCheckEventArgs e)
		{
			if (_isInItemCheck) return;
			_isInItemCheck = true;

			var chk = (ContactCenter.CheckedComboBox)sender;
			// Index 0 is "(all)", and its new state is copied to every socket item.
			if (e.Index == 0)
			{
				// (all) was checked
				for (int i = 1; i < chk.Items.Count; i++)
				{
					if (chk.GetItemCheckState(i) != e.NewValue)
						chk.SetItemCheckState(i, e.NewValue);
				}
			}
			else
			{
				// This is read before any change, so it records whether "(all)" was checked when
				// the user clicked.
				bool wasAll = chk.GetItemChecked(0);
				// ItemCheck fires before the new state is applied, so CheckedItems does not yet
				// count e.Index. For example, with "(all)" and four sockets (5 items) and three
				// sockets checked, 3 == 5 - 2, so checking the fourth socket also checks "(all)".
				if (e.NewValue != CheckState.Checked)
				{
					// cleared
					if (chk.GetItemChecked(0))
						chk.SetItemChecked(0, false);
				}
				else if (chk.CheckedItems.Count == (chk.GetItemChecked(0) ? chk.Items.Count - 1 : chk.Items.Count - 2) && !wasAll)
				{
					// set AFTER IT'S BEEN SET, so we shouldn't count e.Index
					chk.SetItemChecked(0, true);
				}
			}

			_isInItemCheck = false;
		}

		private void txtCommand_TextChanged(object sender, EventArgs e)
		{
			UpdateFilter();
		}

		private void cmbSocket_TextChanged(object sender, EventArgs e)
		{
			UpdateFilter();
		}

		private void UpdateFilter()
		{
			// The checked items include the "(all)" string, which matches no socket, so only real
			// sockets pass the Where. An empty filter matches every command, because Contains("")
			// is true.
			string filter = txtCommand.Text.ToUpper();
			var sockets = cmbSocket.CheckedItems;
			var commands = SocketDefinition.Sockets
				.Where(s => sockets.Contains(s))
				.SelectMany(s => s.Commands)
				.Where(c => c.Command.Contains(filter))
				.OrderBy(c => c.Command)
				.ToList();
			socketCommandsBindingSource.DataSource = commands;
		}

		private void grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			// Only data rows of the socket column are custom drawn, and other cells keep the
			// default painting.
			if (e.RowIndex < 0 || e.ColumnIndex != socketDescriptionDataGridViewTextBoxColumn.Index ||
				e.FormattedValue == null)
				return;

			string text = e.FormattedValue.ToString();

			// ok, we need to override the cell to render the centered text
			var oldClipRegion = e.Graphics.Clip;
			int rowheaderwidth = grid.RowHeadersWidth;
			Rectangle clipRect;
			// When the grid is scrolled right, the cell can start under the row header, so the
			// clip begins at the header's edge to avoid drawing over it.
			if (e.CellBounds.X >= rowheaderwidth) // normally case
				clipRect = new Rectangle(
					e.CellBounds.X, e.CellBounds.Y,
					e.CellBounds.Width, e.CellBounds.Height);
			else // happens when scrolling right
				clipRect = new Rectangle(
					rowheaderwidth, e.CellBounds.Y,
					e.CellBounds.X + e.CellBounds.Width - rowheaderwidth,
					e.CellBounds.Height);
			var clipRegion = new Region(clipRect);
			e.Graphics.Clip = clipRegion;
			try
			{
				e.PaintBackground(e.ClipBounds, true);

				var format = new StringFormat();
				format.LineAlignment = StringAlignment.Center;

				// Text without " -> " gets only its background, because e.Handled is still set
				// below.
				if (text.Contains(" -> "))
				{
					var parts = text.Split(new[] { " -> " }, StringSplitOptions.RemoveEmptyEntries);

					// The arrow is centred in the cell. The first name is right-aligned to end
					// half an arrow width left of centre, and the second is left-aligned to start
					// half an arrow width right of it.
					var center = new PointF(e.CellBounds.X + e.CellBounds.Width / 2,
						(e.CellBounds.Y + e.CellBounds.Height / 2));

					format.Alignment = StringAlignment.Center;
					e.Graphics.DrawString(Arrow, e.CellStyle.Font, Brushes.DarkGray,
						center.X, center.Y, format);
					var ptLeft = new PointF(center.X - SizeArrow.Width / 2, center.Y);
					format.Alignment = StringAlignment.Far;
					e.Graphics.DrawString(parts[0], e.CellStyle.Font, Brushes.Black,
						ptLeft.X, ptLeft.Y, format);
					var ptRight = new PointF(center.X + SizeArrow.Width / 2, center.Y);
					format.Alignment = StringAlignment.Near;
					e.Graphics.DrawString(parts[1], e.CellStyle.Font, Brushes.Black, ptRight.X, ptRight.Y, format);
				}
				format.Dispose();

				// Setting Handled stops the grid from drawing the cell's default text over this
				// rendering.
				e.Handled = true;
			}
			finally
			{
				// restore it; the Graphics keeps copies of both regions
				e.Graphics.Clip = oldClipRegion;
				oldClipRegion.Dispose();
				clipRegion.Dispose();
			}
		}

		private void grid_SelectionChanged(object sender, EventArgs e)
		{
			// show all the details of the selected command; Mono's grid also clears its selection
			// while the form is disposed, after Owner is gone
			if (Disposing || grid.SelectedRows.Count != 1)
				return;

			// Rows whose bound item is not a SocketCommand leave the details pane unchanged.
			var cmd = grid.SelectedRows[0].DataBoundItem as SocketCommand;
			if (cmd == null)
				return;

			string html = "<html><head>\r\n";
			string style = "\r\nbody {word-wrap: break-word;}\r\np {margin-bottom:0;}\r\nul {margin-top:0;margin-bottom:0;}\r\nol {margin-top:0;margin-bottom:0;}\r\n";
			html += "<style>" + style + "</style>\r\n";
			html += "</head><body bgcolor=\"" + bgcolor + "\" " + font + ">\r\n";

			html += "<b>Socket:</b> " + cmd.Socket.ProgramFrom + " " + Arrow + " " + cmd.Socket.ProgramTo;
			html += "<br /><br />\r\n";

			// When both parsed fields are null, the command's comments are treated as unparsed,
			// and only the raw text is shown.
			if (cmd.CommentExplanation == null && cmd.CommentFullArguments == null)
			{
				html += "Parsing of the command failed";
				if (!string.IsNullOrEmpty(cmd.FullComments))
				{
					html += " - here are the raw comments:<br /><br />\r\n";
					html += EscapeHtml(cmd.FullComments);
				}
			}
			else
			{
				html += "<b>Command:</b> " + cmd.Command;
				html += "<br /><br />\r\n";

				if (cmd.CommentExplanation != null)
				{
					html += "<b>Explanation:</b> " + EscapeHtml(cmd.CommentExplanation);
					html += "<br /><br />\r\n";
				}

				// CommentArguments holds alternative argument lists. An empty outer list means the
				// parameters are unknown, and a single empty list means there are none. With more
				// than one list, each becomes a bulleted "Option n" holding a numbered list.
				if (cmd.CommentArguments.Count == 0)
					html += "<b>Parameters:</b> unknown<br />";
				else if (cmd.CommentArguments.Count == 1 && cmd.CommentArguments[0].Count == 0)
					html += "<b>Parameters:</b> none<br />";
				else
					html += "<b>Parameters:</b><br />";
				bool useBullets = cmd.CommentArguments.Count > 1;
				int commentOption = 1;
				if (useBullets)
					html += "<ul>\r\n";
				foreach (var pm in cmd.CommentArguments)
				{
					if (useBullets)
						html += "<li>Option " + commentOption + ":\r\n";
					html += "<ol>\r\n";
					foreach (string arg in pm)
						html += "<li>" + EscapeHtml(arg) + "</li>\r\n";
					html += "</ol>\r\n";
					if (useBullets)
						html += "</li>\r\n";
					commentOption++;
				}
				if (useBullets)
					html += "</ul>\r\n";

				if (!string.IsNullOrEmpty(cmd.CommentExtra))
				{
					html += "<br /><br />\r\n";
					html += "<b>Additional info:</b><br />\r\n" + EscapeHtml(cmd.CommentExtra);
				}
			}
			html += "</body></html>";

			DisplayHtml(html);
		}

		private void DisplayHtml(string html)
		{
			// Assigning DocumentText replaces the whole page each time.
			wbDetails.DocumentText = html;
		}

		private string EscapeHtml(string text)
		{
			// The ampersand is replaced first so that the entities added afterwards are not
			// escaped again. Carriage returns are dropped, and each line feed becomes a line
			// break.
			return text.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\r", "").Replace("\n", "<br />\r\n");
		}
	}
}
