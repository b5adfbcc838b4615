namespace Jallazo.S04SpotBasket
{
    partial class S04CreateCmbOrderForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(S04CreateCmbOrderForm));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gridBskStock = new DevExpress.XtraGrid.GridControl();
            this.s01SpotBasketItemDataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewBskStock = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSecurityId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExchangeId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.tseEndTime = new DevExpress.XtraEditors.TimeSpanEdit();
            this.tseStartTime = new DevExpress.XtraEditors.TimeSpanEdit();
            this.teOrderName = new DevExpress.XtraEditors.TextEdit();
            this.cmbBasket = new DevExpress.XtraEditors.ComboBoxEdit();
            this.rgOrderDirection = new DevExpress.XtraEditors.RadioGroup();
            this.speOrderFreq = new DevExpress.XtraEditors.SpinEdit();
            this.reqCreateOrderBtn = new DevExpress.XtraEditors.SimpleButton();
            this.cmbOrderType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbDepth = new DevExpress.XtraEditors.ComboBoxEdit();
            this.speTPOVRatio = new DevExpress.XtraEditors.SpinEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTwapStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTwapEnd = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTwapFreq = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciTpovDepth = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTpovRatio = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridBskStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.s01SpotBasketItemDataBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBskStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tseEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tseStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOrderName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBasket.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgOrderDirection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speOrderFreq.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOrderType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDepth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speTPOVRatio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTwapStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTwapEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTwapFreq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTpovDepth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTpovRatio)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.gridBskStock);
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Controls.Add(this.tseEndTime);
            this.layoutControl1.Controls.Add(this.tseStartTime);
            this.layoutControl1.Controls.Add(this.teOrderName);
            this.layoutControl1.Controls.Add(this.cmbBasket);
            this.layoutControl1.Controls.Add(this.rgOrderDirection);
            this.layoutControl1.Controls.Add(this.speOrderFreq);
            this.layoutControl1.Controls.Add(this.reqCreateOrderBtn);
            this.layoutControl1.Controls.Add(this.cmbOrderType);
            this.layoutControl1.Controls.Add(this.cmbDepth);
            this.layoutControl1.Controls.Add(this.speTPOVRatio);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(835, 403);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // gridBskStock
            // 
            this.gridBskStock.DataSource = this.s01SpotBasketItemDataBindingSource;
            this.gridBskStock.Location = new System.Drawing.Point(282, 12);
            this.gridBskStock.MainView = this.gridViewBskStock;
            this.gridBskStock.Name = "gridBskStock";
            this.gridBskStock.Size = new System.Drawing.Size(541, 353);
            this.gridBskStock.TabIndex = 13;
            this.gridBskStock.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewBskStock});
            // 
            // s01SpotBasketItemDataBindingSource
            // 
            this.s01SpotBasketItemDataBindingSource.DataSource = typeof(Jallazo.Common.MetaData.S01SpotBasketItemData);
            // 
            // gridViewBskStock
            // 
            this.gridViewBskStock.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSecurityId,
            this.colExchangeId,
            this.colVolume});
            this.gridViewBskStock.GridControl = this.gridBskStock;
            this.gridViewBskStock.Name = "gridViewBskStock";
            this.gridViewBskStock.OptionsBehavior.Editable = false;
            this.gridViewBskStock.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewBskStock.OptionsView.ShowFooter = true;
            this.gridViewBskStock.OptionsView.ShowGroupPanel = false;
            // 
            // colSecurityId
            // 
            this.colSecurityId.Caption = "证券代码";
            this.colSecurityId.FieldName = "SecurityId";
            this.colSecurityId.Name = "colSecurityId";
            this.colSecurityId.Visible = true;
            this.colSecurityId.VisibleIndex = 0;
            // 
            // colExchangeId
            // 
            this.colExchangeId.Caption = "交易所";
            this.colExchangeId.FieldName = "ExchangeId";
            this.colExchangeId.Name = "colExchangeId";
            this.colExchangeId.Visible = true;
            this.colExchangeId.VisibleIndex = 1;
            // 
            // colVolume
            // 
            this.colVolume.Caption = "权重数量";
            this.colVolume.FieldName = "Volume";
            this.colVolume.Name = "colVolume";
            this.colVolume.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Volume", "共：{0} 支")});
            this.colVolume.Visible = true;
            this.colVolume.VisibleIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.ImageOptions.Image")));
            this.labelControl1.Location = new System.Drawing.Point(262, 114);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(16, 44);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 10;
            this.labelControl1.ToolTip = "策略运行的起始时间必须置于以下两个时间区间之一，\r\n注意不能横跨两个时间区间：\r\n09:31:00 - 11:29:00\r\n13:01:00 - 14:56:00\r\n";
            // 
            // tseEndTime
            // 
            this.tseEndTime.EditValue = System.TimeSpan.Parse("11:29:00");
            this.tseEndTime.Location = new System.Drawing.Point(80, 138);
            this.tseEndTime.Name = "tseEndTime";
            this.tseEndTime.Properties.AllowEditDays = false;
            this.tseEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tseEndTime.Size = new System.Drawing.Size(178, 20);
            this.tseEndTime.StyleController = this.layoutControl1;
            this.tseEndTime.TabIndex = 9;
            // 
            // tseStartTime
            // 
            this.tseStartTime.EditValue = System.TimeSpan.Parse("09:31:00");
            this.tseStartTime.Location = new System.Drawing.Point(80, 114);
            this.tseStartTime.Name = "tseStartTime";
            this.tseStartTime.Properties.AllowEditDays = false;
            this.tseStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tseStartTime.Size = new System.Drawing.Size(178, 20);
            this.tseStartTime.StyleController = this.layoutControl1;
            this.tseStartTime.TabIndex = 8;
            // 
            // teOrderName
            // 
            this.teOrderName.Location = new System.Drawing.Point(80, 12);
            this.teOrderName.Name = "teOrderName";
            this.teOrderName.Size = new System.Drawing.Size(198, 20);
            this.teOrderName.StyleController = this.layoutControl1;
            this.teOrderName.TabIndex = 4;
            // 
            // cmbBasket
            // 
            this.cmbBasket.Location = new System.Drawing.Point(80, 36);
            this.cmbBasket.Name = "cmbBasket";
            this.cmbBasket.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBasket.Size = new System.Drawing.Size(198, 20);
            this.cmbBasket.StyleController = this.layoutControl1;
            this.cmbBasket.TabIndex = 5;
            // 
            // rgOrderDirection
            // 
            this.rgOrderDirection.Location = new System.Drawing.Point(80, 60);
            this.rgOrderDirection.Name = "rgOrderDirection";
            this.rgOrderDirection.Properties.Columns = 2;
            this.rgOrderDirection.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem('0', "买入", true, '0'),
            new DevExpress.XtraEditors.Controls.RadioGroupItem('1', "卖出")});
            this.rgOrderDirection.Size = new System.Drawing.Size(198, 26);
            this.rgOrderDirection.StyleController = this.layoutControl1;
            this.rgOrderDirection.TabIndex = 6;
            // 
            // speOrderFreq
            // 
            this.speOrderFreq.EditValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.speOrderFreq.Location = new System.Drawing.Point(80, 162);
            this.speOrderFreq.Name = "speOrderFreq";
            this.speOrderFreq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.speOrderFreq.Properties.IsFloatValue = false;
            this.speOrderFreq.Properties.Mask.EditMask = "N00";
            this.speOrderFreq.Properties.MaxValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.speOrderFreq.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.speOrderFreq.Size = new System.Drawing.Size(198, 20);
            this.speOrderFreq.StyleController = this.layoutControl1;
            this.speOrderFreq.TabIndex = 11;
            // 
            // reqCreateOrderBtn
            // 
            this.reqCreateOrderBtn.Location = new System.Drawing.Point(726, 369);
            this.reqCreateOrderBtn.Name = "reqCreateOrderBtn";
            this.reqCreateOrderBtn.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.reqCreateOrderBtn.Size = new System.Drawing.Size(97, 22);
            this.reqCreateOrderBtn.StyleController = this.layoutControl1;
            this.reqCreateOrderBtn.TabIndex = 12;
            this.reqCreateOrderBtn.Text = "创建";
            this.reqCreateOrderBtn.Click += new System.EventHandler(this.reqCreateOrderBtn_Click);
            // 
            // cmbOrderType
            // 
            this.cmbOrderType.EditValue = "TWAP - 时间加权平均价格";
            this.cmbOrderType.Location = new System.Drawing.Point(80, 90);
            this.cmbOrderType.Name = "cmbOrderType";
            this.cmbOrderType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbOrderType.Properties.Items.AddRange(new object[] {
            "TWAP - 时间加权平均价格",
            "TPOV - 时间比例成交"});
            this.cmbOrderType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbOrderType.Size = new System.Drawing.Size(198, 20);
            this.cmbOrderType.StyleController = this.layoutControl1;
            this.cmbOrderType.TabIndex = 7;
            // 
            // cmbDepth
            // 
            this.cmbDepth.EditValue = "一价";
            this.cmbDepth.Location = new System.Drawing.Point(80, 186);
            this.cmbDepth.Name = "cmbDepth";
            this.cmbDepth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDepth.Properties.Items.AddRange(new object[] {
            "一价",
            "二价",
            "三价",
            "四价",
            "五价"});
            this.cmbDepth.Size = new System.Drawing.Size(198, 20);
            this.cmbDepth.StyleController = this.layoutControl1;
            this.cmbDepth.TabIndex = 14;
            // 
            // speTPOVRatio
            // 
            this.speTPOVRatio.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.speTPOVRatio.Location = new System.Drawing.Point(80, 210);
            this.speTPOVRatio.Name = "speTPOVRatio";
            this.speTPOVRatio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.speTPOVRatio.Properties.Increment = new decimal(new int[] {
            2,
            0,
            0,
            131072});
            this.speTPOVRatio.Properties.MaxValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.speTPOVRatio.Size = new System.Drawing.Size(198, 20);
            this.speTPOVRatio.StyleController = this.layoutControl1;
            this.speTPOVRatio.TabIndex = 15;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem7,
            this.lciTwapStart,
            this.lciTwapEnd,
            this.lciTwapFreq,
            this.layoutControlItem10,
            this.layoutControlItem9,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.lciTpovDepth,
            this.lciTpovRatio});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(835, 403);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.teOrderName;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(270, 24);
            this.layoutControlItem1.Text = "策略名称";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(65, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.cmbBasket;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(270, 24);
            this.layoutControlItem2.Text = "股票篮子";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(65, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.rgOrderDirection;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(0, 30);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(106, 30);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(270, 30);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "执行方向";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(65, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.cmbOrderType;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(270, 24);
            this.layoutControlItem4.Text = "拆单方式";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(65, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.labelControl1;
            this.layoutControlItem7.Location = new System.Drawing.Point(250, 102);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(20, 48);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(20, 48);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(20, 48);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // lciTwapStart
            // 
            this.lciTwapStart.Control = this.tseStartTime;
            this.lciTwapStart.Location = new System.Drawing.Point(0, 102);
            this.lciTwapStart.Name = "lciTwapStart";
            this.lciTwapStart.Size = new System.Drawing.Size(250, 24);
            this.lciTwapStart.Text = "策略启动于";
            this.lciTwapStart.TextSize = new System.Drawing.Size(65, 14);
            // 
            // lciTwapEnd
            // 
            this.lciTwapEnd.Control = this.tseEndTime;
            this.lciTwapEnd.Location = new System.Drawing.Point(0, 126);
            this.lciTwapEnd.Name = "lciTwapEnd";
            this.lciTwapEnd.Size = new System.Drawing.Size(250, 24);
            this.lciTwapEnd.Text = "策略结束于";
            this.lciTwapEnd.TextSize = new System.Drawing.Size(65, 14);
            // 
            // lciTwapFreq
            // 
            this.lciTwapFreq.Control = this.speOrderFreq;
            this.lciTwapFreq.Location = new System.Drawing.Point(0, 150);
            this.lciTwapFreq.Name = "lciTwapFreq";
            this.lciTwapFreq.Size = new System.Drawing.Size(270, 24);
            this.lciTwapFreq.Text = "下单频率/秒";
            this.lciTwapFreq.TextSize = new System.Drawing.Size(65, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.gridBskStock;
            this.layoutControlItem10.Location = new System.Drawing.Point(270, 0);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(545, 357);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(545, 357);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(545, 357);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.reqCreateOrderBtn;
            this.layoutControlItem9.Location = new System.Drawing.Point(714, 357);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(101, 26);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 222);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(270, 135);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 357);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(714, 26);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciTpovDepth
            // 
            this.lciTpovDepth.Control = this.cmbDepth;
            this.lciTpovDepth.Enabled = false;
            this.lciTpovDepth.Location = new System.Drawing.Point(0, 174);
            this.lciTpovDepth.Name = "lciTpovDepth";
            this.lciTpovDepth.Size = new System.Drawing.Size(270, 24);
            this.lciTpovDepth.Text = "触发深度";
            this.lciTpovDepth.TextSize = new System.Drawing.Size(65, 14);
            // 
            // lciTpovRatio
            // 
            this.lciTpovRatio.Control = this.speTPOVRatio;
            this.lciTpovRatio.Enabled = false;
            this.lciTpovRatio.Location = new System.Drawing.Point(0, 198);
            this.lciTpovRatio.Name = "lciTpovRatio";
            this.lciTpovRatio.Size = new System.Drawing.Size(270, 24);
            this.lciTpovRatio.Text = "执行比例";
            this.lciTpovRatio.TextSize = new System.Drawing.Size(65, 14);
            // 
            // S04CreateCmbOrderForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(835, 403);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "S04CreateCmbOrderForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "创建股票篮子条件单";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridBskStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.s01SpotBasketItemDataBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBskStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tseEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tseStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOrderName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBasket.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgOrderDirection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speOrderFreq.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOrderType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDepth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speTPOVRatio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTwapStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTwapEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTwapFreq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTpovDepth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTpovRatio)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit teOrderName;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbBasket;
        private DevExpress.XtraEditors.RadioGroup rgOrderDirection;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.TimeSpanEdit tseEndTime;
        private DevExpress.XtraEditors.TimeSpanEdit tseStartTime;
        private DevExpress.XtraLayout.LayoutControlItem lciTwapStart;
        private DevExpress.XtraLayout.LayoutControlItem lciTwapEnd;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.SpinEdit speOrderFreq;
        private DevExpress.XtraLayout.LayoutControlItem lciTwapFreq;
        private DevExpress.XtraEditors.SimpleButton reqCreateOrderBtn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraGrid.GridControl gridBskStock;
        private System.Windows.Forms.BindingSource s01SpotBasketItemDataBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewBskStock;
        private DevExpress.XtraGrid.Columns.GridColumn colSecurityId;
        private DevExpress.XtraGrid.Columns.GridColumn colExchangeId;
        private DevExpress.XtraGrid.Columns.GridColumn colVolume;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.ComboBoxEdit cmbOrderType;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDepth;
        private DevExpress.XtraEditors.SpinEdit speTPOVRatio;
        private DevExpress.XtraLayout.LayoutControlItem lciTpovDepth;
        private DevExpress.XtraLayout.LayoutControlItem lciTpovRatio;
    }
}
