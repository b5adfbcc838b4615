namespace Jallazo.Stock.FundPur
{
    partial class ETFIOPVChart
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Legend legend1 = new DevExpress.XtraCharts.Legend();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView1 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView2 = new DevExpress.XtraCharts.LineSeriesView();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ETFIOPVChart));
            this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
            this.sjsmHelp = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView2)).BeginInit();
            this.SuspendLayout();
            // 
            // chartControl1
            // 
            this.chartControl1.BorderOptions.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.chartControl1.Breadcrumbs.BackColor = System.Drawing.Color.Transparent;
            xyDiagram1.AxisX.Color = System.Drawing.Color.White;
            xyDiagram1.AxisX.Label.BackColor = System.Drawing.Color.Transparent;
            xyDiagram1.AxisX.Label.TextColor = System.Drawing.Color.White;
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.Color = System.Drawing.Color.White;
            xyDiagram1.AxisY.GridLines.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            xyDiagram1.AxisY.Label.BackColor = System.Drawing.Color.Transparent;
            xyDiagram1.AxisY.Label.TextColor = System.Drawing.Color.White;
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram1.DefaultPane.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(22)))), ((int)(((byte)(22)))));
            xyDiagram1.DefaultPane.BorderColor = System.Drawing.Color.DimGray;
            xyDiagram1.DefaultPane.BorderVisible = false;
            this.chartControl1.Diagram = xyDiagram1;
            this.chartControl1.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Right;
            this.chartControl1.Legend.BackColor = System.Drawing.Color.Black;
            this.chartControl1.Legend.Direction = DevExpress.XtraCharts.LegendDirection.LeftToRight;
            this.chartControl1.Legend.Name = "IOPVLine";
            this.chartControl1.Legend.TextColor = System.Drawing.Color.DarkGray;
            this.chartControl1.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
            legend1.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Center;
            legend1.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.TopOutside;
            legend1.Name = "Legend1";
            legend1.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.chartControl1.Legends.AddRange(new DevExpress.XtraCharts.Legend[] {
            legend1});
            this.chartControl1.Location = new System.Drawing.Point(-2, 24);
            this.chartControl1.Name = "chartControl1";
            series1.LegendName = "IOPVLine";
            series1.Name = "IPOV";
            lineSeriesView1.Color = System.Drawing.Color.Yellow;
            series1.View = lineSeriesView1;
            series2.LegendName = "IOPVLine";
            series2.Name = "最新价";
            series2.ShowInLegend = false;
            lineSeriesView2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            series2.View = lineSeriesView2;
            this.chartControl1.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series1,
            series2};
            this.chartControl1.SeriesTemplate.SeriesColorizer = null;
            this.chartControl1.Size = new System.Drawing.Size(1179, 782);
            this.chartControl1.TabIndex = 0;
            // 
            // sjsmHelp
            // 
            this.sjsmHelp.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.sjsmHelp.Appearance.Options.UseForeColor = true;
            this.sjsmHelp.Cursor = System.Windows.Forms.Cursors.Default;
            this.sjsmHelp.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.sjsmHelp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("sjsmHelp.ImageOptions.SvgImage")));
            this.sjsmHelp.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.sjsmHelp.Location = new System.Drawing.Point(15, 2);
            this.sjsmHelp.Margin = new System.Windows.Forms.Padding(6);
            this.sjsmHelp.Name = "sjsmHelp";
            this.sjsmHelp.Size = new System.Drawing.Size(133, 36);
            this.sjsmHelp.TabIndex = 12;
            this.sjsmHelp.Text = "数据说明";
            this.sjsmHelp.ToolTip = "卖出为买一价，买入为买一价\r\n";
            // 
            // ETFIOPVChart
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1214, 832);
            this.Controls.Add(this.sjsmHelp);
            this.Controls.Add(this.chartControl1);
            this.Name = "ETFIOPVChart";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "IOPV当日历史";
            this.Load += new System.EventHandler(this.ETFIOPVChart_Load);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraCharts.ChartControl chartControl1;
        private DevExpress.XtraEditors.LabelControl sjsmHelp;
    }
}
