/*
 * One mzML run read into memory (DataFile and its Spectrum objects), the pair of runs a compare window
 * hands to a browser (CompareReplicates), and the XIC computation the browser draws (Xic): isotope
 * traces, smoothing, the peak around a hit, its Gaussian fit, and the predicted (Poisson) and observed
 * isotope envelopes with their Pearson r. Mass tolerance, smoothing width and the peak rules come from
 * Module1.dcr, dcx, ddt and dds.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;

namespace MassSpecData
{
	public class Spectrum
	{
		public int scan;
		public int ms_level;
		/// Minutes.
		public double rt;
		public double[] mz;
		public double[] intensity;
		/// NaN when absent.
		public double isolation_target, isolation_lower_offset, isolation_upper_offset;
	}

	public class Trace
	{
		public double[] rt;
		public double[] intensity;
	}

	public class DataFile
	{
		public string path;
		/// File order.
		public Spectrum[] spectra;
		Dictionary<int, int> index_of_scan = new Dictionary<int, int>();

		/// Reads an mzML 1.1 file (indexed or not). The scan number comes from "scan=N" in the id, else
		/// index + 1. Peaks are kept sorted by m/z.
		public DataFile(string path)
		{
			this.path = path;
			if (!File.Exists(path))
				throw new FileNotFoundException("File not found: " + path, path);
			try
			{
				spectra = read_mzml(path);
			}
			catch (Exception e) when (e is XmlException || e is FormatException || e is InvalidDataException
			                          || e is ArgumentException || e is OverflowException)
			{
				throw new InvalidDataException("Cannot read " + path + ": " + e.Message, e);
			}
			for (int i = 0; i < spectra.Length; i++)
				if (!index_of_scan.ContainsKey(spectra[i].scan))
					index_of_scan.Add(spectra[i].scan, i);
		}

		/// Null when absent.
		public Spectrum get_spectrum(int scan) => index_of_scan.TryGetValue(scan, out int i) ? spectra[i] : null;

		/// NaN when absent.
		public double get_rt_for_scan(int scan) => index_of_scan.TryGetValue(scan, out int i) ? spectra[i].rt : double.NaN;

		/// The first MS1 spectrum after the given scan in file order; null at the end. A scan that is not
		/// in the file stands just before the first spectrum with a higher scan number.
		public Spectrum next_ms1(int scan)
		{
			for (int i = position_after(scan); i < spectra.Length; i++)
				if (spectra[i].ms_level == 1)
					return spectra[i];
			return null;
		}

		/// The last MS1 spectrum before the given scan in file order; null at the start.
		public Spectrum prev_ms1(int scan)
		{
			int start = index_of_scan.TryGetValue(scan, out int at) ? at : position_after(scan);
			for (int i = start - 1; i >= 0; i--)
				if (spectra[i].ms_level == 1)
					return spectra[i];
			return null;
		}

		/// The MS1 spectrum with RT closest to rt (the first of a tie); null when there is none.
		public Spectrum nearest_ms1(double rt)
		{
			Spectrum best = null;
			foreach (Spectrum s in spectra)
				if (s.ms_level == 1 && (best == null || Math.Abs(s.rt - rt) < Math.Abs(best.rt - rt)))
					best = s;
			return best;
		}

		/// One point per MS1 scan with rt_start <= rt <= rt_end: the summed intensity of the peaks within
		/// ±Module1.dcr ppm of mz.
		public Trace extract_xic(double mz, double rt_start, double rt_end)
		{
			var rts = new List<double>();
			var sums = new List<double>();
			double reach = mz * Module1.dcr * 1e-6 * 1.000001 + 1e-9;
			foreach (Spectrum s in spectra)
			{
				if (s.ms_level != 1 || !(s.rt >= rt_start && s.rt <= rt_end))
					continue;
				double sum = 0;
				for (int i = lower_bound(s.mz, mz - reach); i < s.mz.Length && s.mz[i] <= mz + reach; i++)
					if (Xic.ppm(s.mz[i], mz) <= Module1.dcr)
						sum += s.intensity[i];
				rts.Add(s.rt);
				sums.Add(sum);
			}
			return new Trace { rt = rts.ToArray(), intensity = sums.ToArray() };
		}

		/// The first index whose value is >= x in an ascending array.
		internal static int lower_bound(double[] a, double x)
		{
			int lo = 0, hi = a.Length;
			while (lo < hi)
			{
				int mid = (lo + hi) / 2;
				if (a[mid] < x)
					lo = mid + 1;
				else
					hi = mid;
			}
			return lo;
		}

		int position_after(int scan)
		{
			if (index_of_scan.TryGetValue(scan, out int at))
				return at + 1;
			int i = 0;
			while (i < spectra.Length && spectra[i].scan <= scan)
				i++;
			return i;
		}

		static readonly Regex scan_id = new Regex(@"\bscan=(\d+)");

		static Spectrum[] read_mzml(string path)
		{
			var list = new List<Spectrum>();
			var settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, IgnoreWhitespace = true, IgnoreComments = true };
			Spectrum s = null;
			bool root_seen = false, in_array = false, in_binary = false, in_precursor = false, in_window = false;
			var binary = new StringBuilder();
			string array_kind = null, precision = null, compression = null;
			using (XmlReader r = XmlReader.Create(path, settings))
			{
				while (r.Read())
				{
					if (r.NodeType == XmlNodeType.Element)
					{
						switch (r.LocalName)
						{
						case "mzML":
							root_seen = true;
							break;
						case "spectrum":
							s = new Spectrum { rt = double.NaN, isolation_target = double.NaN,
								isolation_lower_offset = double.NaN, isolation_upper_offset = double.NaN };
							Match m = scan_id.Match(r.GetAttribute("id") ?? "");
							s.scan = m.Success ? int.Parse(m.Groups[1].Value) : list.Count + 1;
							if (r.IsEmptyElement)
								finish(list, ref s);
							break;
						case "precursor":
							in_precursor = !r.IsEmptyElement;
							break;
						case "isolationWindow":
							in_window = in_precursor && !r.IsEmptyElement;
							break;
						case "binaryDataArray":
							in_array = !r.IsEmptyElement;
							array_kind = precision = compression = null;
							binary.Clear();
							break;
						case "binary":
							in_binary = !r.IsEmptyElement;
							break;
						case "cvParam":
							if (s != null)
								cv_param(r, s, in_array, in_window, ref array_kind, ref precision, ref compression);
							break;
						}
					}
					else if (r.NodeType == XmlNodeType.Text || r.NodeType == XmlNodeType.CDATA)
					{
						if (in_binary)
							binary.Append(r.Value);
					}
					else if (r.NodeType == XmlNodeType.EndElement)
					{
						switch (r.LocalName)
						{
						case "spectrum":
							finish(list, ref s);
							break;
						case "precursor":
							in_precursor = false;
							break;
						case "isolationWindow":
							in_window = false;
							break;
						case "binary":
							in_binary = false;
							break;
						case "binaryDataArray":
							in_array = false;
							if (s != null && array_kind != null)
							{
								double[] values = decode(binary.ToString(), precision, compression);
								if (array_kind == "MS:1000514")
									s.mz = values;
								else
									s.intensity = values;
							}
							break;
						}
					}
				}
			}
			if (!root_seen)
				throw new InvalidDataException("not an mzML file");
			return list.ToArray();
		}

		static void cv_param(XmlReader r, Spectrum s, bool in_array, bool in_window,
		                     ref string array_kind, ref string precision, ref string compression)
		{
			string accession = r.GetAttribute("accession");
			string value = r.GetAttribute("value");
			if (in_array)
			{
				if (accession == "MS:1000514" || accession == "MS:1000515")
					array_kind = accession;
				else if (accession == "MS:1000521" || accession == "MS:1000523")
					precision = accession;
				else if (accession == "MS:1000576" || accession == "MS:1000574" || (r.GetAttribute("name") ?? "").Contains("compression"))
					compression = accession; // decode refuses any but MS:1000576 and MS:1000574
			}
			else if (accession == "MS:1000511")
				s.ms_level = int.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
			else if (accession == "MS:1000016")
			{
				// Seconds are converted to minutes; a minute or missing unit is taken as minutes.
				double t = real(value);
				bool seconds = r.GetAttribute("unitAccession") == "UO:0000010" || r.GetAttribute("unitName") == "second";
				s.rt = seconds ? t / 60.0 : t;
			}
			else if (in_window && accession == "MS:1000827")
				s.isolation_target = real(value);
			else if (in_window && accession == "MS:1000828")
				s.isolation_lower_offset = real(value);
			else if (in_window && accession == "MS:1000829")
				s.isolation_upper_offset = real(value);
		}

		static double real(string value) => double.Parse(value, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture);

		static double[] decode(string base64, string precision, string compression)
		{
			if (precision == null)
				throw new InvalidDataException("binary array is neither 32- nor 64-bit float");
			if (compression != null && compression != "MS:1000576" && compression != "MS:1000574")
				throw new InvalidDataException("unsupported binary compression " + compression);
			byte[] bytes = Convert.FromBase64String(base64);
			if (compression == "MS:1000574" && bytes.Length > 0)
			{
				if (bytes.Length < 2)
					throw new InvalidDataException("zlib data too short");
				using (var output = new MemoryStream())
				{
					using (var inflate = new DeflateStream(new MemoryStream(bytes, 2, bytes.Length - 2), CompressionMode.Decompress))
						inflate.CopyTo(output);
					bytes = output.ToArray();
				}
			}
			int width = precision == "MS:1000521" ? 4 : 8;
			if (bytes.Length % width != 0)
				throw new InvalidDataException("binary array length is not a multiple of " + width);
			var values = new double[bytes.Length / width];
			for (int i = 0; i < values.Length; i++)
				values[i] = width == 4 ? BitConverter.ToSingle(bytes, i * 4) : BitConverter.ToDouble(bytes, i * 8);
			return values;
		}

		static void finish(List<Spectrum> list, ref Spectrum s)
		{
			if (s == null)
				return;
			s.mz = s.mz ?? new double[0];
			s.intensity = s.intensity ?? new double[0];
			if (s.mz.Length != s.intensity.Length)
				throw new InvalidDataException("scan " + s.scan + ": m/z and intensity arrays differ in length");
			for (int i = 1; i < s.mz.Length; i++)
				if (s.mz[i] < s.mz[i - 1])
				{
					Array.Sort(s.mz, s.intensity);
					break;
				}
			list.Add(s);
			s = null;
		}
	}

	public class CompareReplicates
	{
		public DataFile rawfile1;
		public DataFile rawfile2;
	}

	/// Indices into a trace, inclusive.
	public class Peak
	{
		public int start, apex, end;
	}

	public class Gaussian
	{
		public double mu, sigma, height;

		public double value_at(double rt)
		{
			if (sigma <= 0)
				return rt == mu ? height : 0;
			double d = (rt - mu) / sigma;
			return height * Math.Exp(-0.5 * d * d);
		}
	}

	public static class Xic
	{
		public const double isotope_spacing = 1.0033548;
		public const double proton_mass = 1.007276;

		public static double isotope_mz(double mz, int charge, int k) => mz + k * isotope_spacing / charge;

		/// 8 traces: [0..6] isotopes k = -2..4, [7] the point-wise sum of k = 0..4; each smoothed over
		/// Module1.dcx points.
		public static Trace[] isotope_traces(DataFile file, double mz, int charge, double rt_start, double rt_end)
		{
			var raw = new Trace[7];
			for (int k = -2; k <= 4; k++)
				raw[k + 2] = file.extract_xic(isotope_mz(mz, charge, k), rt_start, rt_end);
			var sum = new double[raw[0].rt.Length];
			for (int k = 0; k <= 4; k++)
				for (int i = 0; i < sum.Length; i++)
					sum[i] += raw[k + 2].intensity[i];
			var traces = new Trace[8];
			for (int t = 0; t < 8; t++)
				traces[t] = new Trace { rt = (double[])raw[0].rt.Clone(), intensity = smooth(t < 7 ? raw[t].intensity : sum, Module1.dcx) };
			return traces;
		}

		/// Centred moving average over n points; the window is cut at the ends and each point divides by
		/// the points it used. n <= 1 returns a copy.
		public static double[] smooth(double[] y, int n)
		{
			if (n <= 1)
				return (double[])y.Clone();
			var result = new double[y.Length];
			for (int i = 0; i < y.Length; i++)
			{
				int lo = Math.Max(0, i - (n - 1) / 2), hi = Math.Min(y.Length - 1, i - (n - 1) / 2 + n - 1);
				double sum = 0;
				for (int j = lo; j <= hi; j++)
					sum += y[j];
				result[i] = sum / (hi - lo + 1);
			}
			return result;
		}

		/// The local maximum nearest hit_rt (the tallest when hit_rt is NaN); null when no point is
		/// positive. Apexes below 5 % of the trace maximum count only when Module1.dds. The range grows
		/// while the next point stays >= 5 % of the apex and, when Module1.ddt, does not rise.
		public static Peak find_peak(Trace sum, double hit_rt)
		{
			double[] y = sum.intensity;
			double max = 0;
			foreach (double v in y)
				max = Math.Max(max, v);
			if (!(max > 0))
				return null;
			int apex = -1;
			for (int i = 0; i < y.Length; i++)
			{
				if (!(y[i] > 0) || (i > 0 && y[i] < y[i - 1]) || (i < y.Length - 1 && y[i] < y[i + 1]))
					continue;
				if (y[i] < 0.05 * max && !Module1.dds)
					continue;
				if (apex < 0 || (double.IsNaN(hit_rt) ? y[i] > y[apex]
				                 : Math.Abs(sum.rt[i] - hit_rt) < Math.Abs(sum.rt[apex] - hit_rt)))
					apex = i;
			}
			double floor = 0.05 * y[apex];
			int start = apex, end = apex;
			while (start > 0 && y[start - 1] >= floor && (!Module1.ddt || y[start - 1] <= y[start]))
				start--;
			while (end < y.Length - 1 && y[end + 1] >= floor && (!Module1.ddt || y[end + 1] <= y[end]))
				end++;
			return new Peak { start = start, apex = apex, end = end };
		}

		/// mu and sigma: the intensity-weighted mean and standard deviation of rt over [start, end];
		/// height: the intensity at the apex.
		public static Gaussian fit_gaussian(Trace trace, Peak peak)
		{
			double w = 0, wx = 0;
			for (int i = peak.start; i <= peak.end; i++)
			{
				w += trace.intensity[i];
				wx += trace.intensity[i] * trace.rt[i];
			}
			double mu = wx / w, wvar = 0;
			for (int i = peak.start; i <= peak.end; i++)
				wvar += trace.intensity[i] * (trace.rt[i] - mu) * (trace.rt[i] - mu);
			return new Gaussian { mu = mu, sigma = Math.Sqrt(wvar / w), height = trace.intensity[peak.apex] };
		}

		/// k = 0..4, Poisson with lambda = neutral_mass / 1800, scaled so the largest is 1.
		public static double[] poisson_envelope(double neutral_mass)
		{
			double lambda = Math.Max(0, neutral_mass / 1800.0);
			var p = new double[5];
			double term = 1;   // lambda^k / k!; the common factor e^-lambda cancels in the scaling
			for (int k = 0; k < 5; k++)
			{
				if (k > 0)
					term *= lambda / k;
				p[k] = term;
			}
			return scale(p);
		}

		public static double neutral_mass(double mz, int charge) => (mz - proton_mass) * charge;

		/// k = 0..4: the most intense peak within ±Module1.dcr ppm of each isotope's m/z (0 when none);
		/// scaled so the largest is 1. A null spectrum gives all zeros.
		public static double[] observed_envelope(Spectrum ms1, double mz, int charge)
		{
			var e = new double[5];
			if (ms1 == null)
				return e;
			for (int k = 0; k < 5; k++)
			{
				double target = isotope_mz(mz, charge, k);
				for (int i = 0; i < ms1.mz.Length; i++)
					if (ppm(ms1.mz[i], target) <= Module1.dcr)
						e[k] = Math.Max(e[k], ms1.intensity[i]);
			}
			return scale(e);
		}

		/// k = 0..4: the area of traces[k + 2] over [peak.start, peak.end]; scaled so the largest is 1.
		public static double[] observed_envelope(Trace[] traces, Peak peak)
		{
			var e = new double[5];
			for (int k = 0; k < 5; k++)
				for (int i = peak.start; i <= peak.end; i++)
					e[k] += traces[k + 2].intensity[i];
			return scale(e);
		}

		/// Pearson r over the common length of a and b.
		public static unsafe double pearson(double[] a, double[] b)
		{
			int n = Math.Min(a.Length, b.Length);
			double sx = 0, sy = 0, sxx = 0, syy = 0, sxy = 0;
			for (int i = 0; i < n; i++)
			{
				sx += a[i];
				sy += b[i];
				sxx += a[i] * a[i];
				syy += b[i] * b[i];
				sxy += a[i] * b[i];
			}
			return Module1.ComputeCorrelation(null, n, sxy, sx, sxx, sy, syy);
		}

		/// |value - reference| / reference in ppm, through Module1.ComputePpmError.
		internal static unsafe double ppm(double value, double reference) => Module1.ComputePpmError(null, value, reference, 0.0);

		/// Divides by the largest value; all zero stays zero.
		static double[] scale(double[] v)
		{
			double max = 0;
			foreach (double x in v)
				max = Math.Max(max, x);
			if (max > 0)
				for (int i = 0; i < v.Length; i++)
					v[i] /= max;
			return v;
		}
	}
}
