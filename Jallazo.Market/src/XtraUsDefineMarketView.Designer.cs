namespace Jallazo.Market
{
    partial class XtraUsDefineMarketView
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.appMarketDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridUdList = new Jallazo.Framework.CommonPart.ScrollHndGrid();
            this.gridViewUdList = new Jallazo.Framework.CommonPart.ScrollHndGridView();
            this.colSecurityId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSecurityName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUpDownPcrt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelKChart = new System.Windows.Forms.Panel();
            this.splitter1 = new System.Windows.Forms.Splitter();
            ((System.ComponentModel.ISupportInitialize)(this.appMarketDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUdList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUdList)).BeginInit();
            this.SuspendLayout();
            // 
            // appMarketDataBindingSource
            // 
            this.appMarketDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.AppMarketData);
            // 
            // gridUdList
            // 
            this.gridUdList.DataSource = this.appMarketDataBindingSource;
            this.gridUdList.Dock = System.Windows.Forms.DockStyle.Left;
            this.gridUdList.Location = new System.Drawing.Point(0, 0);
            this.gridUdList.MainView = this.gridViewUdList;
            this.gridUdList.Name = "gridUdList";
            this.gridUdList.Size = new System.Drawing.Size(313, 512);
            this.gridUdList.TabIndex = 0;
            this.gridUdList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewUdList});
            // 
            // gridViewUdList
            // 
            this.gridViewUdList.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewUdList.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(196)))), ((int)(((byte)(223)))));
            this.gridViewUdList.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewUdList.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewUdList.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridViewUdList.Appearance.Row.Options.UseFont = true;
            this.gridViewUdList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSecurityId,
            this.colSecurityName,
            this.colLastPrice,
            this.colUpDownPcrt});
            this.gridViewUdList.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewUdList.GridControl = this.gridUdList;
            this.gridViewUdList.IndicatorWidth = 35;
            this.gridViewUdList.Name = "gridViewUdList";
            this.gridViewUdList.OptionsBehavior.Editable = false;
            this.gridViewUdList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewUdList.OptionsView.ShowGroupPanel = false;
            this.gridViewUdList.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewUdList.OptionsView.ShowIndicator = false;
            this.gridViewUdList.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colSecurityId
            // 
            this.colSecurityId.AppearanceCell.Options.UseTextOptions = true;
            this.colSecurityId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSecurityId.AppearanceHeader.Options.UseTextOptions = true;
            this.colSecurityId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSecurityId.Caption = "代码";
            this.colSecurityId.FieldName = "SecurityId";
            this.colSecurityId.Name = "colSecurityId";
            this.colSecurityId.Visible = true;
            this.colSecurityId.VisibleIndex = 0;
            // 
            // colSecurityName
            // 
            this.colSecurityName.AppearanceCell.Options.UseTextOptions = true;
            this.colSecurityName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSecurityName.AppearanceHeader.Options.UseTextOptions = true;
            this.colSecurityName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSecurityName.Caption = "名称";
            this.colSecurityName.FieldName = "SecurityName";
            this.colSecurityName.Name = "colSecurityName";
            this.colSecurityName.Visible = true;
            this.colSecurityName.VisibleIndex = 1;
            // 
            // colLastPrice
            // 
            this.colLastPrice.AppearanceCell.Options.UseTextOptions = true;
            this.colLastPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLastPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.colLastPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLastPrice.Caption = "最新价";
            this.colLastPrice.FieldName = "LastPriceStr";
            this.colLastPrice.Name = "colLastPrice";
            this.colLastPrice.Visible = true;
            this.colLastPrice.VisibleIndex = 2;
            // 
            // colUpDownPcrt
            // 
            this.colUpDownPcrt.AppearanceCell.Options.UseTextOptions = true;
            this.colUpDownPcrt.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colUpDownPcrt.AppearanceHeader.Options.UseTextOptions = true;
            this.colUpDownPcrt.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colUpDownPcrt.Caption = "涨幅";
            this.colUpDownPcrt.DisplayFormat.FormatString = "P2";
            this.colUpDownPcrt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colUpDownPcrt.FieldName = "PriceUpDownPercent";
            this.colUpDownPcrt.Name = "colUpDownPcrt";
            this.colUpDownPcrt.Visible = true;
            this.colUpDownPcrt.VisibleIndex = 3;
            // 
            // panelKChart
            // 
            this.panelKChart.BackColor = System.Drawing.Color.Transparent;
            this.panelKChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelKChart.Location = new System.Drawing.Point(313, 0);
            this.panelKChart.Name = "panelKChart";
            this.panelKChart.Size = new System.Drawing.Size(629, 512);
            this.panelKChart.TabIndex = 1;
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(52)))), ((int)(((byte)(59)))));
            this.splitter1.Location = new System.Drawing.Point(313, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 512);
            this.splitter1.TabIndex = 2;
            this.splitter1.TabStop = false;
            // 
            // XtraUsDefineMarketView
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.panelKChart);
            this.Controls.Add(this.gridUdList);
            this.Name = "XtraUsDefineMarketView";
            this.Size = new System.Drawing.Size(942, 512);
            ((System.ComponentModel.ISupportInitialize)(this.appMarketDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUdList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUdList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource appMarketDataBindingSource;
        private Jallazo.Framework.CommonPart.ScrollHndGrid gridUdList;
        private Jallazo.Framework.CommonPart.ScrollHndGridView gridViewUdList;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityId;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityName;
        private DevExpress.XtraGrid.Columns.GridColumn colLastPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colUpDownPcrt;
        private System.Windows.Forms.Panel panelKChart;
        private System.Windows.Forms.Splitter splitter1;
    }
}
