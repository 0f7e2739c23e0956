/*
 * The compare replicates window as Program builds it for --replicates: an id_quality
 * file naming two generated runs (scale 1 and 2) and their MSFragger hits.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using XicBrowser;
using Xunit;

/// <summary>
/// Each test loads the same id_quality file into a fresh compare window and reads its grid, its
/// chart and the two browser windows it holds.
/// </summary>
public class ReplicatesTests
{
	static string dir, id_quality;

	/// <summary>
	/// Protein sp|P1|A has PEPTIDEK in both replicates, SAMPLER only in 1 and MISSINGK only in 2.
	/// </summary>
	static ReplicatesTests()
	{
		dir = WindowData.folder();
		WindowData.write_run(dir, "rep1.mzML", 1);
		WindowData.write_run(dir, "rep2.mzML", 2);
		WindowData.write_hits(dir, "rep1.tsv");
		WindowData.write_hits(dir, "rep2.tsv");
		// rawfile1 is a bare file name while write makes rawfile2 a full path, and the load
		// accepts both, as the first test shows.
		id_quality = write("id_quality.tsv", "rep1.mzML", "Protein\tPeptide\tCharge\tAbundance1\tAbundance2",
			"sp|P1|A\tPEPTIDEK\t2\t1000\t2000", "sp|P1|A\tSAMPLER\t2\t400\t", "sp|P1|A\tMISSINGK\t3\t0\t800", "sp|P2|B\tELVISLIVESK\t3\t500\t1000");
	}

	static string write(string name, string rawfile1, params string[] table)
	{
		string path = Path.Combine(dir, name);
		// Four #key lines name each replicate's run and ID file, then the table lines follow;
		// WriteAllLines ends every line with a newline.
		File.WriteAllLines(path, new[] { "#rawfile1\t" + rawfile1, "#idfile1\trep1.tsv", "#rawfile2\t" + Path.Combine(dir, "rep2.mzML"), "#idfile2\trep2.tsv" }.Concat(table));
		return path;
	}

	static MyForm2 open()
	{
		// The --replicates argument makes create_form return the compare window, which is cast
		// here to MyForm2.
		var form = (MyForm2)Program.create_form(new[] { "--replicates" });
		form.Show();
		Ui.pump();
		// load_id_quality_file is called directly with the path, so no file dialog opens.
		Ui.call(form, "load_id_quality_file", id_quality);
		return form;
	}

	static DataGridView grid(MyForm2 form) => Ui.get<DataGridView>(form, "dataGridView_GADS");

	static Chart chart(MyForm2 form) => Ui.get<Chart>(form, "chart_GADS");

	static DataGridView hits(MyForm browser) => Ui.get<DataGridView>(browser, "dataGridView_Browse_Signature");

	/// <summary>
	/// Clicks a cell of the grid's first row (sp|P1|A).
	/// </summary>
	static void click_cell(MyForm2 form, string column)
	{
		// Clearing first makes the cell in the first row the only selection before the grid's
		// Click handler runs.
		grid(form).ClearSelection();
		grid(form).CurrentCell = grid(form).Rows[0].Cells[column];
		Ui.click(form, "dataGridView_GADS_Click");
	}

	/// <summary>
	/// The Y title, then each series as "name: x=y x=y", with y rounded to 4 places.
	/// </summary>
	static string plot(MyForm2 form) => string.Join(" | ", new[] { chart(form).ChartAreas[0].AxisY.Title }.Concat(chart(form).Series.Cast<Series>()
		.Select(s => s.Name + ":" + string.Concat(s.Points.Select(p => " " + p.XValue + "=" + Math.Round(p.YValues[0], 4))))));

	[Fact]
	public void loading_fills_the_grid_and_gives_each_browser_its_replicate()
	{
		Ui.run(() =>
		{
			MyForm2 form = open();
			Assert.Equal(new[] { "Protein", "Peptide", "Charge", "Abundance1", "Abundance2" }, grid(form).Columns.Cast<DataGridViewColumn>().Select(c => c.Name));
			Assert.Equal(4, grid(form).RowCount);
			Assert.Equal("SAMPLER", grid(form).Rows[1].Cells["Peptide"].Value);
			for (int i = 1; i <= 2; i++)
			{
				// Each browser opens its own replicate as rawfile1 and the other one as rawfile2,
				// and each loads five hits.
				MyForm browser = form.get_xic_browser(i);
				Assert.EndsWith("rep" + i + ".mzML", browser.comp_rep.rawfile1.path);
				Assert.EndsWith("rep" + (3 - i) + ".mzML", browser.comp_rep.rawfile2.path);
				Assert.Equal(5, hits(browser).RowCount);
			}
			// After a load the choose-file button is shown again and the progress bar is hidden.
			Assert.True(Ui.get<Button>(form, "button_ChooseIdQualityFile").Visible);
			Assert.False(Ui.get<ProgressBar>(form, "progressBar1").Visible);
			Assert.Empty(Ui.messages);
		});
	}

	[Fact]
	public void a_protein_plots_its_ratio_or_abundances_with_each_scale()
	{
		Ui.run(() =>
		{
			MyForm2 form = open();
			click_cell(form, "Protein");
			Assert.Equal("sp|P1|A", chart(form).Titles[0].Text);
			// Only PEPTIDEK has an abundance in both replicates, so the ratio plot has one point:
			// 2000 / 1000 = 2, which gives 1 in log2 and 0.301 in log10; clicking log10 a second
			// time turns the scale off and plots the plain ratio 2.
			Assert.Equal("log2(Ab. ratio) | Replicate 2 / 1: 1=1", plot(form));
			Assert.Equal("PEPTIDEK", chart(form).Series[0].Points[0].Label);
			Ui.click(form, "cm_GadsPlotOptions_Scale_log10Ratio_Click");
			Assert.Equal("log10(Ab. ratio) | Replicate 2 / 1: 1=0.301", plot(form));
			Ui.click(form, "cm_GadsPlotOptions_Scale_log10Ratio_Click");
			Assert.Equal("Ab. ratio | Replicate 2 / 1: 1=2", plot(form));

			Ui.click(form, "cm_GadsPlotOptions_Plot_Abundance_Click");
			// Nonzero abundances are plotted at positions 1, 2 and 3 for PEPTIDEK, SAMPLER and
			// MISSINGK, and MISSINGK's 0 is left out; for example, log10 400 = 2.6021, sqrt 400 =
			// 20 and cbrt 1000 = 10.
			Assert.Equal("Abundance | Replicate 1: 1=1000 2=400 | Replicate 2: 1=2000 3=800", plot(form));
			Ui.click(form, "cm_GadsPlotOptions_Scale_log10Ab_Click");
			Assert.Equal("log10(Ab.) | Replicate 1: 1=3 2=2.6021 | Replicate 2: 1=3.301 3=2.9031", plot(form));
			Ui.click(form, "cm_GadsPlotOptions_Scale_log2Ab_Click");
			Assert.Equal("log2(Ab.) | Replicate 1: 1=9.9658 2=8.6439 | Replicate 2: 1=10.9658 3=9.6439", plot(form));
			Ui.click(form, "cm_GadsPlotOptions_Scale_sqrtAb_Click");
			Assert.Equal("sqrt(Ab.) | Replicate 1: 1=31.6228 2=20 | Replicate 2: 1=44.7214 3=28.2843", plot(form));
			Ui.click(form, "cm_GadsPlotOptions_Scale_cbrtAb_Click");
			Assert.Equal("cbrt(Ab.) | Replicate 1: 1=10 2=7.3681 | Replicate 2: 1=12.5992 3=9.2832", plot(form));
			// Label Off clears the label of every point.
			Ui.click(form, "cm_GadsPlotOptions_Label_Off_Click");
			Assert.All(chart(form).Series.Cast<Series>().SelectMany(s => s.Points), p => Assert.Equal("", p.Label));
			// A non-Protein cell plots abundance unless Ratio is checked.
			Ui.click(form, "cm_GadsPlotOptions_Plot_Abundance_Click");
			click_cell(form, "Peptide");
			// Two series means one for each replicate.
			Assert.Equal(2, chart(form).Series.Count);
		});
	}

	static ToolStripDropDown open_scale(MyForm2 form) => Ui.open_menu(chart(form), Ui.get<ToolStripMenuItem>(form, "cm_GadsPlotOptions_Scale"));

	/// <summary>
	/// Only visible items count, since the Scale submenu shows only the scales that fit the current
	/// plot.
	/// </summary>
	static string[] scales(MyForm2 form) => open_scale(form).Items.Cast<ToolStripItem>().Where(i => i.Visible).Select(i => i.Text).ToArray();

	[Fact]
	public void the_scale_menu_lists_the_scales_of_the_plot_and_a_choice_redraws()
	{
		Ui.run(() =>
		{
			MyForm2 form = open();
			click_cell(form, "Protein");
			// A ratio plot offers log2 and log10; an abundance plot adds sqrt and cbrt and lists
			// log10 first.
			Assert.Equal(new[] { "log2", "log10" }, scales(form));
			Ui.choose(open_scale(form), "log10");
			Assert.Equal("log10(Ab. ratio) | Replicate 2 / 1: 1=0.301", plot(form));
			Ui.click(form, "cm_GadsPlotOptions_Plot_Abundance_Click");
			Assert.Equal(new[] { "log10", "log2", "sqrt", "cbrt" }, scales(form));
			Ui.choose(open_scale(form), "sqrt");
			Assert.Equal("sqrt(Ab.) | Replicate 1: 1=31.6228 2=20 | Replicate 2: 1=44.7214 3=28.2843", plot(form));
			// Choosing sqrt applies it, and choosing the current scale again turns scaling off.
			Ui.choose(open_scale(form), "sqrt");
			Assert.Equal("Abundance | Replicate 1: 1=1000 2=400 | Replicate 2: 1=2000 3=800", plot(form));
		});
	}

	[Fact]
	public void the_data_menu_picks_all_shared_or_unique_ions()
	{
		Ui.run(() =>
		{
			MyForm2 form = open();
			click_cell(form, "Abundance1");
			// Shared keeps only the ions with an abundance in both replicates, here just PEPTIDEK;
			// Unique keeps SAMPLER 400 and MISSINGK 800, placed at 1 and 2.
			Ui.click(form, "cm_GadsPlotOptions_Data_Shared_Click");
			Assert.Equal("Abundance | Replicate 1: 1=1000 | Replicate 2: 1=2000", plot(form));
			Ui.click(form, "cm_GadsPlotOptions_Data_Unique_Click");
			Assert.Equal("Abundance | Replicate 1: 1=400 | Replicate 2: 2=800", plot(form));
			// The data choice outlasts the cell click: with only unique ions, no ion has both
			// abundances, so the ratio series stays empty until All is chosen.
			click_cell(form, "Protein");
			Assert.Equal("log2(Ab. ratio) | Replicate 2 / 1:", plot(form));
			Ui.click(form, "cm_GadsPlotOptions_Data_All_Click");
			Assert.Equal("log2(Ab. ratio) | Replicate 2 / 1: 1=1", plot(form));
		});
	}

	[Fact]
	public void a_point_click_narrows_both_browsers_to_its_ion_and_copy_data_copies_the_points()
	{
		Ui.run(() =>
		{
			MyForm2 form = open();
			click_cell(form, "Peptide");
			ChartArea area = chart(form).ChartAreas[0];
			// Series[1] is replicate 2, and its first point is PEPTIDEK's 2000.
			DataPoint point = chart(form).Series[1].Points[0];
			// A click at pixel (2, 2), far from every point, leaves both browsers with their five
			// hits.
			Ui.call(form, "chart_GADS_MouseClick", chart(form), new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0));
			Assert.All(new[] { 1, 2 }, i => Assert.Equal(5, hits(form.get_xic_browser(i)).RowCount));
			int x = (int)area.AxisX.ValueToPixelPosition(point.XValue), y = (int)area.AxisY.ValueToPixelPosition(point.YValues[0]);
			// A click 3 pixels off the point still hits it: both browsers narrow to PEPTIDEK's
			// scans 20, 22 and 24, select all three and plot their XIC.
			Ui.call(form, "chart_GADS_MouseClick", chart(form), new MouseEventArgs(MouseButtons.Left, 1, x + 3, y - 3, 0));
			foreach (MyForm browser in new[] { form.get_xic_browser(1), form.get_xic_browser(2) })
			{
				Assert.Equal(new[] { 20, 22, 24 }, hits(browser).Rows.Cast<DataGridViewRow>().Select(r => (int)r.Cells["scannum"].Value));
				Assert.Equal(3, hits(browser).SelectedRows.Count);
				Assert.NotEmpty(Ui.get<Chart>(browser, "chart_Browse_XIC").Series);
			}

			// Copy Data puts the plotted ions on the clipboard as tab-separated text, with a blank
			// cell wherever a replicate has no abundance, MISSINGK's 0 included.
			Ui.click(form, "cm_GadsPlotOptions_Copy_Data_Click");
			Assert.Equal("Protein\tPeptide\tCharge\tReplicate 1: Abundance\tReplicate 2: Abundance\n" +
				"sp|P1|A\tPEPTIDEK\t2\t1000\t2000\nsp|P1|A\tSAMPLER\t2\t400\t\nsp|P1|A\tMISSINGK\t3\t\t800\n", Clipboard.GetText());
		});
	}

	[Fact]
	public void a_bad_file_gives_a_message_and_leaves_the_window_as_it_was()
	{
		Ui.run(() =>
		{
			MyForm2 form = open();
			// Each file fails at a different step: the file itself is missing, its run file does
			// not exist, the Abundance2 column is absent, or an abundance is not a number.
			string[] bad = {
				Path.Combine(dir, "missing.tsv"),
				write("no_run.tsv", "nothing.mzML", "Protein\tPeptide\tCharge\tAbundance1\tAbundance2"),
				write("no_column.tsv", "rep1.mzML", "Protein\tPeptide\tCharge\tAbundance1"),
				write("bad_number.tsv", "rep1.mzML", "Protein\tPeptide\tCharge\tAbundance1\tAbundance2", "sp|P1|A\tPEPTIDEK\t2\tmany\t1") };
			foreach (string path in bad)
				Ui.call(form, "load_id_quality_file", path);
			// Each bad file adds one message naming what failed, while the grid keeps its four
			// rows, the second browser keeps its five hits and the button stays visible.
			Assert.Equal(4, Ui.messages.Count);
			Assert.Contains("missing.tsv", Ui.messages[0]);
			Assert.Contains("nothing.mzML", Ui.messages[1]);
			Assert.Contains("Abundance2", Ui.messages[2]);
			Assert.Contains("many", Ui.messages[3]);
			Assert.Equal(4, grid(form).RowCount);
			Assert.Equal(5, hits(form.get_xic_browser(2)).RowCount);
			Assert.True(Ui.get<Button>(form, "button_ChooseIdQualityFile").Visible);
		});
	}
}
