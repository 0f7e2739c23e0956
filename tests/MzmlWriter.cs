/*
 * Test helper: writes a tiny mzML 1.1 file from a few spectra, with 32- or 64-bit arrays, zlib or no
 * compression, RTs in minutes or seconds, an optional isolation window, and ids with or without "scan=N".
 */
using System;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;

public class MzmlSpec
{
	/// <summary>
	/// ms_level defaults to 1, and an isolation of NaN means no precursor list is written.
	/// </summary>
	public int scan, ms_level = 1;
	public double rt, isolation = double.NaN;
	public double[] mz = new double[0], intensity = new double[0];
}

public static class MzmlWriter
{
	/// <summary>
	/// The whole document is built in memory and written in one call; the path is returned so the
	/// call can go straight into new DataFile.
	/// </summary>
	public static string write(string path, MzmlSpec[] spectra, bool bits64 = true, bool zlib = false, bool seconds = false, bool scan_ids = true)
	{
		var x = new StringBuilder("<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<indexedmzML><mzML version=\"1.1.0\"><run id=\"r\"><spectrumList>\n");
		foreach (MzmlSpec s in spectra)
		{
			// With scan_ids off the id reads "index=N" and carries no scan number, and
			// MassSpecDataTests then expects scans 1, 2, 3 by position.
			x.Append($"<spectrum id=\"{(scan_ids ? "controllerType=0 scan=" : "index=")}{s.scan}\" defaultArrayLength=\"{s.mz.Length}\">");
			x.Append($"<cvParam accession=\"MS:1000511\" name=\"ms level\" value=\"{s.ms_level}\"/><scanList><scan>");
			// In seconds mode the minutes are multiplied by 60, so 1.6 min is written as 96.
			x.Append(seconds ? $"<cvParam accession=\"MS:1000016\" value=\"{f(s.rt * 60)}\" unitAccession=\"UO:0000010\" unitName=\"second\"/>"
			                 : $"<cvParam accession=\"MS:1000016\" value=\"{f(s.rt)}\" unitAccession=\"UO:0000031\" unitName=\"minute\"/>");
			x.Append("</scan></scanList>");
			if (!double.IsNaN(s.isolation))
				x.Append($"<precursorList><precursor><isolationWindow><cvParam accession=\"MS:1000827\" value=\"{f(s.isolation)}\"/>" +
				         "<cvParam accession=\"MS:1000828\" value=\"0.7\"/><cvParam accession=\"MS:1000829\" value=\"0.8\"/></isolationWindow></precursor></precursorList>");
			x.Append("<binaryDataArrayList>" + array(s.mz, "MS:1000514", bits64, zlib) + array(s.intensity, "MS:1000515", bits64, zlib) + "</binaryDataArrayList></spectrum>\n");
		}
		File.WriteAllText(path, x.Append("</spectrumList></run></mzML></indexedmzML>\n").ToString());
		return path;
	}

	/// <summary>
	/// "R" with the invariant culture writes a round-trippable number with a period as the decimal
	/// mark, whatever the current culture is.
	/// </summary>
	static string f(double v) => v.ToString("R", CultureInfo.InvariantCulture);

	static string array(double[] values, string kind, bool bits64, bool zlib)
	{
		// In 32-bit mode each value is cast to float before its bytes are taken, which loses
		// precision for values such as 100.1.
		byte[] bytes = values.SelectMany(v => bits64 ? BitConverter.GetBytes(v) : BitConverter.GetBytes((float)v)).ToArray();
		if (zlib && bytes.Length == 0)
			bytes = new byte[] { 0x78, 0x9C, 3, 0, 0, 0, 0, 1 };   // Mono's DeflateStream writes no block for no input
		else if (zlib)
		{
			// DeflateStream writes raw deflate data, so the two header bytes and the Adler-32
			// trailer are added by hand to make a zlib stream.
			var z = new MemoryStream();
			z.WriteByte(0x78);
			z.WriteByte(0x9C);
			// leaveOpen keeps z usable after the DeflateStream is disposed, and disposing it
			// flushes the last compressed block before the trailer is appended.
			using (var d = new DeflateStream(z, CompressionMode.Compress, true))
				d.Write(bytes, 0, bytes.Length);
			uint a = 1, b = 0;   // Adler-32 trailer, big-endian
			// For the bytes 1, 2, a becomes 2 then 4 and b becomes 2 then 6, so the checksum is (6
			// << 16) | 4.
			foreach (byte c in bytes) { a = (a + c) % 65521; b = (b + a) % 65521; }
			z.Write(BitConverter.GetBytes((b << 16) | a).Reverse().ToArray(), 0, 4);
			bytes = z.ToArray();
		}
		// The accessions are chosen by bits64 and zlib, and kind tells the reader whether the
		// array holds m/z or intensity.
		return $"<binaryDataArray><cvParam accession=\"{(bits64 ? "MS:1000523" : "MS:1000521")}\"/>" +
		       $"<cvParam accession=\"{(zlib ? "MS:1000574" : "MS:1000576")}\"/><cvParam accession=\"{kind}\"/>" +
		       $"<binary>{Convert.ToBase64String(bytes)}</binary></binaryDataArray>";
	}
}
