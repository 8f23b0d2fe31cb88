/*
 * Extends DataGridView so that a copy can put a row's Tag on the clipboard, and so that Ctrl+C
 * copies the selection.
 */
using System.Windows.Forms;

namespace SocketLoggingReader
{
    public class DataGridViewEx : DataGridView
    {

        #region Overrides

        public override DataObject GetClipboardContent()
        {
            DataObject d = base.GetClipboardContent();

            // The swap happens only when one cell in column 1 is selected, its row has a Tag, and
            // the copied text is exactly 10000 characters long; the Tag object then becomes the
            // clipboard data.
            if (SelectedCells.Count == 1 && SelectedCells[0].ColumnIndex == 1 &&
                SelectedCells[0].OwningRow.Tag != null && d.ContainsText() && d.GetText().Length == 10000)
            {
                d = new DataObject(SelectedCells[0].OwningRow.Tag);
            }

            return d;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            // Mono's DataGridView leaves Ctrl+C unhandled; copy as the Windows one does.
            if (!e.Handled && e.KeyData == (Keys.Control | Keys.C))
            {
                Clipboard.SetDataObject(GetClipboardContent());
                e.Handled = true;
            }
        }

        #endregion
    }
}
