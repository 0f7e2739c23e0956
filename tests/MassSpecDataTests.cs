/*
 * Tests of MassSpecData: mzML decoding, the native text tables and ID column aliases, and the XIC rules
 * (ppm window, isotope traces, peak bounds under ddt/dds, envelopes and Pearson r). Each test writes its
 * inputs to its own temp folder; Dispose deletes it and restores Module1's static XIC settings.
 */
using System;
using System.IO;
using System.Linq;
using MassSpecData;
using Xunit;

/// <summary>
/// The class is unsafe because the tests pass DataTable and IdQualityTable pointers to Module1.
/// </summary>
public unsafe class MassSpecDataTests : IDisposable
{
	readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "xicb" + Guid.NewGuid().ToString("N"))).FullName;
	/// <summary>
	/// These copies are taken when xUnit constructs the instance, before the test body changes
	/// Module1's statics, so Dispose restores the values that were set beforehand.
	/// </summary>
	readonly double dcr = Module1.dcr;
	readonly int dcx = Module1.dcx;
	readonly bool ddt = Module1.ddt, dds = Module1.dds;

	public void Dispose()
	{
		Module1.dcr = dcr; Module1.dcx = dcx; Module1.ddt = ddt; Module1.dds = dds;
		Directory.Delete(dir, true);
	}

	/// <summary>
	/// Writes the text to a file of that name in this test's folder and returns its full path.
	/// </summary>
	string file(string name, string text) { string p = Path.Combine(dir, name); File.WriteAllText(p, text); return p; }

	/// <summary>
	/// An iso of NaN means the written spectrum carries no isolation window.
	/// </summary>
	static MzmlSpec spec(int scan, int level, double rt, double[] mz, double[] y, double iso = double.NaN) =>
		new MzmlSpec { scan = scan, ms_level = level, rt = rt, mz = mz, intensity = y, isolation = iso };

	// Three spectra (MS1 scan 5, MS2 scan 6, MS1 scan 9) in a run file.
	DataFile run(bool bits64 = true, bool zlib = false, bool seconds = false, bool ids = true) =>
		new DataFile(MzmlWriter.write(Path.Combine(dir, "run.mzML"), new[] {
			spec(5, 1, 1.5, new[] { 100.1, 500.5 }, new[] { 10.0, 2e6 }),
			spec(6, 2, 1.6, new[] { 200.2 }, new[] { 7.0 }, 500.25),
			spec(9, 1, 2.5, new double[0], new double[0]) }, bits64, zlib, seconds, ids));

	[Fact]
	public void mzml_decodes_widths_compression_rt_units_and_scan_numbers()
	{
		// Across the four cases, each of the four flags is set both ways.
		foreach (var (bits64, zlib, seconds, ids) in new[] { (false, false, false, true), (true, true, true, false), (false, true, true, true), (true, false, false, false) })
		{
			DataFile f = run(bits64, zlib, seconds, ids);
			// When the ids have no "scan=", scans are numbered by position starting at 1.
			int[] scans = ids ? new[] { 5, 6, 9 } : new[] { 1, 2, 3 };
			Assert.Equal(scans, f.spectra.Select(s => s.scan));
			// In 32-bit mode 100.1 comes back as (float)100.1, while 500.5, 10 and 2e6 survive a
			// float exactly, so one expectation fits both widths.
			Assert.Equal(new[] { bits64 ? 100.1 : (float)100.1, 500.5 }, f.spectra[0].mz);
			Assert.Equal(new[] { 10.0, 2e6 }, f.spectra[0].intensity);
			Assert.Empty(f.spectra[2].mz);
			// The MS2 time reads 1.6 whether it was written in minutes or as 96 seconds.
			Assert.Equal(1.6, f.get_rt_for_scan(scans[1]), 9);
			Assert.True(double.IsNaN(f.get_rt_for_scan(77)) && f.get_spectrum(77) == null);
			Spectrum ms2 = f.get_spectrum(scans[1]);
			Assert.Equal((2, 500.25, 0.7, 0.8), (ms2.ms_level, ms2.isolation_target, ms2.isolation_lower_offset, ms2.isolation_upper_offset));
			Assert.True(double.IsNaN(f.spectra[0].isolation_target));
			// Stepping between MS1 scans skips the MS2 at scan 6, and neither end has a further
			// MS1; nearest_ms1(2.2) picks the MS1 at 2.5, which is 0.3 away, over the one at 1.5,
			// which is 0.7 away.
			Assert.Same(f.spectra[2], f.next_ms1(scans[0]));
			Assert.Same(f.spectra[0], f.prev_ms1(scans[2]));
			Assert.Null(f.next_ms1(scans[2]));
			Assert.Null(f.prev_ms1(scans[0]));
			Assert.Same(f.spectra[2], f.nearest_ms1(2.2));
		}
	}

	[Fact]
	public void missing_or_bad_inputs_raise_readable_errors()
	{
		string gone = Path.Combine(dir, "gone.mzML");
		Assert.Contains("gone.mzML", Assert.Throws<FileNotFoundException>(() => new DataFile(gone)).Message);
		// A truncated document throws InvalidDataException with a "Cannot read" message.
		Assert.StartsWith("Cannot read", Assert.Throws<InvalidDataException>(() => new DataFile(file("bad.mzML", "<mzML><spectrum id=\"scan=1\">"))).Message);
		var t = (DataTable*)Module1.@new(136);
		try
		{
			Assert.Contains("gone.tsv", Assert.Throws<FileNotFoundException>(() => Module1.load_data_table(t, Path.Combine(dir, "gone.tsv"))).Message);
			Assert.Contains("no header row", Assert.Throws<InvalidDataException>(() => Module1.load_data_table(t, file("empty.tsv", "\n\n"))).Message);
			// After a failed load the table holds no text, no cells and no columns.
			Assert.True(t->text == null && t->cells == null && t->column_count == 0);
			// Each header leaves out one of scannum, peptide, charge and m/z, and read_hits
			// refuses all four.
			foreach (string header in new[] { "peptide\tcharge\tm/z", "scannum\tcharge\tm/z", "scannum\tpeptide\tm/z", "scannum\tpeptide\tcharge" })
			{
				Module1.load_data_table(t, file("h.tsv", header + "\n1\tA\t2\n"));
				Assert.Throws<InvalidDataException>(() => IdColumns.read_hits(t, null));
				// The same table is reused, so it is destroyed before the next load.
				Module1.destroy_data_table(t);
			}
			// The m/z cell "5,5" does not parse as a number, and the error names row 1.
			Module1.load_data_table(t, file("n.tsv", "scannum\tpeptide\tcharge\tm/z\n1\tA\t2\t5,5\n"));
			Assert.Contains("row 1", Assert.Throws<InvalidDataException>(() => IdColumns.read_hits(t, null)).Message);
		}
		finally { Module1.destroy_data_table(t); Module1.delete(t, 136); }
	}

	[Fact]
	public void hit_tables_read_msfragger_and_mspepsearch_columns()
	{
		var t = (DataTable*)Module1.@new(136);
		try
		{
			// The blank line after the header is skipped, which leaves two rows; the second row
			// has seven fields for nine columns.
			Module1.load_data_table(t, file("frag.tsv", "scannum\tpeptide\tcharge\tprecursor_neutral_mass\tretention_time\thyperscore\thit_rank\tprotein\textra\n\n" +
				"6\tPEPTIDE\t2\t1000.5\t12.5\t33.3\t1\tsp|P1\tx\n7\tAAK\t3\t900\t13\t20\t2\n"));
			Assert.Equal((9, 2), (Module1.get_column_count(t), Module1.get_row_count(t)));
			// Missing trailing cells read as empty strings, and find_column matches case exactly,
			// so "Protein" is not found next to "protein".
			Assert.Equal(("", -1), (Module1.get_cell(t, 1, 7), Module1.find_column(t, "Protein")));
			Hit[] h = IdColumns.read_hits(t, null);
			Assert.Equal((1, 7, "AAK", 3, 13.0, 20.0, 2, ""), (h[1].row, h[1].scan, h[1].peptide, h[1].charge, h[1].rt, h[1].score, h[1].rank, h[1].protein));
			// With no m/z column, m/z comes from the neutral mass and the charge: (1000.5 + 2 ×
			// 1.007276) / 2 = 501.257276.
			Assert.Equal((1000.5 + 2 * 1.007276) / 2, h[0].mz, 9);
			Assert.Equal("sp|P1", h[0].protein);
			Module1.destroy_data_table(t);
			Assert.True(t->text == null && t->cells == null && t->row_count == 0);

			DataFile ms = run();
			// A name ending in ".CSV" in upper case is read as comma separated, and Scan, Name,
			// Charge, m/z and Score are read as the scan, peptide, charge, m/z and score columns.
			Module1.load_data_table(t, file("pep.CSV", "Scan,Name,Charge,m/z,Score,Extra\n6,AAK,2,500.25,0.9\n8,CCK,1,300,0.5,x,y\n"));
			Assert.Equal(("", "x"), (Module1.get_cell(t, 0, 5), Module1.get_cell(t, 1, 5)));
			h = IdColumns.read_hits(t, ms);
			// With no rank column every hit gets rank 1, and an absent protein is empty.
			Assert.Equal((6, "AAK", 2, 500.25, 0.9, 1, ""), (h[0].scan, h[0].peptide, h[0].charge, h[0].mz, h[0].score, h[0].rank, h[0].protein));
			// With no RT column the time comes from the run: scan 6 is at 1.6 min, scan 8 is not
			// in the run and gives NaN, and without a run every time is NaN.
			Assert.Equal(1.6, h[0].rt, 9);
			Assert.True(double.IsNaN(h[1].rt) && double.IsNaN(IdColumns.read_hits(t, null)[0].rt));
		}
		finally { Module1.destroy_data_table(t); Module1.delete(t, 136); }
	}

	[Fact]
	public void id_quality_table_keeps_input_lines_apart()
	{
		var q = (IdQualityTable*)Module1.@new(144);
		try
		{
			// Lines that start with # are kept as input lines keyed by the text after the #, not
			// as table rows.
			Module1.load_id_quality_table(q, file("q.tsv", "#rawfile1\ta/r1.mzML\n#idfile1\tb.tsv\n#rawfile2\tr2.mzML\n#idfile2\tc.tsv\n" +
				"Protein\tPeptide\tCharge\tAbundance1\tAbundance2\nP1\tAAK\t2\t5\t\n"));
			// A lookup needs the whole key, so "rawfile" finds nothing even though rawfile1 and
			// rawfile2 exist.
			Assert.Equal(("a/r1.mzML", "c.tsv", null), (Module1.get_input_line(q, "rawfile1"), Module1.get_input_line(q, "idfile2"), Module1.get_input_line(q, "rawfile")));
			Assert.Equal(("Protein", 1, ""), (Module1.get_column_name(&q->table, 0), Module1.get_row_count(&q->table), Module1.get_cell(&q->table, 0, 4)));
			// Destroying through the DataTable pointer also clears the input lines.
			Module1.destroy_data_table((DataTable*)q);
			Assert.True(q->input_lines == null && q->table.text == null);
		}
		finally { Module1.destroy_data_table((DataTable*)q); Module1.delete(q, 144); }
	}

	[Fact]
	public void peak_bounds_follow_ddt_and_dds_and_fit_gaussian()
	{
		double[] rt = Enumerable.Range(0, 11).Select(i => (double)i).ToArray();
		var valley = new Trace { rt = rt, intensity = new double[] { 0, 2, 6, 10, 6, 4, 5, 8, 5, 1, 0 } };
		// With ddt set, the dip to 4 at rt 5 splits the trace: from 3.2 the peak runs 1..5 and
		// from 6.4 it runs 5..9, and each outer bound stops at the last nonzero point, not at the
		// zero.
		Module1.ddt = true;
		Peak p = Xic.find_peak(valley, 3.2);
		Assert.Equal((1, 3, 5), (p.start, p.apex, p.end));
		p = Xic.find_peak(valley, 6.4);
		Assert.Equal((5, 7, 9), (p.start, p.apex, p.end));
		// With ddt off the dip no longer bounds the peak, which spans 1..9 around apex 3.
		Module1.ddt = false;
		p = Xic.find_peak(valley, 3.2);
		Assert.Equal((1, 3, 9), (p.start, p.apex, p.end));

		var small = new Trace { rt = rt.Take(7).ToArray(), intensity = new[] { 0, 0.3, 0, 5, 10, 5, 0 } };
		// With dds set, the 0.3 bump at rt 1 counts as a peak on its own; with dds off, the search
		// from rt 1 reaches the apex at index 4; an all-zero trace has no peak.
		Module1.dds = true;
		p = Xic.find_peak(small, 1);
		Assert.Equal((1, 1, 1), (p.start, p.apex, p.end));
		Module1.dds = false;
		Assert.Equal(4, Xic.find_peak(small, 1).apex);
		Assert.Null(Xic.find_peak(new Trace { rt = rt, intensity = new double[11] }, 1));

		// The expected values match the intensity-weighted mean and variance of the points 5, 10,
		// 5 at rt 3, 4, 5: the mean is (15 + 40 + 25) / 20 = 4 and the variance is (5 + 5) / 20 =
		// 0.5.
		Gaussian g = Xic.fit_gaussian(small, Xic.find_peak(small, 4));
		Assert.Equal((4.0, 10.0), (g.mu, g.height));
		Assert.Equal(Math.Sqrt(0.5), g.sigma, 12);
		// The width-3 window shrinks at the ends: the first value is (9 + 0) / 2 = 4.5 and the
		// second is (9 + 0 + 0) / 3 = 3.
		Assert.Equal(new[] { 4.5, 3, 0, 3, 4.5 }, Xic.smooth(new double[] { 9, 0, 0, 0, 9 }, 3));
	}

	[Fact]
	public void xic_keeps_ppm_window_and_envelopes_correlate()
	{
		// MS1 scans at 1, 2, 3 min (and an MS2 at 2.5) carry isotopes -1..4 of m/z 600, z 2, in Poisson
		// ratios, times 1, 3, 1; scan 2 also has a peak 9 ppm and one 11 ppm above the monoisotope.
		double[] poisson = Xic.poisson_envelope(Xic.neutral_mass(600, 2));
		double[] mz = Enumerable.Range(-1, 6).Select(k => Xic.isotope_mz(600, 2, k)).ToArray();
		double[] y = new[] { 0.1 }.Concat(poisson).ToArray();
		double[] mz2 = mz.Take(2).Concat(new[] { 600 * (1 + 9e-6), 600 * (1 + 11e-6) }).Concat(mz.Skip(2)).ToArray();
		double[] y2 = y.Take(2).Select(v => 3 * v).Concat(new[] { 100.0, 1000 }).Concat(y.Skip(2).Select(v => 3 * v)).ToArray();
		var f = new DataFile(MzmlWriter.write(Path.Combine(dir, "x.mzML"), new[] {
			spec(1, 1, 1, mz, y), spec(2, 1, 2, mz2, y2), spec(3, 2, 2.5, mz, y), spec(4, 1, 3, mz, y), spec(5, 1, 4, mz, y) }));
		Module1.dcr = 10;
		// Over rt 1 to 3 only the three MS1 scans count, and the MS2 at 2.5 is skipped; with dcr
		// 10 the 9 ppm peak is added to scan 2 and the 11 ppm peak is not, while dcr 12 takes
		// both.
		Trace t = f.extract_xic(600, 1, 3);
		Assert.Equal(new[] { 1.0, 2, 3 }, t.rt);
		Assert.Equal(new[] { poisson[0], 3 * poisson[0] + 100, poisson[0] }, t.intensity, new Tolerance());
		Module1.dcr = 12;
		Assert.Equal(3 * poisson[0] + 1100, f.extract_xic(600, 1.5, 2.5).intensity.Single(), 9);

		// dcr 5 keeps both extra peaks out, and dcx 1 leaves the traces unsmoothed.
		Module1.dcr = 5;
		Module1.dcx = 1;
		Trace[] tr = Xic.isotope_traces(f, 600, 2, 0, 5);
		// The window 0 to 5 holds four MS1 scans, so each trace has four points; tr[0] stays zero,
		// and tr[7] is the sum of tr[2] through tr[6] at each scan.
		Assert.Equal(8, tr.Length);
		Assert.Equal(new[] { 0, 0, 0, 0.0 }, tr[0].intensity);
		Assert.Equal(tr[7].intensity, Enumerable.Range(0, 4).Select(i => Enumerable.Range(2, 5).Sum(k => tr[k].intensity[i])), new Tolerance());
		Module1.dcx = 3;
		// Building with dcx 3 gives the same trace 3 as smoothing the dcx 1 trace with width 3.
		Assert.Equal(Xic.smooth(tr[3].intensity, 3), Xic.isotope_traces(f, 600, 2, 0, 5)[3].intensity);

		// The values are 1/k! for k = 0 to 4, a Poisson shape with mean 1, scaled so that its top
		// is 1.
		Assert.Equal(new[] { 1, 1, 0.5, 1 / 6.0, 1 / 24.0 }, Xic.poisson_envelope(1800), new Tolerance());
		Peak p = Xic.find_peak(tr[7], 2);
		// The envelope read at the peak of the summed trace and the one read from MS1 scan 1 both
		// match the Poisson envelope, so their Pearson r is 1.
		Assert.Equal(poisson, Xic.observed_envelope(tr, p), new Tolerance());
		double[] seen = Xic.observed_envelope(f.get_spectrum(1), 600, 2);
		Assert.Equal(poisson, seen, new Tolerance());
		Assert.Equal(1.0, Xic.pearson(poisson, seen), 9);
		// 6, 4, 2 falls by 2 for each rise of 1 in 1, 2, 3, so r is -1; an m/z with no peaks gives
		// five zeros.
		Assert.Equal(-1.0, Xic.pearson(new double[] { 1, 2, 3 }, new double[] { 6, 4, 2 }), 9);
		Assert.Equal(new double[5], Xic.observed_envelope(f.get_spectrum(1), 900, 2));
	}

	class Tolerance : System.Collections.Generic.IEqualityComparer<double>
	{
		public bool Equals(double a, double b) => Math.Abs(a - b) < 1e-9;
		/// <summary>
		/// Every value hashes to 0, so any two values that Equals accepts also share a hash, as
		/// IEqualityComparer requires.
		/// </summary>
		public int GetHashCode(double a) => 0;
	}
}
