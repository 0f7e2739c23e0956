/*
 * Hosts the whole browsing window: the user picks a raw data file and an identification file, then
 * reviews hits in one grid, grouped ion traces in a second grid, and an MS1 spectrum and extracted
 * ion chromatograms in two charts. Almost every option control ends by re-running one of the two
 * grid click handlers, so changing a setting redraws the plots. Some settings are first copied
 * into static fields on Module1, so they apply before the redraw. Both charts share one
 * drag-rectangle state for zooming. Load chooses between restoring a previous session and running
 * with data supplied before the form was shown. Dispose releases a natively allocated table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using MassSpecData;
using NativeLayouts;

namespace XicBrowser
{
	public partial class MyForm : Form
	{
		private ContextMenuStrip contextMenu_DgvSignature;

		private ToolStripMenuItem cm_DgvSignature_ShowAllData;

		private ContextMenuStrip contextMenu_DgvXicGroup;

		private ToolStripMenuItem cm_DgvXicGroup_ShowPSMs;

		private ToolStripMenuItem cm_DgvXicGroup_ShowPSMs_Unfiltered;

		private ToolStripMenuItem cm_DgvXicGroup_ShowPSMs_MassMatched;

		private ToolStripMenuItem cm_DgvXicGroup_ShowPSMs_Selected;

		private ToolStripMenuItem cm_DgvXicGroup_ShowColumns;

		private ToolStripMenuItem cm_DgvXicGroup_ShowColumns_Default;

		private ToolStripMenuItem cm_DgvXicGroup_ShowColumns_All;

		/// <summary>
		/// Read by get_rt for scan retention times. When this or pMzmlFile is set before Load runs,
		/// Load takes the command-line path instead of session recovery.
		/// </summary>
		public CompareReplicates comp_rep;

		/// <summary>
		/// Raw pointer that set_id_quality_table stores; this class only holds it and never frees
		/// it.
		/// </summary>
		public unsafe IdQualityTable* id_quality_table;

		/// <summary>
		/// Besides selecting the command-line path in Load, a non-null value makes the mass-matched
		/// PSM filter refuse to run.
		/// </summary>
		public DataFile pMzmlFile;

		/// <summary>
		/// Freed in release_resources through Module1.destroy_data_table and Module1.delete when it
		/// is non-null.
		/// </summary>
		public unsafe DataTable* pDataTable;

		/// <summary>
		/// Row objects of the hit grid in their current order, refreshed after every sort;
		/// cm_DgvSignature_ShowAllData_Click refills the grid from these same objects.
		/// </summary>
		public DataGridViewRow[] dgv_Signature_rows;

		private SplitContainer splitContainer_MS1;

		private Panel panel1;

		private SplitContainer splitContainer_XIC;

		private CheckBox checkBox_Browse_ShowMsfXicStartEnd;

		private CheckBox checkBox_Browse_AddPeaklets;

		private CheckBox checkBox_Browse_ShowGaussianFit;

		private ToolStripMenuItem cm_DgvSignature_ShowColumns;

		private CheckBox checkBox_ShowTopHits;

		private ContextMenuStrip contextMenu_MyForm;

		private ToolStripMenuItem cm_MyForm_Hide;

		private ToolStripMenuItem cm_MyForm_Hide_InputPanel;

		private ToolStripMenuItem cm_MyForm_Hide_IdTable;

		private ToolStripMenuItem cm_MyForm_Hide_XicTable;

		private ToolStripMenuItem cm_MyForm_Hide_Ms1Plot;

		private ToolStripMenuItem cm_MyForm_Hide_Ms1PlotOptions;

		private ToolStripMenuItem cm_MyForm_Hide_XicPlot;

		private ToolStripMenuItem cm_MyForm_Hide_XicPlotOptions;

		private GroupBox groupBox8;

		private Label label1;

		private NumericUpDown numericUpDown_RtWindow;

		private ToolTip toolTip1;

		private CheckBox checkBox_ShowIsolationWindow;

		private CheckBox checkBox_XicAdvancedOptions;

		private CheckBox checkBox_Ms1AdvancedOptions;

		private MenuStrip menuStrip1;

		private ToolStripMenuItem helpToolStripMenuItem;

		private ToolStripMenuItem menuItem_Help_Launch;

		private System.Windows.Forms.DataVisualization.Charting.Chart chart_Browse_XIC;

		private System.Windows.Forms.DataVisualization.Charting.Chart chart_Browse_MS1;

		private DataGridView dataGridView_Browse_XicGroup;

		private DataGridView dataGridView_Browse_Signature;

		private Button button_Browse_ChooseIdFile;

		private Button button_Browse_ChooseRawFile;

		private Label label_Browse_RawFile;

		private Label label_Browse_IdFile;

		private Button button_Browse_Go;

		private GroupBox groupBox1;

		private CheckBox checkBox_Browse_IsotopeTwo;

		private CheckBox checkBox_Browse_IsotopeOne;

		private CheckBox checkBox_Browse_IsotopeZero;

		private CheckBox checkBox_Browse_IsotopeMinus1;

		private CheckBox checkBox_Browse_IsotopeSum;

		private CheckBox checkBox_Browse_IsotopeThree;

		private GroupBox groupBox2;

		private Label label3;

		private TextBox textBox_Browse_MassTolerance;

		private Label label_Browse_MS1RT;

		private Label label6;

		private Label label_Browse_MS1Scan;

		private Label label4;

		private Button button_Browse_NextMS1;

		private Button button_Browse_PrevMS1;

		private GroupBox groupBox3;

		private Label label5;

		private TextBox textBox_Browse_MinScore;

		private GroupBox groupBox4;

		private CheckBox checkBox_Browse_ShowMs1Rt;

		private CheckBox checkBox_Browse_ShowXicRange;

		private CheckBox checkBox_Browse_ShowIdRts;

		private GroupBox groupBox5;

		private Label label7;

		private TextBox textBox_Browse_Smooth;

		private CheckBox checkBox_Browse_IsotopeFour;

		private CheckBox checkBox_Browse_IsotopeMinus2;

		private GroupBox groupBox6;

		private CheckBox checkBox_Browse_XICletMode;

		private GroupBox groupBox7;

		private CheckBox checkBox_Browse_ShowIsotopeEnv;

		private CheckBox checkBox_Browse_ShowCorrWithXIC;

		private SplitContainer splitContainer_DgvsCharts;

		private SplitContainer splitContainer_Dgvs;

		private SplitContainer splitContainer_Charts;

		private Button button_Browse_FindScan;

		private TextBox textBox_Browse_SearchTerm;

		private Panel panel2;

		private SplitContainer splitContainer_Parent;

		private ComboBox comboBox_Columns;

		private IContainer components;

		/// <summary>
		/// Drag state shared by the MS1 and XIC charts: chart_mouse_down sets the start point and
		/// raises draw_rectangle, chart_mouse_move rebuilds the rectangle, and chart_paint outlines
		/// it while the flag stays true.
		/// </summary>
		private Point mouse_start_point;

		private Rectangle dragging_rectangle;

		private bool draw_rectangle;

		/// <summary>
		/// Copied from the spin box by check_plot_options, so there is a baseline value to compare
		/// later edits against.
		/// </summary>
		private decimal numericUpDown_RtWindow_prevValue;

		/// <summary>
		/// Raised when the spin box passes validation, which marks a value committed from the
		/// keyboard rather than from code.
		/// </summary>
		private bool numericUpDown_RtWindow_userTyped;

		private bool numericUpDown_RtWindow_programChanged;

		/// <summary>
		/// Pointers start null so that Dispose and release_resources can tell that no native table
		/// was attached. If InitializeComponent throws, initialized stays false and the finally block
		/// disposes the partly built form before the exception propagates.
		/// </summary>
		public unsafe MyForm()
		{
			this.id_quality_table = null;
			this.pMzmlFile = null;
			this.pDataTable = null;
			this.draw_rectangle = false;
			this.numericUpDown_RtWindow_userTyped = false;
			this.numericUpDown_RtWindow_programChanged = false;
			bool initialized = false;
			try
			{
				this.InitializeComponent();
				initialized = true;
			}
			finally
			{
				if (!initialized)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// The designer container is disposed first; it owns the tooltip and the three context
		/// menus. The native table, when present, goes through Module1.destroy_data_table before
		/// Module1.delete, and the pointer is cleared, so a second Dispose frees nothing.
		/// GC.KeepAlive keeps the form reachable until the native calls return.
		/// </summary>
		private unsafe void release_resources()
		{
			if (this.components != null)
			{
				this.components.Dispose();
			}
			DataTable* table = this.pDataTable;
			if (table != null)
			{
				Module1.destroy_data_table(table);
				Module1.delete(table, 136uL);
				this.pDataTable = null;
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Builds the layout. splitContainer_Parent puts the file inputs above
		/// splitContainer_DgvsCharts. That container splits the two grids, stacked in
		/// splitContainer_Dgvs, from the two charts, stacked in splitContainer_Charts. Each chart
		/// shares a split with its own scrollable options panel. The spin box starts read-only with
		/// range 1 to 10 and value 3; the decimal(int[]) form {n,0,0,0} is the integer n with no
		/// scale. Load later widens that range. The XIC-plot hide item starts disabled.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
			System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
			System.Windows.Forms.DataVisualization.Charting.Legend legend = new System.Windows.Forms.DataVisualization.Charting.Legend();
			System.Windows.Forms.DataVisualization.Charting.Series series = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
			System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
			System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
			this.label5 = new System.Windows.Forms.Label();
			this.button_Browse_FindScan = new System.Windows.Forms.Button();
			this.splitContainer_DgvsCharts = new System.Windows.Forms.SplitContainer();
			this.splitContainer_Dgvs = new System.Windows.Forms.SplitContainer();
			this.dataGridView_Browse_Signature = new System.Windows.Forms.DataGridView();
			this.contextMenu_DgvSignature = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.cm_DgvSignature_ShowAllData = new System.Windows.Forms.ToolStripMenuItem();
			this.cm_DgvSignature_ShowColumns = new System.Windows.Forms.ToolStripMenuItem();
			this.dataGridView_Browse_XicGroup = new System.Windows.Forms.DataGridView();
			this.contextMenu_DgvXicGroup = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.cm_DgvXicGroup_ShowPSMs = new System.Windows.Forms.ToolStripMenuItem();
			this.cm_DgvXicGroup_ShowPSMs_Unfiltered = new System.Windows.Forms.ToolStripMenuItem();
			this.cm_DgvXicGroup_ShowPSMs_MassMatched = new System.Windows.Forms.ToolStripMenuItem();
			this.cm_DgvXicGroup_ShowPSMs_Selected = new System.Windows.Forms.ToolStripMenuItem();
			this.cm_DgvXicGroup_ShowColumns = new System.Windows.Forms.ToolStripMenuItem();
			this.cm_DgvXicGroup_ShowColumns_Default = new System.Windows.Forms.ToolStripMenuItem();
			this.cm_DgvXicGroup_ShowColumns_All = new System.Windows.Forms.ToolStripMenuItem();
			this.splitContainer_Charts = new System.Windows.Forms.SplitContainer();
			this.splitContainer_MS1 = new System.Windows.Forms.SplitContainer();
			this.chart_Browse_MS1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
			this.panel1 = new System.Windows.Forms.Panel();
			this.checkBox_Ms1AdvancedOptions = new System.Windows.Forms.CheckBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.button_Browse_PrevMS1 = new System.Windows.Forms.Button();
			this.label_Browse_MS1RT = new System.Windows.Forms.Label();
			this.button_Browse_NextMS1 = new System.Windows.Forms.Button();
			this.label6 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label_Browse_MS1Scan = new System.Windows.Forms.Label();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.checkBox_ShowIsolationWindow = new System.Windows.Forms.CheckBox();
			this.checkBox_Browse_ShowCorrWithXIC = new System.Windows.Forms.CheckBox();
			this.checkBox_Browse_ShowIsotopeEnv = new System.Windows.Forms.CheckBox();
			this.splitContainer_XIC = new System.Windows.Forms.SplitContainer();
			this.chart_Browse_XIC = new System.Windows.Forms.DataVisualization.Charting.Chart();
			this.panel2 = new System.Windows.Forms.Panel();
			this.checkBox_XicAdvancedOptions = new System.Windows.Forms.CheckBox();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.numericUpDown_RtWindow = new System.Windows.Forms.NumericUpDown();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.checkBox_Browse_AddPeaklets = new System.Windows.Forms.CheckBox();
			this.checkBox_Browse_XICletMode = new System.Windows.Forms.CheckBox();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.label7 = new System.Windows.Forms.Label();
			this.textBox_Browse_Smooth = new System.Windows.Forms.TextBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.checkBox_Browse_ShowGaussianFit = new System.Windows.Forms.CheckBox();
			this.checkBox_Browse_ShowMsfXicStartEnd = new System.Windows.Forms.CheckBox();
			this.checkBox_Browse_ShowMs1Rt = new System.Windows.Forms.CheckBox();
			this.checkBox_Browse_ShowXicRange = new System.Windows.Forms.CheckBox();
			this.checkBox_Browse_ShowIdRts = new System.Windows.Forms.CheckBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.checkBox_Browse_IsotopeFour = new System.Windows.Forms.CheckBox();
			this.checkBox_Browse_IsotopeMinus2 = new System.Windows.Forms.CheckBox();
			this.checkBox_Browse_IsotopeSum = new System.Windows.Forms.CheckBox();
			this.checkBox_Browse_IsotopeThree = new System.Windows.Forms.CheckBox();
			this.checkBox_Browse_IsotopeTwo = new System.Windows.Forms.CheckBox();
			this.checkBox_Browse_IsotopeOne = new System.Windows.Forms.CheckBox();
			this.checkBox_Browse_IsotopeZero = new System.Windows.Forms.CheckBox();
			this.checkBox_Browse_IsotopeMinus1 = new System.Windows.Forms.CheckBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label3 = new System.Windows.Forms.Label();
			this.textBox_Browse_MassTolerance = new System.Windows.Forms.TextBox();
			this.textBox_Browse_SearchTerm = new System.Windows.Forms.TextBox();
			this.label_Browse_IdFile = new System.Windows.Forms.Label();
			this.label_Browse_RawFile = new System.Windows.Forms.Label();
			this.button_Browse_ChooseRawFile = new System.Windows.Forms.Button();
			this.button_Browse_ChooseIdFile = new System.Windows.Forms.Button();
			this.button_Browse_Go = new System.Windows.Forms.Button();
			this.textBox_Browse_MinScore = new System.Windows.Forms.TextBox();
			this.splitContainer_Parent = new System.Windows.Forms.SplitContainer();
			this.checkBox_ShowTopHits = new System.Windows.Forms.CheckBox();
			this.comboBox_Columns = new System.Windows.Forms.ComboBox();
			this.contextMenu_MyForm = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.cm_MyForm_Hide = new System.Windows.Forms.ToolStripMenuItem();
			this.cm_MyForm_Hide_InputPanel = new System.Windows.Forms.ToolStripMenuItem();
			this.cm_MyForm_Hide_IdTable = new System.Windows.Forms.ToolStripMenuItem();
			this.cm_MyForm_Hide_XicTable = new System.Windows.Forms.ToolStripMenuItem();
			this.cm_MyForm_Hide_Ms1Plot = new System.Windows.Forms.ToolStripMenuItem();
			this.cm_MyForm_Hide_Ms1PlotOptions = new System.Windows.Forms.ToolStripMenuItem();
			this.cm_MyForm_Hide_XicPlot = new System.Windows.Forms.ToolStripMenuItem();
			this.cm_MyForm_Hide_XicPlotOptions = new System.Windows.Forms.ToolStripMenuItem();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.menuItem_Help_Launch = new System.Windows.Forms.ToolStripMenuItem();
			((System.ComponentModel.ISupportInitialize)this.splitContainer_DgvsCharts).BeginInit();
			this.splitContainer_DgvsCharts.Panel1.SuspendLayout();
			this.splitContainer_DgvsCharts.Panel2.SuspendLayout();
			this.splitContainer_DgvsCharts.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.splitContainer_Dgvs).BeginInit();
			this.splitContainer_Dgvs.Panel1.SuspendLayout();
			this.splitContainer_Dgvs.Panel2.SuspendLayout();
			this.splitContainer_Dgvs.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.dataGridView_Browse_Signature).BeginInit();
			this.contextMenu_DgvSignature.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.dataGridView_Browse_XicGroup).BeginInit();
			this.contextMenu_DgvXicGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.splitContainer_Charts).BeginInit();
			this.splitContainer_Charts.Panel1.SuspendLayout();
			this.splitContainer_Charts.Panel2.SuspendLayout();
			this.splitContainer_Charts.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.splitContainer_MS1).BeginInit();
			this.splitContainer_MS1.Panel1.SuspendLayout();
			this.splitContainer_MS1.Panel2.SuspendLayout();
			this.splitContainer_MS1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.chart_Browse_MS1).BeginInit();
			this.panel1.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.splitContainer_XIC).BeginInit();
			this.splitContainer_XIC.Panel1.SuspendLayout();
			this.splitContainer_XIC.Panel2.SuspendLayout();
			this.splitContainer_XIC.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.chart_Browse_XIC).BeginInit();
			this.panel2.SuspendLayout();
			this.groupBox8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.numericUpDown_RtWindow).BeginInit();
			this.groupBox6.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.splitContainer_Parent).BeginInit();
			this.splitContainer_Parent.Panel1.SuspendLayout();
			this.splitContainer_Parent.Panel2.SuspendLayout();
			this.splitContainer_Parent.SuspendLayout();
			this.contextMenu_MyForm.SuspendLayout();
			this.menuStrip1.SuspendLayout();
			this.SuspendLayout();
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f);
			this.label5.Location = new System.Drawing.Point(156, 69);
			this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(64, 15);
			this.label5.TabIndex = 24;
			this.label5.Text = "min score:";
			this.button_Browse_FindScan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f);
			this.button_Browse_FindScan.Location = new System.Drawing.Point(623, 64);
			this.button_Browse_FindScan.Margin = new System.Windows.Forms.Padding(2);
			this.button_Browse_FindScan.Name = "button_Browse_FindScan";
			this.button_Browse_FindScan.Size = new System.Drawing.Size(56, 24);
			this.button_Browse_FindScan.TabIndex = 25;
			this.button_Browse_FindScan.Text = "Find";
			this.button_Browse_FindScan.UseVisualStyleBackColor = true;
			this.button_Browse_FindScan.Click += new System.EventHandler(button_Browse_FindScan_Click);
			this.splitContainer_DgvsCharts.BackColor = Color.Transparent;
			this.splitContainer_DgvsCharts.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.splitContainer_DgvsCharts.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer_DgvsCharts.Location = new System.Drawing.Point(0, 0);
			this.splitContainer_DgvsCharts.Name = "splitContainer_DgvsCharts";
			this.splitContainer_DgvsCharts.Panel1.Controls.Add(this.splitContainer_Dgvs);
			this.splitContainer_DgvsCharts.Panel2.Controls.Add(this.splitContainer_Charts);
			this.splitContainer_DgvsCharts.Size = new System.Drawing.Size(840, 394);
			this.splitContainer_DgvsCharts.SplitterDistance = 340;
			this.splitContainer_DgvsCharts.TabIndex = 29;
			this.splitContainer_Dgvs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.splitContainer_Dgvs.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer_Dgvs.Location = new System.Drawing.Point(0, 0);
			this.splitContainer_Dgvs.Name = "splitContainer_Dgvs";
			this.splitContainer_Dgvs.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.splitContainer_Dgvs.Panel1.Controls.Add(this.dataGridView_Browse_Signature);
			this.splitContainer_Dgvs.Panel2.Controls.Add(this.dataGridView_Browse_XicGroup);
			this.splitContainer_Dgvs.Size = new System.Drawing.Size(340, 394);
			this.splitContainer_Dgvs.SplitterDistance = 288;
			this.splitContainer_Dgvs.TabIndex = 0;
			dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle.BackColor = Color.LightSkyBlue;
			dataGridViewCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f);
			dataGridViewCellStyle.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridView_Browse_Signature.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
			this.dataGridView_Browse_Signature.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView_Browse_Signature.ContextMenuStrip = this.contextMenu_DgvSignature;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridView_Browse_Signature.DefaultCellStyle = dataGridViewCellStyle2;
			this.dataGridView_Browse_Signature.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridView_Browse_Signature.Location = new System.Drawing.Point(0, 0);
			this.dataGridView_Browse_Signature.Name = "dataGridView_Browse_Signature";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = SystemColors.Control;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridView_Browse_Signature.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.dataGridView_Browse_Signature.RowHeadersWidth = 51;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f);
			this.dataGridView_Browse_Signature.RowsDefaultCellStyle = dataGridViewCellStyle4;
			this.dataGridView_Browse_Signature.Size = new System.Drawing.Size(338, 286);
			this.dataGridView_Browse_Signature.TabIndex = 0;
			this.dataGridView_Browse_Signature.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(dataGridView_Browse_Signature_CellClick);
			this.dataGridView_Browse_Signature.SelectionChanged += new System.EventHandler(dataGridView_Browse_Signature_SelectionChanged);
			this.dataGridView_Browse_Signature.Sorted += new System.EventHandler(dataGridView_Browse_Signature_Sorted);
			this.dataGridView_Browse_Signature.Click += new System.EventHandler(dataGridView_Browse_Signature_Click);
			this.dataGridView_Browse_Signature.DoubleClick += new System.EventHandler(dataGridView_Browse_Signature_DoubleClick);
			this.dataGridView_Browse_Signature.KeyDown += new System.Windows.Forms.KeyEventHandler(dataGridView_Browse_Signature_KeyDown);
			this.dataGridView_Browse_Signature.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(dataGridView_Browse_Signature_PreviewKeyDown);
			this.contextMenu_DgvSignature.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.contextMenu_DgvSignature.Items.AddRange(new System.Windows.Forms.ToolStripItem[2]
			{
				this.cm_DgvSignature_ShowAllData,
				this.cm_DgvSignature_ShowColumns
			});
			this.contextMenu_DgvSignature.Name = "contextMenuStrip_DgvSignature";
			this.contextMenu_DgvSignature.Size = new System.Drawing.Size(180, 56);
			this.cm_DgvSignature_ShowAllData.Font = new System.Drawing.Font("Segoe UI", 12f);
			this.cm_DgvSignature_ShowAllData.Name = "cm_DgvSignature_ShowAllData";
			this.cm_DgvSignature_ShowAllData.Size = new System.Drawing.Size(179, 26);
			this.cm_DgvSignature_ShowAllData.Text = "Show all data";
			this.cm_DgvSignature_ShowAllData.Click += new System.EventHandler(cm_DgvSignature_ShowAllData_Click);
			this.cm_DgvSignature_ShowColumns.Font = new System.Drawing.Font("Segoe UI", 12f);
			this.cm_DgvSignature_ShowColumns.Name = "cm_DgvSignature_ShowColumns";
			this.cm_DgvSignature_ShowColumns.Size = new System.Drawing.Size(179, 26);
			this.cm_DgvSignature_ShowColumns.Text = "Show columns";
			this.cm_DgvSignature_ShowColumns.Click += new System.EventHandler(cm_DgvSignature_ShowColumns_Click);
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle5.BackColor = Color.LightSkyBlue;
			dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f);
			dataGridViewCellStyle5.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle5.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle5.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridView_Browse_XicGroup.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
			this.dataGridView_Browse_XicGroup.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView_Browse_XicGroup.ContextMenuStrip = this.contextMenu_DgvXicGroup;
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle6.BackColor = SystemColors.Window;
			dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			dataGridViewCellStyle6.ForeColor = SystemColors.ControlText;
			dataGridViewCellStyle6.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle6.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridView_Browse_XicGroup.DefaultCellStyle = dataGridViewCellStyle6;
			this.dataGridView_Browse_XicGroup.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridView_Browse_XicGroup.Location = new System.Drawing.Point(0, 0);
			this.dataGridView_Browse_XicGroup.Name = "dataGridView_Browse_XicGroup";
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle7.BackColor = SystemColors.Control;
			dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
			dataGridViewCellStyle7.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle7.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle7.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridView_Browse_XicGroup.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
			this.dataGridView_Browse_XicGroup.RowHeadersWidth = 51;
			dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f);
			this.dataGridView_Browse_XicGroup.RowsDefaultCellStyle = dataGridViewCellStyle8;
			this.dataGridView_Browse_XicGroup.Size = new System.Drawing.Size(338, 100);
			this.dataGridView_Browse_XicGroup.TabIndex = 1;
			this.dataGridView_Browse_XicGroup.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(dataGridView_Browse_XicGroup_CellClick);
			this.dataGridView_Browse_XicGroup.SelectionChanged += new System.EventHandler(dataGridView_Browse_XicGroup_SelectionChanged);
			this.dataGridView_Browse_XicGroup.Click += new System.EventHandler(dataGridView_Browse_XicGroup_Click);
			this.dataGridView_Browse_XicGroup.KeyDown += new System.Windows.Forms.KeyEventHandler(dataGridView_Browse_XicGroup_KeyDown);
			this.dataGridView_Browse_XicGroup.KeyPress += new System.Windows.Forms.KeyPressEventHandler(dataGridView_Browse_XicGroup_KeyPress);
			this.dataGridView_Browse_XicGroup.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(dataGridView_Browse_XicGroup_PreviewKeyDown);
			this.contextMenu_DgvXicGroup.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.contextMenu_DgvXicGroup.Items.AddRange(new System.Windows.Forms.ToolStripItem[2]
			{
				this.cm_DgvXicGroup_ShowPSMs,
				this.cm_DgvXicGroup_ShowColumns
			});
			this.contextMenu_DgvXicGroup.Name = "contextMenu_DgvXicGroup";
			this.contextMenu_DgvXicGroup.Size = new System.Drawing.Size(180, 56);
			this.cm_DgvXicGroup_ShowPSMs.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[3]
			{
				this.cm_DgvXicGroup_ShowPSMs_Unfiltered,
				this.cm_DgvXicGroup_ShowPSMs_MassMatched,
				this.cm_DgvXicGroup_ShowPSMs_Selected
			});
			this.cm_DgvXicGroup_ShowPSMs.Font = new System.Drawing.Font("Segoe UI", 12f);
			this.cm_DgvXicGroup_ShowPSMs.Name = "cm_DgvXicGroup_ShowPSMs";
			this.cm_DgvXicGroup_ShowPSMs.Size = new System.Drawing.Size(179, 26);
			this.cm_DgvXicGroup_ShowPSMs.Text = "Show PSMs";
			this.cm_DgvXicGroup_ShowPSMs_Unfiltered.Name = "cm_DgvXicGroup_ShowPSMs_Unfiltered";
			this.cm_DgvXicGroup_ShowPSMs_Unfiltered.Size = new System.Drawing.Size(180, 26);
			this.cm_DgvXicGroup_ShowPSMs_Unfiltered.Text = "Unfiltered";
			this.cm_DgvXicGroup_ShowPSMs_Unfiltered.Click += new System.EventHandler(cm_DgvXicGroup_ShowPSMs_Unfiltered_Click);
			this.cm_DgvXicGroup_ShowPSMs_MassMatched.Name = "cm_DgvXicGroup_ShowPSMs_MassMatched";
			this.cm_DgvXicGroup_ShowPSMs_MassMatched.Size = new System.Drawing.Size(180, 26);
			this.cm_DgvXicGroup_ShowPSMs_MassMatched.Text = "Mass matched";
			this.cm_DgvXicGroup_ShowPSMs_MassMatched.Click += new System.EventHandler(cm_DgvXicGroup_ShowPSMs_MassMatched_Click);
			this.cm_DgvXicGroup_ShowPSMs_Selected.Name = "cm_DgvXicGroup_ShowPSMs_Selected";
			this.cm_DgvXicGroup_ShowPSMs_Selected.Size = new System.Drawing.Size(180, 26);
			this.cm_DgvXicGroup_ShowPSMs_Selected.Text = "Selected";
			this.cm_DgvXicGroup_ShowPSMs_Selected.Click += new System.EventHandler(cm_DgvXicGroup_ShowPSMs_Selected_Click);
			this.cm_DgvXicGroup_ShowColumns.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[2]
			{
				this.cm_DgvXicGroup_ShowColumns_Default,
				this.cm_DgvXicGroup_ShowColumns_All
			});
			this.cm_DgvXicGroup_ShowColumns.Font = new System.Drawing.Font("Segoe UI", 12f);
			this.cm_DgvXicGroup_ShowColumns.Name = "cm_DgvXicGroup_ShowColumns";
			this.cm_DgvXicGroup_ShowColumns.Size = new System.Drawing.Size(179, 26);
			this.cm_DgvXicGroup_ShowColumns.Text = "Show columns";
			this.cm_DgvXicGroup_ShowColumns_Default.Name = "cm_DgvXicGroup_ShowColumns_Default";
			this.cm_DgvXicGroup_ShowColumns_Default.Size = new System.Drawing.Size(130, 26);
			this.cm_DgvXicGroup_ShowColumns_Default.Text = "Default";
			this.cm_DgvXicGroup_ShowColumns_Default.Click += new System.EventHandler(cm_DgvXicGroup_ShowColumns_Default_Click);
			this.cm_DgvXicGroup_ShowColumns_All.Name = "cm_DgvXicGroup_ShowColumns_All";
			this.cm_DgvXicGroup_ShowColumns_All.Size = new System.Drawing.Size(130, 26);
			this.cm_DgvXicGroup_ShowColumns_All.Text = "All";
			this.cm_DgvXicGroup_ShowColumns_All.Click += new System.EventHandler(cm_DgvXicGroup_ShowColumns_All_Click);
			this.splitContainer_Charts.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.splitContainer_Charts.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer_Charts.Location = new System.Drawing.Point(0, 0);
			this.splitContainer_Charts.Name = "splitContainer_Charts";
			this.splitContainer_Charts.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.splitContainer_Charts.Panel1.Controls.Add(this.splitContainer_MS1);
			this.splitContainer_Charts.Panel2.Controls.Add(this.splitContainer_XIC);
			this.splitContainer_Charts.Size = new System.Drawing.Size(496, 394);
			this.splitContainer_Charts.SplitterDistance = 125;
			this.splitContainer_Charts.TabIndex = 0;
			this.splitContainer_MS1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer_MS1.Location = new System.Drawing.Point(0, 0);
			this.splitContainer_MS1.Margin = new System.Windows.Forms.Padding(2);
			this.splitContainer_MS1.Name = "splitContainer_MS1";
			this.splitContainer_MS1.Panel1.Controls.Add(this.chart_Browse_MS1);
			this.splitContainer_MS1.Panel2.Controls.Add(this.panel1);
			this.splitContainer_MS1.Size = new System.Drawing.Size(494, 123);
			this.splitContainer_MS1.SplitterDistance = 357;
			this.splitContainer_MS1.SplitterWidth = 3;
			this.splitContainer_MS1.TabIndex = 30;
			chartArea.Name = "ChartArea1";
			this.chart_Browse_MS1.ChartAreas.Add(chartArea);
			this.chart_Browse_MS1.Dock = System.Windows.Forms.DockStyle.Fill;
			legend.Name = "Legend1";
			this.chart_Browse_MS1.Legends.Add(legend);
			this.chart_Browse_MS1.Location = new System.Drawing.Point(0, 0);
			this.chart_Browse_MS1.Name = "chart_Browse_MS1";
			series.ChartArea = "ChartArea1";
			series.Legend = "Legend1";
			series.Name = "Series1";
			this.chart_Browse_MS1.Series.Add(series);
			this.chart_Browse_MS1.Size = new System.Drawing.Size(357, 123);
			this.chart_Browse_MS1.TabIndex = 2;
			this.chart_Browse_MS1.Text = "chart3";
			this.chart_Browse_MS1.Paint += new System.Windows.Forms.PaintEventHandler(chart_Browse_MS1_Paint);
			this.chart_Browse_MS1.DoubleClick += new System.EventHandler(chart_Browse_MS1_DoubleClick);
			this.chart_Browse_MS1.MouseDown += new System.Windows.Forms.MouseEventHandler(chart_Browse_MS1_MouseDown);
			this.chart_Browse_MS1.MouseMove += new System.Windows.Forms.MouseEventHandler(chart_Browse_MS1_MouseMove);
			this.chart_Browse_MS1.MouseUp += new System.Windows.Forms.MouseEventHandler(chart_Browse_MS1_MouseUp);
			this.panel1.AutoScroll = true;
			this.panel1.Controls.Add(this.checkBox_Ms1AdvancedOptions);
			this.panel1.Controls.Add(this.groupBox3);
			this.panel1.Controls.Add(this.groupBox7);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(134, 123);
			this.panel1.TabIndex = 29;
			this.checkBox_Ms1AdvancedOptions.AutoSize = true;
			this.checkBox_Ms1AdvancedOptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f);
			this.checkBox_Ms1AdvancedOptions.Location = new System.Drawing.Point(11, 236);
			this.checkBox_Ms1AdvancedOptions.Name = "checkBox_Ms1AdvancedOptions";
			this.checkBox_Ms1AdvancedOptions.Size = new System.Drawing.Size(101, 20);
			this.checkBox_Ms1AdvancedOptions.TabIndex = 30;
			this.checkBox_Ms1AdvancedOptions.Text = "Adv. options";
			this.checkBox_Ms1AdvancedOptions.UseVisualStyleBackColor = true;
			this.checkBox_Ms1AdvancedOptions.Click += new System.EventHandler(checkBox_Ms1AdvancedOptions_Click);
			this.groupBox3.Controls.Add(this.button_Browse_PrevMS1);
			this.groupBox3.Controls.Add(this.label_Browse_MS1RT);
			this.groupBox3.Controls.Add(this.button_Browse_NextMS1);
			this.groupBox3.Controls.Add(this.label6);
			this.groupBox3.Controls.Add(this.label4);
			this.groupBox3.Controls.Add(this.label_Browse_MS1Scan);
			this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f);
			this.groupBox3.Location = new System.Drawing.Point(5, 3);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(109, 100);
			this.groupBox3.TabIndex = 22;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "MS1";
			this.button_Browse_PrevMS1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			this.button_Browse_PrevMS1.Location = new System.Drawing.Point(11, 59);
			this.button_Browse_PrevMS1.Name = "button_Browse_PrevMS1";
			this.button_Browse_PrevMS1.Size = new System.Drawing.Size(29, 33);
			this.button_Browse_PrevMS1.TabIndex = 16;
			this.button_Browse_PrevMS1.Text = "<";
			this.button_Browse_PrevMS1.UseVisualStyleBackColor = true;
			this.button_Browse_PrevMS1.Click += new System.EventHandler(button_Browse_PrevMS1_Click);
			this.label_Browse_MS1RT.AutoSize = true;
			this.label_Browse_MS1RT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f);
			this.label_Browse_MS1RT.Location = new System.Drawing.Point(63, 39);
			this.label_Browse_MS1RT.Name = "label_Browse_MS1RT";
			this.label_Browse_MS1RT.Size = new System.Drawing.Size(43, 16);
			this.label_Browse_MS1RT.TabIndex = 21;
			this.label_Browse_MS1RT.Text = "ms1 rt";
			this.button_Browse_NextMS1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f);
			this.button_Browse_NextMS1.Location = new System.Drawing.Point(46, 59);
			this.button_Browse_NextMS1.Name = "button_Browse_NextMS1";
			this.button_Browse_NextMS1.Size = new System.Drawing.Size(29, 33);
			this.button_Browse_NextMS1.TabIndex = 17;
			this.button_Browse_NextMS1.Text = ">";
			this.button_Browse_NextMS1.UseVisualStyleBackColor = true;
			this.button_Browse_NextMS1.Click += new System.EventHandler(button_Browse_NextMS1_Click);
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f);
			this.label6.Location = new System.Drawing.Point(8, 39);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(59, 16);
			this.label6.TabIndex = 20;
			this.label6.Text = "RT (min)";
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f);
			this.label4.Location = new System.Drawing.Point(8, 19);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(49, 16);
			this.label4.TabIndex = 18;
			this.label4.Text = "Scan #";
			this.label_Browse_MS1Scan.AutoSize = true;
			this.label_Browse_MS1Scan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f);
			this.label_Browse_MS1Scan.Location = new System.Drawing.Point(53, 19);
			this.label_Browse_MS1Scan.Name = "label_Browse_MS1Scan";
			this.label_Browse_MS1Scan.Size = new System.Drawing.Size(43, 16);
			this.label_Browse_MS1Scan.TabIndex = 19;
			this.label_Browse_MS1Scan.Text = "ms1 #";
			this.groupBox7.Controls.Add(this.checkBox_ShowIsolationWindow);
			this.groupBox7.Controls.Add(this.checkBox_Browse_ShowCorrWithXIC);
			this.groupBox7.Controls.Add(this.checkBox_Browse_ShowIsotopeEnv);
			this.groupBox7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f);
			this.groupBox7.Location = new System.Drawing.Point(5, 109);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(109, 100);
			this.groupBox7.TabIndex = 28;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "Show";
			this.toolTip1.SetToolTip(this.groupBox7, "Show superimposition of theoretical and observed isotope patterns");
			this.checkBox_ShowIsolationWindow.AutoSize = true;
			this.checkBox_ShowIsolationWindow.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f);
			this.checkBox_ShowIsolationWindow.Location = new System.Drawing.Point(6, 72);
			this.checkBox_ShowIsolationWindow.Name = "checkBox_ShowIsolationWindow";
			this.checkBox_ShowIsolationWindow.Size = new System.Drawing.Size(102, 20);
			this.checkBox_ShowIsolationWindow.TabIndex = 2;
			this.checkBox_ShowIsolationWindow.Text = "Isolation win.";
			this.toolTip1.SetToolTip(this.checkBox_ShowIsolationWindow, "Show precursor isolation window (dotted black) for MS/MS");
			this.checkBox_ShowIsolationWindow.UseVisualStyleBackColor = true;
			this.checkBox_ShowIsolationWindow.Click += new System.EventHandler(checkBox_ShowIsolationWindow_Click);
			this.checkBox_Browse_ShowCorrWithXIC.AutoSize = true;
			this.checkBox_Browse_ShowCorrWithXIC.Location = new System.Drawing.Point(6, 46);
			this.checkBox_Browse_ShowCorrWithXIC.Name = "checkBox_Browse_ShowCorrWithXIC";
			this.checkBox_Browse_ShowCorrWithXIC.Size = new System.Drawing.Size(91, 20);
			this.checkBox_Browse_ShowCorrWithXIC.TabIndex = 1;
			this.checkBox_Browse_ShowCorrWithXIC.Text = "Corr w/ XIC";
			this.toolTip1.SetToolTip(this.checkBox_Browse_ShowCorrWithXIC, "Show overlap between predicted isotope envelope (pink) and observed, XIC-based isotope pattern (blue)");
			this.checkBox_Browse_ShowCorrWithXIC.UseVisualStyleBackColor = true;
			this.checkBox_Browse_ShowCorrWithXIC.Click += new System.EventHandler(checkBox_Browse_ShowCorrWithXIC_Click);
			this.checkBox_Browse_ShowIsotopeEnv.AutoSize = true;
			this.checkBox_Browse_ShowIsotopeEnv.Checked = true;
			this.checkBox_Browse_ShowIsotopeEnv.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox_Browse_ShowIsotopeEnv.Location = new System.Drawing.Point(6, 20);
			this.checkBox_Browse_ShowIsotopeEnv.Name = "checkBox_Browse_ShowIsotopeEnv";
			this.checkBox_Browse_ShowIsotopeEnv.Size = new System.Drawing.Size(100, 20);
			this.checkBox_Browse_ShowIsotopeEnv.TabIndex = 0;
			this.checkBox_Browse_ShowIsotopeEnv.Text = "Isotope env.";
			this.toolTip1.SetToolTip(this.checkBox_Browse_ShowIsotopeEnv, "Show overlap between predicted isotopes (pink) and detected peaks in an MS1 spectrum (blue)");
			this.checkBox_Browse_ShowIsotopeEnv.UseVisualStyleBackColor = true;
			this.checkBox_Browse_ShowIsotopeEnv.Click += new System.EventHandler(checkBox_Browse_ShowIsotopeEnv_Click);
			this.splitContainer_XIC.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer_XIC.Location = new System.Drawing.Point(0, 0);
			this.splitContainer_XIC.Name = "splitContainer_XIC";
			this.splitContainer_XIC.Panel1.Controls.Add(this.chart_Browse_XIC);
			this.splitContainer_XIC.Panel2.Controls.Add(this.panel2);
			this.splitContainer_XIC.Size = new System.Drawing.Size(494, 263);
			this.splitContainer_XIC.SplitterDistance = 357;
			this.splitContainer_XIC.TabIndex = 29;
			chartArea2.Name = "ChartArea1";
			// A grey plot shows every line the Show boxes name: dotted white, black and pink, and the yellow sum.
			chartArea2.BackColor = Color.DarkGray;
			this.chart_Browse_XIC.ChartAreas.Add(chartArea2);
			this.chart_Browse_XIC.Dock = System.Windows.Forms.DockStyle.Fill;
			legend2.Name = "Legend1";
			this.chart_Browse_XIC.Legends.Add(legend2);
			this.chart_Browse_XIC.Location = new System.Drawing.Point(0, 0);
			this.chart_Browse_XIC.Name = "chart_Browse_XIC";
			series2.ChartArea = "ChartArea1";
			series2.Legend = "Legend1";
			series2.Name = "Series1";
			this.chart_Browse_XIC.Series.Add(series2);
			this.chart_Browse_XIC.Size = new System.Drawing.Size(357, 263);
			this.chart_Browse_XIC.TabIndex = 3;
			this.chart_Browse_XIC.Text = "chart4";
			this.chart_Browse_XIC.Click += new System.EventHandler(chart_Browse_XIC_Click);
			this.chart_Browse_XIC.Paint += new System.Windows.Forms.PaintEventHandler(chart_Browse_XIC_Paint);
			this.chart_Browse_XIC.DoubleClick += new System.EventHandler(chart_Browse_XIC_DoubleClick);
			this.chart_Browse_XIC.MouseClick += new System.Windows.Forms.MouseEventHandler(chart_Browse_XIC_MouseClick);
			this.chart_Browse_XIC.MouseDown += new System.Windows.Forms.MouseEventHandler(chart_Browse_XIC_MouseDown);
			this.chart_Browse_XIC.MouseMove += new System.Windows.Forms.MouseEventHandler(chart_Browse_XIC_MouseMove);
			this.chart_Browse_XIC.MouseUp += new System.Windows.Forms.MouseEventHandler(chart_Browse_XIC_MouseUp);
			this.panel2.AutoScroll = true;
			this.panel2.Controls.Add(this.checkBox_XicAdvancedOptions);
			this.panel2.Controls.Add(this.groupBox8);
			this.panel2.Controls.Add(this.groupBox6);
			this.panel2.Controls.Add(this.groupBox5);
			this.panel2.Controls.Add(this.groupBox4);
			this.panel2.Controls.Add(this.groupBox1);
			this.panel2.Controls.Add(this.groupBox2);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(0, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(133, 263);
			this.panel2.TabIndex = 28;
			this.checkBox_XicAdvancedOptions.AutoSize = true;
			this.checkBox_XicAdvancedOptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f);
			this.checkBox_XicAdvancedOptions.Location = new System.Drawing.Point(9, 316);
			this.checkBox_XicAdvancedOptions.Name = "checkBox_XicAdvancedOptions";
			this.checkBox_XicAdvancedOptions.Size = new System.Drawing.Size(101, 20);
			this.checkBox_XicAdvancedOptions.TabIndex = 29;
			this.checkBox_XicAdvancedOptions.Text = "Adv. options";
			this.toolTip1.SetToolTip(this.checkBox_XicAdvancedOptions, "Check to display advanced XIC options; uncheck to hide them");
			this.checkBox_XicAdvancedOptions.UseVisualStyleBackColor = true;
			this.checkBox_XicAdvancedOptions.Click += new System.EventHandler(checkBox_XicAdvancedOptions_Click);
			this.groupBox8.Controls.Add(this.label1);
			this.groupBox8.Controls.Add(this.numericUpDown_RtWindow);
			this.groupBox8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f);
			this.groupBox8.Location = new System.Drawing.Point(4, 121);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(109, 54);
			this.groupBox8.TabIndex = 28;
			this.groupBox8.TabStop = false;
			this.groupBox8.Text = "RT extend (+/-)";
			this.toolTip1.SetToolTip(this.groupBox8, "Retention time window for extracting and displaying XIC traces");
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(65, 26);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(29, 16);
			this.label1.TabIndex = 1;
			this.label1.Text = "min";
			this.numericUpDown_RtWindow.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f);
			this.numericUpDown_RtWindow.Location = new System.Drawing.Point(5, 21);
			this.numericUpDown_RtWindow.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
			this.numericUpDown_RtWindow.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.numericUpDown_RtWindow.Name = "numericUpDown_RtWindow";
			this.numericUpDown_RtWindow.ReadOnly = true;
			this.numericUpDown_RtWindow.Size = new System.Drawing.Size(54, 26);
			this.numericUpDown_RtWindow.TabIndex = 0;
			this.numericUpDown_RtWindow.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTip1.SetToolTip(this.numericUpDown_RtWindow, "Set the RT window for XIC extraction and display");
			this.numericUpDown_RtWindow.Value = new decimal(new int[] { 3, 0, 0, 0 });
			this.numericUpDown_RtWindow.ValueChanged += new System.EventHandler(numericUpDown_RtWindow_ValueChanged);
			this.numericUpDown_RtWindow.Validated += new System.EventHandler(numericUpDown_RtWindow_Validated);
			this.groupBox6.Controls.Add(this.checkBox_Browse_AddPeaklets);
			this.groupBox6.Controls.Add(this.checkBox_Browse_XICletMode);
			this.groupBox6.Location = new System.Drawing.Point(4, 453);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(109, 61);
			this.groupBox6.TabIndex = 27;
			this.groupBox6.TabStop = false;
			this.checkBox_Browse_AddPeaklets.AutoSize = true;
			this.checkBox_Browse_AddPeaklets.Checked = true;
			this.checkBox_Browse_AddPeaklets.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox_Browse_AddPeaklets.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f);
			this.checkBox_Browse_AddPeaklets.Location = new System.Drawing.Point(6, 35);
			this.checkBox_Browse_AddPeaklets.Name = "checkBox_Browse_AddPeaklets";
			this.checkBox_Browse_AddPeaklets.Size = new System.Drawing.Size(107, 20);
			this.checkBox_Browse_AddPeaklets.TabIndex = 2;
			this.checkBox_Browse_AddPeaklets.Text = "Add peaklets";
			this.toolTip1.SetToolTip(this.checkBox_Browse_AddPeaklets, "Attempt to recognize low-abundance peaks");
			this.checkBox_Browse_AddPeaklets.UseVisualStyleBackColor = true;
			this.checkBox_Browse_AddPeaklets.Click += new System.EventHandler(checkBox_Browse_AddPeaklets_Click);
			this.checkBox_Browse_XICletMode.AutoSize = true;
			this.checkBox_Browse_XICletMode.Checked = true;
			this.checkBox_Browse_XICletMode.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox_Browse_XICletMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f);
			this.checkBox_Browse_XICletMode.Location = new System.Drawing.Point(6, 14);
			this.checkBox_Browse_XICletMode.Name = "checkBox_Browse_XICletMode";
			this.checkBox_Browse_XICletMode.Size = new System.Drawing.Size(99, 20);
			this.checkBox_Browse_XICletMode.TabIndex = 1;
			this.checkBox_Browse_XICletMode.Text = "XIClet mode";
			this.toolTip1.SetToolTip(this.checkBox_Browse_XICletMode, "Attempt to separate overlapping peaks (doublet or triplet)");
			this.checkBox_Browse_XICletMode.UseVisualStyleBackColor = true;
			this.checkBox_Browse_XICletMode.Click += new System.EventHandler(checkBox_Browse_XICletMode_Click);
			this.groupBox5.Controls.Add(this.label7);
			this.groupBox5.Controls.Add(this.textBox_Browse_Smooth);
			this.groupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f);
			this.groupBox5.Location = new System.Drawing.Point(4, 398);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(109, 49);
			this.groupBox5.TabIndex = 26;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Smooth";
			this.toolTip1.SetToolTip(this.groupBox5, "XIC trace smoothing setting");
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(6, 24);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(25, 16);
			this.label7.TabIndex = 1;
			this.label7.Text = "n =";
			this.textBox_Browse_Smooth.Location = new System.Drawing.Point(37, 21);
			this.textBox_Browse_Smooth.Name = "textBox_Browse_Smooth";
			this.textBox_Browse_Smooth.Size = new System.Drawing.Size(39, 22);
			this.textBox_Browse_Smooth.TabIndex = 0;
			this.textBox_Browse_Smooth.Text = "5";
			this.toolTip1.SetToolTip(this.textBox_Browse_Smooth, "Set the window size (number of data points) for smoothing");
			this.textBox_Browse_Smooth.TextChanged += new System.EventHandler(textBox_Browse_Smooth_TextChanged);
			this.groupBox4.Controls.Add(this.checkBox_Browse_ShowGaussianFit);
			this.groupBox4.Controls.Add(this.checkBox_Browse_ShowMsfXicStartEnd);
			this.groupBox4.Controls.Add(this.checkBox_Browse_ShowMs1Rt);
			this.groupBox4.Controls.Add(this.checkBox_Browse_ShowXicRange);
			this.groupBox4.Controls.Add(this.checkBox_Browse_ShowIdRts);
			this.groupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f);
			this.groupBox4.Location = new System.Drawing.Point(4, 181);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(109, 129);
			this.groupBox4.TabIndex = 25;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Show";
			this.checkBox_Browse_ShowGaussianFit.BackColor = Color.Black;
			this.checkBox_Browse_ShowGaussianFit.Checked = true;
			this.checkBox_Browse_ShowGaussianFit.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox_Browse_ShowGaussianFit.ForeColor = Color.White;
			this.checkBox_Browse_ShowGaussianFit.Location = new System.Drawing.Point(5, 80);
			this.checkBox_Browse_ShowGaussianFit.Name = "checkBox_Browse_ShowGaussianFit";
			this.checkBox_Browse_ShowGaussianFit.Size = new System.Drawing.Size(99, 20);
			this.checkBox_Browse_ShowGaussianFit.TabIndex = 6;
			this.checkBox_Browse_ShowGaussianFit.Text = "Gaussian fit";
			this.toolTip1.SetToolTip(this.checkBox_Browse_ShowGaussianFit, "Show a Gaussian fit (solid black) for the selected XIC peak");
			this.checkBox_Browse_ShowGaussianFit.UseVisualStyleBackColor = false;
			this.checkBox_Browse_ShowGaussianFit.Click += new System.EventHandler(checkBox_Browse_ShowGaussianFit_Click);
			this.checkBox_Browse_ShowMsfXicStartEnd.Location = new System.Drawing.Point(5, 100);
			this.checkBox_Browse_ShowMsfXicStartEnd.Name = "checkBox_Browse_ShowMsfXicStartEnd";
			this.checkBox_Browse_ShowMsfXicStartEnd.Size = new System.Drawing.Size(99, 20);
			this.checkBox_Browse_ShowMsfXicStartEnd.TabIndex = 5;
			this.checkBox_Browse_ShowMsfXicStartEnd.Text = "MSFragger";
			this.toolTip1.SetToolTip(this.checkBox_Browse_ShowMsfXicStartEnd, "Show XIC peak start and end (dotted blue) determined by MSFragger");
			this.checkBox_Browse_ShowMsfXicStartEnd.UseVisualStyleBackColor = true;
			this.checkBox_Browse_ShowMsfXicStartEnd.Click += new System.EventHandler(checkBox_Browse_ShowMsfXicStartEnd_Click);
			this.checkBox_Browse_ShowMs1Rt.BackColor = Color.DeepPink;
			this.checkBox_Browse_ShowMs1Rt.Checked = true;
			this.checkBox_Browse_ShowMs1Rt.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox_Browse_ShowMs1Rt.ForeColor = Color.White;
			this.checkBox_Browse_ShowMs1Rt.Location = new System.Drawing.Point(5, 60);
			this.checkBox_Browse_ShowMs1Rt.Name = "checkBox_Browse_ShowMs1Rt";
			this.checkBox_Browse_ShowMs1Rt.Size = new System.Drawing.Size(99, 20);
			this.checkBox_Browse_ShowMs1Rt.TabIndex = 4;
			this.checkBox_Browse_ShowMs1Rt.Text = "Current MS1";
			this.toolTip1.SetToolTip(this.checkBox_Browse_ShowMs1Rt, "Show position (RT) of the MS1 scan (dotted pink) that is displayed above");
			this.checkBox_Browse_ShowMs1Rt.UseVisualStyleBackColor = false;
			this.checkBox_Browse_ShowMs1Rt.Click += new System.EventHandler(checkBox_Browse_ShowMs1Rt_Click);
			this.checkBox_Browse_ShowXicRange.BackColor = Color.Black;
			this.checkBox_Browse_ShowXicRange.Checked = true;
			this.checkBox_Browse_ShowXicRange.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox_Browse_ShowXicRange.ForeColor = Color.White;
			this.checkBox_Browse_ShowXicRange.Location = new System.Drawing.Point(5, 40);
			this.checkBox_Browse_ShowXicRange.Name = "checkBox_Browse_ShowXicRange";
			this.checkBox_Browse_ShowXicRange.Size = new System.Drawing.Size(99, 20);
			this.checkBox_Browse_ShowXicRange.TabIndex = 2;
			this.checkBox_Browse_ShowXicRange.Text = "Peak range";
			this.toolTip1.SetToolTip(this.checkBox_Browse_ShowXicRange, "Show start and end (dotted black) of the selected XIC peak");
			this.checkBox_Browse_ShowXicRange.UseVisualStyleBackColor = false;
			this.checkBox_Browse_ShowXicRange.Click += new System.EventHandler(checkBox_Browse_ShowXicRange_Click);
			this.checkBox_Browse_ShowIdRts.BackColor = Color.White;
			this.checkBox_Browse_ShowIdRts.Checked = true;
			this.checkBox_Browse_ShowIdRts.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox_Browse_ShowIdRts.Location = new System.Drawing.Point(5, 20);
			this.checkBox_Browse_ShowIdRts.Name = "checkBox_Browse_ShowIdRts";
			this.checkBox_Browse_ShowIdRts.Size = new System.Drawing.Size(99, 20);
			this.checkBox_Browse_ShowIdRts.TabIndex = 0;
			this.checkBox_Browse_ShowIdRts.Text = "Hits";
			this.toolTip1.SetToolTip(this.checkBox_Browse_ShowIdRts, "Show positions (RTs) of hits (dotted white) in the XIC display");
			this.checkBox_Browse_ShowIdRts.UseVisualStyleBackColor = false;
			this.checkBox_Browse_ShowIdRts.Click += new System.EventHandler(checkBox_Browse_ShowIdRts_Click);
			this.groupBox1.Controls.Add(this.checkBox_Browse_IsotopeFour);
			this.groupBox1.Controls.Add(this.checkBox_Browse_IsotopeMinus2);
			this.groupBox1.Controls.Add(this.checkBox_Browse_IsotopeSum);
			this.groupBox1.Controls.Add(this.checkBox_Browse_IsotopeThree);
			this.groupBox1.Controls.Add(this.checkBox_Browse_IsotopeTwo);
			this.groupBox1.Controls.Add(this.checkBox_Browse_IsotopeOne);
			this.groupBox1.Controls.Add(this.checkBox_Browse_IsotopeZero);
			this.groupBox1.Controls.Add(this.checkBox_Browse_IsotopeMinus1);
			this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f);
			this.groupBox1.Location = new System.Drawing.Point(4, 8);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(109, 107);
			this.groupBox1.TabIndex = 14;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Isotope";
			this.toolTip1.SetToolTip(this.groupBox1, "Choose which isotope trace(s) to display");
			this.checkBox_Browse_IsotopeFour.BackColor = Color.Transparent;
			this.checkBox_Browse_IsotopeFour.ForeColor = Color.Black;
			this.checkBox_Browse_IsotopeFour.Location = new System.Drawing.Point(6, 81);
			this.checkBox_Browse_IsotopeFour.Name = "checkBox_Browse_IsotopeFour";
			this.checkBox_Browse_IsotopeFour.Size = new System.Drawing.Size(38, 20);
			this.checkBox_Browse_IsotopeFour.TabIndex = 7;
			this.checkBox_Browse_IsotopeFour.Text = "4";
			this.checkBox_Browse_IsotopeFour.UseVisualStyleBackColor = false;
			this.checkBox_Browse_IsotopeFour.Click += new System.EventHandler(checkBox_Browse_IsotopeFour_Click);
			this.checkBox_Browse_IsotopeMinus2.BackColor = Color.Transparent;
			this.checkBox_Browse_IsotopeMinus2.ForeColor = Color.Black;
			this.checkBox_Browse_IsotopeMinus2.Location = new System.Drawing.Point(6, 21);
			this.checkBox_Browse_IsotopeMinus2.Name = "checkBox_Browse_IsotopeMinus2";
			this.checkBox_Browse_IsotopeMinus2.Size = new System.Drawing.Size(38, 20);
			this.checkBox_Browse_IsotopeMinus2.TabIndex = 6;
			this.checkBox_Browse_IsotopeMinus2.Text = "-2";
			this.checkBox_Browse_IsotopeMinus2.UseVisualStyleBackColor = false;
			this.checkBox_Browse_IsotopeMinus2.Click += new System.EventHandler(checkBox_Browse_IsotopeMinus2_Click);
			this.checkBox_Browse_IsotopeSum.AutoSize = true;
			this.checkBox_Browse_IsotopeSum.BackColor = Color.Yellow;
			this.checkBox_Browse_IsotopeSum.Checked = true;
			this.checkBox_Browse_IsotopeSum.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox_Browse_IsotopeSum.ForeColor = Color.Black;
			this.checkBox_Browse_IsotopeSum.Location = new System.Drawing.Point(54, 81);
			this.checkBox_Browse_IsotopeSum.Name = "checkBox_Browse_IsotopeSum";
			this.checkBox_Browse_IsotopeSum.Size = new System.Drawing.Size(52, 20);
			this.checkBox_Browse_IsotopeSum.TabIndex = 5;
			this.checkBox_Browse_IsotopeSum.Text = "sum";
			this.checkBox_Browse_IsotopeSum.UseVisualStyleBackColor = false;
			this.checkBox_Browse_IsotopeSum.Click += new System.EventHandler(checkBox_Browse_IsotopeSum_Click);
			this.checkBox_Browse_IsotopeThree.BackColor = Color.Transparent;
			this.checkBox_Browse_IsotopeThree.ForeColor = Color.Black;
			this.checkBox_Browse_IsotopeThree.Location = new System.Drawing.Point(54, 61);
			this.checkBox_Browse_IsotopeThree.Name = "checkBox_Browse_IsotopeThree";
			this.checkBox_Browse_IsotopeThree.Size = new System.Drawing.Size(38, 20);
			this.checkBox_Browse_IsotopeThree.TabIndex = 4;
			this.checkBox_Browse_IsotopeThree.Text = "3";
			this.checkBox_Browse_IsotopeThree.UseVisualStyleBackColor = false;
			this.checkBox_Browse_IsotopeThree.Click += new System.EventHandler(checkBox_Browse_IsotopeThree_Click);
			this.checkBox_Browse_IsotopeTwo.BackColor = Color.Orange;
			this.checkBox_Browse_IsotopeTwo.Checked = true;
			this.checkBox_Browse_IsotopeTwo.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox_Browse_IsotopeTwo.ForeColor = Color.White;
			this.checkBox_Browse_IsotopeTwo.Location = new System.Drawing.Point(6, 61);
			this.checkBox_Browse_IsotopeTwo.Name = "checkBox_Browse_IsotopeTwo";
			this.checkBox_Browse_IsotopeTwo.Size = new System.Drawing.Size(38, 20);
			this.checkBox_Browse_IsotopeTwo.TabIndex = 3;
			this.checkBox_Browse_IsotopeTwo.Text = "2";
			this.checkBox_Browse_IsotopeTwo.UseVisualStyleBackColor = false;
			this.checkBox_Browse_IsotopeTwo.Click += new System.EventHandler(checkBox_Browse_IsotopeTwo_Click);
			this.checkBox_Browse_IsotopeOne.BackColor = Color.Blue;
			this.checkBox_Browse_IsotopeOne.Checked = true;
			this.checkBox_Browse_IsotopeOne.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox_Browse_IsotopeOne.ForeColor = Color.White;
			this.checkBox_Browse_IsotopeOne.Location = new System.Drawing.Point(54, 41);
			this.checkBox_Browse_IsotopeOne.Name = "checkBox_Browse_IsotopeOne";
			this.checkBox_Browse_IsotopeOne.Size = new System.Drawing.Size(38, 20);
			this.checkBox_Browse_IsotopeOne.TabIndex = 2;
			this.checkBox_Browse_IsotopeOne.Text = "1";
			this.checkBox_Browse_IsotopeOne.UseVisualStyleBackColor = false;
			this.checkBox_Browse_IsotopeOne.Click += new System.EventHandler(checkBox_Browse_IsotopeOne_Click);
			this.checkBox_Browse_IsotopeZero.BackColor = Color.Green;
			this.checkBox_Browse_IsotopeZero.Checked = true;
			this.checkBox_Browse_IsotopeZero.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox_Browse_IsotopeZero.ForeColor = Color.White;
			this.checkBox_Browse_IsotopeZero.Location = new System.Drawing.Point(6, 41);
			this.checkBox_Browse_IsotopeZero.Name = "checkBox_Browse_IsotopeZero";
			this.checkBox_Browse_IsotopeZero.Size = new System.Drawing.Size(38, 20);
			this.checkBox_Browse_IsotopeZero.TabIndex = 1;
			this.checkBox_Browse_IsotopeZero.Text = "0";
			this.checkBox_Browse_IsotopeZero.UseVisualStyleBackColor = false;
			this.checkBox_Browse_IsotopeZero.Click += new System.EventHandler(checkBox_Browse_IsotopeZero_Click);
			this.checkBox_Browse_IsotopeMinus1.BackColor = Color.Red;
			this.checkBox_Browse_IsotopeMinus1.Checked = true;
			this.checkBox_Browse_IsotopeMinus1.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox_Browse_IsotopeMinus1.ForeColor = Color.White;
			this.checkBox_Browse_IsotopeMinus1.Location = new System.Drawing.Point(54, 21);
			this.checkBox_Browse_IsotopeMinus1.Name = "checkBox_Browse_IsotopeMinus1";
			this.checkBox_Browse_IsotopeMinus1.Size = new System.Drawing.Size(38, 20);
			this.checkBox_Browse_IsotopeMinus1.TabIndex = 0;
			this.checkBox_Browse_IsotopeMinus1.Text = "-1";
			this.checkBox_Browse_IsotopeMinus1.UseVisualStyleBackColor = false;
			this.checkBox_Browse_IsotopeMinus1.Click += new System.EventHandler(checkBox_Browse_IsotopeMinus1_Click);
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Controls.Add(this.textBox_Browse_MassTolerance);
			this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f);
			this.groupBox2.Location = new System.Drawing.Point(4, 342);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(109, 50);
			this.groupBox2.TabIndex = 15;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Mass tol.";
			this.toolTip1.SetToolTip(this.groupBox2, "m/z tolerance for XIC trace extraction");
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(51, 24);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(35, 16);
			this.label3.TabIndex = 1;
			this.label3.Text = "ppm";
			this.textBox_Browse_MassTolerance.Location = new System.Drawing.Point(6, 21);
			this.textBox_Browse_MassTolerance.Name = "textBox_Browse_MassTolerance";
			this.textBox_Browse_MassTolerance.Size = new System.Drawing.Size(39, 22);
			this.textBox_Browse_MassTolerance.TabIndex = 0;
			this.textBox_Browse_MassTolerance.Text = "10";
			this.toolTip1.SetToolTip(this.textBox_Browse_MassTolerance, "Set the m/z tolerance in ppm");
			this.textBox_Browse_MassTolerance.TextChanged += new System.EventHandler(textBox_Browse_MassTolerance_TextChanged);
			this.textBox_Browse_SearchTerm.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f);
			this.textBox_Browse_SearchTerm.Location = new System.Drawing.Point(476, 66);
			this.textBox_Browse_SearchTerm.Margin = new System.Windows.Forms.Padding(2);
			this.textBox_Browse_SearchTerm.Name = "textBox_Browse_SearchTerm";
			this.textBox_Browse_SearchTerm.Size = new System.Drawing.Size(143, 21);
			this.textBox_Browse_SearchTerm.TabIndex = 26;
			this.label_Browse_IdFile.AutoSize = true;
			this.label_Browse_IdFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f);
			this.label_Browse_IdFile.Location = new System.Drawing.Point(139, 41);
			this.label_Browse_IdFile.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label_Browse_IdFile.Name = "label_Browse_IdFile";
			this.label_Browse_IdFile.Size = new System.Drawing.Size(38, 15);
			this.label_Browse_IdFile.TabIndex = 10;
			this.label_Browse_IdFile.Text = "ID file";
			this.label_Browse_RawFile.AutoSize = true;
			this.label_Browse_RawFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f);
			this.label_Browse_RawFile.Location = new System.Drawing.Point(139, 13);
			this.label_Browse_RawFile.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label_Browse_RawFile.Name = "label_Browse_RawFile";
			this.label_Browse_RawFile.Size = new System.Drawing.Size(51, 15);
			this.label_Browse_RawFile.TabIndex = 9;
			this.label_Browse_RawFile.Text = "Raw file";
			this.button_Browse_ChooseRawFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f);
			this.button_Browse_ChooseRawFile.Location = new System.Drawing.Point(11, 8);
			this.button_Browse_ChooseRawFile.Margin = new System.Windows.Forms.Padding(2);
			this.button_Browse_ChooseRawFile.Name = "button_Browse_ChooseRawFile";
			this.button_Browse_ChooseRawFile.Size = new System.Drawing.Size(124, 24);
			this.button_Browse_ChooseRawFile.TabIndex = 11;
			this.button_Browse_ChooseRawFile.Text = "Choose MS file";
			this.button_Browse_ChooseRawFile.UseVisualStyleBackColor = true;
			this.button_Browse_ChooseRawFile.Click += new System.EventHandler(button_Browse_ChooseRawFile_Click);
			this.button_Browse_ChooseIdFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f);
			this.button_Browse_ChooseIdFile.Location = new System.Drawing.Point(11, 36);
			this.button_Browse_ChooseIdFile.Margin = new System.Windows.Forms.Padding(2);
			this.button_Browse_ChooseIdFile.Name = "button_Browse_ChooseIdFile";
			this.button_Browse_ChooseIdFile.Size = new System.Drawing.Size(124, 24);
			this.button_Browse_ChooseIdFile.TabIndex = 12;
			this.button_Browse_ChooseIdFile.Text = "Choose ID file";
			this.button_Browse_ChooseIdFile.UseVisualStyleBackColor = true;
			this.button_Browse_ChooseIdFile.Click += new System.EventHandler(button_Browse_ChooseIdFile_Click);
			this.button_Browse_Go.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f);
			this.button_Browse_Go.Location = new System.Drawing.Point(11, 64);
			this.button_Browse_Go.Margin = new System.Windows.Forms.Padding(2);
			this.button_Browse_Go.Name = "button_Browse_Go";
			this.button_Browse_Go.Size = new System.Drawing.Size(124, 24);
			this.button_Browse_Go.TabIndex = 13;
			this.button_Browse_Go.Text = "Go !";
			this.button_Browse_Go.UseVisualStyleBackColor = true;
			this.button_Browse_Go.Click += new System.EventHandler(button_Browse_Go_Click);
			this.textBox_Browse_MinScore.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f);
			this.textBox_Browse_MinScore.Location = new System.Drawing.Point(222, 66);
			this.textBox_Browse_MinScore.Margin = new System.Windows.Forms.Padding(2);
			this.textBox_Browse_MinScore.Name = "textBox_Browse_MinScore";
			this.textBox_Browse_MinScore.Size = new System.Drawing.Size(46, 21);
			this.textBox_Browse_MinScore.TabIndex = 23;
			this.textBox_Browse_MinScore.Text = "0";
			this.splitContainer_Parent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.splitContainer_Parent.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer_Parent.Location = new System.Drawing.Point(0, 0);
			this.splitContainer_Parent.Name = "splitContainer_Parent";
			this.splitContainer_Parent.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.splitContainer_Parent.Panel1.AutoScroll = true;
			this.splitContainer_Parent.Panel1.Controls.Add(this.checkBox_ShowTopHits);
			this.splitContainer_Parent.Panel1.Controls.Add(this.comboBox_Columns);
			this.splitContainer_Parent.Panel1.Controls.Add(this.button_Browse_ChooseRawFile);
			this.splitContainer_Parent.Panel1.Controls.Add(this.label5);
			this.splitContainer_Parent.Panel1.Controls.Add(this.textBox_Browse_MinScore);
			this.splitContainer_Parent.Panel1.Controls.Add(this.button_Browse_FindScan);
			this.splitContainer_Parent.Panel1.Controls.Add(this.button_Browse_Go);
			this.splitContainer_Parent.Panel1.Controls.Add(this.button_Browse_ChooseIdFile);
			this.splitContainer_Parent.Panel1.Controls.Add(this.textBox_Browse_SearchTerm);
			this.splitContainer_Parent.Panel1.Controls.Add(this.label_Browse_RawFile);
			this.splitContainer_Parent.Panel1.Controls.Add(this.label_Browse_IdFile);
			this.splitContainer_Parent.Panel2.Controls.Add(this.splitContainer_DgvsCharts);
			this.splitContainer_Parent.Size = new System.Drawing.Size(840, 458);
			this.splitContainer_Parent.SplitterDistance = 60;
			this.splitContainer_Parent.TabIndex = 17;
			this.checkBox_ShowTopHits.AutoSize = true;
			this.checkBox_ShowTopHits.Checked = true;
			this.checkBox_ShowTopHits.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox_ShowTopHits.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f);
			this.checkBox_ShowTopHits.Location = new System.Drawing.Point(293, 67);
			this.checkBox_ShowTopHits.Margin = new System.Windows.Forms.Padding(2);
			this.checkBox_ShowTopHits.Name = "checkBox_ShowTopHits";
			this.checkBox_ShowTopHits.Size = new System.Drawing.Size(65, 19);
			this.checkBox_ShowTopHits.TabIndex = 29;
			this.checkBox_ShowTopHits.Text = "top hits";
			this.checkBox_ShowTopHits.UseVisualStyleBackColor = true;
			this.checkBox_ShowTopHits.CheckedChanged += new System.EventHandler(checkBox_ShowTopHits_CheckedChanged);
			this.comboBox_Columns.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f);
			this.comboBox_Columns.FormattingEnabled = true;
			this.comboBox_Columns.Location = new System.Drawing.Point(392, 64);
			this.comboBox_Columns.Name = "comboBox_Columns";
			this.comboBox_Columns.Size = new System.Drawing.Size(79, 24);
			this.comboBox_Columns.TabIndex = 28;
			this.contextMenu_MyForm.ImageScalingSize = new System.Drawing.Size(28, 28);
			this.contextMenu_MyForm.Items.AddRange(new System.Windows.Forms.ToolStripItem[1]
			{
				this.cm_MyForm_Hide
			});
			this.contextMenu_MyForm.Name = "contextMenu_MyForm";
			this.contextMenu_MyForm.Size = new System.Drawing.Size(110, 30);
			this.cm_MyForm_Hide.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[7]
			{
				this.cm_MyForm_Hide_InputPanel,
				this.cm_MyForm_Hide_IdTable,
				this.cm_MyForm_Hide_XicTable,
				this.cm_MyForm_Hide_Ms1Plot,
				this.cm_MyForm_Hide_Ms1PlotOptions,
				this.cm_MyForm_Hide_XicPlot,
				this.cm_MyForm_Hide_XicPlotOptions
			});
			this.cm_MyForm_Hide.Font = new System.Drawing.Font("Segoe UI", 12f);
			this.cm_MyForm_Hide.Name = "cm_MyForm_Hide";
			this.cm_MyForm_Hide.Size = new System.Drawing.Size(109, 26);
			this.cm_MyForm_Hide.Text = "Hide";
			this.cm_MyForm_Hide_InputPanel.Name = "cm_MyForm_Hide_InputPanel";
			this.cm_MyForm_Hide_InputPanel.Size = new System.Drawing.Size(199, 26);
			this.cm_MyForm_Hide_InputPanel.Text = "Input panel";
			this.cm_MyForm_Hide_InputPanel.Click += new System.EventHandler(cm_MyForm_Hide_InputPanel_Click);
			this.cm_MyForm_Hide_IdTable.Name = "cm_MyForm_Hide_IdTable";
			this.cm_MyForm_Hide_IdTable.Size = new System.Drawing.Size(199, 26);
			this.cm_MyForm_Hide_IdTable.Text = "ID table";
			this.cm_MyForm_Hide_IdTable.Click += new System.EventHandler(cm_MyForm_Hide_IdTable_Click);
			this.cm_MyForm_Hide_XicTable.Name = "cm_MyForm_Hide_XicTable";
			this.cm_MyForm_Hide_XicTable.Size = new System.Drawing.Size(199, 26);
			this.cm_MyForm_Hide_XicTable.Text = "XIC table";
			this.cm_MyForm_Hide_XicTable.Click += new System.EventHandler(cm_MyForm_Hide_XicTable_Click);
			this.cm_MyForm_Hide_Ms1Plot.Name = "cm_MyForm_Hide_Ms1Plot";
			this.cm_MyForm_Hide_Ms1Plot.Size = new System.Drawing.Size(199, 26);
			this.cm_MyForm_Hide_Ms1Plot.Text = "MS1 plot";
			this.cm_MyForm_Hide_Ms1Plot.Click += new System.EventHandler(cm_MyForm_Hide_Ms1Plot_Click);
			this.cm_MyForm_Hide_Ms1PlotOptions.Name = "cm_MyForm_Hide_Ms1PlotOptions";
			this.cm_MyForm_Hide_Ms1PlotOptions.Size = new System.Drawing.Size(199, 26);
			this.cm_MyForm_Hide_Ms1PlotOptions.Text = "MS1 plot options";
			this.cm_MyForm_Hide_Ms1PlotOptions.Click += new System.EventHandler(cm_MyForm_Hide_Ms1PlotOptions_Click);
			this.cm_MyForm_Hide_XicPlot.Enabled = false;
			this.cm_MyForm_Hide_XicPlot.Name = "cm_MyForm_Hide_XicPlot";
			this.cm_MyForm_Hide_XicPlot.Size = new System.Drawing.Size(199, 26);
			this.cm_MyForm_Hide_XicPlot.Text = "XIC plot";
			this.cm_MyForm_Hide_XicPlot.Click += new System.EventHandler(cm_MyForm_Hide_XicPlot_Click);
			this.cm_MyForm_Hide_XicPlotOptions.Name = "cm_MyForm_Hide_XicPlotOptions";
			this.cm_MyForm_Hide_XicPlotOptions.Size = new System.Drawing.Size(199, 26);
			this.cm_MyForm_Hide_XicPlotOptions.Text = "XIC plot options";
			this.cm_MyForm_Hide_XicPlotOptions.Click += new System.EventHandler(cm_MyForm_Hide_XicPlotOptions_Click);
			this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 12f);
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[1]
			{
				this.helpToolStripMenuItem
			});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(840, 29);
			this.menuStrip1.TabIndex = 18;
			this.menuStrip1.Text = "menuStrip1";
			this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[1]
			{
				this.menuItem_Help_Launch
			});
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Size = new System.Drawing.Size(54, 25);
			this.helpToolStripMenuItem.Text = "Help";
			this.menuItem_Help_Launch.Name = "menuItem_Help_Launch";
			this.menuItem_Help_Launch.Size = new System.Drawing.Size(195, 26);
			this.menuItem_Help_Launch.Text = "Launch help (F1)";
			this.menuItem_Help_Launch.Click += new System.EventHandler(menuItem_Help_Launch_Click);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(840, 458);
			this.ContextMenuStrip = this.contextMenu_MyForm;
			this.Controls.Add(this.menuStrip1);
			this.Controls.Add(this.splitContainer_Parent);
			this.MainMenuStrip = this.menuStrip1;
			this.Margin = new System.Windows.Forms.Padding(2);
			this.Name = "MyForm";
			this.Text = "XIC Browser";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(MyForm_FormClosing);
			this.Load += new System.EventHandler(MyForm_Load);
			this.splitContainer_DgvsCharts.Panel1.ResumeLayout(false);
			this.splitContainer_DgvsCharts.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.splitContainer_DgvsCharts).EndInit();
			this.splitContainer_DgvsCharts.ResumeLayout(false);
			this.splitContainer_Dgvs.Panel1.ResumeLayout(false);
			this.splitContainer_Dgvs.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.splitContainer_Dgvs).EndInit();
			this.splitContainer_Dgvs.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.dataGridView_Browse_Signature).EndInit();
			this.contextMenu_DgvSignature.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.dataGridView_Browse_XicGroup).EndInit();
			this.contextMenu_DgvXicGroup.ResumeLayout(false);
			this.splitContainer_Charts.Panel1.ResumeLayout(false);
			this.splitContainer_Charts.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.splitContainer_Charts).EndInit();
			this.splitContainer_Charts.ResumeLayout(false);
			this.splitContainer_MS1.Panel1.ResumeLayout(false);
			this.splitContainer_MS1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.splitContainer_MS1).EndInit();
			this.splitContainer_MS1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.chart_Browse_MS1).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			this.splitContainer_XIC.Panel1.ResumeLayout(false);
			this.splitContainer_XIC.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.splitContainer_XIC).EndInit();
			this.splitContainer_XIC.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.chart_Browse_XIC).EndInit();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.groupBox8.ResumeLayout(false);
			this.groupBox8.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.numericUpDown_RtWindow).EndInit();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.splitContainer_Parent.Panel1.ResumeLayout(false);
			this.splitContainer_Parent.Panel1.PerformLayout();
			this.splitContainer_Parent.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.splitContainer_Parent).EndInit();
			this.splitContainer_Parent.ResumeLayout(false);
			this.contextMenu_MyForm.ResumeLayout(false);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// The order of steps matters. The classic menu replaces the strip, and the spin box is
		/// widened to 0.1 to 100 with two decimals and made editable. The window is maximized
		/// before any splitter distance is computed, so the percentages apply to the maximized
		/// size.
		/// </summary>
		private void MyForm_Load(object sender, EventArgs e)
		{
			create_main_menu();
			this.toolTip1.AutoPopDelay = 10000;
			this.toolTip1.IsBalloon = true;
			this.numericUpDown_RtWindow.ReadOnly = false;
			this.numericUpDown_RtWindow.Minimum = new decimal(0.1);
			this.numericUpDown_RtWindow.Maximum = new decimal(100.0);
			this.numericUpDown_RtWindow.DecimalPlaces = 2;
			this.checkBox_Browse_ShowMsfXicStartEnd.Visible = false;
			// Shrinks the group box by exactly the hidden checkbox's height, so the box has no
			// empty row.
			this.groupBox4.Height -= this.checkBox_Browse_ShowMsfXicStartEnd.Height;
			this.splitContainer_DgvsCharts.Hide();
			this.WindowState = FormWindowState.Maximized;
			try
			{
				// Every SplitterDistance assignment sits in its own try block; a distance the
				// container rejects is dropped and the designer value remains.
				this.splitContainer_Parent.SplitterDistance = 97;
			}
			catch (InvalidOperationException)
			{
			}
			// A fixed Panel1 keeps the input strip at its height when the window is resized; only
			// the lower area grows.
			this.splitContainer_Parent.FixedPanel = FixedPanel.Panel1;
			try
			{
				// Gives the grids 40 percent of the width, truncated toward zero; at width 1600
				// the splitter lands at 640.
				this.splitContainer_DgvsCharts.SplitterDistance = (int)((double)this.splitContainer_DgvsCharts.Width / 100.0 * 40.0);
			}
			catch (InvalidOperationException)
			{
			}
			try
			{
				this.splitContainer_Dgvs.SplitterDistance = (int)((double)this.splitContainer_Dgvs.Height / 100.0 * 75.0);
			}
			catch (InvalidOperationException)
			{
			}
			try
			{
				this.splitContainer_Charts.SplitterDistance = (int)((double)this.splitContainer_Charts.Height / 100.0 * 45.0);
			}
			catch (InvalidOperationException)
			{
			}
			try
			{
				// Leaves 135 pixels for the options panel; at width 1000 the chart gets 865.
				// FixedPanel.Panel2 then keeps that panel at 135 pixels on resize.
				this.splitContainer_MS1.SplitterDistance = this.splitContainer_MS1.Width - 135;
			}
			catch (InvalidOperationException)
			{
			}
			this.splitContainer_MS1.FixedPanel = FixedPanel.Panel2;
			try
			{
				this.splitContainer_XIC.SplitterDistance = this.splitContainer_XIC.Width - 135;
			}
			catch (InvalidOperationException)
			{
			}
			this.splitContainer_XIC.FixedPanel = FixedPanel.Panel2;
			this.label_Browse_RawFile.Text = "";
			this.label_Browse_IdFile.Text = "";
			this.chart_Browse_MS1.Series.Clear();
			this.chart_Browse_XIC.Series.Clear();
			this.checkBox_Browse_ShowCorrWithXIC.Checked = false;
			this.cm_DgvSignature_ShowAllData.Enabled = false;
			// A top-level window defaults to the unfiltered PSM view and hides the "Selected"
			// choice. When embedded, "Selected" is both checked and visible.
			this.cm_DgvXicGroup_ShowPSMs_Unfiltered.Checked = this.TopLevel;
			this.cm_DgvXicGroup_ShowPSMs_Selected.Checked = !this.TopLevel;
			this.cm_DgvXicGroup_ShowPSMs_Selected.Visible = !this.TopLevel;
			this.cm_DgvXicGroup_ShowColumns_Default.Checked = true;
			set_session_info();
			check_plot_options();
			// With no data handed in, only a top-level instance tries to recover a previous
			// session, and the grids and charts appear only if that succeeds. Otherwise the
			// supplied data is loaded and shown at once.
			if (this.comp_rep == null && this.pMzmlFile == null)
			{
				if (this.TopLevel && recover_previous_session())
				{
					this.splitContainer_DgvsCharts.Visible = true;
				}
			}
			else
			{
				run_from_command_line();
				this.splitContainer_DgvsCharts.Visible = true;
			}
		}

		/// <summary>
		/// Corr-with-XIC is usable only while the isotope envelope is shown. While it is checked,
		/// the MS1 scan group (the parent of label_Browse_MS1Scan) is disabled. The two
		/// advanced-option handlers are called with null arguments just to apply their visibility
		/// rules.
		/// </summary>
		private void check_plot_options()
		{
			this.checkBox_Browse_ShowCorrWithXIC.Enabled = this.checkBox_Browse_ShowIsotopeEnv.Checked;
			this.label_Browse_MS1Scan.Parent.Enabled = !this.checkBox_Browse_ShowCorrWithXIC.Checked;
			set_back_fore_colors_for_isotope_checkboxes();
			checkBox_Ms1AdvancedOptions_Click(null, null);
			checkBox_XicAdvancedOptions_Click(null, null);
			this.numericUpDown_RtWindow_prevValue = this.numericUpDown_RtWindow.Value;
		}

		/// <summary>
		/// Divides the first Y value of every point in every series, in place. For example, with
		/// scale_factor 1000 a point at 5000 becomes 5. A chart with no series, or a series with no
		/// points, is skipped.
		/// </summary>
		private void normalize_chart(double scale_factor, System.Windows.Forms.DataVisualization.Charting.Chart chart)
		{
			for (int i = 0; i < chart.Series.Count; i++)
			{
				System.Windows.Forms.DataVisualization.Charting.Series series = chart.Series[i];
				for (int j = 0; j < series.Points.Count; j++)
				{
					System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint = series.Points[j];
					dataPoint.YValues[0] = dataPoint.YValues[0] / scale_factor;
				}
			}
		}

		/// <summary>
		/// A confirmed choice is written to the label and starts loading at once. Cancelling leaves
		/// the label and the loaded data untouched.
		/// </summary>
		private void button_Browse_ChooseIdFile_Click(object sender, EventArgs e)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.Title = "Select an MSFragger or MSPepSearch result file";
			openFileDialog.Multiselect = false;
			openFileDialog.Filter = "MSFragger or MSPepSearch result files|*.msf.tsv;*.tsv|All files|*.*";
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				this.label_Browse_IdFile.Text = openFileDialog.FileName;
				button_Browse_Go_Click(null, null);
			}
			openFileDialog.Dispose();
		}

		/// <summary>
		/// Stores references to the grid's existing row objects, not copies, in display order. An
		/// empty grid gives an empty array.
		/// </summary>
		private void copy_Signature_row_handles()
		{
			this.dgv_Signature_rows = new DataGridViewRow[this.dataGridView_Browse_Signature.Rows.Count];
			for (int i = 0; i < this.dataGridView_Browse_Signature.Rows.Count; i++)
			{
				this.dgv_Signature_rows[i] = this.dataGridView_Browse_Signature.Rows[i];
			}
		}

		/// <summary>
		/// Returns null instead of throwing when get_column_index reports a negative index.
		/// </summary>
		public unsafe DataGridViewColumn get_column(fn* name, DataGridView dgv)
		{
			int column_index = get_column_index(name, dgv);
			if (column_index < 0)
			{
				return null;
			}
			return dgv.Columns[column_index];
		}

		public void set_mass_tolerance(double ppm)
		{
			// Setting Text raises textBox_Browse_MassTolerance_TextChanged, which parses the value
			// and redraws if hits are loaded.
			this.textBox_Browse_MassTolerance.Text = ppm.ToString();
		}

		public void set_rt_display_range(double window)
		{
			// After Load, NumericUpDown rejects values outside 0.1 to 100 with
			// ArgumentOutOfRangeException. Setting Value also raises ValueChanged.
			this.numericUpDown_RtWindow.Value = new decimal(window);
		}

		public void show_dgvs_charts()
		{
			if (!this.splitContainer_DgvsCharts.Visible)
			{
				this.splitContainer_DgvsCharts.Visible = true;
			}
		}

		public void hide_dgvs_charts()
		{
			if (this.splitContainer_DgvsCharts.Visible)
			{
				this.splitContainer_DgvsCharts.Visible = false;
			}
		}

		/// <summary>
		/// Allows 0.001 of slack on both ends. Range 9.9995 to 20.0008 counts as inside 10 to 20,
		/// because 9.9995 ≥ 9.999 and 20.0008 ≤ 20.001.
		/// </summary>
		private bool is_range_inside_another(double range_start, double range_end, double another_start, double another_end)
		{
			return range_start >= another_start - 0.001 && range_end <= another_end + 0.001;
		}

		/// <summary>
		/// Sorting reorders the rows, so the snapshot is retaken before anything else. The current
		/// row, when there is one, is then scrolled back into view.
		/// </summary>
		private void dataGridView_Browse_Signature_Sorted(object sender, EventArgs e)
		{
			copy_Signature_row_handles();
			if (this.dataGridView_Browse_Signature.CurrentRow != null && !this.dataGridView_Browse_Signature.CurrentRow.Displayed)
			{
				try
				{
					this.dataGridView_Browse_Signature.FirstDisplayedScrollingRowIndex = this.dataGridView_Browse_Signature.CurrentRow.Index;
				}
				catch (InvalidOperationException)
				{
				}
			}
			// An embedded instance forces an immediate repaint of the grid after sorting.
			if (!this.TopLevel)
			{
				this.dataGridView_Browse_Signature.Update();
			}
		}

		private void dataGridView_Browse_Signature_Click(object sender, EventArgs e)
		{
			// Plain clicks and arrow-key moves go through CellClick with null arguments, so it
			// must work from the current selection rather than from event data.
			dataGridView_Browse_Signature_CellClick(null, null);
		}

		private void dataGridView_Browse_XicGroup_Click(object sender, EventArgs e)
		{
			// Unlike the hit grid, the sender is passed through here.
			dataGridView_Browse_XicGroup_CellClick(sender, null);
		}

		/// <summary>
		/// Applies the same colour pairs that the individual click handlers use, so the initial
		/// look follows each box's checked state. The -2 box, uncoloured in the designer, gets dark
		/// red once checked.
		/// </summary>
		private void set_back_fore_colors_for_isotope_checkboxes()
		{
			set_checkbox_back_fore_colors(this.checkBox_Browse_IsotopeMinus2, Color.DarkRed, Color.White);
			set_checkbox_back_fore_colors(this.checkBox_Browse_IsotopeMinus1, Color.Red, Color.White);
			set_checkbox_back_fore_colors(this.checkBox_Browse_IsotopeZero, Color.Green, Color.White);
			set_checkbox_back_fore_colors(this.checkBox_Browse_IsotopeOne, Color.Blue, Color.White);
			set_checkbox_back_fore_colors(this.checkBox_Browse_IsotopeTwo, Color.Orange, Color.White);
			set_checkbox_back_fore_colors(this.checkBox_Browse_IsotopeThree, Color.Purple, Color.White);
			set_checkbox_back_fore_colors(this.checkBox_Browse_IsotopeFour, Color.Turquoise, Color.White);
			set_checkbox_back_fore_colors(this.checkBox_Browse_IsotopeSum, Color.Yellow, Color.Black);
		}

		/// <summary>
		/// A checked box gets the given colours; an unchecked one gets a transparent background and
		/// black text.
		/// </summary>
		private void set_checkbox_back_fore_colors(CheckBox cb, Color back, Color fore)
		{
			if (cb.Checked)
			{
				cb.BackColor = back;
			}
			else
			{
				cb.BackColor = Color.Transparent;
			}
			if (cb.Checked)
			{
				cb.ForeColor = fore;
			}
			else
			{
				cb.ForeColor = Color.Black;
			}
		}

		/// <summary>
		/// The isotope handlers redraw the traces first and then recolour the sender. The sender
		/// must be a CheckBox, because the cast happens after the redraw.
		/// </summary>
		private void checkBox_Browse_IsotopeMinus2_Click(object sender, EventArgs e)
		{
			dataGridView_Browse_XicGroup_CellClick(null, null);
			set_checkbox_back_fore_colors((CheckBox)sender, Color.DarkRed, Color.White);
		}

		private void checkBox_Browse_IsotopeMinus1_Click(object sender, EventArgs e)
		{
			dataGridView_Browse_XicGroup_CellClick(null, null);
			set_checkbox_back_fore_colors((CheckBox)sender, Color.Red, Color.White);
		}

		private void checkBox_Browse_IsotopeZero_Click(object sender, EventArgs e)
		{
			dataGridView_Browse_XicGroup_CellClick(null, null);
			set_checkbox_back_fore_colors((CheckBox)sender, Color.Green, Color.White);
		}

		private void checkBox_Browse_IsotopeOne_Click(object sender, EventArgs e)
		{
			dataGridView_Browse_XicGroup_CellClick(null, null);
			set_checkbox_back_fore_colors((CheckBox)sender, Color.Blue, Color.White);
		}

		private void checkBox_Browse_IsotopeTwo_Click(object sender, EventArgs e)
		{
			dataGridView_Browse_XicGroup_CellClick(null, null);
			set_checkbox_back_fore_colors((CheckBox)sender, Color.Orange, Color.White);
		}

		private void checkBox_Browse_IsotopeThree_Click(object sender, EventArgs e)
		{
			dataGridView_Browse_XicGroup_CellClick(null, null);
			set_checkbox_back_fore_colors((CheckBox)sender, Color.Purple, Color.White);
		}

		private void checkBox_Browse_IsotopeFour_Click(object sender, EventArgs e)
		{
			dataGridView_Browse_XicGroup_CellClick(null, null);
			set_checkbox_back_fore_colors((CheckBox)sender, Color.Turquoise, Color.White);
		}

		private void checkBox_Browse_IsotopeSum_Click(object sender, EventArgs e)
		{
			dataGridView_Browse_XicGroup_CellClick(null, null);
			set_checkbox_back_fore_colors((CheckBox)sender, Color.Yellow, Color.Black);
		}

		private void textBox_Browse_MassTolerance_TextChanged(object sender, EventArgs e)
		{
			// Does nothing until hits are loaded, while the box is blank or while its text is not
			// yet a number. An accepted value goes into Module1.dcr before the full hit-row
			// redraw, so traces are re-extracted with it.
			if (this.dataGridView_Browse_Signature.RowCount != 0 && this.textBox_Browse_MassTolerance.Text.Trim().Length != 0 && double.TryParse(this.textBox_Browse_MassTolerance.Text, out double ppm))
			{
				Module1.dcr = ppm;
				dataGridView_Browse_Signature_CellClick(null, null);
			}
		}

		private void chart_Browse_XIC_Click(object sender, EventArgs e)
		{
		}

		public void enable_zoom(System.Windows.Forms.DataVisualization.Charting.Chart chart)
		{
			chart.ChartAreas[0].CursorX.IsUserSelectionEnabled = true;
			chart.ChartAreas[0].CursorY.IsUserSelectionEnabled = true;
		}

		public void zoom_out(System.Windows.Forms.DataVisualization.Charting.Chart chart)
		{
			chart.ChartAreas[0].AxisX.ScaleView.ZoomReset(0);
			chart.ChartAreas[0].AxisY.ScaleView.ZoomReset(0);
		}

		private void chart_Browse_MS1_DoubleClick(object sender, EventArgs e)
		{
			dataGridView_Browse_XicGroup_CellClick(null, null);
		}

		private void chart_Browse_XIC_DoubleClick(object sender, EventArgs e)
		{
			dataGridView_Browse_XicGroup_CellClick(null, null);
		}

		private void checkBox_Browse_ShowIdRts_Click(object sender, EventArgs e)
		{
			dataGridView_Browse_XicGroup_CellClick(null, null);
			set_checkbox_back_fore_colors((CheckBox)sender, Color.White, Color.Black);
		}

		private void checkBox_Browse_ShowXicRange_Click(object sender, EventArgs e)
		{
			dataGridView_Browse_XicGroup_CellClick(null, null);
			set_checkbox_back_fore_colors((CheckBox)sender, Color.Black, Color.White);
		}

		private void checkBox_Browse_ShowMs1Rt_Click(object sender, EventArgs e)
		{
			dataGridView_Browse_XicGroup_CellClick(null, null);
			set_checkbox_back_fore_colors((CheckBox)sender, Color.DeepPink, Color.White);
		}

		private void checkBox_Browse_ShowMsfXicStartEnd_Click(object sender, EventArgs e)
		{
			dataGridView_Browse_XicGroup_CellClick(null, null);
			set_checkbox_back_fore_colors((CheckBox)sender, Color.Blue, Color.White);
		}

		private void checkBox_Browse_ShowGaussianFit_Click(object sender, EventArgs e)
		{
			dataGridView_Browse_XicGroup_CellClick(null, null);
			set_checkbox_back_fore_colors((CheckBox)sender, Color.Black, Color.White);
		}

		private void textBox_Browse_Smooth_TextChanged(object sender, EventArgs e)
		{
			if (this.dataGridView_Browse_Signature.RowCount != 0 && this.textBox_Browse_Smooth.Text.Trim().Length != 0)
			{
				string text = this.textBox_Browse_Smooth.Text;
				// Only 1, 5, 7 and 9 are accepted. Anything else shows a message and resets the
				// box to "5", which raises TextChanged again with that value before this call
				// continues.
				if (text != "1" && text != "5" && text != "7" && text != "9")
				{
					MessageBox.Show("Must enter a number that is 1, 5, 7, or 9");
					this.textBox_Browse_Smooth.Text = "5";
					text = this.textBox_Browse_Smooth.Text;
				}
				Module1.dcx = int.Parse(text);
				dataGridView_Browse_Signature_CellClick(null, null);
			}
		}

		private void checkBox_Browse_XICletMode_Click(object sender, EventArgs e)
		{
			// Module1.ddt is updated only when hits are loaded and the smoothing box is non-blank.
			// Otherwise the checkbox and the stored flag can differ until the next click.
			if (this.dataGridView_Browse_Signature.RowCount != 0 && this.textBox_Browse_Smooth.Text.Trim().Length != 0)
			{
				Module1.ddt = this.checkBox_Browse_XICletMode.Checked;
				dataGridView_Browse_Signature_CellClick(null, null);
			}
		}

		private void checkBox_Browse_AddPeaklets_Click(object sender, EventArgs e)
		{
			// Unlike XIClet mode, the flag is stored even when no hits are loaded; only the redraw
			// waits for data.
			Module1.dds = this.checkBox_Browse_AddPeaklets.Checked;
			if (this.dataGridView_Browse_Signature.RowCount != 0 && this.textBox_Browse_Smooth.Text.Trim().Length != 0)
			{
				dataGridView_Browse_Signature_CellClick(null, null);
			}
		}

		/// <summary>
		/// Linear scan that returns the first row whose cell equals cell_value as a string. It
		/// returns -1 when the column is missing or no row matches.
		/// </summary>
		private unsafe int find_row_index(fn* column_name, string cell_value, DataGridView dgv)
		{
			int column_index = get_column_index(column_name, dgv);
			if (column_index < 0)
			{
				return -1;
			}
			int row_count = dgv.RowCount;
			for (int row_index = 0; row_index < row_count; row_index++)
			{
				if ((string)dgv.Rows[row_index].Cells[column_index].Value == cell_value)
				{
					return row_index;
				}
			}
			return -1;
		}

		private unsafe int find_row_index(fn* column_name, int cell_value, DataGridView dgv)
		{
			int column_index = get_column_index(column_name, dgv);
			if (column_index < 0)
			{
				return -1;
			}
			int row_count = dgv.RowCount;
			for (int row_index = 0; row_index < row_count; row_index++)
			{
				// The unboxing cast needs the cell to hold a boxed int; a cell holding another
				// type throws.
				if ((int)dgv.Rows[row_index].Cells[column_index].Value == cell_value)
				{
					return row_index;
				}
			}
			return -1;
		}

		/// <summary>
		/// Marks the menu item as checked, so a later toggle from the context menu starts from the
		/// right state. It then resizes both splits: at height 600 the grids split at 400 (two
		/// thirds) and the charts at 270 (45 percent).
		/// </summary>
		public void hide_top_splitter_panel()
		{
			this.splitContainer_Parent.Panel1Collapsed = true;
			this.cm_MyForm_Hide_InputPanel.Checked = true;
			this.splitContainer_Dgvs.SplitterDistance = (int)((double)this.splitContainer_Dgvs.Size.Height / 3.0 * 2.0);
			this.splitContainer_Charts.SplitterDistance = (int)((double)this.splitContainer_Charts.Size.Height / 100.0 * 45.0);
		}

		/// <summary>
		/// Collapsing both grid panels and then the whole left pane gives the charts the full
		/// width; both menu items are checked to match.
		/// </summary>
		public void hide_dgvs_splitter_panel()
		{
			this.splitContainer_Dgvs.Panel1Collapsed = true;
			this.splitContainer_Dgvs.Panel2Collapsed = true;
			this.cm_MyForm_Hide_IdTable.Checked = true;
			this.cm_MyForm_Hide_XicTable.Checked = true;
			if (!this.splitContainer_DgvsCharts.Panel1Collapsed)
			{
				this.splitContainer_DgvsCharts.Panel1Collapsed = true;
			}
		}

		/// <summary>
		/// The area stays hidden while data loads. Any leftover trace rows, columns and plots are
		/// cleared before it is shown again.
		/// </summary>
		public void go()
		{
			this.splitContainer_DgvsCharts.Hide();
			button_Browse_Go_Click(null, null);
			this.dataGridView_Browse_Signature.ClearSelection();
			this.dataGridView_Browse_XicGroup.Rows.Clear();
			this.dataGridView_Browse_XicGroup.Columns.Clear();
			this.chart_Browse_MS1.Series.Clear();
			this.chart_Browse_XIC.Series.Clear();
			this.splitContainer_DgvsCharts.Visible = true;
		}

		public double get_rt(int scan)
		{
			// Requires comp_rep to be set; it is not checked for null here.
			return this.comp_rep.rawfile1.get_rt_for_scan(scan);
		}

		public unsafe void set_id_quality_table(IdQualityTable* table)
		{
			this.id_quality_table = table;
		}

		/// <summary>
		/// Clears only the rows; unlike go, the column layout is kept.
		/// </summary>
		public void clear_XicGroup_table()
		{
			this.dataGridView_Browse_XicGroup.Rows.Clear();
			this.chart_Browse_MS1.Series.Clear();
			this.chart_Browse_XIC.Series.Clear();
		}

		/// <summary>
		/// A selected row takes priority over the current row as the one to return to. was_selected
		/// records that it was selected, so only a selected row gets its selection restored; a row that was
		/// only current is just scrolled back into view.
		/// </summary>
		private void cm_DgvSignature_ShowAllData_Click(object sender, EventArgs e)
		{
			DataGridViewRow row_to_restore = this.dataGridView_Browse_Signature.CurrentRow;
			bool was_selected = false;
			if (this.dataGridView_Browse_Signature.SelectedRows.Count > 0)
			{
				row_to_restore = this.dataGridView_Browse_Signature.SelectedRows[0];
				was_selected = true;
			}
			this.dataGridView_Browse_Signature.Rows.Clear();
			// Refills from the snapshot, so rows come back in the last sorted order and can be
			// matched by reference below.
			this.dataGridView_Browse_Signature.Rows.AddRange(this.dgv_Signature_rows);
			this.dataGridView_Browse_Signature.ClearSelection();
			if (row_to_restore != null)
			{
				for (int row_index = 0; row_index < this.dataGridView_Browse_Signature.Rows.Count; row_index++)
				{
					if (this.dataGridView_Browse_Signature.Rows[row_index] == row_to_restore)
					{
						try
						{
							this.dataGridView_Browse_Signature.FirstDisplayedScrollingRowIndex = row_index;
						}
						catch (InvalidOperationException)
						{
						}
						if (was_selected)
						{
							this.dataGridView_Browse_Signature.Rows[row_index].Selected = true;
						}
						break;
					}
				}
			}
			// The item stays disabled until other code narrows the grid again.
			this.cm_DgvSignature_ShowAllData.Enabled = false;
		}

		private void cm_DgvSignature_ShowColumns_Click(object sender, EventArgs e)
		{
			MyForm_SelectColumns myForm_SelectColumns = new MyForm_SelectColumns();
			myForm_SelectColumns.set_columns(this.dataGridView_Browse_Signature);
			if (myForm_SelectColumns.ShowDialog(this) == DialogResult.OK)
			{
				SortedSet<string> columns = myForm_SelectColumns.get_columns();
				// An empty choice is refused, so the grid is never left without visible columns.
				if (columns.Count < 1)
				{
					MessageBox.Show("Error: NO columns selected to show!");
				}
				else
				{
					for (int column_index = 0; column_index < this.dataGridView_Browse_Signature.ColumnCount; column_index++)
					{
						// Visibility is decided by matching the column's Name against the
						// chosen set; columns not listed are hidden.
						this.dataGridView_Browse_Signature.Columns[column_index].Visible = columns.Contains(this.dataGridView_Browse_Signature.Columns[column_index].Name);
					}
					save_columns_info();
				}
			}
			myForm_SelectColumns.Dispose();
		}

		private void cm_DgvXicGroup_ShowPSMs_Unfiltered_Click(object sender, EventArgs e)
		{
			// The three PSM items act as radio choices. Clicking the checked one does nothing, and
			// the table is rebuilt only if it has rows.
			if (!this.cm_DgvXicGroup_ShowPSMs_Unfiltered.Checked)
			{
				this.cm_DgvXicGroup_ShowPSMs_Unfiltered.Checked = true;
				this.cm_DgvXicGroup_ShowPSMs_MassMatched.Checked = false;
				this.cm_DgvXicGroup_ShowPSMs_Selected.Checked = false;
				if (this.dataGridView_Browse_XicGroup.RowCount > 0)
				{
					update_XicGroup_table();
				}
			}
		}

		private void cm_DgvXicGroup_ShowPSMs_MassMatched_Click(object sender, EventArgs e)
		{
			// This filter is refused while a pMzmlFile is loaded, and the current choice is left
			// unchanged.
			if (this.pMzmlFile != null)
			{
				MessageBox.Show("Not applicable to current data set!");
			}
			else if (!this.cm_DgvXicGroup_ShowPSMs_MassMatched.Checked)
			{
				this.cm_DgvXicGroup_ShowPSMs_Unfiltered.Checked = false;
				this.cm_DgvXicGroup_ShowPSMs_MassMatched.Checked = true;
				this.cm_DgvXicGroup_ShowPSMs_Selected.Checked = false;
				if (this.dataGridView_Browse_XicGroup.RowCount > 0)
				{
					update_XicGroup_table();
				}
			}
		}

		private void cm_DgvXicGroup_ShowPSMs_Selected_Click(object sender, EventArgs e)
		{
			if (!this.cm_DgvXicGroup_ShowPSMs_Selected.Checked)
			{
				this.cm_DgvXicGroup_ShowPSMs_Unfiltered.Checked = false;
				this.cm_DgvXicGroup_ShowPSMs_MassMatched.Checked = false;
				this.cm_DgvXicGroup_ShowPSMs_Selected.Checked = true;
				if (this.dataGridView_Browse_XicGroup.RowCount > 0)
				{
					update_XicGroup_table();
				}
			}
		}

		private void cm_DgvXicGroup_ShowColumns_All_Click(object sender, EventArgs e)
		{
			// Switches from the default column set to all columns; clicking again while "All" is
			// checked does nothing.
			if (!this.cm_DgvXicGroup_ShowColumns_All.Checked)
			{
				this.cm_DgvXicGroup_ShowColumns_Default.Checked = false;
				this.cm_DgvXicGroup_ShowColumns_All.Checked = true;
				set_XicGroup_column_visibility();
			}
		}

		private Control[] get_plot_option_controls()
		{
			// Array of 23 controls in a fixed order. Adding or removing a plot option means
			// changing the size and the indices together.
			Control[] controls = new Control[23];
			controls[0] = this.checkBox_Browse_ShowIsotopeEnv;
			controls[1] = this.checkBox_Browse_ShowCorrWithXIC;
			controls[2] = this.checkBox_ShowIsolationWindow;
			controls[3] = this.checkBox_Browse_XICletMode;
			controls[4] = this.checkBox_Browse_AddPeaklets;
			controls[5] = this.textBox_Browse_MassTolerance;
			controls[6] = this.textBox_Browse_Smooth;
			controls[7] = this.checkBox_Browse_IsotopeMinus2;
			controls[8] = this.checkBox_Browse_IsotopeMinus1;
			controls[9] = this.checkBox_Browse_IsotopeZero;
			controls[10] = this.checkBox_Browse_IsotopeOne;
			controls[11] = this.checkBox_Browse_IsotopeTwo;
			controls[12] = this.checkBox_Browse_IsotopeThree;
			controls[13] = this.checkBox_Browse_IsotopeFour;
			controls[14] = this.checkBox_Browse_IsotopeSum;
			controls[15] = this.numericUpDown_RtWindow;
			controls[16] = this.checkBox_Browse_ShowIdRts;
			controls[17] = this.checkBox_Browse_ShowXicRange;
			controls[18] = this.checkBox_Browse_ShowMs1Rt;
			controls[19] = this.checkBox_Browse_ShowGaussianFit;
			controls[20] = this.checkBox_Browse_ShowMsfXicStartEnd;
			controls[21] = this.checkBox_Ms1AdvancedOptions;
			controls[22] = this.checkBox_XicAdvancedOptions;
			return controls;
		}

		private void MyForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Column choices are saved on every close, including closes the user cancels later.
			save_columns_info();
		}

		private void chart_Browse_XIC_MouseDown(object sender, MouseEventArgs e)
		{
			chart_mouse_down(e);
		}

		private void chart_Browse_XIC_MouseMove(object sender, MouseEventArgs e)
		{
			chart_mouse_move(e, this.chart_Browse_XIC);
		}

		private void chart_Browse_XIC_Paint(object sender, PaintEventArgs e)
		{
			chart_paint(e);
		}

		private void chart_Browse_XIC_MouseUp(object sender, MouseEventArgs e)
		{
			// The start point saved at mouse-down and the release point are passed as separate
			// coordinates together with the chart being zoomed.
			chart_mouse_up(mouse_start_point.X, e.X, mouse_start_point.Y, e.Y, e, this.chart_Browse_XIC);
		}

		private void chart_Browse_MS1_MouseDown(object sender, MouseEventArgs e)
		{
			chart_mouse_down(e);
		}

		private void chart_Browse_MS1_MouseMove(object sender, MouseEventArgs e)
		{
			chart_mouse_move(e, this.chart_Browse_MS1);
		}

		private void chart_Browse_MS1_Paint(object sender, PaintEventArgs e)
		{
			chart_paint(e);
		}

		private void chart_Browse_MS1_MouseUp(object sender, MouseEventArgs e)
		{
			chart_mouse_up(mouse_start_point.X, e.X, mouse_start_point.Y, e.Y, e, this.chart_Browse_MS1);
		}

		private void chart_mouse_down(MouseEventArgs e)
		{
			this.mouse_start_point = e.Location;
			this.draw_rectangle = true;
		}

		private void chart_mouse_move(MouseEventArgs e, System.Windows.Forms.DataVisualization.Charting.Chart chart)
		{
			if (this.draw_rectangle)
			{
				// Normalises the corners so width and height are never negative. Starting at
				// (100,50) and moving to (60,80) gives x 60, y 50, width 40, height 30. Invalidate
				// triggers the Paint handler that draws it.
				this.dragging_rectangle = new Rectangle(Math.Min(this.mouse_start_point.X, e.X), Math.Min(this.mouse_start_point.Y, e.Y), Math.Abs(this.mouse_start_point.X - e.X), Math.Abs(this.mouse_start_point.Y - e.Y));
				chart.Invalidate();
			}
		}

		private void chart_paint(PaintEventArgs e)
		{
			if (this.draw_rectangle)
			{
				// A 2-pixel red outline is drawn on every paint while dragging.
				using (Pen pen = new Pen(Color.Red, 2f))
				{
					e.Graphics.DrawRectangle(pen, this.dragging_rectangle);
				}
			}
		}

		private void checkBox_ShowTopHits_CheckedChanged(object sender, EventArgs e)
		{
			// Reloads only after an ID file has been chosen; Load blanks the label, so it stays
			// empty until then.
			if (this.label_Browse_IdFile.Text.Length > 0)
			{
				button_Browse_Go_Click(null, null);
			}
		}

		private void dataGridView_Browse_Signature_SelectionChanged(object sender, EventArgs e)
		{
		}

		private void dataGridView_Browse_XicGroup_SelectionChanged(object sender, EventArgs e)
		{
		}

		private void dataGridView_Browse_XicGroup_KeyPress(object sender, KeyPressEventArgs e)
		{
		}

		private void dataGridView_Browse_XicGroup_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			preview_key_down(e);
		}

		private void dataGridView_Browse_XicGroup_KeyDown(object sender, KeyEventArgs e)
		{
			key_down(sender, e, this.dataGridView_Browse_XicGroup);
		}

		public void preview_key_down(PreviewKeyDownEventArgs e)
		{
			// Marks Up and Down as input keys, so the KeyDown handler below receives them and the
			// grid's own row navigation does not run.
			if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
			{
				e.IsInputKey = true;
			}
		}

		public void key_down(object sender, KeyEventArgs e, DataGridView dgv)
		{
			// Acts only on Up and Down, and only with exactly one selected row. The key is
			// swallowed in every case, so with zero or several rows selected the arrows do
			// nothing.
			if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
			{
				e.Handled = true;
				if (dgv.SelectedRows.Count == 1)
				{
					int index = dgv.SelectedRows[0].Index;
					int new_index;
					if (e.KeyCode == Keys.Up)
					{
						if (index <= 0)
						{
							return;
						}
						new_index = index - 1;
					}
					else
					{
						if (index >= dgv.Rows.Count - 1)
						{
							return;
						}
						new_index = index + 1;
					}
					if (new_index != index)
					{
						// Only the new row stays selected, so the click handler below plots it.
						dgv.ClearSelection();
						dgv.Rows[new_index].Selected = true;
						int first_visible = dgv.FirstDisplayedScrollingRowIndex;
						int last_visible = dgv.DisplayedRowCount(false) + first_visible - 1;
						// Moving above the view scrolls so the new row is on top. Moving below it
						// shifts the view by the overshoot: with rows 10 to 14 visible, moving to
						// row 15 gives a first row of 10 − 14 + 15 = 11.
						if (new_index < first_visible)
						{
							try
							{
								dgv.FirstDisplayedScrollingRowIndex = new_index;
							}
							catch (InvalidOperationException)
							{
							}
						}
						else if (new_index > last_visible)
						{
							try
							{
								dgv.FirstDisplayedScrollingRowIndex = first_visible - last_visible + new_index;
							}
							catch (InvalidOperationException)
							{
							}
						}
						// After the move, the handler for whichever grid was navigated redraws its
						// dependent views.
						if (dgv == this.dataGridView_Browse_Signature)
						{
							dataGridView_Browse_Signature_Click(null, null);
						}
						else if (dgv == this.dataGridView_Browse_XicGroup)
						{
							dataGridView_Browse_XicGroup_Click(sender, null);
						}
					}
				}
			}
		}

		private void dataGridView_Browse_Signature_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			preview_key_down(e);
		}

		private void dataGridView_Browse_Signature_KeyDown(object sender, KeyEventArgs e)
		{
			key_down(sender, e, this.dataGridView_Browse_Signature);
		}

		private void dataGridView_Browse_Signature_DoubleClick(object sender, EventArgs e)
		{
			// Double-clicking restores the full hit list only while that is possible, shown by the
			// menu item being enabled.
			if (this.cm_DgvSignature_ShowAllData.Enabled)
			{
				cm_DgvSignature_ShowAllData_Click(null, null);
			}
		}

		private void cm_MyForm_Hide_InputPanel_Click(object sender, EventArgs e)
		{
			// The menu item's Checked state is the source of truth; the panel's collapsed state is
			// set to follow it.
			this.cm_MyForm_Hide_InputPanel.Checked = !this.cm_MyForm_Hide_InputPanel.Checked;
			this.splitContainer_Parent.Panel1Collapsed = this.cm_MyForm_Hide_InputPanel.Checked;
		}

		private void cm_MyForm_Hide_IdTable_Click(object sender, EventArgs e)
		{
			this.cm_MyForm_Hide_IdTable.Checked = !this.cm_MyForm_Hide_IdTable.Checked;
			this.splitContainer_Dgvs.Panel1Collapsed = this.cm_MyForm_Hide_IdTable.Checked;
			// When both tables are hidden, the whole left pane collapses.
			if (this.cm_MyForm_Hide_IdTable.Checked)
			{
				if (this.cm_MyForm_Hide_XicTable.Checked)
				{
					this.splitContainer_DgvsCharts.Panel1Collapsed = true;
				}
			}
			else
			{
				// SplitContainer cannot keep both panels collapsed, and collapsing one panel
				// expands the other. So on unhide, the XIC table's own setting is applied again
				// before the pane reopens.
				this.splitContainer_Dgvs.Panel2Collapsed = this.cm_MyForm_Hide_XicTable.Checked;
				this.splitContainer_DgvsCharts.Panel1Collapsed = false;
			}
		}

		private void cm_MyForm_Hide_XicTable_Click(object sender, EventArgs e)
		{
			this.cm_MyForm_Hide_XicTable.Checked = !this.cm_MyForm_Hide_XicTable.Checked;
			this.splitContainer_Dgvs.Panel2Collapsed = this.cm_MyForm_Hide_XicTable.Checked;
			if (this.cm_MyForm_Hide_XicTable.Checked)
			{
				if (this.cm_MyForm_Hide_IdTable.Checked)
				{
					this.splitContainer_DgvsCharts.Panel1Collapsed = true;
				}
			}
			else
			{
				// Mirror of the ID-table case: the ID table's setting is applied again when the
				// XIC table returns.
				this.splitContainer_Dgvs.Panel1Collapsed = this.cm_MyForm_Hide_IdTable.Checked;
				this.splitContainer_DgvsCharts.Panel1Collapsed = false;
			}
		}

		private void cm_MyForm_Hide_Ms1Plot_Click(object sender, EventArgs e)
		{
			this.cm_MyForm_Hide_Ms1Plot.Checked = !this.cm_MyForm_Hide_Ms1Plot.Checked;
			// Hiding the plot hides its options too and locks that item. Showing the plot restores
			// the item from the real collapsed state of the options panel.
			if (this.cm_MyForm_Hide_Ms1Plot.Checked)
			{
				this.cm_MyForm_Hide_Ms1PlotOptions.Checked = true;
				this.cm_MyForm_Hide_Ms1PlotOptions.Enabled = false;
				this.splitContainer_Charts.Panel1Collapsed = true;
			}
			else
			{
				this.cm_MyForm_Hide_Ms1PlotOptions.Checked = this.splitContainer_MS1.Panel2Collapsed;
				this.cm_MyForm_Hide_Ms1PlotOptions.Enabled = true;
				this.splitContainer_Charts.Panel1Collapsed = false;
			}
		}

		private void cm_MyForm_Hide_Ms1PlotOptions_Click(object sender, EventArgs e)
		{
			this.cm_MyForm_Hide_Ms1PlotOptions.Checked = !this.cm_MyForm_Hide_Ms1PlotOptions.Checked;
			this.splitContainer_MS1.Panel2Collapsed = this.cm_MyForm_Hide_Ms1PlotOptions.Checked;
		}

		private void cm_MyForm_Hide_XicPlot_Click(object sender, EventArgs e)
		{
		}

		private void cm_MyForm_Hide_XicPlotOptions_Click(object sender, EventArgs e)
		{
			this.cm_MyForm_Hide_XicPlotOptions.Checked = !this.cm_MyForm_Hide_XicPlotOptions.Checked;
			this.splitContainer_XIC.Panel2Collapsed = this.cm_MyForm_Hide_XicPlotOptions.Checked;
		}

		private void numericUpDown_RtWindow_Validated(object sender, EventArgs e)
		{
			this.numericUpDown_RtWindow_userTyped = true;
		}

		private void checkBox_XicAdvancedOptions_Click(object sender, EventArgs e)
		{
			// The XIClet and peaklet group is hidden no matter what the checkbox says. The
			// mass-tolerance and smoothing groups follow the checkbox.
			this.checkBox_Browse_XICletMode.Parent.Visible = false;
			this.textBox_Browse_MassTolerance.Parent.Visible = this.checkBox_XicAdvancedOptions.Checked;
			this.textBox_Browse_Smooth.Parent.Visible = this.checkBox_XicAdvancedOptions.Checked;
		}

		private void checkBox_Ms1AdvancedOptions_Click(object sender, EventArgs e)
		{
			// Only hides the checkbox itself; no MS1 options are toggled.
			this.checkBox_Ms1AdvancedOptions.Visible = false;
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys key)
		{
			// F1 is handled here at form level, so it opens help whichever control has focus, and
			// the key is consumed.
			if (key == Keys.F1)
			{
				menuItem_Help_Launch_Click(null, null);
				return true;
			}
			return base.ProcessCmdKey(ref msg, key);
		}

		private void menuItem_Help_Launch_Click(object sender, EventArgs e)
		{
			string first_path = Path.Combine(Application.StartupPath, "XICAnalyzer.chm");
			string second_path = Path.Combine(Application.StartupPath, "XicAnalyzer.chm");
			// Two spellings of the help file name are tried in the start-up folder; the first one
			// that exists wins, and if neither exists a message is shown.
			string help_path = File.Exists(first_path) ? first_path : (File.Exists(second_path) ? second_path : null);
			if (help_path != null)
			{
				Help.ShowHelp(this, help_path);
			}
			else
			{
				MessageBox.Show("Help not found for XIC Analyzer");
			}
		}

		private void create_main_menu()
		{
			// The designer's MenuStrip is hidden and replaced by a classic MainMenu whose Help
			// item uses the same handler.
			this.menuStrip1.Visible = false;
			MainMenu mainMenu = new MainMenu();
			MenuItem help_menu = new MenuItem("Help");
			MenuItem launch_item = new MenuItem("Launch help (F1)", menuItem_Help_Launch_Click);
			help_menu.MenuItems.Add(launch_item);
			mainMenu.MenuItems.Add(help_menu);
			Menu = mainMenu;
		}

		/// <summary>
		/// The attribute lets exception handling in this method see corrupted-state exceptions. The
		/// finally block means the base disposal still runs if releasing the native table fails. On
		/// the finalizer path (disposing false), release_resources is skipped, so the native table
		/// is not freed there.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					release_resources();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}

		/// <summary>
		/// Hits of pDataTable, one per table row, read when the table is loaded or handed in. Grid
		/// rows carry their Hit in Tag.
		/// </summary>
		private Hit[] hits;

		/// <summary>
		/// The hit whose traces are drawn and the MS1 spectrum shown with them. Redrawing the same
		/// hit keeps the MS1 scan that the arrows or a click on the XIC chart picked.
		/// </summary>
		private Hit plotted_hit;

		private Spectrum current_ms1;

		private static readonly string session_file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "XicBrowser", "session.tsv");

		/// <summary>
		/// The run the hits belong to: pMzmlFile when a compare window set it, else comp_rep's
		/// first replicate.
		/// </summary>
		private DataFile get_raw_file()
		{
			if (this.pMzmlFile != null)
			{
				return this.pMzmlFile;
			}
			return this.comp_rep == null ? null : this.comp_rep.rawfile1;
		}

		private void button_Browse_ChooseRawFile_Click(object sender, EventArgs e)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.Title = "Select an mzML file";
			openFileDialog.Multiselect = false;
			openFileDialog.Filter = "mzML files|*.mzML|All files|*.*";
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				this.label_Browse_RawFile.Text = openFileDialog.FileName;
				// Loads at once only when the ID file is already chosen.
				if (this.label_Browse_IdFile.Text.Length > 0)
				{
					button_Browse_Go_Click(null, null);
				}
			}
			openFileDialog.Dispose();
		}

		/// <summary>
		/// With an ID file named in its label, loads the MS file (kept when the path is the same)
		/// and the ID file, which replaces and frees pDataTable. Without one, refills from the
		/// pDataTable handed in. Every refusal shows a message and leaves the grids as they were.
		/// </summary>
		private unsafe void button_Browse_Go_Click(object sender, EventArgs e)
		{
			double min_score;
			if (!double.TryParse(this.textBox_Browse_MinScore.Text, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out min_score))
			{
				MessageBox.Show("Min score must be a number");
				return;
			}
			if (this.label_Browse_IdFile.Text.Length > 0)
			{
				if (this.label_Browse_RawFile.Text.Length == 0)
				{
					MessageBox.Show("Choose an MS file first");
					return;
				}
				DataTable* table = null;
				try
				{
					DataFile raw_file = get_raw_file();
					if (raw_file == null || raw_file.path != this.label_Browse_RawFile.Text)
					{
						raw_file = new DataFile(this.label_Browse_RawFile.Text);
					}
					table = (DataTable*)Module1.@new(136uL);
					Module1.load_data_table(table, this.label_Browse_IdFile.Text);
					Hit[] new_hits = IdColumns.read_hits(table, raw_file);
					if (this.pDataTable != null)
					{
						Module1.destroy_data_table(this.pDataTable);
						Module1.delete(this.pDataTable, 136uL);
					}
					this.pDataTable = table;
					this.hits = new_hits;
					if (this.pMzmlFile == null)
					{
						this.comp_rep = new CompareReplicates();
						this.comp_rep.rawfile1 = raw_file;
					}
				}
				catch (Exception ex)
				{
					if (table != null)
					{
						Module1.destroy_data_table(table);
						Module1.delete(table, 136uL);
					}
					MessageBox.Show(ex.Message);
					return;
				}
			}
			else if (this.pDataTable == null)
			{
				MessageBox.Show("Choose an MS file and an ID file first");
				return;
			}
			else
			{
				try
				{
					this.hits = IdColumns.read_hits(this.pDataTable, get_raw_file());
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message);
					return;
				}
			}
			fill_Signature_table(min_score);
		}

		/// <summary>
		/// Shows the hits that pass the min score and, when "top hits" is checked, have rank 1.
		/// </summary>
		private unsafe void fill_Signature_table(double min_score)
		{
			DataGridView dgv = this.dataGridView_Browse_Signature;
			this.plotted_hit = null;
			this.dataGridView_Browse_XicGroup.Rows.Clear();
			this.dataGridView_Browse_XicGroup.Columns.Clear();
			dgv.Columns.Clear();
			// A hit without a score passes the min score.
			fill_hit_grid(dgv, this.hits.Where(hit => !(hit.score < min_score) && (!this.checkBox_ShowTopHits.Checked || hit.rank == 1)));
			dgv.ClearSelection();
			copy_Signature_row_handles();
			this.cm_DgvSignature_ShowAllData.Enabled = false;
			this.comboBox_Columns.Items.Clear();
			foreach (DataGridViewColumn column in dgv.Columns)
			{
				this.comboBox_Columns.Items.Add(column.Name);
			}
			if (this.comboBox_Columns.Items.Count > 0)
			{
				this.comboBox_Columns.SelectedIndex = 0;
			}
			apply_saved_columns();
			set_session_info();
			this.splitContainer_DgvsCharts.Visible = true;
		}

		/// <summary>
		/// One row per hit, its Hit in Tag. An empty grid first gets one column per table column.
		/// Scan cells hold ints and every other cell the table's text, as the two find_row_index
		/// overloads read them.
		/// </summary>
		private unsafe void fill_hit_grid(DataGridView dgv, IEnumerable<Hit> hits)
		{
			int scan_column = IdColumns.find(this.pDataTable, IdColumns.scan);
			int column_count = Module1.get_column_count(this.pDataTable);
			dgv.Rows.Clear();
			if (dgv.ColumnCount == 0)
			{
				dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
				dgv.ReadOnly = true;
				dgv.AllowUserToAddRows = false;
				// Mono gives a new row its default height, too low for the grid's font to be drawn.
				dgv.RowTemplate.Height = (dgv.RowsDefaultCellStyle.Font ?? dgv.DefaultCellStyle.Font).Height + 8;
				for (int column = 0; column < column_count; column++)
				{
					string name = Module1.get_column_name(this.pDataTable, column);
					dgv.Columns.Add(name, name);
					dgv.Columns[column].ValueType = column == scan_column ? typeof(int) : typeof(string);
				}
			}
			List<DataGridViewRow> rows = new List<DataGridViewRow>();
			foreach (Hit hit in hits)
			{
				DataGridViewRow row = (DataGridViewRow)dgv.RowTemplate.Clone();
				row.CreateCells(dgv);
				for (int column = 0; column < column_count; column++)
				{
					row.Cells[column].Value = column == scan_column ? (object)hit.scan : Module1.get_cell(this.pDataTable, hit.row, column);
				}
				row.Tag = hit;
				rows.Add(row);
			}
			dgv.Rows.AddRange(rows.ToArray());
		}

		/// <summary>
		/// Returns -1 when the grid has no column of that name.
		/// </summary>
		private unsafe int get_column_index(fn* name, DataGridView dgv)
		{
			DataGridViewColumn column = dgv.Columns[name->ToString()];
			return column == null ? -1 : column.Index;
		}

		/// <summary>
		/// Scan columns hold ints, so their search term must be a whole number; every other column
		/// is matched as text.
		/// </summary>
		private unsafe void button_Browse_FindScan_Click(object sender, EventArgs e)
		{
			string column_name = this.comboBox_Columns.Text;
			string value = this.textBox_Browse_SearchTerm.Text.Trim();
			DataGridView dgv = this.dataGridView_Browse_Signature;
			DataGridViewColumn column = dgv.Columns[column_name];
			if (column == null || value.Length == 0)
			{
				MessageBox.Show("Choose a column and enter a value to find");
				return;
			}
			int row_index = -1;
			fixed (char* text = column_name)
			{
				fn name = new fn(text);
				int number;
				if (column.ValueType != typeof(int))
				{
					row_index = find_row_index(&name, value, dgv);
				}
				else if (int.TryParse(value, out number))
				{
					row_index = find_row_index(&name, number, dgv);
				}
			}
			if (row_index < 0)
			{
				MessageBox.Show("No " + column_name + " matches " + value);
				return;
			}
			dgv.ClearSelection();
			dgv.Rows[row_index].Selected = true;
			dgv.CurrentCell = dgv.Rows[row_index].Cells[column.Index];
			dataGridView_Browse_Signature_CellClick(null, null);
		}

		/// <summary>
		/// Narrows the hit grid to the rows whose column equals value, keeping the full list in
		/// dgv_Signature_rows for "Show all data". The rows are selected, so the "Selected" PSM
		/// view lists them, and the first is plotted.
		/// </summary>
		public unsafe void show_matching_rows(fn* column_name, string value)
		{
			DataGridView dgv = this.dataGridView_Browse_Signature;
			int column_index = get_column_index(column_name, dgv);
			if (column_index < 0 || this.dgv_Signature_rows == null)
			{
				return;
			}
			List<DataGridViewRow> rows = new List<DataGridViewRow>();
			foreach (DataGridViewRow row in this.dgv_Signature_rows)
			{
				if (Convert.ToString(row.Cells[column_index].Value, System.Globalization.CultureInfo.InvariantCulture) == value)
				{
					rows.Add(row);
				}
			}
			dgv.Rows.Clear();
			dgv.Rows.AddRange(rows.ToArray());
			this.cm_DgvSignature_ShowAllData.Enabled = true;
			if (rows.Count > 0)
			{
				// Setting the current cell selects its row alone, so all rows are selected after.
				dgv.CurrentCell = dgv.Rows[0].Cells[column_index];
				dgv.SelectAll();
				dataGridView_Browse_Signature_CellClick(null, null);
			}
			else
			{
				clear_XicGroup_table();
			}
		}

		/// <summary>
		/// Lists the PSMs of the current hit's group in the trace grid and plots the first.
		/// </summary>
		private void dataGridView_Browse_Signature_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			if (get_current_hit(this.dataGridView_Browse_Signature) == null)
			{
				return;
			}
			update_XicGroup_table();
		}

		/// <summary>
		/// The hit of the current row when it is selected, else of the first selected row; null
		/// when there is none.
		/// </summary>
		private static Hit get_current_hit(DataGridView dgv)
		{
			DataGridViewRow row = dgv.CurrentRow;
			if (dgv.SelectedRows.Count > 0 && (row == null || !row.Selected))
			{
				row = dgv.SelectedRows[0];
			}
			return row == null ? null : row.Tag as Hit;
		}

		/// <summary>
		/// Unfiltered lists the hits of the same peptide, Mass matched those within Module1.dcr
		/// ppm at the same charge, and Selected the selected hit rows.
		/// </summary>
		private unsafe void update_XicGroup_table()
		{
			Hit current = get_current_hit(this.dataGridView_Browse_Signature);
			if (current == null || this.pDataTable == null)
			{
				return;
			}
			List<Hit> group = new List<Hit>();
			if (this.cm_DgvXicGroup_ShowPSMs_Selected.Checked)
			{
				foreach (DataGridViewRow row in this.dataGridView_Browse_Signature.Rows)
				{
					if (row.Selected)
					{
						group.Add((Hit)row.Tag);
					}
				}
			}
			else
			{
				foreach (Hit hit in this.hits)
				{
					if (this.cm_DgvXicGroup_ShowPSMs_MassMatched.Checked ? (hit.charge == current.charge && Module1.ComputePpmError(null, hit.mz, current.mz, 0.0) <= Module1.dcr) : hit.peptide == current.peptide)
					{
						group.Add(hit);
					}
				}
			}
			if (!group.Contains(current))
			{
				group.Insert(0, current);
			}
			DataGridView dgv = this.dataGridView_Browse_XicGroup;
			fill_hit_grid(dgv, group);
			set_XicGroup_column_visibility();
			dgv.ClearSelection();
			dgv.Rows[0].Selected = true;
			dgv.CurrentCell = dgv.Rows[0].Cells[dgv.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index];
			dataGridView_Browse_XicGroup_CellClick(null, null);
		}

		/// <summary>
		/// The Default set is scan, peptide, charge, m/z (or the neutral mass it is computed
		/// from), RT and score; All shows every column.
		/// </summary>
		private unsafe void set_XicGroup_column_visibility()
		{
			if (this.pDataTable == null)
			{
				return;
			}
			HashSet<int> default_columns = new HashSet<int>();
			foreach (string[] aliases in new string[][] { IdColumns.scan, IdColumns.peptide, IdColumns.charge, IdColumns.mz, IdColumns.neutral_mass, IdColumns.rt, IdColumns.score })
			{
				default_columns.Add(IdColumns.find(this.pDataTable, aliases));
			}
			foreach (DataGridViewColumn column in this.dataGridView_Browse_XicGroup.Columns)
			{
				column.Visible = this.cm_DgvXicGroup_ShowColumns_All.Checked || default_columns.Contains(column.Index);
			}
		}

		private void cm_DgvXicGroup_ShowColumns_Default_Click(object sender, EventArgs e)
		{
			if (!this.cm_DgvXicGroup_ShowColumns_Default.Checked)
			{
				this.cm_DgvXicGroup_ShowColumns_Default.Checked = true;
				this.cm_DgvXicGroup_ShowColumns_All.Checked = false;
				set_XicGroup_column_visibility();
			}
		}

		/// <summary>
		/// Plots the current trace row: its XIC and the MS1 spectrum at its precursor, or at the
		/// scan picked since for the same hit.
		/// </summary>
		private void dataGridView_Browse_XicGroup_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			Hit hit = get_current_hit(this.dataGridView_Browse_XicGroup);
			DataFile raw_file = get_raw_file();
			if (hit == null || raw_file == null)
			{
				return;
			}
			if (hit != this.plotted_hit || this.current_ms1 == null)
			{
				this.plotted_hit = hit;
				this.current_ms1 = raw_file.prev_ms1(hit.scan) ?? raw_file.nearest_ms1(hit.rt);
			}
			plot_xic_and_ms1();
		}

		private static System.Windows.Forms.DataVisualization.Charting.Series add_line(System.Windows.Forms.DataVisualization.Charting.Chart chart, string name, Color color, System.Windows.Forms.DataVisualization.Charting.ChartDashStyle dash)
		{
			System.Windows.Forms.DataVisualization.Charting.Series series = chart.Series.Add(name);
			series.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
			series.Color = color;
			series.BorderWidth = 2;
			series.BorderDashStyle = dash;
			return series;
		}

		private static void add_vertical_line(System.Windows.Forms.DataVisualization.Charting.Series series, double x, double height)
		{
			series.Points.AddXY(x, 0.0);
			series.Points.AddXY(x, height);
			series.Points.AddXY(x, double.NaN);
		}

		/// <summary>
		/// Draws the checked isotope traces in their checkbox colours over the hit's RT plus and
		/// minus "RT extend", the chosen markers, and then the MS1 chart.
		/// </summary>
		private void plot_xic_and_ms1()
		{
			Hit hit = this.plotted_hit;
			DataFile raw_file = get_raw_file();
			double window = (double)this.numericUpDown_RtWindow.Value;
			Trace[] traces = Xic.isotope_traces(raw_file, hit.mz, hit.charge, hit.rt - window, hit.rt + window);
			CheckBox[] boxes = { this.checkBox_Browse_IsotopeMinus2, this.checkBox_Browse_IsotopeMinus1, this.checkBox_Browse_IsotopeZero, this.checkBox_Browse_IsotopeOne, this.checkBox_Browse_IsotopeTwo, this.checkBox_Browse_IsotopeThree, this.checkBox_Browse_IsotopeFour, this.checkBox_Browse_IsotopeSum };
			Color[] colors = { Color.DarkRed, Color.Red, Color.Green, Color.Blue, Color.Orange, Color.Purple, Color.Turquoise, Color.Yellow };
			System.Windows.Forms.DataVisualization.Charting.Chart chart = this.chart_Browse_XIC;
			chart.Series.Clear();
			chart.Titles.Clear();
			chart.Titles.Add(hit.peptide + " " + hit.charge + "+  m/z " + hit.mz.ToString("0.0000"));
			chart.ChartAreas[0].AxisX.Title = "RT (min)";
			chart.ChartAreas[0].AxisY.Title = "Intensity";
			double height = 0.0;
			for (int i = 0; i < boxes.Length; i++)
			{
				if (!boxes[i].Checked)
				{
					continue;
				}
				System.Windows.Forms.DataVisualization.Charting.Series series = add_line(chart, boxes[i].Text, colors[i], System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid);
				for (int j = 0; j < traces[i].rt.Length; j++)
				{
					series.Points.AddXY(traces[i].rt[j], traces[i].intensity[j]);
					height = Math.Max(height, traces[i].intensity[j]);
				}
			}
			Peak peak = Xic.find_peak(traces[7], hit.rt);
			if (this.checkBox_Browse_ShowIdRts.Checked)
			{
				System.Windows.Forms.DataVisualization.Charting.Series series = add_line(chart, "hits", Color.White, System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot);
				foreach (DataGridViewRow row in this.dataGridView_Browse_XicGroup.Rows)
				{
					add_vertical_line(series, ((Hit)row.Tag).rt, height);
				}
			}
			if (this.checkBox_Browse_ShowXicRange.Checked && peak != null)
			{
				System.Windows.Forms.DataVisualization.Charting.Series series = add_line(chart, "peak range", Color.Black, System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot);
				add_vertical_line(series, traces[7].rt[peak.start], height);
				add_vertical_line(series, traces[7].rt[peak.end], height);
			}
			if (this.checkBox_Browse_ShowMs1Rt.Checked && this.current_ms1 != null)
			{
				add_vertical_line(add_line(chart, "MS1", Color.DeepPink, System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot), this.current_ms1.rt, height);
			}
			if (this.checkBox_Browse_ShowGaussianFit.Checked && peak != null)
			{
				Gaussian gaussian = Xic.fit_gaussian(traces[7], peak);
				System.Windows.Forms.DataVisualization.Charting.Series series = add_line(chart, "Gaussian fit", Color.Black, System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid);
				for (int j = peak.start; j <= peak.end; j++)
				{
					series.Points.AddXY(traces[7].rt[j], gaussian.value_at(traces[7].rt[j]));
				}
			}
			zoom_out(chart);
			plot_ms1(hit, traces, peak);
		}

		/// <summary>
		/// Shows the MS1 spectrum from isotope -2 to +5 scaled to its highest peak, the predicted
		/// (pink) and observed (blue) isotope envelopes with their r in the title, and the
		/// isolation window of the hit's MS2 scan.
		/// </summary>
		private void plot_ms1(Hit hit, Trace[] traces, Peak peak)
		{
			System.Windows.Forms.DataVisualization.Charting.Chart chart = this.chart_Browse_MS1;
			chart.Series.Clear();
			chart.Titles.Clear();
			chart.ChartAreas[0].AxisX.Title = "m/z";
			chart.ChartAreas[0].AxisY.Title = "Relative intensity";
			Spectrum ms1 = this.current_ms1;
			if (ms1 == null)
			{
				return;
			}
			this.label_Browse_MS1Scan.Text = ms1.scan.ToString();
			this.label_Browse_MS1RT.Text = ms1.rt.ToString("0.00");
			double low = Xic.isotope_mz(hit.mz, hit.charge, -2);
			double high = Xic.isotope_mz(hit.mz, hit.charge, 5);
			System.Windows.Forms.DataVisualization.Charting.Series spectrum = chart.Series.Add("MS1 " + ms1.scan);
			spectrum.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Column;
			spectrum.Color = Color.Gray;
			double highest = 0.0;
			for (int i = 0; i < ms1.mz.Length; i++)
			{
				if (ms1.mz[i] >= low && ms1.mz[i] <= high)
				{
					spectrum.Points.AddXY(ms1.mz[i], ms1.intensity[i]);
					highest = Math.Max(highest, ms1.intensity[i]);
				}
			}
			if (highest > 0.0)
			{
				normalize_chart(highest, chart);
			}
			string title = "MS1 scan " + ms1.scan + "  RT " + ms1.rt.ToString("0.00");
			if (this.checkBox_Browse_ShowIsotopeEnv.Checked)
			{
				double[] predicted = Xic.poisson_envelope(Xic.neutral_mass(hit.mz, hit.charge));
				double[] observed = (this.checkBox_Browse_ShowCorrWithXIC.Checked && peak != null) ? Xic.observed_envelope(traces, peak) : Xic.observed_envelope(ms1, hit.mz, hit.charge);
				System.Windows.Forms.DataVisualization.Charting.Series predicted_series = chart.Series.Add("predicted");
				System.Windows.Forms.DataVisualization.Charting.Series observed_series = chart.Series.Add("observed");
				predicted_series.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
				observed_series.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
				predicted_series.Color = Color.HotPink;
				observed_series.Color = Color.Blue;
				predicted_series.MarkerSize = 10;
				observed_series.MarkerSize = 7;
				for (int k = 0; k < predicted.Length; k++)
				{
					predicted_series.Points.AddXY(Xic.isotope_mz(hit.mz, hit.charge, k), predicted[k]);
					observed_series.Points.AddXY(Xic.isotope_mz(hit.mz, hit.charge, k), observed[k]);
				}
				title += "  r = " + Xic.pearson(predicted, observed).ToString("0.000");
			}
			chart.Titles.Add(title);
			Spectrum ms2 = get_raw_file().get_spectrum(hit.scan);
			// The window is drawn only when it lies inside the m/z range shown.
			if (this.checkBox_ShowIsolationWindow.Checked && ms2 != null && !double.IsNaN(ms2.isolation_target))
			{
				double start = ms2.isolation_target - (double.IsNaN(ms2.isolation_lower_offset) ? 0.0 : ms2.isolation_lower_offset);
				double end = ms2.isolation_target + (double.IsNaN(ms2.isolation_upper_offset) ? 0.0 : ms2.isolation_upper_offset);
				if (is_range_inside_another(start, end, low, high))
				{
					System.Windows.Forms.DataVisualization.Charting.Series series = add_line(chart, "isolation window", Color.Black, System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot);
					add_vertical_line(series, start, 1.0);
					add_vertical_line(series, end, 1.0);
				}
			}
			zoom_out(chart);
		}

		private void button_Browse_PrevMS1_Click(object sender, EventArgs e)
		{
			step_ms1(-1);
		}

		private void button_Browse_NextMS1_Click(object sender, EventArgs e)
		{
			step_ms1(1);
		}

		private void step_ms1(int direction)
		{
			if (this.plotted_hit == null || this.current_ms1 == null)
			{
				return;
			}
			Spectrum ms1 = direction < 0 ? get_raw_file().prev_ms1(this.current_ms1.scan) : get_raw_file().next_ms1(this.current_ms1.scan);
			if (ms1 != null)
			{
				this.current_ms1 = ms1;
				plot_xic_and_ms1();
			}
		}

		/// <summary>
		/// Picks the MS1 scan nearest the clicked RT. A release that ends a zoom drag is not a
		/// click.
		/// </summary>
		private void chart_Browse_XIC_MouseClick(object sender, MouseEventArgs e)
		{
			if (this.plotted_hit == null || is_drag(this.mouse_start_point.X, e.X, this.mouse_start_point.Y, e.Y))
			{
				return;
			}
			double rt = this.chart_Browse_XIC.ChartAreas[0].AxisX.PixelPositionToValue(e.X);
			Spectrum ms1 = get_raw_file().nearest_ms1(rt);
			if (ms1 != null)
			{
				this.current_ms1 = ms1;
				plot_xic_and_ms1();
			}
		}

		/// <summary>
		/// Ends the drag drawing. A drag wider and taller than a few pixels zooms both axes to the
		/// rectangle; anything less is left to the click handler.
		/// </summary>
		private void chart_mouse_up(int x0, int x1, int y0, int y1, MouseEventArgs e, System.Windows.Forms.DataVisualization.Charting.Chart chart)
		{
			this.draw_rectangle = false;
			if (is_drag(x0, x1, y0, y1))
			{
				System.Windows.Forms.DataVisualization.Charting.ChartArea area = chart.ChartAreas[0];
				double x_start = area.AxisX.PixelPositionToValue(x0);
				double x_end = area.AxisX.PixelPositionToValue(x1);
				double y_start = area.AxisY.PixelPositionToValue(y0);
				double y_end = area.AxisY.PixelPositionToValue(y1);
				area.AxisX.ScaleView.Zoom(Math.Min(x_start, x_end), Math.Max(x_start, x_end));
				area.AxisY.ScaleView.Zoom(Math.Min(y_start, y_end), Math.Max(y_start, y_end));
			}
			chart.Invalidate();
		}

		private static bool is_drag(int x0, int x1, int y0, int y1)
		{
			return Math.Abs(x1 - x0) > 4 && Math.Abs(y1 - y0) > 4;
		}

		private void numericUpDown_RtWindow_ValueChanged(object sender, EventArgs e)
		{
			decimal value = this.numericUpDown_RtWindow.Value;
			if (!this.numericUpDown_RtWindow_programChanged && value != this.numericUpDown_RtWindow_prevValue)
			{
				this.numericUpDown_RtWindow_prevValue = value;
				dataGridView_Browse_XicGroup_CellClick(null, null);
			}
			this.numericUpDown_RtWindow_userTyped = false;
		}

		private void checkBox_Browse_ShowIsotopeEnv_Click(object sender, EventArgs e)
		{
			check_plot_options();
			dataGridView_Browse_XicGroup_CellClick(null, null);
		}

		private void checkBox_Browse_ShowCorrWithXIC_Click(object sender, EventArgs e)
		{
			check_plot_options();
			dataGridView_Browse_XicGroup_CellClick(null, null);
		}

		private void checkBox_ShowIsolationWindow_Click(object sender, EventArgs e)
		{
			dataGridView_Browse_XicGroup_CellClick(null, null);
		}

		private static Dictionary<string, string[]> read_session()
		{
			Dictionary<string, string[]> session = new Dictionary<string, string[]>();
			if (File.Exists(session_file))
			{
				foreach (string line in File.ReadAllLines(session_file))
				{
					string[] fields = line.Split('\t');
					session[fields[0]] = fields.Skip(1).ToArray();
				}
			}
			return session;
		}

		private static void write_session(string key, string[] values)
		{
			Dictionary<string, string[]> session = read_session();
			session[key] = values;
			Directory.CreateDirectory(Path.GetDirectoryName(session_file));
			File.WriteAllLines(session_file, session.Select(pair => pair.Key + "\t" + string.Join("\t", pair.Value)));
		}

		/// <summary>
		/// Records the MS and ID files once both are named, so the next start can reopen them.
		/// </summary>
		private void set_session_info()
		{
			if (this.label_Browse_RawFile.Text.Length > 0 && this.label_Browse_IdFile.Text.Length > 0)
			{
				write_session("raw_file", new string[] { this.label_Browse_RawFile.Text });
				write_session("id_file", new string[] { this.label_Browse_IdFile.Text });
			}
		}

		/// <summary>
		/// Saves the names of the visible hit columns; an empty grid saves nothing.
		/// </summary>
		public void save_columns_info()
		{
			if (this.dataGridView_Browse_Signature.ColumnCount > 0)
			{
				write_session("columns", this.dataGridView_Browse_Signature.Columns.Cast<DataGridViewColumn>().Where(column => column.Visible).Select(column => column.Name).ToArray());
			}
		}

		/// <summary>
		/// Shows only the saved columns, when any of them is in the grid.
		/// </summary>
		private void apply_saved_columns()
		{
			string[] columns;
			DataGridViewColumnCollection grid_columns = this.dataGridView_Browse_Signature.Columns;
			if (read_session().TryGetValue("columns", out columns) && columns.Any(name => grid_columns.Contains(name)))
			{
				foreach (DataGridViewColumn column in grid_columns)
				{
					column.Visible = columns.Contains(column.Name);
				}
			}
		}

		/// <summary>
		/// Reopens the last MS and ID files when both still exist; true when hits were loaded.
		/// </summary>
		private bool recover_previous_session()
		{
			string[] raw_file;
			string[] id_file;
			Dictionary<string, string[]> session = read_session();
			if (!session.TryGetValue("raw_file", out raw_file) || !session.TryGetValue("id_file", out id_file) || !File.Exists(raw_file[0]) || !File.Exists(id_file[0]))
			{
				return false;
			}
			this.label_Browse_RawFile.Text = raw_file[0];
			this.label_Browse_IdFile.Text = id_file[0];
			button_Browse_Go_Click(null, null);
			return this.dataGridView_Browse_Signature.RowCount > 0;
		}

		/// <summary>
		/// Data handed in before Load: shows the data file's name and fills the grid from
		/// pDataTable.
		/// </summary>
		private void run_from_command_line()
		{
			DataFile raw_file = get_raw_file();
			if (raw_file != null)
			{
				this.label_Browse_RawFile.Text = raw_file.path;
			}
			button_Browse_Go_Click(null, null);
		}
	}
}
