// Stand-in for the outside DataGridView sub-form library (namespace Extensions); no registry serves it.
using System;
using System.Windows.Forms;

namespace Extensions
{
	/// <summary>
	/// A column of DataGridViewSubformCell; a click on a cell opens or closes a SubFormType for its row.
	/// </summary>
	public class DataGridViewSubformColumn : DataGridViewColumn
	{
		public DataGridViewSubformColumn()
			: base(new DataGridViewSubformCell())
		{
		}

		/// <summary>
		/// A DataGridViewSubForm type with the constructor (object DataBoundItem, DataGridViewSubformCell Cell).
		/// </summary>
		public Type SubFormType { get; set; }

		public override object Clone()
		{
			var column = (DataGridViewSubformColumn)base.Clone();
			column.SubFormType = SubFormType;
			return column;
		}
	}
}
