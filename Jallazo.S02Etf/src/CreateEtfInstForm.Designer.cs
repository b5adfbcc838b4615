namespace Jallazo.S02Etf
{
    partial class CreateEtfInstForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateEtfInstForm));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gridEtfBasket = new DevExpress.XtraGrid.GridControl();
            this.appEtfBasketDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewEtfBasket = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSecurityID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSecurityName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExchangeStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarketStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPremium = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreationReplaceAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRedemptionReplaceAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lkEtfSecurityId = new DevExpress.XtraEditors.LookUpEdit();
            this.appEtfInstrumentDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.reqCreateInstBtn = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.sliFormula = new DevExpress.XtraLayout.SimpleLabelItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEtfBasket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appEtfBasketDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEtfBasket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkEtfSecurityId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appEtfInstrumentDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliFormula)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.gridEtfBasket);
            this.layoutControl1.Controls.Add(this.lkEtfSecurityId);
            this.layoutControl1.Controls.Add(this.reqCreateInstBtn);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(691, 568);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // gridEtfBasket
            // 
            this.gridEtfBasket.DataSource = this.appEtfBasketDataBindingSource;
            this.gridEtfBasket.Location = new System.Drawing.Point(12, 36);
            this.gridEtfBasket.MainView = this.gridViewEtfBasket;
            this.gridEtfBasket.Name = "gridEtfBasket";
            this.gridEtfBasket.Size = new System.Drawing.Size(667, 494);
            this.gridEtfBasket.TabIndex = 5;
            this.gridEtfBasket.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewEtfBasket});
            // 
            // appEtfBasketDataBindingSource
            // 
            this.appEtfBasketDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.AppEtfBasketData);
            // 
            // gridViewEtfBasket
            // 
            this.gridViewEtfBasket.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSecurityID,
            this.colSecurityName,
            this.colExchangeStr,
            this.colMarketStr,
            this.colVolume,
            this.colPremium,
            this.colCreationReplaceAmount,
            this.colRedemptionReplaceAmount});
            this.gridViewEtfBasket.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.gridViewEtfBasket.GridControl = this.gridEtfBasket;
            this.gridViewEtfBasket.Name = "gridViewEtfBasket";
            this.gridViewEtfBasket.OptionsBehavior.Editable = false;
            this.gridViewEtfBasket.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewEtfBasket.OptionsView.ShowFooter = true;
            this.gridViewEtfBasket.OptionsView.ShowGroupPanel = false;
            // 
            // colSecurityID
            // 
            this.colSecurityID.Caption = "证券代码";
            this.colSecurityID.FieldName = "SecurityID";
            this.colSecurityID.Name = "colSecurityID";
            this.colSecurityID.Visible = true;
            this.colSecurityID.VisibleIndex = 0;
            // 
            // colSecurityName
            // 
            this.colSecurityName.Caption = "证券名称";
            this.colSecurityName.FieldName = "SecurityName";
            this.colSecurityName.Name = "colSecurityName";
            this.colSecurityName.Visible = true;
            this.colSecurityName.VisibleIndex = 1;
            // 
            // colExchangeStr
            // 
            this.colExchangeStr.Caption = "交易所";
            this.colExchangeStr.FieldName = "ExchangeStr";
            this.colExchangeStr.Name = "colExchangeStr";
            this.colExchangeStr.Visible = true;
            this.colExchangeStr.VisibleIndex = 2;
            // 
            // colMarketStr
            // 
            this.colMarketStr.Caption = "过牌市场";
            this.colMarketStr.FieldName = "MarketStr";
            this.colMarketStr.Name = "colMarketStr";
            this.colMarketStr.Visible = true;
            this.colMarketStr.VisibleIndex = 3;
            // 
            // colVolume
            // 
            this.colVolume.Caption = "成分数量";
            this.colVolume.FieldName = "Volume";
            this.colVolume.Name = "colVolume";
            this.colVolume.Visible = true;
            this.colVolume.VisibleIndex = 4;
            // 
            // colPremium
            // 
            this.colPremium.Caption = "溢价比例";
            this.colPremium.DisplayFormat.FormatString = "P2";
            this.colPremium.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPremium.FieldName = "Premium";
            this.colPremium.Name = "colPremium";
            this.colPremium.Visible = true;
            this.colPremium.VisibleIndex = 5;
            // 
            // colCreationReplaceAmount
            // 
            this.colCreationReplaceAmount.Caption = "申购替代金额";
            this.colCreationReplaceAmount.DisplayFormat.FormatString = "f2";
            this.colCreationReplaceAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCreationReplaceAmount.FieldName = "CreationReplaceAmount";
            this.colCreationReplaceAmount.Name = "colCreationReplaceAmount";
            this.colCreationReplaceAmount.Visible = true;
            this.colCreationReplaceAmount.VisibleIndex = 6;
            // 
            // colRedemptionReplaceAmount
            // 
            this.colRedemptionReplaceAmount.Caption = "赎回替代金额";
            this.colRedemptionReplaceAmount.DisplayFormat.FormatString = "f2";
            this.colRedemptionReplaceAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRedemptionReplaceAmount.FieldName = "RedemptionReplaceAmount";
            this.colRedemptionReplaceAmount.Name = "colRedemptionReplaceAmount";
            this.colRedemptionReplaceAmount.Visible = true;
            this.colRedemptionReplaceAmount.VisibleIndex = 7;
            // 
            // lkEtfSecurityId
            // 
            this.lkEtfSecurityId.Location = new System.Drawing.Point(88, 12);
            this.lkEtfSecurityId.Name = "lkEtfSecurityId";
            this.lkEtfSecurityId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkEtfSecurityId.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ETFSecurityID", "交易代码"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ETFCreRedSecurityID", "申赎代码"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ExchangeStr", "交易所")});
            this.lkEtfSecurityId.Properties.DataSource = this.appEtfInstrumentDataBindingSource;
            this.lkEtfSecurityId.Properties.DisplayMember = "PmKey";
            this.lkEtfSecurityId.Properties.NullText = "";
            this.lkEtfSecurityId.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lkEtfSecurityId.Properties.ValueMember = "PmKey";
            this.lkEtfSecurityId.Size = new System.Drawing.Size(160, 20);
            this.lkEtfSecurityId.StyleController = this.layoutControl1;
            this.lkEtfSecurityId.TabIndex = 4;
            // 
            // appEtfInstrumentDataBindingSource
            // 
            this.appEtfInstrumentDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.AppEtfInstrumentData);
            // 
            // reqCreateInstBtn
            // 
            this.reqCreateInstBtn.Location = new System.Drawing.Point(607, 534);
            this.reqCreateInstBtn.Name = "reqCreateInstBtn";
            this.reqCreateInstBtn.Size = new System.Drawing.Size(72, 22);
            this.reqCreateInstBtn.StyleController = this.layoutControl1;
            this.reqCreateInstBtn.TabIndex = 6;
            this.reqCreateInstBtn.Text = "确定";
            this.reqCreateInstBtn.Click += new System.EventHandler(this.reqCreateInstBtn_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.sliFormula});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(691, 568);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lkEtfSecurityId;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(240, 24);
            this.layoutControlItem1.Text = "选择ETF ";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(73, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridEtfBasket;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(671, 498);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.reqCreateInstBtn;
            this.layoutControlItem3.Location = new System.Drawing.Point(595, 522);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(76, 26);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 522);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(595, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(240, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(354, 24);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // sliFormula
            // 
            this.sliFormula.AllowHotTrack = false;
            this.sliFormula.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.sliFormula.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("sliFormula.ImageOptions.Image")));
            this.sliFormula.Location = new System.Drawing.Point(594, 0);
            this.sliFormula.Name = "sliFormula";
            this.sliFormula.OptionsToolTip.ToolTip = "∑(证券权重＊最新价(未停牌部分)+现金替代金额(停牌部分)+当日预估现金差额)／一个申赎单位基金份数";
            this.sliFormula.Size = new System.Drawing.Size(77, 24);
            this.sliFormula.Text = "IOPV公式";
            this.sliFormula.TextSize = new System.Drawing.Size(73, 16);
            // 
            // CreateEtfInstForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(691, 568);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "CreateEtfInstForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "创建ETF套利合约";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridEtfBasket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appEtfBasketDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEtfBasket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkEtfSecurityId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appEtfInstrumentDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sliFormula)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.LookUpEdit lkEtfSecurityId;
        private System.Windows.Forms.BindingSource appEtfInstrumentDataBindingSource;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.GridControl gridEtfBasket;
        private System.Windows.Forms.BindingSource appEtfBasketDataBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewEtfBasket;
        private DevExpress.XtraGrid.Columns.GridColumn colExchangeStr;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityID;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityName;
        private DevExpress.XtraGrid.Columns.GridColumn colVolume;
        private DevExpress.XtraGrid.Columns.GridColumn colPremium;
        private DevExpress.XtraGrid.Columns.GridColumn colCreationReplaceAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colRedemptionReplaceAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colMarketStr;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton reqCreateInstBtn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.SimpleLabelItem sliFormula;
    }
}
