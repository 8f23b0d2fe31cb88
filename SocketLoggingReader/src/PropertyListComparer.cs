/*
 * Compares property lists side by side; each list is parsed from copied clipboard text or passed
 * in by a caller. A clipboard monitor lives from Load to FormClosing. Every addition rebuilds the
 * grid from lstLists, with one row per key and one value column per list, and a value is
 * highlighted where it differs from the previous list's. Double-clicking a value opens a viewer.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Syvonix.Common;

namespace SocketLoggingReader
{
    public partial class PropertyListComparer : Form
    {
        private ClipboardMonitor ClipboardMonitor;
        /// <summary>
        /// Lists are kept in the order they were added; grid column n+1 shows lstLists[n].
        /// </summary>
        private readonly List<PropertyList> lstLists = new List<PropertyList>();

        public PropertyListComparer()
        {
            InitializeComponent();
        }

        private void PropertyListComparer_Load(object sender, EventArgs e)
        {
            this.ClipboardMonitor = new ClipboardMonitor();
            this.ClipboardMonitor.ClipboardChanged += ClipboardMonitor_ClipboardChanged;
        }

        private void PropertyListComparer_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.ClipboardMonitor.ClipboardChanged -= ClipboardMonitor_ClipboardChanged;
            this.ClipboardMonitor.Dispose();
            this.ClipboardMonitor = null;
        }

        void ClipboardMonitor_ClipboardChanged(object sender, ClipboardChangedEventArgs e)
        {
            // Lists that parse to zero entries are dropped, so ordinary copied text leaves the
            // comparison unchanged.
            PropertyList lst = new PropertyList(Clipboard.GetText());
            if (lst.Count > 0)
            {
                lstLists.Add(lst);
                UpdateLists();
            }
        }

        public void AddPropertyList(PropertyList lst)
        {
            lstLists.Add(lst);
            UpdateLists();
        }

        /// <summary>
        /// Rebuilds the columns and rows from scratch on every call, and needs at least one list
        /// because row filling reads lstLists[0].
        /// </summary>
        private void UpdateLists()
        {
            // reset columns and rows
            gridParameters.Rows.Clear();
            gridParameters.Columns.Clear();
            gridParameters.Columns.Add("colField", "Field");
            for (int i = 1; i <= lstLists.Count; i++)
                gridParameters.Columns.Add("colValue" + i, "Value " + i);

            // get all keys
            List<string> lst = new List<string>();
            foreach (PropertyList p in lstLists)
            {
                // Union drops duplicate keys, so a key present in several lists yields a single
                // row.
                lst = lst.Union(p.Keys).ToList();
            }
            lst.Sort();

            // display the grid
            foreach (string key in lst)
            {
                string[] fields = new string[lstLists.Count + 1];
                fields[0] = key;
                // Only the key and first value are set at Add; later cells are filled below so
                // each can be colored.
                fields[1] = lstLists[0][key];

                // create and fill the row
                int rowIdx = gridParameters.Rows.Add(fields);

                const int FIRST_VALUE = 1;
                // fill the other fields
                for (int i = FIRST_VALUE; i < lstLists.Count; i++)
                {
                    fields[i + 1] = lstLists[i][key];
                    gridParameters.Rows[rowIdx].Cells[i + 1].Value = fields[i + 1];

                    // Each value is compared with the previous list's, not the first's: values a,
                    // a, b mark only the third value column.
                    if (fields[i] != fields[i + 1])
                    {
                        gridParameters.Rows[rowIdx].Cells[i + 1].Style.BackColor = Color.OrangeRed;
                    }
                }
            }
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // reset everything
            gridParameters.Rows.Clear();
            gridParameters.Columns.Clear();
            lstLists.Clear();
        }

        /// <summary>
        /// Column 0 holds keys and row -1 is the header, so only value cells continue.
        /// </summary>
        private void gridParameters_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // only value are interesting
            if (e.ColumnIndex <= 0 || e.RowIndex < 0)
                return;

            string value = gridParameters[e.ColumnIndex, e.RowIndex].Value as string;
            if (String.IsNullOrEmpty(value))
                return;

            // try to parse a PropertyList
            PropertyList lst = new PropertyList(value);
            // Text that parses into entries opens a property view, and any other text opens a
            // plain text view; both are modal and disposed on close.
            if (lst != null && lst.Count > 0)
            {
                // display it
                PropertyListViewer plv = new PropertyListViewer(lst);
                plv.ShowDialog(this);
                plv.Dispose();
            }
            else
            {
                // just display text
                TextViewer tv = new TextViewer(value);
                tv.ShowDialog(this);
                tv.Dispose();
            }
        }
    }
}
