namespace XicBrowser {
    partial class MyFormM {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.splitContainer_Input_Output = new System.Windows.Forms.SplitContainer();
            this.label_MsDataFolder = new System.Windows.Forms.Label();
            this.label_XicResultsFile = new System.Windows.Forms.Label();
            this.button_ChooseMsDataFolder = new System.Windows.Forms.Button();
            this.button_ChooseXicResultsFile = new System.Windows.Forms.Button();
            this.splitContainer_DgvXic_AbPlot = new System.Windows.Forms.SplitContainer();
            this.splitContainer_Dgv_Xic = new System.Windows.Forms.SplitContainer();
            this.dataGridView_TargetedXic = new System.Windows.Forms.DataGridView();
            this.cm_XicTable = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cm_XicTable_OutlierColor = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_XicTable_OutlierColor_Abundance = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_XicTable_OutlierColor_PeakZeroM = new System.Windows.Forms.ToolStripMenuItem();
            this.cm_XicTable_OutlierColor_PeakShape = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer_Xic_Xic = new System.Windows.Forms.SplitContainer();
            this.chart_AbPlot = new System.Windows.Forms.DataVisualization.Charting.Chart();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Input_Output)).BeginInit();
            this.splitContainer_Input_Output.Panel1.SuspendLayout();
            this.splitContainer_Input_Output.Panel2.SuspendLayout();
            this.splitContainer_Input_Output.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_DgvXic_AbPlot)).BeginInit();
            this.splitContainer_DgvXic_AbPlot.Panel1.SuspendLayout();
            this.splitContainer_DgvXic_AbPlot.Panel2.SuspendLayout();
            this.splitContainer_DgvXic_AbPlot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Dgv_Xic)).BeginInit();
            this.splitContainer_Dgv_Xic.Panel1.SuspendLayout();
            this.splitContainer_Dgv_Xic.Panel2.SuspendLayout();
            this.splitContainer_Dgv_Xic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_TargetedXic)).BeginInit();
            this.cm_XicTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Xic_Xic)).BeginInit();
            this.splitContainer_Xic_Xic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_AbPlot)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer_Input_Output
            // 
            this.splitContainer_Input_Output.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer_Input_Output.Location = new System.Drawing.Point(0, 0);
            this.splitContainer_Input_Output.Name = "splitContainer_Input_Output";
            this.splitContainer_Input_Output.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer_Input_Output.Panel1
            // 
            this.splitContainer_Input_Output.Panel1.AutoScroll = true;
            this.splitContainer_Input_Output.Panel1.Controls.Add(this.label_MsDataFolder);
            this.splitContainer_Input_Output.Panel1.Controls.Add(this.label_XicResultsFile);
            this.splitContainer_Input_Output.Panel1.Controls.Add(this.button_ChooseMsDataFolder);
            this.splitContainer_Input_Output.Panel1.Controls.Add(this.button_ChooseXicResultsFile);
            // 
            // splitContainer_Input_Output.Panel2
            // 
            this.splitContainer_Input_Output.Panel2.Controls.Add(this.splitContainer_DgvXic_AbPlot);
            this.splitContainer_Input_Output.Size = new System.Drawing.Size(912, 554);
            this.splitContainer_Input_Output.SplitterDistance = 73;
            this.splitContainer_Input_Output.TabIndex = 0;
            // 
            // label_MsDataFolder
            // 
            this.label_MsDataFolder.AutoSize = true;
            this.label_MsDataFolder.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_MsDataFolder.Location = new System.Drawing.Point(176, 44);
            this.label_MsDataFolder.Name = "label_MsDataFolder";
            this.label_MsDataFolder.Size = new System.Drawing.Size(95, 16);
            this.label_MsDataFolder.TabIndex = 3;
            this.label_MsDataFolder.Text = "MS data folder";
            // 
            // label_XicResultsFile
            // 
            this.label_XicResultsFile.AutoSize = true;
            this.label_XicResultsFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_XicResultsFile.Location = new System.Drawing.Point(176, 15);
            this.label_XicResultsFile.Name = "label_XicResultsFile";
            this.label_XicResultsFile.Size = new System.Drawing.Size(90, 16);
            this.label_XicResultsFile.TabIndex = 2;
            this.label_XicResultsFile.Text = "XIC results file";
            // 
            // button_ChooseMsDataFolder
            // 
            this.button_ChooseMsDataFolder.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_ChooseMsDataFolder.Location = new System.Drawing.Point(12, 41);
            this.button_ChooseMsDataFolder.Name = "button_ChooseMsDataFolder";
            this.button_ChooseMsDataFolder.Size = new System.Drawing.Size(158, 23);
            this.button_ChooseMsDataFolder.TabIndex = 1;
            this.button_ChooseMsDataFolder.Text = "Choose MS data folder";
            this.button_ChooseMsDataFolder.UseVisualStyleBackColor = true;
            this.button_ChooseMsDataFolder.Click += new System.EventHandler(this.button_ChooseMsDataFolder_Click);
            // 
            // button_ChooseXicResultsFile
            // 
            this.button_ChooseXicResultsFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_ChooseXicResultsFile.Location = new System.Drawing.Point(12, 12);
            this.button_ChooseXicResultsFile.Name = "button_ChooseXicResultsFile";
            this.button_ChooseXicResultsFile.Size = new System.Drawing.Size(158, 23);
            this.button_ChooseXicResultsFile.TabIndex = 0;
            this.button_ChooseXicResultsFile.Text = "Choose XIC results file";
            this.button_ChooseXicResultsFile.UseVisualStyleBackColor = true;
            this.button_ChooseXicResultsFile.Click += new System.EventHandler(this.button_ChooseXicResultsFile_Click);
            // 
            // splitContainer_DgvXic_AbPlot
            // 
            this.splitContainer_DgvXic_AbPlot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer_DgvXic_AbPlot.Location = new System.Drawing.Point(0, 0);
            this.splitContainer_DgvXic_AbPlot.Name = "splitContainer_DgvXic_AbPlot";
            this.splitContainer_DgvXic_AbPlot.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer_DgvXic_AbPlot.Panel1
            // 
            this.splitContainer_DgvXic_AbPlot.Panel1.Controls.Add(this.splitContainer_Dgv_Xic);
            // 
            // splitContainer_DgvXic_AbPlot.Panel2
            // 
            this.splitContainer_DgvXic_AbPlot.Panel2.Controls.Add(this.chart_AbPlot);
            this.splitContainer_DgvXic_AbPlot.Size = new System.Drawing.Size(912, 477);
            this.splitContainer_DgvXic_AbPlot.SplitterDistance = 319;
            this.splitContainer_DgvXic_AbPlot.TabIndex = 0;
            // 
            // splitContainer_Dgv_Xic
            // 
            this.splitContainer_Dgv_Xic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer_Dgv_Xic.Location = new System.Drawing.Point(0, 0);
            this.splitContainer_Dgv_Xic.Name = "splitContainer_Dgv_Xic";
            // 
            // splitContainer_Dgv_Xic.Panel1
            // 
            this.splitContainer_Dgv_Xic.Panel1.Controls.Add(this.dataGridView_TargetedXic);
            // 
            // splitContainer_Dgv_Xic.Panel2
            // 
            this.splitContainer_Dgv_Xic.Panel2.Controls.Add(this.splitContainer_Xic_Xic);
            this.splitContainer_Dgv_Xic.Size = new System.Drawing.Size(912, 319);
            this.splitContainer_Dgv_Xic.SplitterDistance = 304;
            this.splitContainer_Dgv_Xic.TabIndex = 0;
            // 
            // dataGridView_TargetedXic
            // 
            this.dataGridView_TargetedXic.AllowUserToAddRows = false;
            this.dataGridView_TargetedXic.AllowUserToDeleteRows = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_TargetedXic.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView_TargetedXic.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_TargetedXic.ContextMenuStrip = this.cm_XicTable;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_TargetedXic.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView_TargetedXic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_TargetedXic.Location = new System.Drawing.Point(0, 0);
            this.dataGridView_TargetedXic.Name = "dataGridView_TargetedXic";
            this.dataGridView_TargetedXic.ReadOnly = true;
            this.dataGridView_TargetedXic.Size = new System.Drawing.Size(304, 319);
            this.dataGridView_TargetedXic.TabIndex = 0;
            this.dataGridView_TargetedXic.Click += new System.EventHandler(this.dataGridView_TargetedXic_Click);
            this.dataGridView_TargetedXic.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView_TargetedXic_KeyDown);
            this.dataGridView_TargetedXic.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.dataGridView_TargetedXic_PreviewKeyDown);
            // 
            // cm_XicTable
            // 
            this.cm_XicTable.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cm_XicTable_OutlierColor});
            this.cm_XicTable.Name = "cm_XicTable";
            this.cm_XicTable.Size = new System.Drawing.Size(165, 30);
            // 
            // cm_XicTable_OutlierColor
            // 
            this.cm_XicTable_OutlierColor.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cm_XicTable_OutlierColor_Abundance,
            this.cm_XicTable_OutlierColor_PeakZeroM,
            this.cm_XicTable_OutlierColor_PeakShape});
            this.cm_XicTable_OutlierColor.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cm_XicTable_OutlierColor.Name = "cm_XicTable_OutlierColor";
            this.cm_XicTable_OutlierColor.Size = new System.Drawing.Size(164, 26);
            this.cm_XicTable_OutlierColor.Text = "Outlier color";
            // 
            // cm_XicTable_OutlierColor_Abundance
            // 
            this.cm_XicTable_OutlierColor_Abundance.Checked = true;
            this.cm_XicTable_OutlierColor_Abundance.CheckOnClick = true;
            this.cm_XicTable_OutlierColor_Abundance.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cm_XicTable_OutlierColor_Abundance.Name = "cm_XicTable_OutlierColor_Abundance";
            this.cm_XicTable_OutlierColor_Abundance.Size = new System.Drawing.Size(180, 26);
            this.cm_XicTable_OutlierColor_Abundance.Text = "Abundance";
            this.cm_XicTable_OutlierColor_Abundance.Click += new System.EventHandler(this.cm_XicTable_OutlierColor_Abundance_Click);
            this.cm_XicTable_OutlierColor_Abundance.DoubleClick += new System.EventHandler(this.cm_XicTable_OutlierColor_Abundance_DoubleClick);
            // 
            // cm_XicTable_OutlierColor_PeakZeroM
            // 
            this.cm_XicTable_OutlierColor_PeakZeroM.Checked = true;
            this.cm_XicTable_OutlierColor_PeakZeroM.CheckOnClick = true;
            this.cm_XicTable_OutlierColor_PeakZeroM.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cm_XicTable_OutlierColor_PeakZeroM.Name = "cm_XicTable_OutlierColor_PeakZeroM";
            this.cm_XicTable_OutlierColor_PeakZeroM.Size = new System.Drawing.Size(180, 26);
            this.cm_XicTable_OutlierColor_PeakZeroM.Text = "Peak 0 or m";
            this.cm_XicTable_OutlierColor_PeakZeroM.Click += new System.EventHandler(this.cm_XicTable_OutlierColor_PeakZeroM_Click);
            // 
            // cm_XicTable_OutlierColor_PeakShape
            // 
            this.cm_XicTable_OutlierColor_PeakShape.Checked = true;
            this.cm_XicTable_OutlierColor_PeakShape.CheckOnClick = true;
            this.cm_XicTable_OutlierColor_PeakShape.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cm_XicTable_OutlierColor_PeakShape.Name = "cm_XicTable_OutlierColor_PeakShape";
            this.cm_XicTable_OutlierColor_PeakShape.Size = new System.Drawing.Size(180, 26);
            this.cm_XicTable_OutlierColor_PeakShape.Text = "Peak shape";
            this.cm_XicTable_OutlierColor_PeakShape.Click += new System.EventHandler(this.cm_XicTable_OutlierColor_PeakShape_Click);
            // 
            // splitContainer_Xic_Xic
            // 
            this.splitContainer_Xic_Xic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer_Xic_Xic.Location = new System.Drawing.Point(0, 0);
            this.splitContainer_Xic_Xic.Name = "splitContainer_Xic_Xic";
            this.splitContainer_Xic_Xic.Size = new System.Drawing.Size(604, 319);
            this.splitContainer_Xic_Xic.SplitterDistance = 302;
            this.splitContainer_Xic_Xic.TabIndex = 0;
            // 
            // chart_AbPlot
            // 
            chartArea1.Name = "ChartArea1";
            this.chart_AbPlot.ChartAreas.Add(chartArea1);
            this.chart_AbPlot.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.Name = "Legend1";
            this.chart_AbPlot.Legends.Add(legend1);
            this.chart_AbPlot.Location = new System.Drawing.Point(0, 0);
            this.chart_AbPlot.Name = "chart_AbPlot";
            series1.ChartArea = "ChartArea1";
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.chart_AbPlot.Series.Add(series1);
            this.chart_AbPlot.Size = new System.Drawing.Size(912, 154);
            this.chart_AbPlot.TabIndex = 0;
            this.chart_AbPlot.Text = "chart1";
            this.chart_AbPlot.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chart_AbPlot_MouseClick);
            this.chart_AbPlot.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.chart_AbPlot_MouseDoubleClick);
            this.chart_AbPlot.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chart_AbPlot_MouseDown);
            // 
            // MyFormM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(912, 554);
            this.Controls.Add(this.splitContainer_Input_Output);
            this.Name = "MyFormM";
            this.Text = "XIC Browser - Compare";
            this.Load += new System.EventHandler(this.MyFormM_Load);
            this.splitContainer_Input_Output.Panel1.ResumeLayout(false);
            this.splitContainer_Input_Output.Panel1.PerformLayout();
            this.splitContainer_Input_Output.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Input_Output)).EndInit();
            this.splitContainer_Input_Output.ResumeLayout(false);
            this.splitContainer_DgvXic_AbPlot.Panel1.ResumeLayout(false);
            this.splitContainer_DgvXic_AbPlot.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_DgvXic_AbPlot)).EndInit();
            this.splitContainer_DgvXic_AbPlot.ResumeLayout(false);
            this.splitContainer_Dgv_Xic.Panel1.ResumeLayout(false);
            this.splitContainer_Dgv_Xic.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Dgv_Xic)).EndInit();
            this.splitContainer_Dgv_Xic.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_TargetedXic)).EndInit();
            this.cm_XicTable.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Xic_Xic)).EndInit();
            this.splitContainer_Xic_Xic.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chart_AbPlot)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer_Input_Output;
        private System.Windows.Forms.Button button_ChooseXicResultsFile;
        private System.Windows.Forms.SplitContainer splitContainer_DgvXic_AbPlot;
        private System.Windows.Forms.SplitContainer splitContainer_Dgv_Xic;
        private System.Windows.Forms.DataGridView dataGridView_TargetedXic;
        private System.Windows.Forms.SplitContainer splitContainer_Xic_Xic;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_AbPlot;
        private System.Windows.Forms.Button button_ChooseMsDataFolder;
        private System.Windows.Forms.Label label_MsDataFolder;
        private System.Windows.Forms.Label label_XicResultsFile;
        private System.Windows.Forms.Timer timer_for_chart_AbPlot;
        private int time_passed_for_chart_AbPlot = 0;
        private int num_clicks_for_chart_AbPlot = 0;
        private System.Windows.Forms.MouseEventArgs mouse_event_args_for_chart_AbPlot = null;
        private System.Windows.Forms.ContextMenuStrip cm_XicTable;
        private System.Windows.Forms.ToolStripMenuItem cm_XicTable_OutlierColor;
        private System.Windows.Forms.ToolStripMenuItem cm_XicTable_OutlierColor_Abundance;
        private System.Windows.Forms.ToolStripMenuItem cm_XicTable_OutlierColor_PeakZeroM;
        private System.Windows.Forms.ToolStripMenuItem cm_XicTable_OutlierColor_PeakShape;
    }
}
