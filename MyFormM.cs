/*
 * Lets the user choose reference and current runs on an abundance plot and step through the
 * results grid with the arrow keys. The reference and current runs are stored only as point
 * colours on the chart's first series (green for reference, blue for current), and each point's
 * tooltip holds its MS data filename, so the get and set helpers find runs by scanning those
 * points. Chart clicks go through a 100 ms timer that counts MouseDown events and then calls the
 * click or double-click handler itself, passing a null sender. The arrow keys are flagged as input
 * keys in PreviewKeyDown, moved by hand in KeyDown, and then the grid's click handler is re-run to
 * replot.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using MassSpecData;


namespace XicBrowser {
    public partial class MyFormM : Form {

        /* mapping from ms data filename to DataFile instances that store
         * a ms data file, memoization */
        public Dictionary<string, DataFile> ms_data_map;

        private bool is_proteomic;

        /******** Initialization *********/

        public MyFormM() {
            InitializeComponent();
        }

        private void MyFormM_Load(object sender, EventArgs e) {

            // Keeps the top panel, which holds the file and folder buttons, at a fixed height, so
            // only the lower area grows when the window resizes.
            splitContainer_Input_Output.FixedPanel = FixedPanel.Panel1;

            WindowState = FormWindowState.Maximized;

            // If a computed distance does not fit the panel sizes, the SplitterDistance setter
            // throws InvalidOperationException, and the designer distance stays in effect.
            try {
                var c = this.splitContainer_DgvXic_AbPlot;
                // The orientation is horizontal, so this uses the height: a 900-pixel container
                // gives 600 to the grid and XIC area and the rest to the abundance plot.
                c.SplitterDistance = c.Height * 2 / 3;
            } catch (InvalidOperationException) { }

            try {
                var c = this.splitContainer_Dgv_Xic;
                // For example, a width of 1800 gives the grid 600 pixels and leaves 1200 for the
                // two XIC panels.
                c.SplitterDistance = c.Width / 3;
            } catch (InvalidOperationException) { }

            try {
                var c = this.splitContainer_Xic_Xic;
                c.SplitterDistance = c.Width / 2;
            } catch (InvalidOperationException) { }

            label_XicResultsFile.Text = "";
            label_MsDataFolder.Text = "";
            
            // Removes the designer's Series1, so Series.Count stays zero until a plot is built;
            // the reference and current helpers return early on that count.
            chart_AbPlot.Series.Clear();

            // Starts an empty cache per form, keyed by MS data filename, so each DataFile is built
            // once and reused.
            ms_data_map = new Dictionary<string, DataFile>();

            this.init_outlier_color_context_menu();
        }



        /*********** Basic other stuff *************/

        /* read-only access */
        public SplitterPanel get_splitter_panel(int i) {
            // Any value other than 1, for example 0 or 2, selects the right panel.
            if (i == 1) {
                // left panel
                return this.splitContainer_Xic_Xic.Panel1;
            } else {
                // right panel
                return this.splitContainer_Xic_Xic.Panel2;
            }
        }

        /* read-only access */
        private MyForm get_xic_browser(int i) {
            // Expects a control already placed at Controls[0]; an empty panel throws on the index,
            // and a control of another type fails the cast.
            if (i == 1) {
                // left panel
                var panel = this.splitContainer_Xic_Xic.Panel1;
                return (MyForm) panel.Controls[0];
            } else {
                // right panel
                var panel = this.splitContainer_Xic_Xic.Panel2;
                return (MyForm) panel.Controls[0];
            }
        }



        /****** Outlier color menu item ******/

        private void init_outlier_color_context_menu() {
            // Each outlier category gets its own back colour, distinct from the green, blue and
            // black used on the abundance plot.
            cm_XicTable_OutlierColor_Abundance.BackColor = Color.Red;
            cm_XicTable_OutlierColor_PeakZeroM.BackColor = Color.Yellow;
            cm_XicTable_OutlierColor_PeakShape.BackColor = Color.Orange;
        }



        /******** Chart specific *********/

        /* This doesn't modify the chart. */
        private string get_reference(Chart chart) {
            return this.get_reference_or_current(Color.Green, chart);
        }

        /* This doesn't modify the chart. */
        private string get_current(Chart chart) {
            return this.get_reference_or_current(Color.Blue, chart);
        }

        /* This doesn't modify the chart.
         * 
         * Return the file name for the reference or current, as recorded in
         *   the points' tooltips. */
        private string get_reference_or_current(Color color, Chart chart) {
            // Returns an empty string both when there is no series and when no point has the
            // colour; the first matching point wins.
            if (chart.Series.Count == 0) {
                return "";
            }

            var points = chart.Series[0].Points;
            for (int i=0; i<points.Count; ++i) {
                var point = points[i];
                if (point.Color == color) {
                    return point.ToolTip;
                }
            }

            return "";
        }

        /// <summary>
        /// Gives the named point the colour and turns any other point that had it black, so one run
        /// keeps the role. For example, with A green, set_color(B, Green) makes B green and A
        /// black; a matching point loses any colour it had, including blue.
        /// </summary>
        private void set_color(string ms_filename, Color color, Chart chart) {
            if (chart.Series.Count == 0) {
                return;
            }

            var points = chart.Series[0].Points;
            for (int i=0; i<points.Count; ++i) {
                var point = points[i];

                if (point.ToolTip == ms_filename) {
                    point.Color = color;
                }
                else if (point.Color == color) {
                    point.Color = Color.Black;
                }
            }
        }

        /// <summary>
        /// Real mouse clicks arrive with a non-null sender and do nothing; only the timer's call
        /// with a null sender acts.
        /// </summary>
        private void chart_AbPlot_MouseClick(object sender, MouseEventArgs e) {
            if (sender == null) {  
                // not selection event

                DataPoint point = this.get_clicked_data_point(e.X);
                if (point == null) {
                    return;
                }

                // A single click only moves the current run; clicking the point that is already
                // the reference or the current leaves both unchanged.
                string ref_ms_filename = this.get_reference(this.chart_AbPlot);
                string cur_ms_filename = this.get_current(this.chart_AbPlot);

                // preserver reference
                if (point.ToolTip == ref_ms_filename 
                        || point.ToolTip == cur_ms_filename) {
                    return;
                }

                string new_ms_filename = point.ToolTip;

                this.set_current(new_ms_filename, this.chart_AbPlot);
            }
        }

        /// <summary>
        /// Converts the pixel X to an axis value, rounds it with Module1.round, and treats the
        /// result as a 1-based point position; a click at 3.4 gives 3 and returns Points[2], and
        /// anything outside 1 to Count gives null.
        /// </summary>
        private DataPoint get_clicked_data_point(int pixel_position) {
            var dp_idx = (int) Module1.round(
                    this.chart_AbPlot.ChartAreas[0].AxisX.PixelPositionToValue(
                        pixel_position));

            if (dp_idx > 0 && dp_idx <= this.chart_AbPlot.Series[0].Points.Count) {
                return this.chart_AbPlot.Series[0].Points[dp_idx-1];
            }

            return null;
        }

        private void chart_AbPlot_MouseDoubleClick(object sender, MouseEventArgs e) {

            // A double click makes the clicked point the reference; clicking the current reference
            // does nothing.
            if (sender == null) {  
                // not selection event

                DataPoint point = this.get_clicked_data_point(e.X);
                if (point == null) {
                    return;
                }

                string ref_ms_filename = this.get_reference(this.chart_AbPlot);
                string cur_ms_filename = this.get_current(this.chart_AbPlot);

                // preserver reference
                if (point.ToolTip == ref_ms_filename) {
                    return;
                }

                string new_ms_filename = point.ToolTip;

                this.set_reference(new_ms_filename, this.chart_AbPlot);
                // Swaps the roles: with A as reference and B as current, double-clicking B makes B
                // the reference and A the current.
                if (point.ToolTip == cur_ms_filename) {
                    // ref and cur can't be the same
                    this.set_current(ref_ms_filename, this.chart_AbPlot);
                }
            }
        }
 
      
        // when chart_AbPlot is clicked
        private void timer_for_chart_AbPlot_Tick(object sender,
                EventArgs e) {

            // Each tick adds the timer's 100 ms interval.
            this.time_passed_for_chart_AbPlot += 100;

            // decide number of clicks and call appropriate click event
            if (this.num_clicks_for_chart_AbPlot > 1 || 
                    this.time_passed_for_chart_AbPlot > 
                    SystemInformation.DoubleClickTime) {
                // Stops as soon as a second press is counted, or after the system double-click
                // time; with 500 ms, a lone press is sent as a single click on the sixth tick, at
                // 600 ms.
                this.timer_for_chart_AbPlot.Stop();
                // Three or more presses within one tick fail this test and are sent as a single
                // click.
                if (this.num_clicks_for_chart_AbPlot == 2) {
                    this.chart_AbPlot_MouseDoubleClick(null, 
                            this.mouse_event_args_for_chart_AbPlot);
                } else {
                    this.chart_AbPlot_MouseClick(null, 
                            this.mouse_event_args_for_chart_AbPlot);
                }
                // Resetting both counters lets the next press start a new round.
                this.num_clicks_for_chart_AbPlot = 0;
                this.time_passed_for_chart_AbPlot = 0;
            }
        }

        private void chart_AbPlot_MouseDown(object sender, MouseEventArgs e) {
            // Keeps only the latest press, so the handler that is finally called uses that press's
            // position.
            this.mouse_event_args_for_chart_AbPlot = e;

            // varify timer's existence
            if (this.timer_for_chart_AbPlot == null) {
                // Created on the first press and reused for every later one.
                this.timer_for_chart_AbPlot = new System.Windows.Forms.Timer();
                this.timer_for_chart_AbPlot.Interval = 100; // 100 milliseconds
                this.timer_for_chart_AbPlot.Tick += 
                    new
                    EventHandler(timer_for_chart_AbPlot_Tick);
            }

            // increment num clicks and start the timer
            ++this.num_clicks_for_chart_AbPlot;
            // Only the first press starts the timer; later presses just raise the count that the
            // tick reads.
            if (this.num_clicks_for_chart_AbPlot == 1) {
                this.timer_for_chart_AbPlot.Start();
            }
        }
        // chart_AbPlot clicking stuffs



        /******* This prevents the 4 arrow keys from moving focus 
         * on dataGridView_TargetedXic cell. We move focus on 
         * dataGridView_TargetedXic cell ourselves using the 4 arrow keys. *******/
        private void dataGridView_TargetedXic_PreviewKeyDown(
                object sender, PreviewKeyDownEventArgs e) {

            if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Up
                    || e.KeyCode == Keys.Right || e.KeyCode == Keys.Down) {

                e.IsInputKey = true;
            }
        }

        private void dataGridView_TargetedXic_KeyDown(object sender,
                KeyEventArgs e) {

            // up, down, left, right
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down
                    || e.KeyCode == Keys.Left || e.KeyCode == Keys.Right) {

                // Marking the key handled stops the grid's own arrow navigation, so only the
                // movement below happens.
                e.Handled = true;

                if (this.dataGridView_TargetedXic.SelectedCells.Count != 1) {
                    // somehow can't select more than 1 cell in this dgv

                    return;
                }

                DataGridViewCell cell = 
                    this.dataGridView_TargetedXic.SelectedCells[0];
                int row, col;
                row = cell.RowIndex;
                col = cell.ColumnIndex;

                DataGridView dgv = this.dataGridView_TargetedXic;

                // Each move is clamped at the grid edges; a key at an edge changes nothing and
                // causes no replot.
                if (e.KeyCode == Keys.Up) {
                    if (row > 0) {
                        row--;
                    }
                } else if (e.KeyCode == Keys.Down) {
                    if (row < dgv.Rows.Count - 1) {
                        row++;
                    }
                } else if (e.KeyCode == Keys.Left) {
                    if (col > 0) {
                        col--;
                    }
                } else { // Right
                    if (col < dgv.Columns.Count - 1) {
                        col++;
                    }
                }

                // vertical scroll as necessary
                if (row != cell.RowIndex) {
                    // Only the new cell stays selected, so the click handler below plots it.
                    dgv.ClearSelection();
                    dgv.Rows[row].Cells[col].Selected = true;
                    // i is the first visible row and j the last fully shown row. For example, with
                    // i=10 and 20 rows shown, j=29, and moving down to row 30 sets the first row
                    // to 10-29+30=11, scrolling by one.
                    int i = dgv.FirstDisplayedScrollingRowIndex;
                    int j = dgv.DisplayedRowCount(false) + i - 1;
                    if (row < i) {
                        try {
                            dgv.FirstDisplayedScrollingRowIndex = row;
                        } catch (InvalidOperationException) {
                            // this happens when you click on a column header
                            // and then use arrow key on the dgv, so just
                            // handle it by doing nothing
                        }
                    } else if (row > j) {
                        try {
                            dgv.FirstDisplayedScrollingRowIndex = i - j + row;
                        } catch (InvalidOperationException) {
                            // this happens when you click on a column header
                            // and then use arrow key on the dgv, so just
                            // handle it by doing nothing
                        }
                    }
                } 

                // horizontal scroll as necessary
                if (col != cell.ColumnIndex) {
                    dgv.ClearSelection();
                    dgv.Rows[row].Cells[col].Selected = true;
                    // Same window arithmetic as for rows, applied to the visible columns.
                    int i = dgv.FirstDisplayedScrollingColumnIndex;
                    int j = dgv.DisplayedColumnCount(false) + i - 1;
                    if (col < i) {
                        try {
                            dgv.FirstDisplayedScrollingColumnIndex = col;
                        } catch (InvalidOperationException) {
                            // this happens when you click on a column header
                            // and then use arrow key on the dgv, so just
                            // handle it by doing nothing
                        }
                    } else if (col > j) {
                        try {
                            dgv.FirstDisplayedScrollingColumnIndex = i - j + col;
                        } catch (InvalidOperationException) {
                            // this happens when you click on a column header
                            // and then use arrow key on the dgv, so just
                            // handle it by doing nothing
                        }
                    }
                }

                // we've changes the cells to plot, redo the plotting
                if (row != cell.RowIndex || col != cell.ColumnIndex) {
                    // Calls the grid's click handler with null arguments to replot for the newly
                    // selected cell.
                    this.dataGridView_TargetedXic_Click(null, null);
                }
            }
        }
        // dataGridView_TargetedXic arrow key movement stuffs



        private void cm_XicTable_OutlierColor_Abundance_Click(object sender, 
                EventArgs e) {
            // With CheckOnClick, the item's checked state has already toggled, so the table is
            // recoloured with the new setting.
            this.color_xic_results_table();
        }

        private void cm_XicTable_OutlierColor_Abundance_DoubleClick(
                object sender, EventArgs e) {
        }

        private void cm_XicTable_OutlierColor_PeakZeroM_Click(object sender, 
                EventArgs e) {
            this.color_xic_results_table();
        }

        private void cm_XicTable_OutlierColor_PeakShape_Click(object sender, 
                EventArgs e) {
            this.color_xic_results_table();
        }



        /****** XIC results file and MS data folder ******/

        /* the first four columns are Name, m/z, z and RT; the runs follow */
        private const int first_run_column = 4;

        private void button_ChooseXicResultsFile_Click(object sender, EventArgs e) {
            var dialog = new OpenFileDialog();
            dialog.Title = "Select an XIC results file";
            dialog.Multiselect = false;
            dialog.Filter = "XIC results files|*.tsv;*.txt|All files|*.*";
            if (dialog.ShowDialog() == DialogResult.OK) {
                this.load_xic_results_file(dialog.FileName);
            }
            dialog.Dispose();
        }

        /// <summary>
        /// Fills the grid with one row per target and one column per run. A run cell shows the
        /// abundance and keeps its flag letters in Tag for color_xic_results_table. Each browser
        /// gets the file as its own table; on the first load its input panel and grids are hidden.
        /// </summary>
        private unsafe void load_xic_results_file(string path) {
            string[] lines;
            try {
                lines = File.ReadAllLines(path).Where(line => line.Trim().Length > 0).ToArray();
            } catch (Exception ex) {
                MessageBox.Show(ex.Message);
                return;
            }
            string[] header = lines.Length > 0 ? lines[0].Split('\t') : new string[0];
            if (header.Length <= first_run_column) {
                MessageBox.Show(path + " is not an XIC results file: its header must be Name, m/z, z, RT and the runs");
                return;
            }

            var tables = new MassSpecData.DataTable*[2];
            try {
                for (int i = 0; i < 2; ++i) {
                    tables[i] = (MassSpecData.DataTable*) Module1.@new(136uL);
                    Module1.load_data_table(tables[i], path);
                }
            } catch (Exception ex) {
                for (int i = 0; i < 2 && tables[i] != null; ++i) {
                    Module1.destroy_data_table(tables[i]);
                    Module1.delete(tables[i], 136uL);
                }
                MessageBox.Show(ex.Message);
                return;
            }
            for (int i = 0; i < 2; ++i) {
                MyForm browser = this.get_xic_browser(i + 1);
                if (browser.pDataTable != null) {
                    Module1.destroy_data_table(browser.pDataTable);
                    Module1.delete(browser.pDataTable, 136uL);
                } else {
                    browser.hide_top_splitter_panel();
                    browser.hide_dgvs_splitter_panel();
                }
                browser.pDataTable = tables[i];
            }

            DataGridView dgv = this.dataGridView_TargetedXic;
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dgv.AllowUserToAddRows = false;
            // Mono gives a new row its default height, too low for the grid's font to be drawn.
            dgv.RowTemplate.Height = dgv.DefaultCellStyle.Font.Height + 8;
            foreach (string name in header) {
                dgv.Columns.Add(name, name);
            }
            for (int r = 1; r < lines.Length; ++r) {
                string[] fields = lines[r].Split('\t');
                var row = (DataGridViewRow) dgv.RowTemplate.Clone();
                row.CreateCells(dgv);
                for (int c = 0; c < header.Length && c < fields.Length; ++c) {
                    if (c < first_run_column) {
                        row.Cells[c].Value = fields[c];
                    } else {
                        // "1234.5AS" shows 1234.5 and keeps "AS"
                        string flags = new string(fields[c].Where(char.IsLetter).ToArray());
                        row.Cells[c].Value = fields[c].Substring(0, fields[c].Length - flags.Length);
                        row.Cells[c].Tag = flags;
                    }
                }
                dgv.Rows.Add(row);
            }
            this.label_XicResultsFile.Text = path;
            this.chart_AbPlot.Series.Clear();
            this.color_xic_results_table();
        }

        private void button_ChooseMsDataFolder_Click(object sender, EventArgs e) {
            var dialog = new FolderBrowserDialog();
            dialog.Description = "Select the folder that holds the MS data files";
            if (dialog.ShowDialog() == DialogResult.OK) {
                this.label_MsDataFolder.Text = dialog.SelectedPath;
            }
            dialog.Dispose();
        }

        /// <summary>
        /// A flagged run cell takes the colour of the first enabled kind it carries, in the order
        /// abundance (A), peak 0 or m (P), peak shape (S); other cells keep the grid's colour.
        /// </summary>
        private void color_xic_results_table() {
            var kinds = new[] {
                Tuple.Create('A', this.cm_XicTable_OutlierColor_Abundance),
                Tuple.Create('P', this.cm_XicTable_OutlierColor_PeakZeroM),
                Tuple.Create('S', this.cm_XicTable_OutlierColor_PeakShape) };
            foreach (DataGridViewRow row in this.dataGridView_TargetedXic.Rows) {
                for (int c = first_run_column; c < row.Cells.Count; ++c) {
                    string flags = row.Cells[c].Tag as string ?? "";
                    var kind = kinds.FirstOrDefault(k => k.Item2.Checked && flags.IndexOf(k.Item1) >= 0);
                    row.Cells[c].Style.BackColor = kind == null ? Color.Empty : kind.Item2.BackColor;
                }
            }
            // Mono does not repaint a cell whose style changes.
            this.dataGridView_TargetedXic.Invalidate();
        }



        /******** Abundance plot and browsers *********/

        /// <summary>
        /// Plots the selected cell's target: one point per run at its position from 1, with the
        /// run's file name as tooltip. A run-column cell makes that run current; the reference
        /// stays, and is the first run until one is chosen.
        /// </summary>
        private void dataGridView_TargetedXic_Click(object sender, EventArgs e) {
            DataGridView dgv = this.dataGridView_TargetedXic;
            if (dgv.SelectedCells.Count == 0 || dgv.ColumnCount <= first_run_column) {
                return;
            }
            DataGridViewCell cell = dgv.SelectedCells[0];
            string ref_ms_filename = this.get_reference(this.chart_AbPlot);
            string cur_ms_filename = this.get_current(this.chart_AbPlot);
            if (ref_ms_filename == "") {
                ref_ms_filename = dgv.Columns[first_run_column].Name;
            }
            if (cell.ColumnIndex >= first_run_column && dgv.Columns[cell.ColumnIndex].Name != ref_ms_filename) {
                cur_ms_filename = dgv.Columns[cell.ColumnIndex].Name;
            }

            this.chart_AbPlot.Series.Clear();
            this.chart_AbPlot.Titles.Clear();
            this.chart_AbPlot.Titles.Add(this.get_target());
            this.chart_AbPlot.ChartAreas[0].AxisX.Title = "Run";
            this.chart_AbPlot.ChartAreas[0].AxisY.Title = "Abundance";
            Series series = this.chart_AbPlot.Series.Add("Abundance");
            series.ChartType = SeriesChartType.Point;
            series.MarkerStyle = MarkerStyle.Circle;
            series.MarkerSize = 10;
            series.IsVisibleInLegend = false;
            DataGridViewRow row = dgv.Rows[cell.RowIndex];
            for (int c = first_run_column; c < dgv.ColumnCount; ++c) {
                double abundance;
                if (!double.TryParse(row.Cells[c].Value as string, System.Globalization.NumberStyles.Float,
                        System.Globalization.CultureInfo.InvariantCulture, out abundance)) {
                    abundance = double.NaN;
                }
                int index = series.Points.AddXY(c - first_run_column + 1, abundance);
                series.Points[index].ToolTip = dgv.Columns[c].Name;
                series.Points[index].Color = Color.Black;
            }

            this.set_reference(ref_ms_filename, this.chart_AbPlot);
            if (cur_ms_filename != "") {
                this.set_current(cur_ms_filename, this.chart_AbPlot);
            }
        }

        /* the Name of the selected cell's target */
        private string get_target() {
            DataGridViewCell cell = this.dataGridView_TargetedXic.SelectedCells[0];
            return (string) this.dataGridView_TargetedXic.Rows[cell.RowIndex].Cells[0].Value;
        }

        /* the left browser shows the target in the reference run */
        private void set_reference(string ms_filename, Chart chart) {
            this.set_color(ms_filename, Color.Green, chart);
            this.show_target(this.get_xic_browser(1), ms_filename);
        }

        /* the right browser shows the target in the current run */
        private void set_current(string ms_filename, Chart chart) {
            this.set_color(ms_filename, Color.Blue, chart);
            this.show_target(this.get_xic_browser(2), ms_filename);
        }

        /// <summary>
        /// Hands the run's DataFile, from ms_data_map or loaded from the MS data folder and cached
        /// there, to the browser and narrows its hits to the target.
        /// </summary>
        private unsafe void show_target(MyForm browser, string ms_filename) {
            DataFile ms_data;
            if (!this.ms_data_map.TryGetValue(ms_filename, out ms_data)) {
                if (this.label_MsDataFolder.Text.Length == 0) {
                    MessageBox.Show("Choose the MS data folder first");
                    return;
                }
                string path = System.IO.Path.Combine(this.label_MsDataFolder.Text, ms_filename);
                if (!File.Exists(path)) {
                    MessageBox.Show(ms_filename + " is not in " + this.label_MsDataFolder.Text);
                    return;
                }
                try {
                    ms_data = new DataFile(path);
                } catch (Exception ex) {
                    MessageBox.Show(ex.Message);
                    return;
                }
                this.ms_data_map[ms_filename] = ms_data;
            }
            browser.pMzmlFile = ms_data;
            browser.go();
            fixed (char* text = this.dataGridView_TargetedXic.Columns[0].Name) {
                var name = new NativeLayouts.fn(text);
                browser.show_matching_rows(&name, this.get_target());
            }
        }
    }
}
