namespace Jallazo.Framework.LoginV2
{
    public partial class GlobalConfigForm : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GlobalConfigForm));
            this.rg_CDCL_Sell_CTP.Name = "rg_CDCL_Sell_CTP";
            this.rg_CDCL_Sell_CTP.Properties.Columns = 2;
            this.rg_CDCL_Sell_CTP.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "固定数量"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "随机数量")});
            this.rg_CDCL_Sell_CTP.Size = new System.Drawing.Size(404, 26);
            this.rg_CDCL_Sell_CTP.StyleController = this.layoutControl15;
            this.rg_CDCL_Sell_CTP.TabIndex = 16;
            this.rg_CDCL_Sell_CTP.SelectedIndexChanged += new System.EventHandler(this.rg_Strage_Sell_SelectedIndexChanged);
            // 
            // te_JZSL_Sell_CTP
            // 
            this.te_JZSL_Sell_CTP.Location = new System.Drawing.Point(340, 62);
            this.te_JZSL_Sell_CTP.Margin = new System.Windows.Forms.Padding(1);
            this.te_JZSL_Sell_CTP.MaximumSize = new System.Drawing.Size(0, 30);
            this.te_JZSL_Sell_CTP.MinimumSize = new System.Drawing.Size(0, 24);
            this.te_JZSL_Sell_CTP.Name = "te_JZSL_Sell_CTP";
            this.te_JZSL_Sell_CTP.Properties.Mask.EditMask = "[+]?[1-9][0-9]*";
            this.te_JZSL_Sell_CTP.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.te_JZSL_Sell_CTP.Size = new System.Drawing.Size(145, 24);
            this.te_JZSL_Sell_CTP.StyleController = this.layoutControl15;
            this.te_JZSL_Sell_CTP.TabIndex = 20;
            // 
            // ce_ZDFC_Sell_CTP
            //             
            this.ce_ZDFC_Sell_CTP.EditValue = true;
            this.ce_ZDFC_Sell_CTP.Location = new System.Drawing.Point(23, 38);
            this.ce_ZDFC_Sell_CTP.Margin = new System.Windows.Forms.Padding(1);
            this.ce_ZDFC_Sell_CTP.Name = "ce_ZDFC_Sell_CTP";
            this.ce_ZDFC_Sell_CTP.Properties.Caption = "自动拆单";
            this.ce_ZDFC_Sell_CTP.Size = new System.Drawing.Size(223, 19);
            this.ce_ZDFC_Sell_CTP.StyleController = this.layoutControl15;
            this.ce_ZDFC_Sell_CTP.TabIndex = 23;
            // 
            // ce_CDMX_Sell_CTP
            //             
            this.ce_CDMX_Sell_CTP.EditValue = true;
            this.ce_CDMX_Sell_CTP.Location = new System.Drawing.Point(249, 39);
            this.ce_CDMX_Sell_CTP.Margin = new System.Windows.Forms.Padding(1);
            this.ce_CDMX_Sell_CTP.Name = "ce_CDMX_Sell_CTP";
            this.ce_CDMX_Sell_CTP.Properties.Caption = "下单前显示拆单明细";
            this.ce_CDMX_Sell_CTP.Size = new System.Drawing.Size(236, 19);
            this.ce_CDMX_Sell_CTP.StyleController = this.layoutControl15;
            this.ce_CDMX_Sell_CTP.TabIndex = 24;
            // 
            // layoutControlGroup20
            // 
            this.layoutControlGroup20.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup20.GroupBordersVisible = false;
            this.layoutControlGroup20.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem92,
            this.layoutControlItem93,
            this.layoutControlGroup21,
            this.emptySpaceItem13,
            this.layoutControlItem180,
            this.layoutControlItem179});
            this.layoutControlGroup20.Name = "layoutControlGroup7";
            this.layoutControlGroup20.Size = new System.Drawing.Size(505, 202);
            this.layoutControlGroup20.TextVisible = false;
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem92.Control = this.rg_TradeRight_Sell_CTP;
            this.layoutControlItem92.Location = new System.Drawing.Point(0, 134);
            this.layoutControlItem92.MaxSize = new System.Drawing.Size(0, 28);
            this.layoutControlItem92.MinSize = new System.Drawing.Size(51, 28);
            this.layoutControlItem92.Name = "layoutControlItem32";
            this.layoutControlItem92.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 1, 1, 1);
            this.layoutControlItem92.Size = new System.Drawing.Size(401, 28);
            this.layoutControlItem92.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem92.Text = "交易权限";
            this.layoutControlItem92.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem92.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem92.TextVisible = false;
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem93.Control = this.btn_TradeRightUpt_sell_CTP;
            this.layoutControlItem93.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem93.Location = new System.Drawing.Point(401, 134);
            this.layoutControlItem93.Name = "layoutControlItem37";
            this.layoutControlItem93.Size = new System.Drawing.Size(84, 28);
            this.layoutControlItem93.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem93.TextVisible = false;
            this.layoutControlItem93.TrimClientAreaToControl = false;
            // 
            // layoutControlGroup11
            // 
            this.layoutControlGroup21.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem94,
            this.layoutControlItem95,
            this.lc_CD_FutureStrage_Sell,
            this.lc_FutureStandV_Sell,
            this.lc_CD_FutureVolumeStrage_Sell});
            this.layoutControlGroup21.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup21.Name = "layoutControlGroup11";
            this.layoutControlGroup21.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup21.Size = new System.Drawing.Size(485, 114);
            this.layoutControlGroup21.Text = "拆单设置";
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem94.Control = this.ce_ZDFC_Sell_CTP;
            this.layoutControlItem94.CustomizationFormText = "layoutControlItem24";
            this.layoutControlItem94.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem94.Name = "layoutControlItem34";
            this.layoutControlItem94.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 1, 1, 1);
            this.layoutControlItem94.Size = new System.Drawing.Size(229, 23);
            this.layoutControlItem94.Text = "layoutControlItem24";
            this.layoutControlItem94.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem94.TextVisible = false;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem95.Control = this.ce_CDMX_Sell_CTP;
            this.layoutControlItem95.CustomizationFormText = "layoutControlItem27";
            this.layoutControlItem95.Location = new System.Drawing.Point(229, 0);
            this.layoutControlItem95.Name = "layoutControlItem35";
            this.layoutControlItem95.Size = new System.Drawing.Size(240, 23);
            this.layoutControlItem95.Text = "layoutControlItem27";
            this.layoutControlItem95.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem95.TextVisible = false;
            // 
            // lc_CD_FutureStrage_Sell
            // 
            this.lc_CD_FutureStrage_Sell.Control = this.rg_CFMS_Sell_CTP;
            this.lc_CD_FutureStrage_Sell.CustomizationFormText = "拆单模式";
            this.lc_CD_FutureStrage_Sell.Location = new System.Drawing.Point(0, 23);
            this.lc_CD_FutureStrage_Sell.MaxSize = new System.Drawing.Size(0, 28);
            this.lc_CD_FutureStrage_Sell.MinSize = new System.Drawing.Size(103, 28);
            this.lc_CD_FutureStrage_Sell.Name = "lc_CD_FutureStrage_Sell";
            this.lc_CD_FutureStrage_Sell.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 1, 1, 1);
            this.lc_CD_FutureStrage_Sell.Size = new System.Drawing.Size(267, 28);
            this.lc_CD_FutureStrage_Sell.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lc_CD_FutureStrage_Sell.Text = "  触发模式";
            this.lc_CD_FutureStrage_Sell.TextSize = new System.Drawing.Size(56, 14);
            // 
            // lc_FutureStandV_Sell
            // 
            this.lc_FutureStandV_Sell.Control = this.te_JZSL_Sell_CTP;
            this.lc_FutureStandV_Sell.CustomizationFormText = "指定数量";
            this.lc_FutureStandV_Sell.Location = new System.Drawing.Point(267, 23);
            this.lc_FutureStandV_Sell.Name = "lc_FutureStandV_Sell";
            this.lc_FutureStandV_Sell.Size = new System.Drawing.Size(202, 28);
            this.lc_FutureStandV_Sell.Text = "指定数量";
            this.lc_FutureStandV_Sell.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lc_FutureStandV_Sell.TextSize = new System.Drawing.Size(48, 14);
            this.lc_FutureStandV_Sell.TextToControlDistance = 5;
            // 
            // lc_CD_FutureVolumeStrage_Sell
            // 
            this.lc_CD_FutureVolumeStrage_Sell.Control = this.rg_CDCL_Sell_CTP;
            this.lc_CD_FutureVolumeStrage_Sell.CustomizationFormText = "拆单策略";
            this.lc_CD_FutureVolumeStrage_Sell.Location = new System.Drawing.Point(0, 51);
            this.lc_CD_FutureVolumeStrage_Sell.MaxSize = new System.Drawing.Size(0, 28);
            this.lc_CD_FutureVolumeStrage_Sell.MinSize = new System.Drawing.Size(103, 28);
            this.lc_CD_FutureVolumeStrage_Sell.Name = "lc_CD_FutureVolumeStrage_Sell";
            this.lc_CD_FutureVolumeStrage_Sell.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 1, 1, 1);
            this.lc_CD_FutureVolumeStrage_Sell.Size = new System.Drawing.Size(469, 28);
            this.lc_CD_FutureVolumeStrage_Sell.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lc_CD_FutureVolumeStrage_Sell.Text = "  拆单策略";
            this.lc_CD_FutureVolumeStrage_Sell.TextSize = new System.Drawing.Size(56, 14);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem13.AllowHotTrack = false;
            this.emptySpaceItem13.Location = new System.Drawing.Point(0, 162);
            this.emptySpaceItem13.Name = "emptySpaceItem5";
            this.emptySpaceItem13.Size = new System.Drawing.Size(485, 20);
            this.emptySpaceItem13.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem180
            // 
            this.layoutControlItem180.Control = this.labelControl38;
            this.layoutControlItem180.Location = new System.Drawing.Point(0, 114);
            this.layoutControlItem180.Name = "layoutControlItem180";
            this.layoutControlItem180.Padding = new DevExpress.XtraLayout.Utils.Padding(11, 1, 1, 1);
            this.layoutControlItem180.Size = new System.Drawing.Size(60, 20);
            this.layoutControlItem180.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem180.TextVisible = false;
            // 
            // layoutControlItem179
            // 
            this.layoutControlItem179.Control = this.labelControl37;
            this.layoutControlItem179.Location = new System.Drawing.Point(60, 114);
            this.layoutControlItem179.Name = "layoutControlItem179";
            this.layoutControlItem179.Size = new System.Drawing.Size(425, 20);
            this.layoutControlItem179.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem179.TextVisible = false;
            // 
            // rg_MarketOrderPriceType_fut
            // 
            this.rg_MarketOrderPriceType_fut.Location = new System.Drawing.Point(39, 12);
            this.rg_MarketOrderPriceType_fut.Name = "rg_MarketOrderPriceType_fut";
            this.rg_MarketOrderPriceType_fut.Properties.Columns = 2;
            this.rg_MarketOrderPriceType_fut.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "市价"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "停板价")});
            this.rg_MarketOrderPriceType_fut.Size = new System.Drawing.Size(484, 25);
            this.rg_MarketOrderPriceType_fut.StyleController = this.layoutControl28;
            this.rg_MarketOrderPriceType_fut.TabIndex = 30;
            // 
            // layoutControlGroup36
            // 
            this.layoutControlGroup36.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup36.GroupBordersVisible = false;
            this.layoutControlGroup36.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem205,
            this.layoutControlItem206});
            this.layoutControlGroup36.Name = "layoutControlGroup36";
            this.layoutControlGroup36.Size = new System.Drawing.Size(535, 284);
            this.layoutControlGroup36.TextVisible = false;
            // 
            // layoutControlItem205
            // 
            this.layoutControlItem205.Control = this.xtraTabControl2;
            this.layoutControlItem205.Location = new System.Drawing.Point(0, 29);
            this.layoutControlItem205.Name = "layoutControlItem205";
            this.layoutControlItem205.Size = new System.Drawing.Size(515, 235);
            this.layoutControlItem205.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem205.TextVisible = false;
            // 
            // layoutControlItem206
            // 
            this.layoutControlItem206.Control = this.rg_MarketOrderPriceType_fut;
            this.layoutControlItem206.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem206.MaxSize = new System.Drawing.Size(0, 29);
            this.layoutControlItem206.MinSize = new System.Drawing.Size(82, 29);
            this.layoutControlItem206.Name = "layoutControlItem206";
            this.layoutControlItem206.Size = new System.Drawing.Size(515, 29);
            this.layoutControlItem206.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem206.Text = "市价";
            this.layoutControlItem206.TextSize = new System.Drawing.Size(24, 14);
            // 
            // tabNavigationPage13
            // 
            this.tabNavigationPage13.Caption = "委托管理";
            this.tabNavigationPage13.Controls.Add(this.layoutControl16);
            this.tabNavigationPage13.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.tabNavigationPage13.Name = "tabNavigationPage13";
            this.tabNavigationPage13.Size = new System.Drawing.Size(535, 284);
            // 
            // layoutControl16
            // 
            this.layoutControl16.AllowCustomization = false;
            this.layoutControl16.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl16.Controls.Add(this.labelControl28);
            this.layoutControl16.Controls.Add(this.labelControl27);
            this.layoutControl16.Controls.Add(this.rg_TradeComSet_PriceAndVolumeSet_CTP);
            this.layoutControl16.Controls.Add(this.rg_SHFECloseRule_CTP);
            this.layoutControl16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl16.Location = new System.Drawing.Point(0, 0);
            this.layoutControl16.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.layoutControl16.Name = "layoutControl16";
            this.layoutControl16.Root = this.layoutControlGroup22;
            this.layoutControl16.Size = new System.Drawing.Size(535, 284);
            this.layoutControl16.TabIndex = 1;
            this.layoutControl16.Text = "layoutControl16";
            // 
            // labelControl28
            // 
            this.labelControl28.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl28.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl28.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl28.ImageOptions.Image")));
            this.labelControl28.Location = new System.Drawing.Point(66, 60);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(457, 16);
            this.labelControl28.StyleController = this.layoutControl16;
            this.labelControl28.TabIndex = 64;
            this.labelControl28.ToolTip = "点击平仓时，以持仓数据新建卖单的默认参数；";
            // 
            // labelControl27
            // 
            this.labelControl27.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl27.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl27.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl27.ImageOptions.Image")));
            this.labelControl27.Location = new System.Drawing.Point(66, 12);
            this.labelControl27.Name = "labelControl27";
            this.labelControl27.Size = new System.Drawing.Size(457, 16);
            this.labelControl27.StyleController = this.layoutControl16;
            this.labelControl27.TabIndex = 63;
            this.labelControl27.ToolTip = "委托界面点击改单时允许修改的默认参数；";
            // 
            // rg_TradeComSet_PriceAndVolumeSet_CTP
            // 
            this.rg_TradeComSet_PriceAndVolumeSet_CTP.Location = new System.Drawing.Point(27, 31);
            this.rg_TradeComSet_PriceAndVolumeSet_CTP.Margin = new System.Windows.Forms.Padding(1);
            this.rg_TradeComSet_PriceAndVolumeSet_CTP.Name = "rg_TradeComSet_PriceAndVolumeSet_CTP";
            this.rg_TradeComSet_PriceAndVolumeSet_CTP.Properties.Columns = 2;
            this.rg_TradeComSet_PriceAndVolumeSet_CTP.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "修改价格"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "修改价格和数量")});
            this.rg_TradeComSet_PriceAndVolumeSet_CTP.Size = new System.Drawing.Size(497, 26);
            this.rg_TradeComSet_PriceAndVolumeSet_CTP.StyleController = this.layoutControl16;
            this.rg_TradeComSet_PriceAndVolumeSet_CTP.TabIndex = 32;
            // 
            // rg_SHFECloseRule_CTP
            // 
            this.rg_SHFECloseRule_CTP.Location = new System.Drawing.Point(27, 96);
            this.rg_SHFECloseRule_CTP.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.rg_SHFECloseRule_CTP.Name = "rg_SHFECloseRule_CTP";
            this.rg_SHFECloseRule_CTP.Properties.Columns = 2;
            this.rg_SHFECloseRule_CTP.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "先开先平"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "优先平今")});
            this.rg_SHFECloseRule_CTP.Size = new System.Drawing.Size(497, 24);
            this.rg_SHFECloseRule_CTP.StyleController = this.layoutControl16;
            this.rg_SHFECloseRule_CTP.TabIndex = 29;
            // 
            // layoutControlGroup22
            // 
            this.layoutControlGroup22.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup22.GroupBordersVisible = false;
            this.layoutControlGroup22.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.simpleLabelItem9,
            this.simpleLabelItem11,
            this.layoutControlItem101,
            this.layoutControlItem105,
            this.emptySpaceItem14,
            this.layoutControlItem154,
            this.layoutControlItem155});
            this.layoutControlGroup22.Name = "Root";
            this.layoutControlGroup22.Size = new System.Drawing.Size(535, 284);
            this.layoutControlGroup22.TextVisible = false;
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem9.AllowHotTrack = false;
            this.simpleLabelItem9.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem9.Name = "simpleLabelItem1";
            this.simpleLabelItem9.Size = new System.Drawing.Size(54, 20);
            this.simpleLabelItem9.Text = "改单设置";
            this.simpleLabelItem9.TextSize = new System.Drawing.Size(48, 14);
            // 
            // simpleLabelItem3
            // 
            this.simpleLabelItem11.AllowHotTrack = false;
            this.simpleLabelItem11.CustomizationFormText = "平仓类型";
            this.simpleLabelItem11.Location = new System.Drawing.Point(0, 48);
            this.simpleLabelItem11.Name = "simpleLabelItem3";
            this.simpleLabelItem11.Size = new System.Drawing.Size(54, 20);
            this.simpleLabelItem11.Text = "平仓设置";
            this.simpleLabelItem11.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem101.Control = this.rg_TradeComSet_PriceAndVolumeSet_CTP;
            this.layoutControlItem101.Location = new System.Drawing.Point(0, 20);
            this.layoutControlItem101.MaxSize = new System.Drawing.Size(0, 28);
            this.layoutControlItem101.MinSize = new System.Drawing.Size(69, 28);
            this.layoutControlItem101.Name = "layoutControlItem45";
            this.layoutControlItem101.Padding = new DevExpress.XtraLayout.Utils.Padding(17, 1, 1, 1);
            this.layoutControlItem101.Size = new System.Drawing.Size(515, 28);
            this.layoutControlItem101.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem101.Text = "改单类型";
            this.layoutControlItem101.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem101.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem101.TextVisible = false;
            // 
            // layoutControlItem47
            // 
            this.layoutControlItem105.Control = this.rg_SHFECloseRule_CTP;
            this.layoutControlItem105.CustomizationFormText = "股票";
            this.layoutControlItem105.Location = new System.Drawing.Point(0, 68);
            this.layoutControlItem105.MaxSize = new System.Drawing.Size(0, 43);
            this.layoutControlItem105.MinSize = new System.Drawing.Size(68, 43);
            this.layoutControlItem105.Name = "layoutControlItem47";
            this.layoutControlItem105.Padding = new DevExpress.XtraLayout.Utils.Padding(17, 1, 1, 1);
            this.layoutControlItem105.Size = new System.Drawing.Size(515, 43);
            this.layoutControlItem105.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem105.Text = "上期所";
            this.layoutControlItem105.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem105.TextSize = new System.Drawing.Size(48, 14);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem14.AllowHotTrack = false;
            this.emptySpaceItem14.Location = new System.Drawing.Point(0, 111);
            this.emptySpaceItem14.Name = "emptySpaceItem4";
            this.emptySpaceItem14.Size = new System.Drawing.Size(515, 153);
            this.emptySpaceItem14.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem154
            // 
            this.layoutControlItem154.Control = this.labelControl27;
            this.layoutControlItem154.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem154.Location = new System.Drawing.Point(54, 0);
            this.layoutControlItem154.Name = "layoutControlItem154";
            this.layoutControlItem154.Size = new System.Drawing.Size(461, 20);
            this.layoutControlItem154.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem154.TextVisible = false;
            this.layoutControlItem154.TrimClientAreaToControl = false;
            // 
            // layoutControlItem155
            // 
            this.layoutControlItem155.Control = this.labelControl28;
            this.layoutControlItem155.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem155.Location = new System.Drawing.Point(54, 48);
            this.layoutControlItem155.Name = "layoutControlItem155";
            this.layoutControlItem155.Size = new System.Drawing.Size(461, 20);
            this.layoutControlItem155.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem155.TextVisible = false;
            this.layoutControlItem155.TrimClientAreaToControl = false;
            // 
            // tabNavigationPage14
            // 
            this.tabNavigationPage14.Caption = "资产";
            this.tabNavigationPage14.Controls.Add(this.layoutControl21);
            this.tabNavigationPage14.Name = "tabNavigationPage14";
            this.tabNavigationPage14.Size = new System.Drawing.Size(535, 284);
            // 
            // layoutControl21
            // 
            this.layoutControl21.Controls.Add(this.ck_Position0NotDisplayed_CTP);
            this.layoutControl21.Controls.Add(this.rg_CTPPrftCalc_Cost);
            this.layoutControl21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl21.Location = new System.Drawing.Point(0, 0);
            this.layoutControl21.Name = "layoutControl21";
            this.layoutControl21.Root = this.layoutControlGroup27;
            this.layoutControl21.Size = new System.Drawing.Size(535, 284);
            this.layoutControl21.TabIndex = 0;
            this.layoutControl21.Text = "layoutControl21";
            // 
            // ck_Position0NotDisplayed_CTP
            // 
            this.ck_Position0NotDisplayed_CTP.Location = new System.Drawing.Point(63, 40);
            this.ck_Position0NotDisplayed_CTP.Margin = new System.Windows.Forms.Padding(1);
            this.ck_Position0NotDisplayed_CTP.Name = "ck_Position0NotDisplayed_CTP";
            this.ck_Position0NotDisplayed_CTP.Properties.Caption = "显示今仓为0的持仓";
            this.ck_Position0NotDisplayed_CTP.Size = new System.Drawing.Size(460, 19);
            this.ck_Position0NotDisplayed_CTP.StyleController = this.layoutControl21;
            this.ck_Position0NotDisplayed_CTP.TabIndex = 11;
            // 
            // rg_CTPPrftCalc_Cost
            // 
            this.rg_CTPPrftCalc_Cost.Location = new System.Drawing.Point(63, 12);
            this.rg_CTPPrftCalc_Cost.Name = "rg_CTPPrftCalc_Cost";
            this.rg_CTPPrftCalc_Cost.Properties.Columns = 3;
            this.rg_CTPPrftCalc_Cost.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "摊薄成本"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "开仓成本"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "自定义成本")});
            this.rg_CTPPrftCalc_Cost.Size = new System.Drawing.Size(460, 24);
            this.rg_CTPPrftCalc_Cost.StyleController = this.layoutControl21;
            this.rg_CTPPrftCalc_Cost.TabIndex = 4;
            // 
            // layoutControlGroup27
            // 
            this.layoutControlGroup27.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup27.GroupBordersVisible = false;
            this.layoutControlGroup27.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem130,
            this.emptySpaceItem9,
            this.layoutControlItem157});
            this.layoutControlGroup27.Name = "layoutControlGroup27";
            this.layoutControlGroup27.Size = new System.Drawing.Size(535, 284);
            this.layoutControlGroup27.TextVisible = false;
            // 
            // layoutControlItem130
            // 
            this.layoutControlItem130.Control = this.ck_Position0NotDisplayed_CTP;
            this.layoutControlItem130.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem130.Name = "layoutControlItem130";
            this.layoutControlItem130.Size = new System.Drawing.Size(515, 23);
            this.layoutControlItem130.Text = "持仓明细";
            this.layoutControlItem130.TextSize = new System.Drawing.Size(48, 14);
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.Location = new System.Drawing.Point(0, 51);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(515, 213);
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem157
            // 
            this.layoutControlItem157.Control = this.rg_CTPPrftCalc_Cost;
            this.layoutControlItem157.CustomizationFormText = "浮动盈亏";
            this.layoutControlItem157.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem157.MaxSize = new System.Drawing.Size(0, 28);
            this.layoutControlItem157.MinSize = new System.Drawing.Size(105, 28);
            this.layoutControlItem157.Name = "layoutControlItem157";
            this.layoutControlItem157.Size = new System.Drawing.Size(515, 28);
            this.layoutControlItem157.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem157.Text = "浮动盈亏";
            this.layoutControlItem157.TextSize = new System.Drawing.Size(48, 14);
            // 
            // tabNavigationPage20
            // 
            this.tabNavigationPage20.Caption = "其他功能";
            this.tabNavigationPage20.Controls.Add(this.layoutControl29);
            this.tabNavigationPage20.Name = "tabNavigationPage20";
            this.tabNavigationPage20.Size = new System.Drawing.Size(535, 256);
            // 
            // layoutControl29
            // 
            this.layoutControl29.AllowCustomization = false;
            this.layoutControl29.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl29.Controls.Add(this.ce_mergeAssetAndPosition_fut);
            this.layoutControl29.Controls.Add(this.ce_showUnfilledOrderInDifferentColor_fut);
            this.layoutControl29.Controls.Add(this.ck_FUTAsset0NotDisplayed);
            this.layoutControl29.Controls.Add(this.labelControl46);
            this.layoutControl29.Controls.Add(this.rg_OrderKeyModel_CTP);
            this.layoutControl29.Controls.Add(this.ce_showAssetPositionInDifferentColor_fut);
            this.layoutControl29.Controls.Add(this.ce_showAssetOrderInDifferentColor_fut);
            this.layoutControl29.Controls.Add(this.ce_showAssetTradeInDifferentColor_fut);
            this.layoutControl29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl29.Location = new System.Drawing.Point(0, 0);
            this.layoutControl29.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.layoutControl29.Name = "layoutControl29";
            this.layoutControl29.Root = this.layoutControlGroup37;
            this.layoutControl29.Size = new System.Drawing.Size(535, 256);
            this.layoutControl29.TabIndex = 1;
            this.layoutControl29.Text = "layoutControl29";
            // 
            // ce_mergeAssetAndPosition_fut
            // 
            this.ce_mergeAssetAndPosition_fut.EditValue = true;
            this.ce_mergeAssetAndPosition_fut.Location = new System.Drawing.Point(30, 188);
            this.ce_mergeAssetAndPosition_fut.Name = "ce_mergeAssetAndPosition_fut";
            this.ce_mergeAssetAndPosition_fut.Properties.Caption = "资金和持仓合并为资产";
            this.ce_mergeAssetAndPosition_fut.Size = new System.Drawing.Size(493, 19);
            this.ce_mergeAssetAndPosition_fut.StyleController = this.layoutControl29;
            this.ce_mergeAssetAndPosition_fut.TabIndex = 76;
            // 
            // ce_showUnfilledOrderInDifferentColor_fut
            // 
            this.ce_showUnfilledOrderInDifferentColor_fut.EditValue = true;
            this.ce_showUnfilledOrderInDifferentColor_fut.Location = new System.Drawing.Point(30, 101);
            this.ce_showUnfilledOrderInDifferentColor_fut.Name = "ce_showUnfilledOrderInDifferentColor_fut";
            this.ce_showUnfilledOrderInDifferentColor_fut.Properties.Caption = "以不同颜色区分有效委托的买卖";
            this.ce_showUnfilledOrderInDifferentColor_fut.Size = new System.Drawing.Size(493, 19);
            this.ce_showUnfilledOrderInDifferentColor_fut.StyleController = this.layoutControl29;
            this.ce_showUnfilledOrderInDifferentColor_fut.TabIndex = 75;
            // 
            // ck_FUTAsset0NotDisplayed
            // 
            this.ck_FUTAsset0NotDisplayed.Location = new System.Drawing.Point(30, 229);
            this.ck_FUTAsset0NotDisplayed.Name = "ck_FUTAsset0NotDisplayed";
            this.ck_FUTAsset0NotDisplayed.Properties.Caption = "显示统计信息";
            this.ck_FUTAsset0NotDisplayed.Size = new System.Drawing.Size(493, 19);
            this.ck_FUTAsset0NotDisplayed.StyleController = this.layoutControl29;
            this.ck_FUTAsset0NotDisplayed.TabIndex = 74;
            //
            // labelControl46
            // 
            this.labelControl46.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl46.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl46.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl46.ImageOptions.Image")));
            this.labelControl46.Location = new System.Drawing.Point(66, 12);
            this.labelControl46.Name = "labelControl46";
            this.labelControl46.Size = new System.Drawing.Size(457, 16);
            this.labelControl46.StyleController = this.layoutControl29;
            this.labelControl46.TabIndex = 71;
            this.labelControl46.ToolTip = "设置功能界面的显示形式；";
            // 
            // rg_OrderKeyModel_CTP
            // 
            this.rg_OrderKeyModel_CTP.Location = new System.Drawing.Point(81, 31);
            this.rg_OrderKeyModel_CTP.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.rg_OrderKeyModel_CTP.Name = "rg_OrderKeyModel_CTP";
            this.rg_OrderKeyModel_CTP.Properties.Columns = 2;
            this.rg_OrderKeyModel_CTP.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "三键下单"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "传统下单")});
            this.rg_OrderKeyModel_CTP.Size = new System.Drawing.Size(443, 26);
            this.rg_OrderKeyModel_CTP.StyleController = this.layoutControl29;
            this.rg_OrderKeyModel_CTP.TabIndex = 33;
            // 
            // ce_showAssetPositionInDifferentColor_fut
            // 
            this.ce_showAssetPositionInDifferentColor_fut.EditValue = true;
            this.ce_showAssetPositionInDifferentColor_fut.Location = new System.Drawing.Point(30, 78);
            this.ce_showAssetPositionInDifferentColor_fut.Name = "ce_showAssetPositionInDifferentColor_fut";
            this.ce_showAssetPositionInDifferentColor_fut.Properties.Caption = "以不同颜色区分持仓信息";
            this.ce_showAssetPositionInDifferentColor_fut.Size = new System.Drawing.Size(493, 19);
            this.ce_showAssetPositionInDifferentColor_fut.StyleController = this.layoutControl29;
            this.ce_showAssetPositionInDifferentColor_fut.TabIndex = 73;
            // 
            // ce_showAssetOrderInDifferentColor_fut
            // 
            this.ce_showAssetOrderInDifferentColor_fut.EditValue = true;
            this.ce_showAssetOrderInDifferentColor_fut.Location = new System.Drawing.Point(30, 124);
            this.ce_showAssetOrderInDifferentColor_fut.Name = "ce_showAssetOrderInDifferentColor_fut";
            this.ce_showAssetOrderInDifferentColor_fut.Properties.Caption = "以不同颜色区分委托信息的买卖";
            this.ce_showAssetOrderInDifferentColor_fut.Size = new System.Drawing.Size(493, 19);
            this.ce_showAssetOrderInDifferentColor_fut.StyleController = this.layoutControl29;
            this.ce_showAssetOrderInDifferentColor_fut.TabIndex = 73;
            // 
            // ce_showAssetTradeInDifferentColor_fut
            // 
            this.ce_showAssetTradeInDifferentColor_fut.EditValue = true;
            this.ce_showAssetTradeInDifferentColor_fut.Location = new System.Drawing.Point(30, 147);
            this.ce_showAssetTradeInDifferentColor_fut.Name = "ce_showAssetTradeInDifferentColor_fut";
            this.ce_showAssetTradeInDifferentColor_fut.Properties.Caption = "以不同颜色区分成交信息的买卖";
            this.ce_showAssetTradeInDifferentColor_fut.Size = new System.Drawing.Size(493, 19);
            this.ce_showAssetTradeInDifferentColor_fut.StyleController = this.layoutControl29;
            this.ce_showAssetTradeInDifferentColor_fut.TabIndex = 73;
            // 
            // layoutControlGroup37
            // 
            this.layoutControlGroup37.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup37.GroupBordersVisible = false;
            this.layoutControlGroup37.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.simpleLabelItem19,
            this.layoutControlItem120,
            this.layoutControlItem119,
            this.layoutControlItem167,
            this.layoutControlItem168,
            this.layoutControlItem169,
            this.layoutControlItem199,
            this.emptySpaceItem16,
            this.simpleLabelItem27,
            this.simpleLabelItem26,
            this.layoutControlItem200,
            this.simpleLabelItem32,
            this.layoutControlItem210});
            this.layoutControlGroup37.Name = "Root";
            this.layoutControlGroup37.Size = new System.Drawing.Size(535, 270);
            this.layoutControlGroup37.TextVisible = false;
            // 
            // simpleLabelItem19
            // 
            this.simpleLabelItem19.AllowHotTrack = false;
            this.simpleLabelItem19.CustomizationFormText = "界面配置";
            this.simpleLabelItem19.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem19.Name = "simpleLabelItem23";
            this.simpleLabelItem19.Size = new System.Drawing.Size(54, 20);
            this.simpleLabelItem19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.simpleLabelItem19.Text = "期货交易";
            this.simpleLabelItem19.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.simpleLabelItem19.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem120
            // 
            this.layoutControlItem120.Control = this.rg_OrderKeyModel_CTP;
            this.layoutControlItem120.CustomizationFormText = "委托按键";
            this.layoutControlItem120.Location = new System.Drawing.Point(0, 20);
            this.layoutControlItem120.MaxSize = new System.Drawing.Size(0, 28);
            this.layoutControlItem120.MinSize = new System.Drawing.Size(120, 28);
            this.layoutControlItem120.Name = "layoutControlItem120";
            this.layoutControlItem120.Padding = new DevExpress.XtraLayout.Utils.Padding(18, 1, 1, 1);
            this.layoutControlItem120.Size = new System.Drawing.Size(515, 28);
            this.layoutControlItem120.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem120.Text = "页面类型";
            this.layoutControlItem120.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem120.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem120.TextToControlDistance = 5;
            // 
            // layoutControlItem119
            // 
            this.layoutControlItem119.Control = this.labelControl46;
            this.layoutControlItem119.Location = new System.Drawing.Point(54, 0);
            this.layoutControlItem119.Name = "layoutControlItem119";
            this.layoutControlItem119.Size = new System.Drawing.Size(461, 20);
            this.layoutControlItem119.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem119.TextVisible = false;
            // 
            // layoutControlItem167
            // 
            this.layoutControlItem167.Control = this.ce_showAssetPositionInDifferentColor_fut;
            this.layoutControlItem167.CustomizationFormText = "layoutControlItem115";
            this.layoutControlItem167.Location = new System.Drawing.Point(0, 66);
            this.layoutControlItem167.Name = "layoutControlItem167";
            this.layoutControlItem167.Padding = new DevExpress.XtraLayout.Utils.Padding(20, 2, 2, 2);
            this.layoutControlItem167.Size = new System.Drawing.Size(515, 23);
            this.layoutControlItem167.Text = "layoutControlItem115";
            this.layoutControlItem167.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem167.TextVisible = false;
            this.layoutControlItem167.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem168
            // 
            this.layoutControlItem168.Control = this.ce_showAssetOrderInDifferentColor_fut;
            this.layoutControlItem168.CustomizationFormText = "layoutControlItem115";
            this.layoutControlItem168.Location = new System.Drawing.Point(0, 112);
            this.layoutControlItem168.Name = "layoutControlItem168";
            this.layoutControlItem168.Padding = new DevExpress.XtraLayout.Utils.Padding(20, 2, 2, 2);
            this.layoutControlItem168.Size = new System.Drawing.Size(515, 23);
            this.layoutControlItem168.Text = "layoutControlItem115";
            this.layoutControlItem168.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem168.TextVisible = false;
            this.layoutControlItem168.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem169
            // 
            this.layoutControlItem169.Control = this.ce_showAssetTradeInDifferentColor_fut;
            this.layoutControlItem169.CustomizationFormText = "layoutControlItem115";
            this.layoutControlItem169.Location = new System.Drawing.Point(0, 135);
            this.layoutControlItem169.Name = "layoutControlItem169";
            this.layoutControlItem169.Padding = new DevExpress.XtraLayout.Utils.Padding(20, 2, 2, 2);
            this.layoutControlItem169.Size = new System.Drawing.Size(515, 23);
            this.layoutControlItem169.Text = "layoutControlItem115";
            this.layoutControlItem169.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem169.TextVisible = false;
            this.layoutControlItem169.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem199
            // 
            this.layoutControlItem199.Control = this.ck_FUTAsset0NotDisplayed;
            this.layoutControlItem199.Location = new System.Drawing.Point(0, 217);
            this.layoutControlItem199.Name = "layoutControlItem199";
            this.layoutControlItem199.Padding = new DevExpress.XtraLayout.Utils.Padding(20, 2, 2, 2);
            this.layoutControlItem199.Size = new System.Drawing.Size(515, 23);
            this.layoutControlItem199.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem199.TextVisible = false;
            this.layoutControlItem199.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem16
            // 
            this.emptySpaceItem16.AllowHotTrack = false;
            this.emptySpaceItem16.Location = new System.Drawing.Point(0, 240);
            this.emptySpaceItem16.Name = "emptySpaceItem17";
            this.emptySpaceItem16.Size = new System.Drawing.Size(515, 10);
            this.emptySpaceItem16.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleLabelItem27
            // 
            this.simpleLabelItem27.AllowHotTrack = false;
            this.simpleLabelItem27.CustomizationFormText = "证券交易";
            this.simpleLabelItem27.Location = new System.Drawing.Point(0, 48);
            this.simpleLabelItem27.Name = "simpleLabelItem27";
            this.simpleLabelItem27.Size = new System.Drawing.Size(515, 18);
            this.simpleLabelItem27.Text = "颜色区分";
            this.simpleLabelItem27.TextSize = new System.Drawing.Size(48, 14);
            this.simpleLabelItem27.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // simpleLabelItem26
            // 
            this.simpleLabelItem26.AllowHotTrack = false;
            this.simpleLabelItem26.CustomizationFormText = "证券交易";
            this.simpleLabelItem26.Location = new System.Drawing.Point(0, 199);
            this.simpleLabelItem26.Name = "simpleLabelItem26";
            this.simpleLabelItem26.Size = new System.Drawing.Size(515, 18);
            this.simpleLabelItem26.Text = "我的资产";
            this.simpleLabelItem26.TextSize = new System.Drawing.Size(48, 14);
            this.simpleLabelItem26.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem200
            // 
            this.layoutControlItem200.Control = this.ce_showUnfilledOrderInDifferentColor_fut;
            this.layoutControlItem200.Location = new System.Drawing.Point(0, 89);
            this.layoutControlItem200.Name = "layoutControlItem200";
            this.layoutControlItem200.Padding = new DevExpress.XtraLayout.Utils.Padding(20, 2, 2, 2);
            this.layoutControlItem200.Size = new System.Drawing.Size(515, 23);
            this.layoutControlItem200.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem200.TextVisible = false;
            this.layoutControlItem200.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // simpleLabelItem32
            // 
            this.simpleLabelItem32.AllowHotTrack = false;
            this.simpleLabelItem32.CustomizationFormText = "证券交易";
            this.simpleLabelItem32.Location = new System.Drawing.Point(0, 158);
            this.simpleLabelItem32.Name = "simpleLabelItem32";
            this.simpleLabelItem32.Size = new System.Drawing.Size(515, 18);
            this.simpleLabelItem32.Text = "交易信息";
            this.simpleLabelItem32.TextSize = new System.Drawing.Size(48, 14);
            this.simpleLabelItem32.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem210
            // 
            this.layoutControlItem210.Control = this.ce_mergeAssetAndPosition_fut;
            this.layoutControlItem210.Location = new System.Drawing.Point(0, 176);
            this.layoutControlItem210.Name = "layoutControlItem210";
        }
    }
}
