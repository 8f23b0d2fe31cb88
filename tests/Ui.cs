using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

/// <summary>
/// Drives the program's windows as a user would: pumps messages, finds controls by name, clicks grid cells.
/// </summary>
static class Ui
{
	public static void Pump(Func<bool> until)
	{
		var watch = Stopwatch.StartNew();
		while (!until() && watch.ElapsedMilliseconds < 10000)
		{
			Application.DoEvents();
			System.Threading.Thread.Sleep(10);
		}
	}

	public static T Find<T>(Control root, string name) where T : Control
	{
		return (T)root.Controls.Find(name, true)[0];
	}

	public static string WriteLog(params string[] lines)
	{
		string file = Path.GetTempFileName();
		File.WriteAllLines(file, lines);
		return file;
	}

	/// <summary>
	/// Raises the grid's CellClick or CellDoubleClick as a mouse click on the cell does.
	/// </summary>
	public static void Click(DataGridView grid, int column, int row, bool twice = false)
	{
		typeof(DataGridView).GetMethod(twice ? "OnCellDoubleClick" : "OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
			.Invoke(grid, new object[] { new DataGridViewCellEventArgs(column, row) });
	}

	/// <summary>
	/// Runs action, which opens a modal dialog; once it has loaded, runs inside on it, closes it and returns it.
	/// </summary>
	public static Form ModalOpenedBy(Action action, Action<Form> inside = null)
	{
		Form shown = null;
		EventHandler idle = (s, e) =>
		{
			if (shown != null)
				return;
			shown = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
			if (shown == null)
				return;
			if (inside != null)
				inside(shown);
			shown.Close();
		};
		Application.Idle += idle;
		try
		{
			action();
		}
		finally
		{
			Application.Idle -= idle;
		}
		return shown;
	}
}
