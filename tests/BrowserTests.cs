/*
 * The XIC Browser window as Program builds it, driven through its own handlers on
 * a small generated run and its MSFragger hits.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using XicBrowser;
using Xunit;

/// <summary>
/// The tests share one generated run and hit file but build a fresh form each time, and several of
/// them check the messages the form has shown as well as its grids and charts.
/// </summary>
public class BrowserTests
{
	/// <summary>
	/// The static constructor sets these once, before the first test of the class runs, so every
	/// test loads the same run.mzML and hits.tsv.
	/// </summary>
	static string dir, raw, ids;

	static BrowserTests()
	{
		dir = WindowData.folder();
		raw = WindowData.write_run(dir, "run.mzML");
		ids = WindowData.write_hits(dir, "hits.tsv");
	}

	/// <summary>
	/// Starts the browser with no arguments, as Main does, and loads the run and hits through Go.
	/// </summary>
	static MyForm open(string min_score = "0", bool top_hits = true)
	{
		// An empty argument array gives the plain browser with no files loaded; the cast to MyForm
		// would throw if another form type came back.
		var form = (MyForm)Program.create_form(new string[0]);
		form.Show();
		Ui.pump();
		// The score and top-hit settings go in before Go is clicked, so the first load already
		// applies them; the defaults, 0 and checked, yield the five rows that later tests count
		// on.
		Ui.get<TextBox>(form, "textBox_Browse_MinScore").Text = min_score;
		Ui.get<CheckBox>(form, "checkBox_ShowTopHits").Checked = top_hits;
		// The paths are written straight into the labels that Go reads, so no file dialog opens.
		Ui.get<Label>(form, "label_Browse_RawFile").Text = raw;
		Ui.get<Label>(form, "label_Browse_IdFile").Text = ids;
		Ui.click(form, "button_Browse_Go_Click");
		return form;
	}

	static DataGridView hits(MyForm form) => Ui.get<DataGridView>(form, "dataGridView_Browse_Signature");

	static DataGridView traces(MyForm form) => Ui.get<DataGridView>(form, "dataGridView_Browse_XicGroup");

	static Chart chart(MyForm form, string name) => Ui.get<Chart>(form, name);

	/// <summary>
	/// These are the series names in drawing order; tests compare whole arrays, so an added or
	/// reordered series makes them fail.
	/// </summary>
	static string[] series(MyForm form, string name) => chart(form, name).Series.Cast<Series>().Select(s => s.Name).ToArray();

	/// <summary>
	/// Selects the hit row of that scan and clicks it.
	/// </summary>
	static void click_hit(MyForm form, int scan)
	{
		DataGridView dgv = hits(form);
		// First throws InvalidOperationException when no row has that scan, so a hit hidden by the
		// current filter fails here rather than clicking the wrong row.
		DataGridViewRow row = dgv.Rows.Cast<DataGridViewRow>().First(r => (int)r.Cells["scannum"].Value == scan);
		// Clearing first leaves this row as the only selection; CurrentCell moves the grid to it
		// and Selected marks it, which is what the tests later read through SelectedRows.
		dgv.ClearSelection();
		dgv.CurrentCell = row.Cells["peptide"];
		row.Selected = true;
		// The CellClick handler is called directly, with null sender and arguments, instead of
		// through a simulated mouse click.
		Ui.call(form, "dataGridView_Browse_Signature_CellClick", null, null);
	}

	[Fact]
	public void go_loads_the_hits_and_filters_them_by_score_and_rank()
	{
		Ui.run(() =>
		{
			// A min score of 10 with top hits only keeps four hits: scans 20, 22, 24 and 30.
			MyForm form = open("10");
			Assert.Equal(new[] { 20, 22, 24, 30 }, hits(form).Rows.Cast<DataGridViewRow>().Select(r => (int)r.Cells["scannum"].Value));
			Assert.Equal("PEPTIDEK", hits(form).Rows[0].Cells["peptide"].Value);
			// No Go click follows, because changing these two boxes is enough to refilter; with
			// score 0 and every rank shown, the table grows from four rows to six.
			Ui.get<TextBox>(form, "textBox_Browse_MinScore").Text = "0";
			Ui.get<CheckBox>(form, "checkBox_ShowTopHits").Checked = false;
			Assert.Equal(6, hits(form).RowCount);
			Assert.Empty(Ui.messages);
		});
	}

	[Fact]
	public void go_refuses_missing_files_bad_min_score_and_unreadable_input()
	{
		Ui.run(() =>
		{
			var form = (MyForm)Program.create_form(new string[0]);
			form.Show();
			Ui.click(form, "button_Browse_Go_Click");
			// With neither file set, the message names both; once the ID label is filled, the
			// message asks only for the MS file.
			Assert.Equal("Choose an MS file and an ID file first", Ui.messages.Last());
			Ui.get<Label>(form, "label_Browse_IdFile").Text = ids;
			Ui.click(form, "button_Browse_Go_Click");
			Assert.Equal("Choose an MS file first", Ui.messages.Last());
			// open() builds a second form that is already loaded, so the remaining checks run
			// against a table of five hits.
			form = open();
			Ui.get<TextBox>(form, "textBox_Browse_MinScore").Text = "ten";
			Ui.click(form, "button_Browse_Go_Click");
			Assert.Equal("Min score must be a number", Ui.messages.Last());
			Ui.get<TextBox>(form, "textBox_Browse_MinScore").Text = "0";
			// The failed load of a missing ID file keeps the five rows of the previous load in
			// place, as the last assertion shows.
			Ui.get<Label>(form, "label_Browse_IdFile").Text = Path.Combine(dir, "missing.tsv");
			Ui.click(form, "button_Browse_Go_Click");
			Assert.Contains("missing.tsv", Ui.messages.Last());
			Assert.Equal(5, hits(form).RowCount);
		});
	}

	[Fact]
	public void a_hit_lists_its_group_by_peptide_mass_or_selection()
	{
		Ui.run(() =>
		{
			MyForm form = open();
			// Scan 22's hit brings in the hits that share its peptide, scans 20, 22 and 24; the
			// rows are sorted before comparing, so their order is not checked.
			click_hit(form, 22);
			Assert.Equal(new[] { 20, 22, 24 }, traces(form).Rows.Cast<DataGridViewRow>().Select(r => (int)r.Cells["scannum"].Value).OrderBy(s => s));
			// Matching by mass widens the group to four rows, and with every hit row selected the
			// selection choice lists all five.
			Ui.click(form, "cm_DgvXicGroup_ShowPSMs_MassMatched_Click");
			Assert.Equal(4, traces(form).RowCount);
			hits(form).SelectAll();
			Ui.click(form, "cm_DgvXicGroup_ShowPSMs_Selected_Click");
			Assert.Equal(5, traces(form).RowCount);
			// Six columns are visible by default, in this order; Show All then makes every column
			// visible.
			Assert.Equal(new[] { "scannum", "peptide", "charge", "precursor_neutral_mass", "retention_time", "hyperscore" }, traces(form).Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.Name));
			Ui.click(form, "cm_DgvXicGroup_ShowColumns_All_Click");
			Assert.All(traces(form).Columns.Cast<DataGridViewColumn>(), c => Assert.True(c.Visible));
		});
	}

	[Fact]
	public void a_trace_plots_its_isotopes_markers_and_ms1_spectrum()
	{
		Ui.run(() =>
		{
			MyForm form = open();
			click_hit(form, 22);
			// The series are isotope traces -1 to 2, their sum, the hit markers, the peak range,
			// the MS1 time and the Gaussian fit, in that order.
			Assert.Equal(new[] { "-1", "0", "1", "2", "sum", "hits", "peak range", "MS1", "Gaussian fit" }, series(form, "chart_Browse_XIC"));
			Series sum = chart(form, "chart_Browse_XIC").Series["sum"];
			// The sum trace has 40 points, and its highest point lies within 0.05 of 10.0 min.
			Assert.Equal(40, sum.Points.Count);
			Assert.InRange(sum.Points.Cast<DataPoint>().OrderByDescending(p => p.YValues[0]).First().XValue, 9.95, 10.05);
			// For hit 22 the MS1 chart shows scan 19, whose spectrum peaks at 1.0 once scaled; the
			// title reports r = 1.000 between the predicted and observed envelopes.
			Assert.Equal(new[] { "MS1 19", "predicted", "observed" }, series(form, "chart_Browse_MS1"));
			Assert.Equal("19", Ui.get<Label>(form, "label_Browse_MS1Scan").Text);
			Assert.Equal(1.0, chart(form, "chart_Browse_MS1").Series[0].Points.Max(p => p.YValues[0]), 6);
			Assert.Contains("r = 1.000", chart(form, "chart_Browse_MS1").Titles[0].Text);
		});
	}

	[Fact]
	public void up_and_down_step_through_the_hits_and_traces_and_replot()
	{
		Ui.run(() =>
		{
			MyForm form = open();
			click_hit(form, 24);
			// Down moves the hit selection from scan 24 to 30 and reloads the group with scans 30
			// and 32.
			Ui.key(hits(form), Keys.Down);
			Assert.Equal(30, hits(form).SelectedRows.Cast<DataGridViewRow>().Single().Cells["scannum"].Value);
			Assert.Equal(new[] { 30, 32 }, traces(form).Rows.Cast<DataGridViewRow>().Select(r => (int)r.Cells["scannum"].Value));
			// Two more Down presses land on 32, so 32 is the last row and a Down there leaves the
			// selection in place.
			Ui.key(hits(form), Keys.Down);
			Ui.key(hits(form), Keys.Down);
			Assert.Equal(32, hits(form).SelectedRows.Cast<DataGridViewRow>().Single().Cells["scannum"].Value);
			// With hit 32 chosen the label reads 29, the MS1 shown for trace 30; Down in the trace
			// grid gives 31, and two Up presses return to 29 with scan 30 selected, so Up at the
			// first row stays put.
			Label scan = Ui.get<Label>(form, "label_Browse_MS1Scan");
			Assert.Equal("29", scan.Text);
			Ui.key(traces(form), Keys.Down);
			Assert.Equal("31", scan.Text);
			Ui.key(traces(form), Keys.Up);
			Ui.key(traces(form), Keys.Up);
			Assert.Equal("29", scan.Text);
			Assert.Equal(30, traces(form).SelectedRows.Cast<DataGridViewRow>().Single().Cells["scannum"].Value);
		});
	}

	[Fact]
	public void the_dotted_white_hit_lines_show_on_the_xic_plot()
	{
		Ui.run(() =>
		{
			MyForm form = open();
			click_hit(form, 22);
			Chart xic = chart(form, "chart_Browse_XIC");
			// A fixed size gives the chart a known layout before it is rendered, so
			// ValueToPixelPosition maps times and intensities onto pixels of the saved image.
			xic.Size = new System.Drawing.Size(600, 300);
			var image = new MemoryStream();
			xic.SaveImage(image, ChartImageFormat.Png);
			using (var bitmap = new System.Drawing.Bitmap(image))
			{
				Axis x = xic.ChartAreas[0].AxisX, y = xic.ChartAreas[0].AxisY;
				// Screen rows grow downward, so the 90 % value maps to the smaller pixel row and
				// bottom − top is positive.
				int top = (int)y.ValueToPixelPosition(y.ScaleView.ViewMaximum * 0.9), bottom = (int)y.ValueToPixelPosition(y.ScaleView.ViewMaximum * 0.1);
				// White pixels in a column of the plot, from 10 % to 90 % of its height.
				int white(double rt) => Enumerable.Range(top, bottom - top).Count(row => bitmap.GetPixel((int)Math.Round(x.ValueToPixelPosition(rt)), row).ToArgb() == System.Drawing.Color.White.ToArgb());
				// A count between 1 and bottom − top − 1 means the column at rt 10.06 is partly
				// white and partly not, which marks a dotted line; the column at rt 11.2 has no
				// white at all.
				Assert.InRange(white(10.06), 1, bottom - top - 1);
				Assert.Equal(0, white(11.2));
			}
		});
	}

	[Fact]
	public void the_xic_options_redraw_and_smoothing_takes_only_1_5_7_9()
	{
		Ui.run(() =>
		{
			MyForm form = open();
			click_hit(form, 22);
			var box = Ui.get<CheckBox>(form, "checkBox_Browse_IsotopeSum");
			// Setting Checked does not raise the Click event, so each box is changed first and its
			// Click handler is then called to redraw.
			box.Checked = false;
			Ui.call(form, "checkBox_Browse_IsotopeSum_Click", box, EventArgs.Empty);
			Assert.DoesNotContain("sum", series(form, "chart_Browse_XIC"));
			foreach (string name in new[] { "checkBox_Browse_ShowIdRts", "checkBox_Browse_ShowXicRange", "checkBox_Browse_ShowMs1Rt", "checkBox_Browse_ShowGaussianFit" })
			{
				box = Ui.get<CheckBox>(form, name);
				box.Checked = false;
				Ui.call(form, name + "_Click", box, EventArgs.Empty);
			}
			// With the sum and all four overlays off, only the four isotope series remain.
			Assert.Equal(new[] { "-1", "0", "1", "2" }, series(form, "chart_Browse_XIC"));
			// Narrowing the RT window to 0.2 redraws at once and keeps the first trace's points
			// between 9.75 and 10.17 min.
			Ui.get<NumericUpDown>(form, "numericUpDown_RtWindow").Value = 0.2m;
			Assert.All(chart(form, "chart_Browse_XIC").Series[0].Points.Cast<DataPoint>(), p => Assert.InRange(p.XValue, 9.75, 10.17));
			// dcr and dcx are static members of Module1 and are shared by every test, so the
			// finally block puts back 10 and 5 even when an assertion fails.
			try
			{
				// A value of 3 is refused with a message, and dcx keeps its value of 5.
				Ui.get<TextBox>(form, "textBox_Browse_Smooth").Text = "3";
				Assert.Equal("Must enter a number that is 1, 5, 7, or 9", Ui.messages.Single());
				Assert.Equal(5, Module1.dcx);
				// A valid tolerance is stored in dcr at once; "." does not parse and leaves 20 in
				// place.
				Ui.get<TextBox>(form, "textBox_Browse_MassTolerance").Text = "20";
				Assert.Equal(20, Module1.dcr);
				Ui.get<TextBox>(form, "textBox_Browse_MassTolerance").Text = ".";
				Assert.Equal(20, Module1.dcr);
			}
			finally
			{
				Module1.dcr = 10;
				Module1.dcx = 5;
			}
		});
	}

	[Fact]
	public void ms1_steps_with_the_arrows_and_follows_a_click_on_the_xic()
	{
		Ui.run(() =>
		{
			MyForm form = open();
			click_hit(form, 22);
			Label scan = Ui.get<Label>(form, "label_Browse_MS1Scan");
			// Next moves from scan 19 to 21 and two Prev presses reach 17, so in this run each
			// step moves two scan numbers.
			Ui.click(form, "button_Browse_NextMS1_Click");
			Assert.Equal("21", scan.Text);
			Ui.click(form, "button_Browse_PrevMS1_Click");
			Ui.click(form, "button_Browse_PrevMS1_Click");
			Assert.Equal("17", scan.Text);
			Chart xic = chart(form, "chart_Browse_XIC");
			xic.Size = new System.Drawing.Size(600, 300);
			// MouseDown, MouseClick and MouseUp arrive in the order a real click gives, all at the
			// pixel for rt 10.5, and the MS1 label follows to scan 41.
			int x = (int)xic.ChartAreas[0].AxisX.ValueToPixelPosition(10.5);
			var click = new MouseEventArgs(MouseButtons.Left, 1, x, 100, 0);
			Ui.call(form, "chart_Browse_XIC_MouseDown", xic, click);
			Ui.call(form, "chart_Browse_XIC_MouseClick", xic, click);
			Ui.call(form, "chart_Browse_XIC_MouseUp", xic, click);
			Assert.Equal("41", scan.Text);
			var box = Ui.get<CheckBox>(form, "checkBox_ShowIsolationWindow");
			// Showing the isolation window and hiding the isotope envelope leaves only the
			// spectrum and the window on the MS1 chart.
			box.Checked = true;
			Ui.call(form, "checkBox_ShowIsolationWindow_Click", box, EventArgs.Empty);
			box = Ui.get<CheckBox>(form, "checkBox_Browse_ShowIsotopeEnv");
			box.Checked = false;
			Ui.call(form, "checkBox_Browse_ShowIsotopeEnv_Click", box, EventArgs.Empty);
			Assert.Equal(new[] { "MS1 41", "isolation window" }, series(form, "chart_Browse_MS1"));
		});
	}

	[Fact]
	public void find_selects_the_first_match_or_says_there_is_none()
	{
		Ui.run(() =>
		{
			MyForm form = open();
			var column = Ui.get<ComboBox>(form, "comboBox_Columns");
			var term = Ui.get<TextBox>(form, "textBox_Browse_SearchTerm");
			column.SelectedItem = "peptide";
			term.Text = "ELVISLIVESK";
			Ui.click(form, "button_Browse_FindScan_Click");
			// Find selects the matching hit row and loads its trace group, so the first trace row
			// is scan 30 as well.
			Assert.Equal(30, hits(form).SelectedRows.Cast<DataGridViewRow>().Single().Cells["scannum"].Value);
			Assert.Equal(30, traces(form).Rows[0].Cells["scannum"].Value);
			column.SelectedItem = "scannum";
			term.Text = "24";
			Ui.click(form, "button_Browse_FindScan_Click");
			Assert.Equal(24, hits(form).SelectedRows.Cast<DataGridViewRow>().Single().Cells["scannum"].Value);
			// With no match there is a single message naming the column and the value; an empty
			// term is refused with a different message.
			term.Text = "99";
			Ui.click(form, "button_Browse_FindScan_Click");
			Assert.Equal("No scannum matches 99", Ui.messages.Single());
			term.Text = "";
			Ui.click(form, "button_Browse_FindScan_Click");
			Assert.Equal("Choose a column and enter a value to find", Ui.messages.Last());
		});
	}

	[Fact]
	public unsafe void grid_menus_narrow_show_all_and_choose_columns()
	{
		Ui.run(() =>
		{
			MyForm form = open();
			// fixed pins the literal, so the char pointer stays valid while show_matching_rows
			// runs.
			fixed (char* text = "peptide")
			{
				var name = new NativeLayouts.fn(text);
				form.show_matching_rows(&name, "PEPTIDEK");
			}
			// The three PEPTIDEK hits remain and all three are selected; Show All Data brings back
			// the five rows.
			Assert.Equal(3, hits(form).RowCount);
			Assert.Equal(3, hits(form).SelectedRows.Count);
			Ui.click(form, "cm_DgvSignature_ShowAllData_Click");
			Assert.Equal(5, hits(form).RowCount);
			hits(form).Columns["protein"].Visible = false;
			var dialog = new MyForm_SelectColumns();
			// The column dialog lists only the columns that are visible in the grid it is given.
			dialog.set_columns(hits(form));
			Assert.DoesNotContain("protein", dialog.get_columns());
			Assert.Contains("hyperscore", dialog.get_columns());
		});
	}

	[Fact]
	public void a_drag_zooms_a_double_click_unzooms_and_panels_hide()
	{
		Ui.run(() =>
		{
			MyForm form = open();
			click_hit(form, 22);
			Chart xic = chart(form, "chart_Browse_XIC");
			xic.Size = new System.Drawing.Size(600, 300);
			// The drag arrives as separate events: a press at (100, 50), a click at (300, 200),
			// then chart_mouse_up with the start and end coordinates; after that the X axis is
			// zoomed.
			Ui.call(form, "chart_Browse_XIC_MouseDown", xic, new MouseEventArgs(MouseButtons.Left, 1, 100, 50, 0));
			Ui.call(form, "chart_Browse_XIC_MouseClick", xic, new MouseEventArgs(MouseButtons.Left, 1, 300, 200, 0));
			Ui.call(form, "chart_mouse_up", 100, 300, 50, 200, null, xic);
			Assert.True(xic.ChartAreas[0].AxisX.ScaleView.IsZoomed);
			// Unlike a plain click, the drag leaves the MS1 scan at 19.
			Assert.Equal("19", Ui.get<Label>(form, "label_Browse_MS1Scan").Text);
			Ui.click(form, "chart_Browse_XIC_DoubleClick");
			Assert.False(chart(form, "chart_Browse_XIC").ChartAreas[0].AxisX.ScaleView.IsZoomed);
			// Hiding the ID table collapses the first panel of the splitter that holds the grids.
			Ui.click(form, "cm_MyForm_Hide_IdTable_Click");
			Assert.True(Ui.get<SplitContainer>(form, "splitContainer_Dgvs").Panel1Collapsed);
			Ui.click(form, "menuItem_Help_Launch_Click");
			Assert.Equal("Help not found for XIC Analyzer", Ui.messages.Single());
		});
	}

	[Fact]
	public void closing_saves_the_columns_and_the_next_start_reopens_the_files()
	{
		Ui.run(() =>
		{
			MyForm form = open();
			// Hiding protein before closing checks that closing stores the column choice; the next
			// create_form with no arguments restores that choice together with the last files.
			hits(form).Columns["protein"].Visible = false;
			form.Close();
			form.Dispose();
			form = (MyForm)Program.create_form(new string[0]);
			form.Show();
			Ui.pump();
			Assert.Equal(raw, Ui.get<Label>(form, "label_Browse_RawFile").Text);
			Assert.Equal(5, hits(form).RowCount);
			Assert.False(hits(form).Columns["protein"].Visible);
			Assert.True(hits(form).Columns["peptide"].Visible);
		});
	}

	[Fact]
	public void the_command_line_opens_the_browser_with_both_files_loaded()
	{
		Ui.run(() =>
		{
			// With a raw file and an ID file as arguments, create_form loads both before it
			// returns.
			var form = (MyForm)Program.create_form(new[] { raw, ids });
			form.Show();
			Ui.pump();
			Assert.Equal(raw, Ui.get<Label>(form, "label_Browse_RawFile").Text);
			Assert.Equal(5, hits(form).RowCount);
			// This form is never shown: create_form itself reports the missing ID file, and
			// comp_rep stays null.
			form = (MyForm)Program.create_form(new[] { raw, Path.Combine(dir, "missing.tsv") });
			Assert.Contains("missing.tsv", Ui.messages.Single());
			Assert.Null(form.comp_rep);
		});
	}
}
