using System;
using System.Linq;
using System.Windows.Forms;

namespace ContactCenter
{
	/// <summary>
	/// A ComboBox whose drop-down is a checked list; its text is the checked items joined by
	/// ValueSeparator.
	/// </summary>
	public class CheckedComboBox : ComboBox
	{
		private readonly CheckedListBox list = new CheckedListBox();
		private readonly ToolStripDropDown dropDown = new ToolStripDropDown();

		/// <summary>
		/// Raised before an item's check state changes, for clicks and for SetItemChecked /
		/// SetItemCheckState alike.
		/// </summary>
		public event ItemCheckEventHandler ItemCheck;

		public CheckedComboBox()
		{
			list.BorderStyle = BorderStyle.None;
			list.ItemCheck += list_ItemCheck;
			var host = new ToolStripControlHost(list);
			host.Padding = Padding.Empty;
			host.Margin = Padding.Empty;
			dropDown.Padding = Padding.Empty;
			dropDown.Items.Add(host);
		}

		public new CheckedListBox.ObjectCollection Items
		{
			get { return list.Items; }
		}

		public CheckedListBox.CheckedItemCollection CheckedItems
		{
			get { return list.CheckedItems; }
		}

		public bool CheckOnClick
		{
			get { return list.CheckOnClick; }
			set { list.CheckOnClick = value; }
		}

		public string ValueSeparator { get; set; }

		public object AllItem { get; set; }

		public bool GetItemChecked(int index)
		{
			return list.GetItemChecked(index);
		}

		public void SetItemChecked(int index, bool value)
		{
			SetItemCheckState(index, value ? CheckState.Checked : CheckState.Unchecked);
		}

		public CheckState GetItemCheckState(int index)
		{
			return list.GetItemCheckState(index);
		}

		public void SetItemCheckState(int index, CheckState value)
		{
			list.SetItemCheckState(index, value);
			UpdateText();
		}

		public void UpdateText()
		{
			Text = string.Join(ValueSeparator, list.CheckedItems.Cast<object>());
		}

		private void list_ItemCheck(object sender, ItemCheckEventArgs e)
		{
			ItemCheck?.Invoke(this, e);
			// The new state is in place only after this event; a click is followed by no other call.
			if (IsHandleCreated)
				BeginInvoke(new MethodInvoker(UpdateText));
		}

		protected override void OnDropDown(EventArgs e)
		{
			base.OnDropDown(e);
			list.Font = Font;
			list.Width = Width;
			list.Height = Math.Min(list.Items.Count, MaxDropDownItems) * list.ItemHeight + 4;
			dropDown.Show(this, 0, Height);
			list.Focus();
		}
	}
}
