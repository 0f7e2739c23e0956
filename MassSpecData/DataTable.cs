/*
 * The native text tables the forms hold: DataTable (136 bytes, a header row plus data rows read from a
 * tab-delimited file, or comma-delimited for .csv) and IdQualityTable (144 bytes, a DataTable followed by
 * the id_quality file's '#' input lines). Their text lives in native memory allocated with Module1.@new;
 * the Module1 members below load, read and free it. The owner allocates the struct itself with @new and
 * frees it with delete after destroy_data_table. Also here: the column aliases of an ID (hit) file and
 * the reader that turns its rows into Hit objects.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using MassSpecData;

namespace MassSpecData
{
	[StructLayout(LayoutKind.Sequential, Size = 136)]
	public unsafe struct DataTable
	{
		/// One @new block holding every header name and cell, each NUL-terminated UTF-16.
		public char* text;
		/// One @new block of (row_count + 1) * column_count pointers into text; row 0 is the header.
		public char** cells;
		public int column_count;
		/// Data rows, header excluded.
		public int row_count;
		/// Byte sizes of the two blocks, handed back to Module1.delete.
		public long text_bytes;
		public long cells_bytes;
		/// 1 when this DataTable heads an IdQualityTable, so destroy_data_table also clears input_lines.
		public int has_input_lines;
	}

	[StructLayout(LayoutKind.Sequential, Size = 144)]
	public unsafe struct IdQualityTable
	{
		public DataTable table;
		/// The file's '#' lines without the '#', '\n'-separated; stored inside table.text, so
		/// destroy_data_table frees it.
		public char* input_lines;
	}

	public class Hit
	{
		public int row;
		public int scan;
		public string peptide;
		public int charge;
		public double mz;
		public double rt;
		public double score;
		public int rank;
		public string protein;
	}

	/// The column names an ID file may use for each field (MSFragger first, then MSPepSearch style).
	public static unsafe class IdColumns
	{
		public static readonly string[] scan = { "scannum", "Scan" }, peptide = { "peptide", "Peptide", "Name" },
			charge = { "charge", "Charge", "z" }, mz = { "m/z" }, neutral_mass = { "precursor_neutral_mass" },
			rt = { "retention_time", "RT" }, score = { "hyperscore", "Score" }, rank = { "hit_rank", "Rank" },
			protein = { "protein", "Protein" };

		/// Index of the first alias present in the header, else -1.
		public static int find(DataTable* table, string[] aliases)
		{
			foreach (string alias in aliases)
			{
				int column = Module1.find_column(table, alias);
				if (column >= 0)
					return column;
			}
			return -1;
		}

		/// One Hit per table row. m/z comes from "m/z", else from precursor_neutral_mass; RT (minutes)
		/// from the table, else from raw_file (NaN when raw_file is null or lacks the scan).
		public static Hit[] read_hits(DataTable* table, DataFile raw_file)
		{
			// An XIC results table names its targets by RT and has no scan column.
			int scan_col = find(table, IdColumns.rt) >= 0 ? find(table, IdColumns.scan) : required(table, IdColumns.scan, "scan");
			int peptide_col = required(table, IdColumns.peptide, "peptide");
			int charge_col = required(table, IdColumns.charge, "charge");
			int mz_col = find(table, IdColumns.mz);
			int mass_col = find(table, IdColumns.neutral_mass);
			if (mz_col < 0 && mass_col < 0)
				throw new InvalidDataException("ID file has no m/z or precursor_neutral_mass column");
			int rt_col = find(table, IdColumns.rt);
			int score_col = find(table, IdColumns.score);
			int rank_col = find(table, IdColumns.rank);
			int protein_col = find(table, IdColumns.protein);

			int rows = Module1.get_row_count(table);
			var hits = new Hit[rows];
			for (int row = 0; row < rows; row++)
			{
				var hit = new Hit { row = row };
				hit.scan = scan_col >= 0 ? (int)number(table, row, scan_col, true) : 0;
				hit.peptide = Module1.get_cell(table, row, peptide_col);
				hit.charge = (int)number(table, row, charge_col, true);
				if (mz_col >= 0)
					hit.mz = number(table, row, mz_col, false);
				else
					hit.mz = (number(table, row, mass_col, false) + hit.charge * Xic.proton_mass) / hit.charge;
				if (rt_col >= 0)
					hit.rt = number(table, row, rt_col, false);
				else
					hit.rt = raw_file == null ? double.NaN : raw_file.get_rt_for_scan(hit.scan);
				hit.score = score_col >= 0 ? number(table, row, score_col, false) : double.NaN;
				hit.rank = rank_col >= 0 ? (int)number(table, row, rank_col, true) : 1;
				hit.protein = protein_col >= 0 ? Module1.get_cell(table, row, protein_col) : "";
				hits[row] = hit;
			}
			return hits;
		}

		static int required(DataTable* table, string[] aliases, string which)
		{
			int column = find(table, aliases);
			if (column < 0)
				throw new InvalidDataException("ID file has no " + which + " column");
			return column;
		}

		static double number(DataTable* table, int row, int column, bool integer)
		{
			string text = Module1.get_cell(table, row, column).Trim();
			if (integer && int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out int i))
				return i;
			if (!integer && double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out double d))
				return d;
			throw new InvalidDataException(string.Format("ID file row {0}, column {1}: \"{2}\" is not {3}",
				row + 1, Module1.get_column_name(table, column), text, integer ? "an integer" : "a number"));
		}
	}
}

internal partial class Module1
{
	/// Loads a tab-delimited file (comma for a .csv path). The first non-empty line is the header; blank
	/// lines are skipped; short rows are padded with "", extra cells dropped. The struct is zeroed first
	/// and stays zeroed when loading fails.
	internal static unsafe void load_data_table(DataTable* table, string path)
	{
		*table = default(DataTable);
		List<string[]> rows = read_rows(path, false, null);
		fill_table(table, rows, null);
	}

	/// Like load_data_table, but '#' lines before the header become the input lines.
	internal static unsafe void load_id_quality_table(IdQualityTable* table, string path)
	{
		*table = default(IdQualityTable);
		var input = new List<string>();
		List<string[]> rows = read_rows(path, true, input);
		table->input_lines = fill_table(&table->table, rows, string.Join("\n", input));
		table->table.has_input_lines = 1;
	}

	/// Frees both blocks and zeroes the struct (all 144 bytes when it heads a loaded IdQualityTable).
	/// Safe on a zeroed table.
	internal static unsafe void destroy_data_table(DataTable* table)
	{
		if (table == null)
			return;
		if (table->has_input_lines != 0)
			((IdQualityTable*)table)->input_lines = null;
		if (table->text != null)
			delete(table->text, (ulong)table->text_bytes);
		if (table->cells != null)
			delete(table->cells, (ulong)table->cells_bytes);
		*table = default(DataTable);
	}

	internal static unsafe int get_column_count(DataTable* table) => table->column_count;

	internal static unsafe int get_row_count(DataTable* table) => table->row_count;

	internal static unsafe string get_column_name(DataTable* table, int column) => cell_text(table, 0, column);

	/// Row 0 is the first data row.
	internal static unsafe string get_cell(DataTable* table, int row, int column)
	{
		if (row < 0 || row >= table->row_count)
			throw new ArgumentOutOfRangeException(nameof(row), row, "no such row");
		return cell_text(table, row + 1, column);
	}

	/// Exact, case-sensitive match on the header; -1 when absent.
	internal static unsafe int find_column(DataTable* table, string name)
	{
		for (int column = 0; column < table->column_count; column++)
			if (new string(table->cells[column]) == name)
				return column;
		return -1;
	}

	/// The value after "#key<TAB>", as written, or null.
	internal static unsafe string get_input_line(IdQualityTable* table, string key)
	{
		if (table->input_lines == null)
			return null;
		foreach (string line in new string(table->input_lines).Split('\n'))
			if (line.StartsWith(key + "\t", StringComparison.Ordinal))
				return line.Substring(key.Length + 1);
		return null;
	}

	static unsafe string cell_text(DataTable* table, int row, int column)
	{
		if (column < 0 || column >= table->column_count)
			throw new ArgumentOutOfRangeException(nameof(column), column, "no such column");
		return new string(table->cells[(long)row * table->column_count + column]);
	}

	/// Header plus data rows, each padded or cut to the header's width. With hash_lines, the '#' lines
	/// before the header go (without the '#') to input instead.
	static List<string[]> read_rows(string path, bool hash_lines, List<string> input)
	{
		if (!File.Exists(path))
			throw new FileNotFoundException("File not found: " + path, path);
		char separator = path.EndsWith(".csv", StringComparison.OrdinalIgnoreCase) ? ',' : '\t';
		var rows = new List<string[]>();
		foreach (string line in File.ReadAllLines(path))
		{
			if (string.IsNullOrWhiteSpace(line))
				continue;
			if (rows.Count == 0 && hash_lines && line.StartsWith("#", StringComparison.Ordinal))
			{
				input.Add(line.Substring(1));
				continue;
			}
			string[] cells = line.Split(separator);
			if (rows.Count > 0 && cells.Length != rows[0].Length)
				Array.Resize(ref cells, rows[0].Length);
			for (int i = 0; i < cells.Length; i++)
				cells[i] = cells[i] ?? "";
			rows.Add(cells);
		}
		if (rows.Count == 0)
			throw new InvalidDataException(path + ": no header row");
		return rows;
	}

	/// Copies rows (and extra, when not null) into two new blocks and fills the struct; returns where
	/// extra was put.
	static unsafe char* fill_table(DataTable* table, List<string[]> rows, string extra)
	{
		int columns = rows[0].Length;
		long chars = extra == null ? 0 : extra.Length + 1;
		foreach (string[] row in rows)
			foreach (string cell in row)
				chars += cell.Length + 1;
		long text_bytes = chars * sizeof(char), cells_bytes = (long)rows.Count * columns * sizeof(char*);
		char* text = (char*)@new((ulong)text_bytes);
		char** cells = (char**)@new((ulong)cells_bytes);
		char* next = text;
		int index = 0;
		foreach (string[] row in rows)
			foreach (string cell in row)
			{
				cells[index++] = next;
				next = copy(cell, next);
			}
		char* extra_at = extra == null ? null : next;
		if (extra != null)
			copy(extra, next);
		table->text = text;
		table->cells = cells;
		table->column_count = columns;
		table->row_count = rows.Count - 1;
		table->text_bytes = text_bytes;
		table->cells_bytes = cells_bytes;
		return extra_at;
	}

	/// Writes s NUL-terminated at to; returns the char after the NUL.
	static unsafe char* copy(string s, char* to)
	{
		fixed (char* from = s)
			Buffer.MemoryCopy(from, to, (s.Length + 1) * sizeof(char), s.Length * sizeof(char));
		to[s.Length] = '\0';
		return to + s.Length + 1;
	}
}
