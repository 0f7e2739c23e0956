/*
 * The compare runs window as Program builds it, on a generated XIC results file and
 * three runs of the two peptide ions.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using XicBrowser;
using Xunit;

/// <summary>
/// Each test opens the compare runs window on the same three runs and results file, and checks what
/// the grid, the plot and the two browsers show.
/// </summary>
public class RunsTests
{
	/// <summary>
	/// These are shared by every test and written once, by the static constructor, before any test
	/// runs.
	/// </summary>
	static string dir, results;

	static RunsTests()
	{
		dir = WindowData.folder();
		// Run i is written with scale i, so at every scan run 2's intensities are double run 1's
		// and run 3's are triple.
		for (int i = 1; i <= 3; i++)
			WindowData.write_run(dir, "run" + i + ".mzML", i);
		results = Path.Combine(dir, "results.tsv");
		// Columns 4 to 6 hold one value per run, some with trailing letters. The ELVISLIVESK row
		// leaves run3 empty.
		File.WriteAllLines(results, new[] {
			"Name\tm/z\tz\tRT\trun1.mzML\trun2.mzML\trun3.mzML",
			"PEPTIDEK\t500.25\t2\t10.0\t1000A\t2000\t3000PS",
			"ELVISLIVESK\t650.3\t3\t10.5\t500\t700S\t" });
	}

	static MyFormM open(string folder)
	{
		// The "--runs" argument is expected to give the compare runs form rather than a single
		// browser.
		var form = (MyFormM)Program.create_form(new[] { "--runs" });
		form.Show();
		Ui.pump();
		Ui.call(form, "load_xic_results_file", results);
		// The tests set this label's text directly as the MS data folder, and an empty text counts
		// as no folder chosen.
		Ui.get<Label>(form, "label_MsDataFolder").Text = folder;
		return form;
	}

	static DataGridView grid(MyFormM form) => Ui.get<DataGridView>(form, "dataGridView_TargetedXic");

	/// <summary>
	/// Panels 1 and 2 each hold a browser as their first control.
	/// </summary>
	static MyForm browser(MyFormM form, int i) => (MyForm)form.get_splitter_panel(i).Controls[0];

	static void click_cell(MyFormM form, int row, int column)
	{
		grid(form).CurrentCell = grid(form).Rows[row].Cells[column];
		// Setting CurrentCell alone plots nothing; the grid's click handler is what loads and
		// plots the chosen cell.
		Ui.click(form, "dataGridView_TargetedXic_Click");
	}

	static void click_point(MyFormM form, int run, string handler)
	{
		Chart chart = Ui.get<Chart>(form, "chart_AbPlot");
		// Plot points sit at X = 1, 2, 3 for the runs, so a run number converts straight to a
		// pixel column. The click's Y of 20 is fixed.
		int x = (int)chart.ChartAreas[0].AxisX.ValueToPixelPosition(run);
		Ui.call(form, handler, null, new MouseEventArgs(MouseButtons.Left, 1, x, 20, 0));
	}

	/// <summary>
	/// The point tooltips carry the run file names, so this gives the runs drawn in that colour.
	/// </summary>
	static string[] runs_by_colour(MyFormM form, Color color) => Ui.get<Chart>(form, "chart_AbPlot").Series[0].Points.Where(p => p.Color == color).Select(p => p.ToolTip).ToArray();

	[Fact]
	public void the_results_file_fills_the_grid_and_colours_the_outliers()
	{
		Ui.run(() =>
		{
			MyFormM form = open(dir);
			Assert.Equal(2, grid(form).RowCount);
			Assert.Equal(DataGridViewSelectionMode.CellSelect, grid(form).SelectionMode);
			// The cell is expected to hold only the number, without the "PS" from the file.
			Assert.Equal("3000", grid(form).Rows[0].Cells[6].Value);
			// The colours on the screen, at a corner of each cell, with every column in view.
			foreach (DataGridViewColumn column in grid(form).Columns)
				column.Width = 40;
			// Pairs are (row, column), but GetCellDisplayRectangle takes the column first.
			Color[] colours() => new[] { (0, 4), (0, 5), (0, 6), (1, 5) }.Select(c => Ui.shown(grid(form), grid(form).GetCellDisplayRectangle(c.Item2, c.Item1, false))).ToArray();
			Color white = grid(form).DefaultCellStyle.BackColor;
			// ARGB values are compared because Color equality also compares names, so Color.Red
			// never equals a read-back pixel.
			Assert.Equal(new[] { Color.Red, white, Color.Yellow, Color.Orange }.Select(c => c.ToArgb()), colours().Select(c => c.ToArgb()));
			var outlier_color = Ui.get<ToolStripMenuItem>(form, "cm_XicTable_OutlierColor");
			// Choosing the item should uncheck it and turn the "3000PS" cell from yellow to
			// orange. Choosing it again restores the first colours.
			Ui.choose(Ui.open_menu(grid(form), outlier_color), "Peak 0 or m");
			Assert.False(Ui.get<ToolStripMenuItem>(form, "cm_XicTable_OutlierColor_PeakZeroM").Checked);
			Assert.Equal(new[] { Color.Red, white, Color.Orange, Color.Orange }.Select(c => c.ToArgb()), colours().Select(c => c.ToArgb()));
			Ui.choose(Ui.open_menu(grid(form), outlier_color), "Peak 0 or m");
			Assert.Equal(new[] { Color.Red, white, Color.Yellow, Color.Orange }.Select(c => c.ToArgb()), colours().Select(c => c.ToArgb()));
		});
	}

	[Fact]
	public void a_cell_plots_every_run_and_both_browsers_follow_clicks_on_the_plot()
	{
		Ui.run(() =>
		{
			MyFormM form = open(dir);
			// Row 0, column 5 is PEPTIDEK in run2.mzML.
			click_cell(form, 0, 5);
			Series series = Ui.get<Chart>(form, "chart_AbPlot").Series[0];
			Assert.Equal(new[] { 1000.0, 2000, 3000 }, series.Points.Select(p => p.YValues[0]));
			Assert.Equal(new[] { 1.0, 2, 3 }, series.Points.Select(p => p.XValue));
			Assert.Equal(new[] { "run1.mzML" }, runs_by_colour(form, Color.Green));
			Assert.Equal(new[] { "run2.mzML" }, runs_by_colour(form, Color.Blue));
			Assert.EndsWith("run1.mzML", browser(form, 1).pMzmlFile.path);
			Assert.EndsWith("run2.mzML", browser(form, 2).pMzmlFile.path);
			var hits = Ui.get<DataGridView>(browser(form, 2), "dataGridView_Browse_Signature");
			Assert.Equal("PEPTIDEK", (string)hits.Rows.Cast<DataGridViewRow>().Single().Cells["Name"].Value);
			Assert.NotEmpty(Ui.get<Chart>(browser(form, 2), "chart_Browse_XIC").Series);
			Ui.click(browser(form, 2), "cm_DgvXicGroup_ShowPSMs_MassMatched_Click");
			Assert.Equal("Not applicable to current data set!", Ui.messages.Single());
			// Clearing here means the check at the end covers only the plot clicks that follow.
			Ui.messages.Clear();

			click_point(form, 3, "chart_AbPlot_MouseClick");
			Assert.Equal(new[] { "run3.mzML" }, runs_by_colour(form, Color.Blue));
			Assert.EndsWith("run3.mzML", browser(form, 2).pMzmlFile.path);
			click_point(form, 3, "chart_AbPlot_MouseDoubleClick");
			Assert.Equal(new[] { "run3.mzML" }, runs_by_colour(form, Color.Green));
			Assert.Equal(new[] { "run1.mzML" }, runs_by_colour(form, Color.Blue));
			// Same instances, and a count of 3, mean a run that was loaded once is reused rather
			// than read again.
			Assert.Same(form.ms_data_map["run3.mzML"], browser(form, 1).pMzmlFile);
			Assert.Same(form.ms_data_map["run1.mzML"], browser(form, 2).pMzmlFile);
			Assert.Equal(3, form.ms_data_map.Count);
			Assert.Empty(Ui.messages);
		});
	}

	[Fact]
	public void the_arrow_keys_move_the_cell_replot_and_scroll()
	{
		Ui.run(() =>
		{
			MyFormM form = open(dir);
			string many = Path.Combine(WindowData.folder(), "many.tsv");
			// Row r (from 0) holds r+1, 2(r+1) and 3(r+1), so the plotted values show which row is
			// selected.
			File.WriteAllLines(many, new[] { "Name\tm/z\tz\tRT\trun1.mzML\trun2.mzML\trun3.mzML" }
				.Concat(Enumerable.Range(1, 40).Select(i => "PEPTIDEK\t500.25\t2\t10.0\t" + i + "\t" + 2 * i + "\t" + 3 * i)));
			Ui.call(form, "load_xic_results_file", many);
			click_cell(form, 0, 5);
			// Right moves from column 5 to column 6, which is run3.
			Ui.key(grid(form), Keys.Right);
			Assert.Equal(new[] { "run3.mzML" }, runs_by_colour(form, Color.Blue));
			Assert.EndsWith("run3.mzML", browser(form, 2).pMzmlFile.path);
			Ui.key(grid(form), Keys.Right);
			Ui.key(grid(form), Keys.Left);
			// The test expects Right, Left and Up together to end back on run2's column.
			Ui.key(grid(form), Keys.Up);
			Assert.Equal(new[] { "run2.mzML" }, runs_by_colour(form, Color.Blue));
			int shown = grid(form).DisplayedRowCount(false);
			for (int i = 0; i < shown; i++)
				Ui.key(grid(form), Keys.Down);
			// Pressing Down shown times from row 0 reaches row shown, one past the visible rows,
			// so the grid scrolls by one. For example, shown = 10 selects row 10, which is plotted
			// as 11, 22 and 33.
			Assert.Equal(1, grid(form).FirstDisplayedScrollingRowIndex);
			Assert.Equal(new[] { shown + 1.0, 2 * (shown + 1), 3 * (shown + 1) }, Ui.get<Chart>(form, "chart_AbPlot").Series[0].Points.Select(p => p.YValues[0]));
			Assert.Equal(shown, grid(form).SelectedCells.Cast<DataGridViewCell>().Single().RowIndex);
		});
	}

	[Fact]
	public void a_missing_folder_run_or_bad_results_file_gives_a_message()
	{
		Ui.run(() =>
		{
			MyFormM form = open("");
			click_cell(form, 0, 4);
			Assert.Equal("Choose the MS data folder first", Ui.messages.Last());
			string other = WindowData.folder();
			// Only run1 exists in this folder, so the run2 cell in column 5 has no file.
			WindowData.write_run(other, "run1.mzML");
			Ui.get<Label>(form, "label_MsDataFolder").Text = other;
			click_cell(form, 0, 5);
			Assert.Equal("run2.mzML is not in " + other, Ui.messages.Last());
			File.WriteAllText(Path.Combine(other, "bad.tsv"), "Name\tm/z\n");
			Ui.call(form, "load_xic_results_file", Path.Combine(other, "bad.tsv"));
			Assert.StartsWith(Path.Combine(other, "bad.tsv") + " is not an XIC results file", Ui.messages.Last());
			// A file with only two header columns is rejected, and the grid keeps its two earlier
			// rows.
			Assert.Equal(2, grid(form).RowCount);
		});
	}
}
