/*
 * Carries the clipboard's data object to handlers of a clipboard-change event.
 */
using System;
using System.Windows.Forms;

namespace SocketLoggingReader
{
    public class ClipboardChangedEventArgs : EventArgs
    {
        public readonly IDataObject DataObject;

        public ClipboardChangedEventArgs(IDataObject dataObject)
        {
            DataObject = dataObject;
        }
    }
}
