/*
 * Hosts a comparison window with a grid above a chart on the left and two right-hand panels, whose
 * first child control is treated as a MyForm browser; browser 1 handles chart zoom-out and column
 * saving on close. The chart's context menu holds the shared state: each click handler sets the
 * check marks of one option group, then reruns dataGridView_GADS_Click with null arguments to
 * redraw. is_plotting_ratio and get_y_axis_title read those marks back. Plot and Scale items
 * toggle and can leave their group with nothing checked, while Data, Size and Label items always
 * keep exactly one checked. The form owns a native IdQualityTable and frees it in Dispose.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Runtime.ExceptionServices;
using MassSpecData;
using MyForm_Comp = XicBrowser.MyFormM;

namespace XicBrowser
{
    public partial class MyForm2 : Form
    {
        /// <summary>
        /// Native table owned by this form; release_resources frees it with destroy_data_table and
        /// then delete, so anything that assigns it hands ownership to the form.
        /// </summary>
        unsafe public IdQualityTable* id_quality_table;
        public MyForm_Comp form_comp;

        private System.Windows.Forms.SplitContainer splitContainer_parent;
        private System.Windows.Forms.SplitContainer splitContainer_Right;
        private System.Windows.Forms.Button button_ChooseIdQualityFile;
        private System.Windows.Forms.SplitContainer splitContainer_Left;
        private System.Windows.Forms.DataGridView dataGridView_GADS;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_GADS;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label label_Progress;
        private System.Windows.Forms.ContextMenuStrip cm_GadsPlotOptions;
        private System.Windows.Forms.ToolStripMenuItem cm_GadsPlotOptions_Plot;
        private System.Windows.Forms.ToolStripMenuItem cm_GadsPlotOptions_Plot_Abundance;
        private System.Windows.Forms.ToolStripMenuItem cm_GadsPlotOptions_Plot_Ratio;
        private System.Windows.Forms.ToolStripMenuItem cm_GadsPlotOptions_Scale;
        private System.Windows.Forms.ToolStripMenuItem cm_GadsPlotOptions_Scale_Abundance;
        private System.Windows.Forms.ToolStripMenuItem cm_GadsPlotOptions_Scale_log10Ab;
        private System.Windows.Forms.ToolStripMenuItem cm_GadsPlotOptions_Scale_log2Ab;
        private System.Windows.Forms.ToolStripMenuItem cm_GadsPlotOptions_Scale_sqrtAb;
        private System.Windows.Forms.ToolStripMenuItem cm_GadsPlotOptions_Scale_cbrtAb;
        private System.Windows.Forms.ToolStripMenuItem cm_GadsPlotOptions_Scale_Ratio;
        private System.Windows.Forms.ToolStripMenuItem cm_GadsPlotOptions_Scale_log2Ratio;
        private System.Windows.Forms.ToolStripMenuItem cm_GadsPlotOptions_Scale_log10Ratio;
        private System.Windows.Forms.ToolStripMenuItem cm_GadsPlotOptions_Data;
        private System.Windows.Forms.ToolStripMenuItem cm_GadsPlotOptions_Data_All;
        private System.Windows.Forms.ToolStripMenuItem cm_GadsPlotOptions_Data_Shared;
        private System.Windows.Forms.ToolStripMenuItem cm_GadsPlotOptions_Size;
        private System.Windows.Forms.ToolStripMenuItem cm_GadsPlotOptions_Size_Auto;
        private System.Windows.Forms.ToolStripMenuItem cm_GadsPlotOptions_Size_Fit;
        private System.Windows.Forms.ToolStripMenuItem cm_GadsPlotOptions_Label;
        private System.Windows.Forms.ToolStripMenuItem cm_GadsPlotOptions_Label_On;
        private System.Windows.Forms.ToolStripMenuItem cm_GadsPlotOptions_Label_Off;
        private System.Windows.Forms.ToolStripMenuItem cm_GadsPlotOptions_Data_Unique;
        private System.Windows.Forms.ToolStripMenuItem cm_GadsPlotOptions_Copy;
        private System.Windows.Forms.ToolStripMenuItem cm_GadsPlotOptions_Copy_Data;
        private System.Windows.Forms.ToolStripMenuItem cm_GadsPlotOptions_Copy_Plot;

        /// <summary>
        /// If InitializeComponent throws, base.Dispose(true) releases the controls built so far
        /// before the exception is rethrown. release_resources is skipped there, which frees
        /// nothing, because id_quality_table is still null.
        /// </summary>
        unsafe public MyForm2()
        {
            id_quality_table = null;
            form_comp = null;
            try
            {
                InitializeComponent();
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// On the disposing path, base.Dispose(true) sits in a finally block so the Form's own
        /// cleanup still runs if freeing the native table throws. On the finalizer path only
        /// base.Dispose(false) runs and release_resources is not called.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        unsafe protected override void Dispose(bool disposing)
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
        /// Disposing components also disposes the chart context menu, because it was created with
        /// that container. The native table is destroyed first and its memory deleted after, so its
        /// contents are torn down before the block is freed. GC.KeepAlive keeps the form reachable
        /// until both native calls return.
        /// </summary>
        unsafe private void release_resources()
        {
            if (components != null)
            {
                components.Dispose();
            }
            IdQualityTable* table = id_quality_table;
            if (table != null)
            {
                Module1.destroy_data_table((MassSpecData.DataTable*)table);
                Module1.delete(table, 144uL);
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Builds the layout: a vertical grid/chart split on the left and an empty two-panel split
        /// on the right. It makes the menu the chart's context menu, so right-clicking the chart
        /// opens it. It starts with Data All, Size Auto and Label On checked.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.splitContainer_parent = new System.Windows.Forms.SplitContainer();
            this.splitContainer_Left = new System.Windows.Forms.SplitContainer();
            this.dataGridView_GADS = new System.Windows.Forms.DataGridView();
            this.chart_GADS = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.cm_GadsPlotOptions = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cm_GadsPlotOptions_Plot = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_GadsPlotOptions_Plot_Abundance = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_GadsPlotOptions_Plot_Ratio = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_GadsPlotOptions_Scale = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_GadsPlotOptions_Scale_Abundance = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_GadsPlotOptions_Scale_log10Ab = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_GadsPlotOptions_Scale_log2Ab = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_GadsPlotOptions_Scale_sqrtAb = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_GadsPlotOptions_Scale_cbrtAb = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_GadsPlotOptions_Scale_Ratio = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_GadsPlotOptions_Scale_log2Ratio = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_GadsPlotOptions_Scale_log10Ratio = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_GadsPlotOptions_Data = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_GadsPlotOptions_Data_All = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_GadsPlotOptions_Data_Shared = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_GadsPlotOptions_Data_Unique = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_GadsPlotOptions_Size = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_GadsPlotOptions_Size_Auto = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_GadsPlotOptions_Size_Fit = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_GadsPlotOptions_Label = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_GadsPlotOptions_Label_On = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_GadsPlotOptions_Label_Off = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_GadsPlotOptions_Copy = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_GadsPlotOptions_Copy_Data = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_GadsPlotOptions_Copy_Plot = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer_Right = new System.Windows.Forms.SplitContainer();
            this.button_ChooseIdQualityFile = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label_Progress = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_parent)).BeginInit();
            this.splitContainer_parent.Panel1.SuspendLayout();
            this.splitContainer_parent.Panel2.SuspendLayout();
            this.splitContainer_parent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Left)).BeginInit();
            this.splitContainer_Left.Panel1.SuspendLayout();
            this.splitContainer_Left.Panel2.SuspendLayout();
            this.splitContainer_Left.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_GADS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_GADS)).BeginInit();
            this.cm_GadsPlotOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Right)).BeginInit();
            this.splitContainer_Right.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer_parent
            // 
            this.splitContainer_parent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer_parent.BackColor = System.Drawing.Color.SlateGray;
            this.splitContainer_parent.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer_parent.Location = new System.Drawing.Point(0, 32);
            this.splitContainer_parent.Name = "splitContainer_parent";
            // 
            // splitContainer_parent.Panel1
            // 
            this.splitContainer_parent.Panel1.Controls.Add(this.splitContainer_Left);
            // 
            // splitContainer_parent.Panel2
            // 
            this.splitContainer_parent.Panel2.Controls.Add(this.splitContainer_Right);
            this.splitContainer_parent.Size = new System.Drawing.Size(822, 412);
            this.splitContainer_parent.SplitterDistance = 204;
            this.splitContainer_parent.TabIndex = 0;
            // 
            // splitContainer_Left
            // 
            this.splitContainer_Left.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer_Left.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer_Left.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer_Left.Location = new System.Drawing.Point(0, 0);
            this.splitContainer_Left.Name = "splitContainer_Left";
            this.splitContainer_Left.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer_Left.Panel1
            // 
            this.splitContainer_Left.Panel1.Controls.Add(this.dataGridView_GADS);
            // 
            // splitContainer_Left.Panel2
            // 
            this.splitContainer_Left.Panel2.Controls.Add(this.chart_GADS);
            this.splitContainer_Left.Size = new System.Drawing.Size(200, 408);
            this.splitContainer_Left.SplitterDistance = 163;
            this.splitContainer_Left.TabIndex = 0;
            // 
            // dataGridView_GADS
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_GADS.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_GADS.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_GADS.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView_GADS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_GADS.Location = new System.Drawing.Point(0, 0);
            this.dataGridView_GADS.Name = "dataGridView_GADS";
            this.dataGridView_GADS.RowHeadersWidth = 51;
            this.dataGridView_GADS.Size = new System.Drawing.Size(198, 161);
            this.dataGridView_GADS.TabIndex = 2;
            this.dataGridView_GADS.Click += new System.EventHandler(this.dataGridView_GADS_Click);
            // 
            // chart_GADS
            // 
            this.chart_GADS.BackColor = System.Drawing.Color.WhiteSmoke;
            chartArea1.Name = "ChartArea1";
            this.chart_GADS.ChartAreas.Add(chartArea1);
            this.chart_GADS.ContextMenuStrip = this.cm_GadsPlotOptions;
            legend1.Name = "Legend1";
            this.chart_GADS.Legends.Add(legend1);
            this.chart_GADS.Location = new System.Drawing.Point(0, 0);
            this.chart_GADS.Name = "chart_GADS";
            series1.ChartArea = "ChartArea1";
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.chart_GADS.Series.Add(series1);
            this.chart_GADS.Size = new System.Drawing.Size(198, 239);
            this.chart_GADS.TabIndex = 0;
            this.chart_GADS.Text = "chart1";
            this.chart_GADS.DoubleClick += new System.EventHandler(this.chart_GADS_DoubleClick);
            this.chart_GADS.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chart_GADS_MouseClick);
            // 
            // cm_GadsPlotOptions
            // 
            this.cm_GadsPlotOptions.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.cm_GadsPlotOptions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cm_GadsPlotOptions_Plot,
            this.cm_GadsPlotOptions_Scale,
            this.cm_GadsPlotOptions_Data,
            this.cm_GadsPlotOptions_Size,
            this.cm_GadsPlotOptions_Label,
            this.cm_GadsPlotOptions_Copy});
            this.cm_GadsPlotOptions.Name = "contextMenuStrip_GadsPlotDataType";
            this.cm_GadsPlotOptions.Size = new System.Drawing.Size(181, 182);
            // 
            // cm_GadsPlotOptions_Plot
            // 
            this.cm_GadsPlotOptions_Plot.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cm_GadsPlotOptions_Plot_Abundance,
            this.cm_GadsPlotOptions_Plot_Ratio});
            this.cm_GadsPlotOptions_Plot.Font = new System.Drawing.Font("Segoe UI", 12F);
            this.cm_GadsPlotOptions_Plot.Name = "cm_GadsPlotOptions_Plot";
            this.cm_GadsPlotOptions_Plot.Size = new System.Drawing.Size(180, 26);
            this.cm_GadsPlotOptions_Plot.Text = "Plot";
            // 
            // cm_GadsPlotOptions_Plot_Abundance
            // 
            this.cm_GadsPlotOptions_Plot_Abundance.Name = "cm_GadsPlotOptions_Plot_Abundance";
            this.cm_GadsPlotOptions_Plot_Abundance.Size = new System.Drawing.Size(158, 26);
            this.cm_GadsPlotOptions_Plot_Abundance.Text = "Abundance";
            this.cm_GadsPlotOptions_Plot_Abundance.Click += new System.EventHandler(this.cm_GadsPlotOptions_Plot_Abundance_Click);
            // 
            // cm_GadsPlotOptions_Plot_Ratio
            // 
            this.cm_GadsPlotOptions_Plot_Ratio.Name = "cm_GadsPlotOptions_Plot_Ratio";
            this.cm_GadsPlotOptions_Plot_Ratio.Size = new System.Drawing.Size(158, 26);
            this.cm_GadsPlotOptions_Plot_Ratio.Text = "Ab. Ratio";
            this.cm_GadsPlotOptions_Plot_Ratio.Click += new System.EventHandler(this.cm_GadsPlotOptions_Plot_Ratio_Click);
            // 
            // cm_GadsPlotOptions_Scale
            // 
            this.cm_GadsPlotOptions_Scale.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cm_GadsPlotOptions_Scale_Abundance,
            this.cm_GadsPlotOptions_Scale_Ratio});
            this.cm_GadsPlotOptions_Scale.Name = "cm_GadsPlotOptions_Scale";
            this.cm_GadsPlotOptions_Scale.Size = new System.Drawing.Size(180, 26);
            this.cm_GadsPlotOptions_Scale.Text = "Scale";
            // 
            // cm_GadsPlotOptions_Scale_Abundance
            // 
            this.cm_GadsPlotOptions_Scale_Abundance.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cm_GadsPlotOptions_Scale_log10Ab,
            this.cm_GadsPlotOptions_Scale_log2Ab,
            this.cm_GadsPlotOptions_Scale_sqrtAb,
            this.cm_GadsPlotOptions_Scale_cbrtAb});
            this.cm_GadsPlotOptions_Scale_Abundance.Name = "cm_GadsPlotOptions_Scale_Abundance";
            this.cm_GadsPlotOptions_Scale_Abundance.Size = new System.Drawing.Size(158, 26);
            this.cm_GadsPlotOptions_Scale_Abundance.Text = "Abundance";
            // 
            // cm_GadsPlotOptions_Scale_log10Ab
            // 
            this.cm_GadsPlotOptions_Scale_log10Ab.Name = "cm_GadsPlotOptions_Scale_log10Ab";
            this.cm_GadsPlotOptions_Scale_log10Ab.Size = new System.Drawing.Size(120, 26);
            this.cm_GadsPlotOptions_Scale_log10Ab.Text = "log10";
            this.cm_GadsPlotOptions_Scale_log10Ab.Click += new System.EventHandler(this.cm_GadsPlotOptions_Scale_log10Ab_Click);
            // 
            // cm_GadsPlotOptions_Scale_log2Ab
            // 
            this.cm_GadsPlotOptions_Scale_log2Ab.Name = "cm_GadsPlotOptions_Scale_log2Ab";
            this.cm_GadsPlotOptions_Scale_log2Ab.Size = new System.Drawing.Size(120, 26);
            this.cm_GadsPlotOptions_Scale_log2Ab.Text = "log2";
            this.cm_GadsPlotOptions_Scale_log2Ab.Click += new System.EventHandler(this.cm_GadsPlotOptions_Scale_log2Ab_Click);
            // 
            // cm_GadsPlotOptions_Scale_sqrtAb
            // 
            this.cm_GadsPlotOptions_Scale_sqrtAb.Name = "cm_GadsPlotOptions_Scale_sqrtAb";
            this.cm_GadsPlotOptions_Scale_sqrtAb.Size = new System.Drawing.Size(120, 26);
            this.cm_GadsPlotOptions_Scale_sqrtAb.Text = "sqrt";
            this.cm_GadsPlotOptions_Scale_sqrtAb.Click += new System.EventHandler(this.cm_GadsPlotOptions_Scale_sqrtAb_Click);
            // 
            // cm_GadsPlotOptions_Scale_cbrtAb
            // 
            this.cm_GadsPlotOptions_Scale_cbrtAb.Name = "cm_GadsPlotOptions_Scale_cbrtAb";
            this.cm_GadsPlotOptions_Scale_cbrtAb.Size = new System.Drawing.Size(120, 26);
            this.cm_GadsPlotOptions_Scale_cbrtAb.Text = "cbrt";
            this.cm_GadsPlotOptions_Scale_cbrtAb.Click += new System.EventHandler(this.cm_GadsPlotOptions_Scale_cbrtAb_Click);
            // 
            // cm_GadsPlotOptions_Scale_Ratio
            // 
            this.cm_GadsPlotOptions_Scale_Ratio.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cm_GadsPlotOptions_Scale_log2Ratio,
            this.cm_GadsPlotOptions_Scale_log10Ratio});
            this.cm_GadsPlotOptions_Scale_Ratio.Name = "cm_GadsPlotOptions_Scale_Ratio";
            this.cm_GadsPlotOptions_Scale_Ratio.Size = new System.Drawing.Size(158, 26);
            this.cm_GadsPlotOptions_Scale_Ratio.Text = "Ab. Ratio";
            // 
            // cm_GadsPlotOptions_Scale_log2Ratio
            // 
            this.cm_GadsPlotOptions_Scale_log2Ratio.Name = "cm_GadsPlotOptions_Scale_log2Ratio";
            this.cm_GadsPlotOptions_Scale_log2Ratio.Size = new System.Drawing.Size(120, 26);
            this.cm_GadsPlotOptions_Scale_log2Ratio.Text = "log2";
            this.cm_GadsPlotOptions_Scale_log2Ratio.Click += new System.EventHandler(this.cm_GadsPlotOptions_Scale_log2Ratio_Click);
            // 
            // cm_GadsPlotOptions_Scale_log10Ratio
            // 
            this.cm_GadsPlotOptions_Scale_log10Ratio.Name = "cm_GadsPlotOptions_Scale_log10Ratio";
            this.cm_GadsPlotOptions_Scale_log10Ratio.Size = new System.Drawing.Size(120, 26);
            this.cm_GadsPlotOptions_Scale_log10Ratio.Text = "log10";
            this.cm_GadsPlotOptions_Scale_log10Ratio.Click += new System.EventHandler(this.cm_GadsPlotOptions_Scale_log10Ratio_Click);
            // 
            // cm_GadsPlotOptions_Data
            // 
            this.cm_GadsPlotOptions_Data.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cm_GadsPlotOptions_Data_All,
            this.cm_GadsPlotOptions_Data_Shared,
            this.cm_GadsPlotOptions_Data_Unique});
            this.cm_GadsPlotOptions_Data.Name = "cm_GadsPlotOptions_Data";
            this.cm_GadsPlotOptions_Data.Size = new System.Drawing.Size(180, 26);
            this.cm_GadsPlotOptions_Data.Text = "Data";
            // 
            // cm_GadsPlotOptions_Data_All
            // 
            this.cm_GadsPlotOptions_Data_All.Checked = true;
            this.cm_GadsPlotOptions_Data_All.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cm_GadsPlotOptions_Data_All.Name = "cm_GadsPlotOptions_Data_All";
            this.cm_GadsPlotOptions_Data_All.Size = new System.Drawing.Size(130, 26);
            this.cm_GadsPlotOptions_Data_All.Text = "All";
            this.cm_GadsPlotOptions_Data_All.Click += new System.EventHandler(this.cm_GadsPlotOptions_Data_All_Click);
            // 
            // cm_GadsPlotOptions_Data_Shared
            // 
            this.cm_GadsPlotOptions_Data_Shared.Name = "cm_GadsPlotOptions_Data_Shared";
            this.cm_GadsPlotOptions_Data_Shared.Size = new System.Drawing.Size(130, 26);
            this.cm_GadsPlotOptions_Data_Shared.Text = "Shared";
            this.cm_GadsPlotOptions_Data_Shared.Click += new System.EventHandler(this.cm_GadsPlotOptions_Data_Shared_Click);
            // 
            // cm_GadsPlotOptions_Data_Unique
            // 
            this.cm_GadsPlotOptions_Data_Unique.Name = "cm_GadsPlotOptions_Data_Unique";
            this.cm_GadsPlotOptions_Data_Unique.Size = new System.Drawing.Size(130, 26);
            this.cm_GadsPlotOptions_Data_Unique.Text = "Unique";
            this.cm_GadsPlotOptions_Data_Unique.Click += new System.EventHandler(this.cm_GadsPlotOptions_Data_Unique_Click);
            // 
            // cm_GadsPlotOptions_Size
            // 
            this.cm_GadsPlotOptions_Size.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cm_GadsPlotOptions_Size_Auto,
            this.cm_GadsPlotOptions_Size_Fit});
            this.cm_GadsPlotOptions_Size.Name = "cm_GadsPlotOptions_Size";
            this.cm_GadsPlotOptions_Size.Size = new System.Drawing.Size(180, 26);
            this.cm_GadsPlotOptions_Size.Text = "Size";
            // 
            // cm_GadsPlotOptions_Size_Auto
            // 
            this.cm_GadsPlotOptions_Size_Auto.Checked = true;
            this.cm_GadsPlotOptions_Size_Auto.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cm_GadsPlotOptions_Size_Auto.Name = "cm_GadsPlotOptions_Size_Auto";
            this.cm_GadsPlotOptions_Size_Auto.Size = new System.Drawing.Size(113, 26);
            this.cm_GadsPlotOptions_Size_Auto.Text = "Auto";
            this.cm_GadsPlotOptions_Size_Auto.Click += new System.EventHandler(this.cm_GadsPlotOptions_Size_Auto_Click);
            // 
            // cm_GadsPlotOptions_Size_Fit
            // 
            this.cm_GadsPlotOptions_Size_Fit.Name = "cm_GadsPlotOptions_Size_Fit";
            this.cm_GadsPlotOptions_Size_Fit.Size = new System.Drawing.Size(113, 26);
            this.cm_GadsPlotOptions_Size_Fit.Text = "Fit";
            this.cm_GadsPlotOptions_Size_Fit.Click += new System.EventHandler(this.cm_GadsPlotOptions_Size_Fit_Click);
            // 
            // cm_GadsPlotOptions_Label
            // 
            this.cm_GadsPlotOptions_Label.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cm_GadsPlotOptions_Label_On,
            this.cm_GadsPlotOptions_Label_Off});
            this.cm_GadsPlotOptions_Label.Name = "cm_GadsPlotOptions_Label";
            this.cm_GadsPlotOptions_Label.Size = new System.Drawing.Size(180, 26);
            this.cm_GadsPlotOptions_Label.Text = "Label";
            // 
            // cm_GadsPlotOptions_Label_On
            // 
            this.cm_GadsPlotOptions_Label_On.Checked = true;
            this.cm_GadsPlotOptions_Label_On.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cm_GadsPlotOptions_Label_On.Name = "cm_GadsPlotOptions_Label_On";
            this.cm_GadsPlotOptions_Label_On.Size = new System.Drawing.Size(102, 26);
            this.cm_GadsPlotOptions_Label_On.Text = "On";
            this.cm_GadsPlotOptions_Label_On.Click += new System.EventHandler(this.cm_GadsPlotOptions_Label_On_Click);
            // 
            // cm_GadsPlotOptions_Label_Off
            // 
            this.cm_GadsPlotOptions_Label_Off.Name = "cm_GadsPlotOptions_Label_Off";
            this.cm_GadsPlotOptions_Label_Off.Size = new System.Drawing.Size(102, 26);
            this.cm_GadsPlotOptions_Label_Off.Text = "Off";
            this.cm_GadsPlotOptions_Label_Off.Click += new System.EventHandler(this.cm_GadsPlotOptions_Label_Off_Click);
            // 
            // cm_GadsPlotOptions_Copy
            // 
            this.cm_GadsPlotOptions_Copy.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cm_GadsPlotOptions_Copy_Data,
            this.cm_GadsPlotOptions_Copy_Plot});
            this.cm_GadsPlotOptions_Copy.Name = "cm_GadsPlotOptions_Copy";
            this.cm_GadsPlotOptions_Copy.Size = new System.Drawing.Size(180, 26);
            this.cm_GadsPlotOptions_Copy.Text = "Copy";
            // 
            // cm_GadsPlotOptions_Copy_Data
            // 
            this.cm_GadsPlotOptions_Copy_Data.Name = "cm_GadsPlotOptions_Copy_Data";
            this.cm_GadsPlotOptions_Copy_Data.Size = new System.Drawing.Size(180, 26);
            this.cm_GadsPlotOptions_Copy_Data.Text = "Data";
            this.cm_GadsPlotOptions_Copy_Data.Click += new System.EventHandler(this.cm_GadsPlotOptions_Copy_Data_Click);
            // 
            // cm_GadsPlotOptions_Copy_Plot
            // 
            this.cm_GadsPlotOptions_Copy_Plot.Name = "cm_GadsPlotOptions_Copy_Plot";
            this.cm_GadsPlotOptions_Copy_Plot.Size = new System.Drawing.Size(180, 26);
            this.cm_GadsPlotOptions_Copy_Plot.Text = "Plot";
            this.cm_GadsPlotOptions_Copy_Plot.Click += new System.EventHandler(this.cm_GadsPlotOptions_Copy_Plot_Click);
            // 
            // splitContainer_Right
            // 
            this.splitContainer_Right.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer_Right.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer_Right.Location = new System.Drawing.Point(0, 0);
            this.splitContainer_Right.Name = "splitContainer_Right";
            this.splitContainer_Right.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer_Right.Panel1
            // 
            this.splitContainer_Right.Panel1.AutoScroll = true;
            this.splitContainer_Right.Size = new System.Drawing.Size(614, 412);
            this.splitContainer_Right.SplitterDistance = 198;
            this.splitContainer_Right.TabIndex = 0;
            // 
            // button_ChooseIdQualityFile
            // 
            this.button_ChooseIdQualityFile.Location = new System.Drawing.Point(10, 5);
            this.button_ChooseIdQualityFile.Name = "button_ChooseIdQualityFile";
            this.button_ChooseIdQualityFile.Size = new System.Drawing.Size(136, 23);
            this.button_ChooseIdQualityFile.TabIndex = 1;
            this.button_ChooseIdQualityFile.Text = "Choose id_quality file";
            this.button_ChooseIdQualityFile.UseVisualStyleBackColor = true;
            this.button_ChooseIdQualityFile.Click += new System.EventHandler(this.button_ChooseIdQualityFile_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(10, 5);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(180, 23);
            this.progressBar1.TabIndex = 2;
            // 
            // label_Progress
            // 
            this.label_Progress.AutoSize = true;
            this.label_Progress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Progress.Location = new System.Drawing.Point(196, 8);
            this.label_Progress.Name = "label_Progress";
            this.label_Progress.Size = new System.Drawing.Size(66, 16);
            this.label_Progress.TabIndex = 3;
            this.label_Progress.Text = "Progress:";
            // 
            // MyForm2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(822, 444);
            this.Controls.Add(this.label_Progress);
            this.Controls.Add(this.splitContainer_parent);
            this.Controls.Add(this.button_ChooseIdQualityFile);
            this.Controls.Add(this.progressBar1);
            this.Name = "MyForm2";
            this.Text = "XIC Browser - Compare";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MyForm2_FormClosing);
            this.Load += new System.EventHandler(this.MyForm2_Load);
            this.splitContainer_parent.Panel1.ResumeLayout(false);
            this.splitContainer_parent.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_parent)).EndInit();
            this.splitContainer_parent.ResumeLayout(false);
            this.splitContainer_Left.Panel1.ResumeLayout(false);
            this.splitContainer_Left.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Left)).EndInit();
            this.splitContainer_Left.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_GADS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_GADS)).EndInit();
            this.cm_GadsPlotOptions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Right)).EndInit();
            this.splitContainer_Right.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Runs once when the form loads and sets the starting layout and menu state.
        /// </summary>
        private void MyForm2_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;

            this.progressBar1.Hide();
            this.label_Progress.Text = "";


            // Removes the designer's placeholder Series1 so the chart starts empty.
            this.chart_GADS.Series.Clear();


            // log2 is the default ratio scale, which matches what reset_GadsPlotOptions_MenuItems
            // restores.
            cm_GadsPlotOptions_Scale_log2Ratio.Checked = true;

            this.splitContainer_Right.Panel1.BackColor = System.Windows.Forms.Control.DefaultBackColor;
            this.splitContainer_Right.Panel2.BackColor = System.Windows.Forms.Control.DefaultBackColor;

            SplitContainer splitter = this.splitContainer_Left;
            // The grid gets the top third of the left pane and the chart gets the rest.
            splitter.SplitterDistance = splitter.Height / 3;
            // The chart is not docked, so it is sized by hand to fill the lower panel.
            this.chart_GADS.Size = this.splitContainer_Left.Panel2.ClientSize;

            SplitContainer splitter2 = this.splitContainer_Right;
            // Splits the right pane evenly around the splitter bar; for example, a 412-pixel
            // height with a 4-pixel splitter gives (412 - 4) / 2 = 204.
            splitter2.SplitterDistance = (splitter2.Size.Height - splitter2.SplitterWidth) / 2;
        }


        /// <summary>
        /// Index 1 selects Panel1; any other value, including 0 or 2, selects Panel2.
        /// </summary>
        public SplitterPanel get_splitter_panel(int i)
        {
            SplitterPanel panel;
            if (i == 1)
                panel = this.splitContainer_Right.Panel1;
            else
                panel = this.splitContainer_Right.Panel2;

            return panel;
        }


        /// <summary>
        /// Takes the panel's first control as the browser. It throws if the panel is empty or if
        /// that control is not a MyForm, so the panels must be filled before the chart is
        /// double-clicked or the form closes.
        /// </summary>
        public MyForm get_xic_browser(int i)
        {
            return (MyForm)this.get_splitter_panel(i).Controls[0];
        }


        /// <summary>
        /// The dialog only picks the file; load_id_quality_file does the work.
        /// </summary>
        private void button_ChooseIdQualityFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Title = "Select an id_quality file";
            dialog.Multiselect = false;
            dialog.Filter = "id_quality files|*.tsv;*.txt|All files|*.*";
            if (dialog.ShowDialog() == DialogResult.OK)
                this.load_id_quality_file(dialog.FileName);
            dialog.Dispose();
        }


        /// <summary>
        /// Loads the id_quality file, then replicate 1's and 2's MS and ID files named by its '#'
        /// lines (relative to its folder), with the button hidden and the progress shown. An ID
        /// file is read into hits once so that a bad one is refused here. Anything that fails is
        /// freed and reported, and the window stays as it was. Otherwise the form keeps the new
        /// table and frees the old one, browser i gets replicate i as rawfile1 (the other as
        /// rawfile2) and replicate i's ID table, the grid shows the rows and the plot options are
        /// reset.
        /// </summary>
        unsafe private void load_id_quality_file(string path)
        {
            IdQualityTable* table = null;
            DataFile[] raw_files = new DataFile[2];
            MassSpecData.DataTable*[] id_tables = new MassSpecData.DataTable*[2];
            string error = null;
            this.button_ChooseIdQualityFile.Hide();
            this.progressBar1.Maximum = 5;
            this.progressBar1.Value = 0;
            this.progressBar1.Show();
            try
            {
                this.show_progress("Loading " + System.IO.Path.GetFileName(path));
                table = (IdQualityTable*)Module1.@new(144uL);
                Module1.load_id_quality_table(table, path);
                foreach (string column in gads_columns)
                {
                    if (Module1.find_column(&table->table, column) < 0)
                        throw new System.IO.InvalidDataException(path + " is not an id_quality file: it has no " + column + " column");
                }
                for (int row = 0; row < Module1.get_row_count(&table->table); row++)
                {
                    this.get_abundance(table, row, "Abundance1");
                    this.get_abundance(table, row, "Abundance2");
                }
                string folder = System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(path));
                for (int i = 0; i < 2; i++)
                {
                    string raw_path = get_input_path(table, folder, "rawfile" + (i + 1));
                    string id_path = get_input_path(table, folder, "idfile" + (i + 1));
                    this.show_progress("Loading replicate " + (i + 1) + ": " + System.IO.Path.GetFileName(raw_path));
                    raw_files[i] = new DataFile(raw_path);
                    this.show_progress("Loading replicate " + (i + 1) + ": " + System.IO.Path.GetFileName(id_path));
                    id_tables[i] = (MassSpecData.DataTable*)Module1.@new(136uL);
                    Module1.load_data_table(id_tables[i], id_path);
                    IdColumns.read_hits(id_tables[i], raw_files[i]);
                }
            }
            catch (Exception ex)
            {
                for (int i = 0; i < 2; i++)
                {
                    if (id_tables[i] != null)
                    {
                        Module1.destroy_data_table(id_tables[i]);
                        Module1.delete(id_tables[i], 136uL);
                    }
                }
                if (table != null)
                {
                    Module1.destroy_data_table((MassSpecData.DataTable*)table);
                    Module1.delete(table, 144uL);
                }
                error = ex.Message;
            }
            this.progressBar1.Hide();
            this.label_Progress.Text = "";
            this.button_ChooseIdQualityFile.Show();
            if (error != null)
            {
                MessageBox.Show(error);
                return;
            }

            IdQualityTable* old_table = this.id_quality_table;
            this.id_quality_table = table;
            for (int i = 0; i < 2; i++)
            {
                MyForm browser = this.get_xic_browser(i + 1);
                browser.comp_rep = new CompareReplicates();
                browser.comp_rep.rawfile1 = raw_files[i];
                browser.comp_rep.rawfile2 = raw_files[1 - i];
                if (browser.pDataTable != null)
                {
                    Module1.destroy_data_table(browser.pDataTable);
                    Module1.delete(browser.pDataTable, 136uL);
                }
                browser.pDataTable = id_tables[i];
                browser.set_id_quality_table(table);
                browser.hide_top_splitter_panel();
                browser.go();
            }
            if (old_table != null)
            {
                Module1.destroy_data_table((MassSpecData.DataTable*)old_table);
                Module1.delete(old_table, 144uL);
            }

            DataGridView dgv = this.dataGridView_GADS;
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.AllowUserToAddRows = false;
            dgv.ReadOnly = true;
            int column_count = Module1.get_column_count(&table->table);
            for (int column = 0; column < column_count; column++)
            {
                string name = Module1.get_column_name(&table->table, column);
                dgv.Columns.Add(name, name);
            }
            // Mono neither sizes rows to the 12-point font nor draws text in a row too low for it,
            // so the rows are made from a template as high as the font needs.
            dgv.RowTemplate.Height = dgv.DefaultCellStyle.Font.Height + 8;
            List<DataGridViewRow> rows = new List<DataGridViewRow>();
            for (int row = 0; row < Module1.get_row_count(&table->table); row++)
            {
                DataGridViewRow grid_row = (DataGridViewRow)dgv.RowTemplate.Clone();
                grid_row.CreateCells(dgv);
                for (int column = 0; column < column_count; column++)
                    grid_row.Cells[column].Value = Module1.get_cell(&table->table, row, column);
                rows.Add(grid_row);
            }
            dgv.Rows.AddRange(rows.ToArray());
            dgv.ClearSelection();
            this.gads_plotted_rows.Clear();
            this.chart_GADS.Series.Clear();
            this.chart_GADS.Titles.Clear();
            this.reset_GadsPlotOptions_MenuItems();
        }


        /// <summary>
        /// Columns an id_quality table must have; the grid shows them under these names.
        /// </summary>
        private static readonly string[] gads_columns = { "Protein", "Peptide", "Charge", "Abundance1", "Abundance2" };


        private void show_progress(string text)
        {
            this.label_Progress.Text = text;
            this.progressBar1.Value = Math.Min(this.progressBar1.Value + 1, this.progressBar1.Maximum);
            Application.DoEvents();
        }


        /// <summary>
        /// The path on the file's "#key" line, taken relative to folder unless it is absolute.
        /// </summary>
        unsafe private static string get_input_path(IdQualityTable* table, string folder, string key)
        {
            string value = Module1.get_input_line(table, key);
            if (value == null || value.Trim().Length == 0)
                throw new System.IO.InvalidDataException("The id_quality file has no #" + key + " line");
            return System.IO.Path.Combine(folder, value.Trim());
        }


        /// <summary>
        /// An empty or 0 abundance means the ion was not seen in that replicate and gives NaN;
        /// text that is no number throws.
        /// </summary>
        unsafe private double get_abundance(IdQualityTable* table, int row, string column)
        {
            string text = Module1.get_cell(&table->table, row, Module1.find_column(&table->table, column)).Trim();
            double value;
            if (text.Length == 0)
                return double.NaN;
            if (!double.TryParse(text, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out value))
                throw new System.IO.InvalidDataException(string.Format("id_quality row {0}, {1}: \"{2}\" is not a number", row + 1, column, text));
            return value == 0 ? double.NaN : value;
        }


        /// <summary>
        /// Zoom-out on the comparison chart is delegated to the browser in panel 1.
        /// </summary>
        private void chart_GADS_DoubleClick(object sender, EventArgs e)
        {
            get_xic_browser(1).zoom_out(this.chart_GADS);
        }



        /// <summary>
        /// The new Abundance state is the inverse of its current mark, and Ratio is always
        /// cleared. Clicking a checked Abundance item therefore leaves both unchecked, and
        /// is_plotting_ratio then decides from the grid selection.
        /// </summary>
        private void cm_GadsPlotOptions_Plot_Abundance_Click(object sender, EventArgs e)
        {
            this.set_Plot_MenuItems(!this.cm_GadsPlotOptions_Plot_Abundance.Checked, false, true);
        }


        /// <summary>
        /// The new Ratio state is the inverse of its current mark, and Abundance is always
        /// cleared.
        /// </summary>
        private void cm_GadsPlotOptions_Plot_Ratio_Click(object sender, EventArgs e)
        {
            this.set_Plot_MenuItems(false, !this.cm_GadsPlotOptions_Plot_Ratio.Checked, true);
        }


        /// <summary>
        /// Sets both Plot marks directly. The plot flag lets reset_GadsPlotOptions_MenuItems change
        /// them without triggering a redraw.
        /// </summary>
        private void set_Plot_MenuItems(bool abundance, bool ratio, bool plot)
        {
            this.cm_GadsPlotOptions_Plot_Abundance.Checked = abundance;
            this.cm_GadsPlotOptions_Plot_Ratio.Checked = ratio;
            if (plot)
                this.dataGridView_GADS_Click(null, null);
        }


        /// <summary>
        /// Each abundance-scale handler flips its own item and clears the other three, so at most
        /// one is checked. With none checked, the axis title falls back to "Abundance".
        /// </summary>
        private void cm_GadsPlotOptions_Scale_log10Ab_Click(object sender, EventArgs e)
        {
            this.set_ScaleAbundance_MenuItems(!this.cm_GadsPlotOptions_Scale_log10Ab.Checked, false, false, false, true);
        }


        private void cm_GadsPlotOptions_Scale_log2Ab_Click(object sender, EventArgs e)
        {
            this.set_ScaleAbundance_MenuItems(false, !this.cm_GadsPlotOptions_Scale_log2Ab.Checked, false, false, true);
        }


        private void cm_GadsPlotOptions_Scale_sqrtAb_Click(object sender, EventArgs e)
        {
            this.set_ScaleAbundance_MenuItems(false, false, !this.cm_GadsPlotOptions_Scale_sqrtAb.Checked, false, true);
        }


        private void cm_GadsPlotOptions_Scale_cbrtAb_Click(object sender, EventArgs e)
        {
            this.set_ScaleAbundance_MenuItems(false, false, false, !this.cm_GadsPlotOptions_Scale_cbrtAb.Checked, true);
        }


        /// <summary>
        /// Writes all four abundance-scale marks and redraws only when plot is true.
        /// </summary>
        private void set_ScaleAbundance_MenuItems(bool log10, bool log2, bool sqrt, bool cbrt, bool plot)
        {
            this.cm_GadsPlotOptions_Scale_log10Ab.Checked = log10;
            this.cm_GadsPlotOptions_Scale_log2Ab.Checked = log2;
            this.cm_GadsPlotOptions_Scale_sqrtAb.Checked = sqrt;
            this.cm_GadsPlotOptions_Scale_cbrtAb.Checked = cbrt;
            if (plot)
                this.dataGridView_GADS_Click(null, null);
        }


        /// <summary>
        /// Flips log2 and clears log10; unchecking both leaves the title "Ab. ratio".
        /// </summary>
        private void cm_GadsPlotOptions_Scale_log2Ratio_Click(object sender, EventArgs e)
        {
            this.set_ScaleRatio_MenuItems(!this.cm_GadsPlotOptions_Scale_log2Ratio.Checked, false, true);
        }


        private void cm_GadsPlotOptions_Scale_log10Ratio_Click(object sender, EventArgs e)
        {
            this.set_ScaleRatio_MenuItems(false, !this.cm_GadsPlotOptions_Scale_log10Ratio.Checked, true);
        }


        /// <summary>
        /// Writes both ratio-scale marks and redraws only when plot is true.
        /// </summary>
        private void set_ScaleRatio_MenuItems(bool log2, bool log10, bool plot)
        {
            this.cm_GadsPlotOptions_Scale_log2Ratio.Checked = log2;
            this.cm_GadsPlotOptions_Scale_log10Ratio.Checked = log10;
            if (plot)
                this.dataGridView_GADS_Click(null, null);
        }


        /// <summary>
        /// Clears the Plot and abundance-scale marks and restores log2 as the ratio scale, without
        /// redrawing. Data, Size and Label marks are left as they are.
        /// </summary>
        private void reset_GadsPlotOptions_MenuItems()
        {
            //Plot
            this.set_Plot_MenuItems(false, false, false);
            //Scale
            this.set_ScaleAbundance_MenuItems(false, false, false, false, false);
            this.set_ScaleRatio_MenuItems(true, false, false);
        }


        /// <summary>
        /// Clear drops the designer's Abundance and Ab. Ratio submenus, and the matching leaf items
        /// are then listed straight under Scale. Only the scales valid for the current plot type
        /// are offered.
        /// </summary>
        private void update_Scale_MenuItems()
        {
            cm_GadsPlotOptions_Scale.DropDownItems.Clear();
            // Mono's Add leaves an item in the drop-down it came from, which then keeps it as its
            // parent, so the leaf items are first taken out of the designer's submenus.
            cm_GadsPlotOptions_Scale_Abundance.DropDownItems.Clear();
            cm_GadsPlotOptions_Scale_Ratio.DropDownItems.Clear();
            if (this.is_plotting_ratio())
            {
                cm_GadsPlotOptions_Scale.DropDownItems.Add(cm_GadsPlotOptions_Scale_log2Ratio);
                cm_GadsPlotOptions_Scale.DropDownItems.Add(cm_GadsPlotOptions_Scale_log10Ratio);
            }
            else
            {
                cm_GadsPlotOptions_Scale.DropDownItems.Add(cm_GadsPlotOptions_Scale_log10Ab);
                cm_GadsPlotOptions_Scale.DropDownItems.Add(cm_GadsPlotOptions_Scale_log2Ab);
                cm_GadsPlotOptions_Scale.DropDownItems.Add(cm_GadsPlotOptions_Scale_sqrtAb);
                cm_GadsPlotOptions_Scale.DropDownItems.Add(cm_GadsPlotOptions_Scale_cbrtAb);
            }
        }


        /// <summary>
        /// Only the column of the first selected cell matters. For a non-Protein column the Ratio
        /// mark decides. With no selection or a Protein column, anything but a checked Abundance
        /// means ratio. For example, after a reset with both Plot items unchecked, a non-Protein
        /// cell gives false (abundance) and a Protein cell gives true (ratio).
        /// </summary>
        private bool is_plotting_ratio()
        {
            if ((this.dataGridView_GADS.SelectedCells.Count > 0) && (this.dataGridView_GADS.Columns[this.dataGridView_GADS.SelectedCells[0].ColumnIndex].Name != "Protein"))
            {
                return this.cm_GadsPlotOptions_Plot_Ratio.Checked;
            }
            else
            {
                return !this.cm_GadsPlotOptions_Plot_Abundance.Checked;
            }
        }


        /// <summary>
        /// Checks the scales in a fixed priority order (log2 before log10 for ratio; log10, log2,
        /// sqrt, cbrt for abundance). If no scale is checked, it returns the unscaled name.
        /// </summary>
        private string get_y_axis_title()
        {
            if (this.is_plotting_ratio())
            {
                if (this.cm_GadsPlotOptions_Scale_log2Ratio.Checked)
                    return "log2(Ab. ratio)";
                else if (this.cm_GadsPlotOptions_Scale_log10Ratio.Checked)
                    return "log10(Ab. ratio)";
                else
                    return "Ab. ratio";
            }
            else
            {
                if (this.cm_GadsPlotOptions_Scale_log10Ab.Checked)
                    return "log10(Ab.)";
                else if (this.cm_GadsPlotOptions_Scale_log2Ab.Checked)
                    return "log2(Ab.)";
                else if (this.cm_GadsPlotOptions_Scale_sqrtAb.Checked)
                    return "sqrt(Ab.)";
                else if (this.cm_GadsPlotOptions_Scale_cbrtAb.Checked)
                    return "cbrt(Ab.)";
                else
                    return "Abundance";
            }
        }


        /// <summary>
        /// id_quality table row of each plotted peptide ion; the ion at X = k is row
        /// gads_plotted_rows[k - 1].
        /// </summary>
        private List<int> gads_plotted_rows = new List<int>();


        /// <summary>
        /// Plots the protein of the first selected cell's row, one X position per peptide ion of
        /// that protein in file order. Ratio plots Abundance2 / Abundance1 of the ions seen in
        /// both replicates, so Unique leaves it empty; abundance plots one series per replicate
        /// with the ions seen there. Data Shared keeps the ions seen in both, Unique those seen in
        /// one. Y values are scaled as get_y_axis_title names them. The menu handlers call this
        /// with null arguments to redraw.
        /// </summary>
        unsafe private void dataGridView_GADS_Click(object sender, EventArgs e)
        {
            DataGridView dgv = this.dataGridView_GADS;
            if (this.id_quality_table == null || dgv.SelectedCells.Count == 0 || dgv.SelectedCells[0].RowIndex < 0)
                return;
            this.update_Scale_MenuItems();
            MassSpecData.DataTable* table = &this.id_quality_table->table;
            string protein = (string)dgv.Rows[dgv.SelectedCells[0].RowIndex].Cells["Protein"].Value;
            bool ratio = this.is_plotting_ratio();
            string title = this.get_y_axis_title();
            int protein_column = Module1.find_column(table, "Protein");
            int peptide_column = Module1.find_column(table, "Peptide");
            int charge_column = Module1.find_column(table, "Charge");

            this.chart_GADS.Series.Clear();
            this.chart_GADS.Titles.Clear();
            this.chart_GADS.Titles.Add(protein);
            ChartArea area = this.chart_GADS.ChartAreas[0];
            area.AxisX.Title = "Peptide ion";
            area.AxisY.Title = title;
            Series[] series;
            if (ratio)
                series = new Series[] { this.add_gads_series("Replicate 2 / 1", Color.Black) };
            else
                series = new Series[] { this.add_gads_series("Replicate 1", Color.Blue), this.add_gads_series("Replicate 2", Color.Red) };

            this.gads_plotted_rows.Clear();
            for (int row = 0; row < Module1.get_row_count(table); row++)
            {
                if (Module1.get_cell(table, row, protein_column) != protein)
                    continue;
                double abundance1 = this.get_abundance(this.id_quality_table, row, "Abundance1");
                double abundance2 = this.get_abundance(this.id_quality_table, row, "Abundance2");
                bool shared = !double.IsNaN(abundance1) && !double.IsNaN(abundance2);
                if ((double.IsNaN(abundance1) && double.IsNaN(abundance2)) || (ratio && !shared))
                    continue;
                if ((this.cm_GadsPlotOptions_Data_Shared.Checked && !shared) || (this.cm_GadsPlotOptions_Data_Unique.Checked && shared))
                    continue;
                this.gads_plotted_rows.Add(row);
                string peptide = Module1.get_cell(table, row, peptide_column);
                double[] values = ratio ? new double[] { abundance2 / abundance1 } : new double[] { abundance1, abundance2 };
                for (int s = 0; s < series.Length; s++)
                {
                    if (double.IsNaN(values[s]))
                        continue;
                    int index = series[s].Points.AddXY(this.gads_plotted_rows.Count, scale_value(values[s], title));
                    series[s].Points[index].ToolTip = peptide + " " + Module1.get_cell(table, row, charge_column) + "+";
                    series[s].Points[index].Label = this.cm_GadsPlotOptions_Label_On.Checked ? peptide : "";
                }
            }
            area.AxisX.Minimum = 0;
            area.AxisX.Maximum = this.gads_plotted_rows.Count + 1;

            // Auto fills the panel as Load does. Fit gives each ion fit_point_width pixels and,
            // when that is wider than the panel, leaves room for the panel's scroll bar.
            SplitterPanel panel = this.splitContainer_Left.Panel2;
            int fit_width = 120 + fit_point_width * this.gads_plotted_rows.Count;
            bool scroll = this.cm_GadsPlotOptions_Size_Fit.Checked && fit_width > panel.Width;
            panel.AutoScroll = scroll;
            if (scroll)
                this.chart_GADS.Size = new Size(fit_width, panel.ClientSize.Height - SystemInformation.HorizontalScrollBarHeight);
            else
                this.chart_GADS.Size = panel.ClientSize;
        }


        private const int fit_point_width = 60;


        private Series add_gads_series(string name, Color color)
        {
            Series series = this.chart_GADS.Series.Add(name);
            series.ChartArea = this.chart_GADS.ChartAreas[0].Name;
            series.Legend = this.chart_GADS.Legends[0].Name;
            series.ChartType = SeriesChartType.Point;
            series.Color = color;
            series.MarkerStyle = MarkerStyle.Circle;
            series.MarkerSize = 10;
            return series;
        }


        /// <summary>
        /// Applies the scale that the Y axis title names; an unscaled title leaves value alone.
        /// </summary>
        private static double scale_value(double value, string title)
        {
            if (title.StartsWith("log2("))
                return Math.Log(value, 2);
            if (title.StartsWith("log10("))
                return Math.Log10(value);
            if (title.StartsWith("sqrt("))
                return Math.Sqrt(value);
            if (title.StartsWith("cbrt("))
                return Math.Pow(value, 1.0 / 3.0);
            return value;
        }


        /// <summary>
        /// Acts only on a left click within 8 pixels of a point at the X position nearest the
        /// click; a click elsewhere does nothing. Both browsers then narrow their hits to that
        /// ion's peptide and plot the first. show_matching_rows compares one column, so the
        /// charge does not narrow further.
        /// </summary>
        unsafe private void chart_GADS_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || this.id_quality_table == null || this.gads_plotted_rows.Count == 0)
                return;
            ChartArea area = this.chart_GADS.ChartAreas[0];
            double x = Math.Round(area.AxisX.PixelPositionToValue(e.X));
            if (double.IsNaN(x) || x < 1 || x > this.gads_plotted_rows.Count)
                return;
            bool on_point = false;
            foreach (Series series in this.chart_GADS.Series)
            {
                foreach (DataPoint point in series.Points)
                {
                    if (point.XValue == x
                        && Math.Abs(area.AxisX.ValueToPixelPosition(x) - e.X) <= 8
                        && Math.Abs(area.AxisY.ValueToPixelPosition(point.YValues[0]) - e.Y) <= 8)
                        on_point = true;
                }
            }
            if (!on_point)
                return;
            MassSpecData.DataTable* table = &this.id_quality_table->table;
            string peptide = Module1.get_cell(table, this.gads_plotted_rows[(int)x - 1], Module1.find_column(table, "Peptide"));
            for (int i = 1; i <= 2; i++)
            {
                MyForm browser = this.get_xic_browser(i);
                int column = browser.pDataTable == null ? -1 : IdColumns.find(browser.pDataTable, IdColumns.peptide);
                if (column < 0)
                    continue;
                fixed (char* text = Module1.get_column_name(browser.pDataTable, column))
                {
                    NativeLayouts.fn name = new NativeLayouts.fn(text);
                    browser.show_matching_rows(&name, peptide);
                }
            }
        }


        /// <summary>
        /// Column layout is saved through browser 1 only, so closing throws if panel 1 holds no
        /// MyForm.
        /// </summary>
        private void MyForm2_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.get_xic_browser(1).save_columns_info();
        }




        /// <summary>
        /// Acts only when All is not already checked, so clicking the checked item neither unchecks
        /// it nor redraws; Shared and Unique follow the same rule.
        /// </summary>
        private void cm_GadsPlotOptions_Data_All_Click(object sender, EventArgs e)
        {
            if (!this.cm_GadsPlotOptions_Data_All.Checked)
            {
                this.cm_GadsPlotOptions_Data_All.Checked = true;
                this.cm_GadsPlotOptions_Data_Shared.Checked = false;
                this.cm_GadsPlotOptions_Data_Unique.Checked = false;
                this.dataGridView_GADS_Click(null, null);
            }
        }


        private void cm_GadsPlotOptions_Data_Shared_Click(object sender, EventArgs e)
        {
            if (!this.cm_GadsPlotOptions_Data_Shared.Checked)
            {
                this.cm_GadsPlotOptions_Data_All.Checked = false;
                this.cm_GadsPlotOptions_Data_Shared.Checked = true;
                this.cm_GadsPlotOptions_Data_Unique.Checked = false;
                this.dataGridView_GADS_Click(null, null);
            }
        }


        private void cm_GadsPlotOptions_Data_Unique_Click(object sender, EventArgs e)
        {
            if (!this.cm_GadsPlotOptions_Data_Unique.Checked)
            {
                this.cm_GadsPlotOptions_Data_All.Checked = false;
                this.cm_GadsPlotOptions_Data_Shared.Checked = false;
                this.cm_GadsPlotOptions_Data_Unique.Checked = true;
                this.dataGridView_GADS_Click(null, null);
            }
        }


        /// <summary>
        /// Auto and Fit are kept mutually exclusive, with exactly one checked.
        /// </summary>
        private void cm_GadsPlotOptions_Size_Auto_Click(object sender, EventArgs e)
        {
            if (!this.cm_GadsPlotOptions_Size_Auto.Checked)
            {
                this.cm_GadsPlotOptions_Size_Auto.Checked = true;
                this.cm_GadsPlotOptions_Size_Fit.Checked = false;
                this.dataGridView_GADS_Click(null, null);
            }
        }


        private void cm_GadsPlotOptions_Size_Fit_Click(object sender, EventArgs e)
        {
            if (!this.cm_GadsPlotOptions_Size_Fit.Checked)
            {
                this.cm_GadsPlotOptions_Size_Auto.Checked = false;
                this.cm_GadsPlotOptions_Size_Fit.Checked = true;
                this.dataGridView_GADS_Click(null, null);
            }
        }


        /// <summary>
        /// On and Off are kept mutually exclusive; a redraw happens only when the choice changes.
        /// </summary>
        private void cm_GadsPlotOptions_Label_On_Click(object sender, EventArgs e)
        {
            if (!this.cm_GadsPlotOptions_Label_On.Checked)
            {
                this.cm_GadsPlotOptions_Label_On.Checked = true;
                this.cm_GadsPlotOptions_Label_Off.Checked = false;
                this.dataGridView_GADS_Click(null, null);
            }
        }


        private void cm_GadsPlotOptions_Label_Off_Click(object sender, EventArgs e)
        {
            if (!this.cm_GadsPlotOptions_Label_Off.Checked)
            {
                this.cm_GadsPlotOptions_Label_On.Checked = false;
                this.cm_GadsPlotOptions_Label_Off.Checked = true;
                this.dataGridView_GADS_Click(null, null);
            }
        }


        /// <summary>
        /// Puts the plotted points on the clipboard as tab-delimited text: a header, then one line
        /// per peptide ion with its Y value in each series (empty where it has no point). Nothing
        /// plotted copies nothing.
        /// </summary>
        private void cm_GadsPlotOptions_Copy_Data_Click(object sender, EventArgs e)
        {
            string text = this.get_plot_data();
            if (text.Length > 0)
                Clipboard.SetText(text);
        }


        unsafe private string get_plot_data()
        {
            if (this.id_quality_table == null || this.gads_plotted_rows.Count == 0)
                return "";
            MassSpecData.DataTable* table = &this.id_quality_table->table;
            System.Text.StringBuilder text = new System.Text.StringBuilder("Protein\tPeptide\tCharge");
            foreach (Series series in this.chart_GADS.Series)
                text.Append("\t" + series.Name + ": " + this.chart_GADS.ChartAreas[0].AxisY.Title);
            text.Append("\n");
            for (int x = 1; x <= this.gads_plotted_rows.Count; x++)
            {
                int row = this.gads_plotted_rows[x - 1];
                text.Append(Module1.get_cell(table, row, Module1.find_column(table, "Protein")) + "\t"
                    + Module1.get_cell(table, row, Module1.find_column(table, "Peptide")) + "\t"
                    + Module1.get_cell(table, row, Module1.find_column(table, "Charge")));
                foreach (Series series in this.chart_GADS.Series)
                {
                    text.Append("\t");
                    foreach (DataPoint point in series.Points)
                    {
                        if (point.XValue == x)
                            text.Append(point.YValues[0].ToString("R", System.Globalization.CultureInfo.InvariantCulture));
                    }
                }
                text.Append("\n");
            }
            return text.ToString();
        }

        /// <summary>
        /// Renders the chart as a BMP into memory and puts a Bitmap decoded from it, read from the
        /// start, on the clipboard. A Bitmap built from a stream needs that stream open while it is
        /// in use, so ms is not closed before SetImage.
        /// </summary>
        private void cm_GadsPlotOptions_Copy_Plot_Click(object sender, EventArgs e)
        {
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            this.chart_GADS.SaveImage(ms, ChartImageFormat.Bmp);
            ms.Position = 0;

            Clipboard.SetImage(new Bitmap(ms));
        }

        /// <summary>
        /// Container that owns designer components such as the chart context menu;
        /// release_resources disposes it.
        /// </summary>
        private System.ComponentModel.IContainer components;
    }
}
