// Stand-in for the outside DataGridView sub-form library (namespace Extensions); no registry serves it.
using System.Windows.Forms;

namespace Extensions
{
	/// <summary>
	/// A control shown in a DataGridView under the row whose DataGridViewSubformCell was clicked.
	/// </summary>
	public class DataGridViewSubForm : UserControl
	{
		public DataGridViewSubForm(object DataBoundItem, DataGridViewSubformCell Cell)
		{
		}
	}
}
