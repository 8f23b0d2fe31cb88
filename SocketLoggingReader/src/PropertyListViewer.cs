/*
 * Shows a PropertyList as a key-sorted, read-only grid, and lets a double-clicked value open a
 * nested viewer or a plain text viewer.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Syvonix.Common;

namespace SocketLoggingReader
{
	public partial class PropertyListViewer : Form
	{
		PropertyList proplist;

		public PropertyListViewer(PropertyList pl)
		{
			InitializeComponent();

			proplist = pl;
		}

		private void PropertyListViewer_Load(object sender, EventArgs e)
		{
			foreach(var pair in proplist.OrderBy(k=>k.Key))
			{
				gridParameters.Rows.Add(pair.Key, pair.Value);
			}
		}

		private void gridParameters_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// Only value cells count, and row -1 is the header.
			if(e.ColumnIndex != 1 || e.RowIndex < 0)
				return;
				
			var val = gridParameters[e.ColumnIndex, e.RowIndex].Value as string;
			if(string.IsNullOrEmpty(val))
				return;
			
			var pl = new PropertyList(val);
			// A value that gives a PropertyList with entries opens another viewer of this kind;
			// any other text opens a TextViewer.
			if(pl != null && pl.Count > 0)
				using(var viewer = new PropertyListViewer(pl))
					viewer.ShowDialog(this);
			else
				using(var viewer = new TextViewer(val))
					viewer.ShowDialog(this);
		}
	}
}
