// Stand-in for the outside DataGridView sub-form library (namespace Extensions); no registry serves it.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Extensions
{
	/// <summary>
	/// Shows "+" or "-"; a click shows the column's sub-form for the row's bound item under the row
	/// (the row grows by the sub-form's height), a second click closes it.
	/// </summary>
	public class DataGridViewSubformCell : DataGridViewTextBoxCell
	{
		private DataGridViewSubForm subForm;
		private DataGridView grid;
		private int rowHeight;

		protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle,
			TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
		{
			return subForm == null ? "+" : "-";
		}

		protected override void OnClick(DataGridViewCellEventArgs e)
		{
			base.OnClick(e);
			if (subForm != null)
			{
				Close();
				return;
			}

			grid = DataGridView;
			var row = grid.Rows[e.RowIndex];
			var type = ((DataGridViewSubformColumn)OwningColumn).SubFormType;
			subForm = (DataGridViewSubForm)Activator.CreateInstance(type, row.DataBoundItem, this);
			rowHeight = row.Height;
			Place();
			grid.Controls.Add(subForm); // creates the sub-form: its Load may size it
			row.Height = rowHeight + subForm.Height;
			row.DividerHeight = subForm.Height; // keeps the cells' content in the row's upper part
			grid.Paint += grid_Paint;
		}

		/// <summary>
		/// Keeps the sub-form under its row as the grid scrolls or rows move; closes it when the row
		/// has left the grid.
		/// </summary>
		private void grid_Paint(object sender, PaintEventArgs e)
		{
			if (DataGridView != grid || RowIndex < 0)
				Close();
			else
				Place();
		}

		private void Place()
		{
			var rect = grid.GetRowDisplayRectangle(RowIndex, false);
			subForm.Visible = rect.Height > 0;
			var bounds = new Rectangle(rect.X, rect.Y + rowHeight, grid.DisplayRectangle.Width - rect.X, subForm.Height);
			if (subForm.Bounds != bounds)
				subForm.Bounds = bounds;
		}

		private void Close()
		{
			grid.Paint -= grid_Paint;
			grid.Controls.Remove(subForm);
			subForm.Dispose();
			subForm = null;
			if (DataGridView == grid && RowIndex >= 0)
			{
				OwningRow.DividerHeight = 0;
				OwningRow.Height = rowHeight;
				grid.InvalidateRow(RowIndex);
			}
		}
	}
}
