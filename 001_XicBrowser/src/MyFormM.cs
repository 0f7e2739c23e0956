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
                int x = c.Height * 2 / 3;
                c.SplitterDistance = x;
            } catch (InvalidOperationException) { }

            try {
                var c = this.splitContainer_Dgv_Xic;
                // For example, a width of 1800 gives the grid 600 pixels and leaves 1200 for the
                // two XIC panels.
                int x = c.Width / 3;
                c.SplitterDistance = x;
            } catch (InvalidOperationException) { }

            try {
                var c = this.splitContainer_Xic_Xic;
                int x = c.Width / 2;
                c.SplitterDistance = x;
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
                    dgv.Rows[row].Cells[col].Selected = true;
                    // i is the first visible row and j the last fully shown row. For example, with
                    // i=10 and 20 rows shown, j=29, and moving down to row 30 sets the first row
                    // to 10-29+30=11, scrolling by one.
                    int i = dgv.FirstDisplayedCell.RowIndex;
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
                    dgv.Rows[row].Cells[col].Selected = true;
                    // Same window arithmetic as for rows, applied to the visible columns.
                    int i = dgv.FirstDisplayedCell.ColumnIndex;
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
    }
}
