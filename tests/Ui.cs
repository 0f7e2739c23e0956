/*
 * Test helpers for the windows: each test body runs on its own STA thread, where a timer closes
 * every message box and records its text; private controls and handlers are reached by name.
 * WindowData writes a small run (two peptides eluting around 10 min) and its MSFragger hits.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

public static class Ui
{
	public static readonly List<string> messages = new List<string>();

	public static readonly string config = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "xicconfig")).FullName;

	static Ui()
	{
		// The session file lives under the application-data folder, which Mono takes from here.
		Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", config);
	}

	public static void run(Action body)
	{
		Exception error = null;
		var thread = new Thread(() =>
		{
			var timer = new System.Windows.Forms.Timer { Interval = 50 };
			timer.Tick += (s, e) =>
			{
				foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToArray())
				{
					messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
					box.Close();
				}
			};
			timer.Start();
			try { body(); }
			catch (Exception e) { error = e; }
			finally { timer.Dispose(); }
		});
		thread.SetApartmentState(ApartmentState.STA);
		messages.Clear();
		if (Directory.Exists(Path.Combine(config, "XicBrowser")))
			Directory.Delete(Path.Combine(config, "XicBrowser"), true);
		thread.Start();
		if (!thread.Join(120000))
			throw new TimeoutException("window test hung");
		if (error != null)
			ExceptionDispatchInfo.Capture(error).Throw();
	}

	public static T get<T>(object o, string name)
	{
		for (Type t = o.GetType(); t != null; t = t.BaseType)
		{
			FieldInfo field = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
			if (field != null)
				return (T)field.GetValue(o);
		}
		throw new MissingFieldException(name);
	}

	public static object call(object o, string name, params object[] args)
	{
		MethodInfo method = o.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
			.First(m => m.Name == name && m.GetParameters().Length == args.Length);
		try { return method.Invoke(o, args); }
		catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
	}

	public static void click(object form, string handler) => call(form, handler, null, EventArgs.Empty);

	/// <summary>
	/// A key pressed on the grid: its KeyDown handlers, then the grid's own key processing.
	/// </summary>
	public static void key(DataGridView dgv, Keys key) => call(dgv, "OnKeyDown", new KeyEventArgs(key));

	/// <summary>
	/// Opens the control's context menu and the drop-down of that item, and gives the drop-down.
	/// </summary>
	public static ToolStripDropDown open_menu(Control control, ToolStripMenuItem item)
	{
		control.ContextMenuStrip.Show(control, new System.Drawing.Point(50, 50));
		item.ShowDropDown();
		pump();
		return item.DropDown;
	}

	/// <summary>
	/// Moves the mouse onto the item of that text in an open drop-down and clicks it.
	/// </summary>
	public static void choose(ToolStripDropDown drop_down, string text)
	{
		System.Drawing.Rectangle bounds = drop_down.Items.Cast<ToolStripItem>().Single(i => i.Text == text).Bounds;
		foreach (string handler in new[] { "OnMouseMove", "OnMouseDown", "OnMouseUp" })
			call(drop_down, handler, new MouseEventArgs(handler == "OnMouseMove" ? MouseButtons.None : MouseButtons.Left, 1, bounds.X + 5, bounds.Y + bounds.Height / 2, 0));
		pump();
	}

	/// <summary>
	/// The colour on the screen just inside the lower right corner of that area of the control.
	/// </summary>
	public static System.Drawing.Color shown(Control control, System.Drawing.Rectangle area)
	{
		pump();
		System.Drawing.Rectangle screen = control.RectangleToScreen(area);
		using (var bitmap = new System.Drawing.Bitmap(1, 1))
		{
			using (var graphics = System.Drawing.Graphics.FromImage(bitmap))
				graphics.CopyFromScreen(screen.Right - 4, screen.Bottom - 4, 0, 0, new System.Drawing.Size(1, 1));
			return bitmap.GetPixel(0, 0);
		}
	}

	public static void pump()
	{
		for (int i = 0; i < 10; i++)
			Application.DoEvents();
	}
}

public static class WindowData
{
	public static readonly (string peptide, double mz, int z, double rt)[] ions = { ("PEPTIDEK", 500.25, 2, 10.0), ("ELVISLIVESK", 650.3, 3, 10.5) };

	public static string folder() => Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "xicw" + Guid.NewGuid().ToString("N"))).FullName;

	/// <summary>
	/// 40 MS1 scans (odd numbers, 9.5 to 11.45 min) each followed by an MS2 scan isolating the
	/// first ion up to scan 26 and the second after. Each ion's isotopes 0..4 follow its Poisson
	/// envelope times a Gaussian in RT.
	/// </summary>
	public static string write_run(string dir, string name, double scale = 1.0)
	{
		var spectra = new List<MzmlSpec>();
		for (int i = 0; i < 40; i++)
		{
			double rt = 9.5 + i * 0.05;
			var mz = new List<double>();
			var y = new List<double>();
			foreach (var ion in ions)
			{
				double lambda = (ion.mz - 1.007276) * ion.z / 1800;
				for (int k = 0; k <= 4; k++)
				{
					mz.Add(ion.mz + k * 1.0033548 / ion.z);
					y.Add(scale * 1e6 * Math.Exp(-lambda) * Math.Pow(lambda, k) / Enumerable.Range(1, k).Aggregate(1.0, (a, b) => a * b) * Math.Exp(-Math.Pow((rt - ion.rt) / 0.1, 2) / 2) + 10);
				}
			}
			var order = Enumerable.Range(0, mz.Count).OrderBy(j => mz[j]).ToArray();
			spectra.Add(new MzmlSpec { scan = 2 * i + 1, rt = rt, mz = order.Select(j => mz[j]).ToArray(), intensity = order.Select(j => y[j]).ToArray() });
			spectra.Add(new MzmlSpec { scan = 2 * i + 2, ms_level = 2, rt = rt + 0.01, isolation = ions[i < 13 ? 0 : 1].mz, mz = new[] { 200.0 }, intensity = new[] { 5.0 } });
		}
		return MzmlWriter.write(Path.Combine(dir, name), spectra.ToArray());
	}

	/// <summary>
	/// MSFragger hits: three of PEPTIDEK (scores 30, 25, 12), two of ELVISLIVESK (20, 8) and a
	/// rank-2 hit, DECOYK, at the mass of PEPTIDEK.
	/// </summary>
	public static string write_hits(string dir, string name)
	{
		var lines = new List<string> { "scannum\tpeptide\tcharge\tprecursor_neutral_mass\tretention_time\thyperscore\thit_rank\tprotein" };
		foreach (var (scan, ion, score, rank) in new[] { (20, 0, 30, 1), (22, 0, 25, 1), (24, 0, 12, 1), (30, 1, 20, 1), (32, 1, 8, 1), (20, 0, 5, 2) })
		{
			var i = ions[ion];
			double rt = 9.5 + (scan / 2 - 1) * 0.05 + 0.01;
			lines.Add(string.Join("\t", scan, rank == 2 ? "DECOYK" : i.peptide, i.z, ((i.mz - 1.007276) * i.z).ToString("R", CultureInfo.InvariantCulture), rt.ToString("R", CultureInfo.InvariantCulture), score, rank, ion == 0 ? "sp|P1|A" : "sp|P2|B"));
		}
		string path = Path.Combine(dir, name);
		File.WriteAllLines(path, lines);
		return path;
	}
}
