namespace Jallazo.Framework.LoginV2
{
  using System;
  using System.ComponentModel;
  using System.ComponentModel.Design;
  using System.Drawing;
  using System.Windows.Forms;
  using DevExpress.Utils;
  using DevExpress.XtraEditors;
  using DevExpress.XtraEditors.Mask;
  using DevExpress.XtraEditors.Repository;
  using DevExpress.XtraGrid;
  using DevExpress.XtraGrid.Columns;
  using DevExpress.XtraGrid.Views.BandedGrid;
  using DevExpress.XtraLayout;
  using DevExpress.XtraTreeList;
  using Jallazo.Common;

  public partial class GlobalConfigForm : DevExpress.XtraEditors.XtraForm
  {
    void InitializeComponentPart9()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GlobalConfigForm));
      this.rg_Strage_Sell_Credit.Location = new System.Drawing.Point(82, 89);
      this.rg_Strage_Sell_Credit.Margin = new System.Windows.Forms.Padding(1);
      this.rg_Strage_Sell_Credit.Name = "rg_Strage_Sell_Credit";
      this.rg_Strage_Sell_Credit.Properties.Columns = 3;
      this.rg_Strage_Sell_Credit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "固定数量"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "随机数量")});
      this.rg_Strage_Sell_Credit.Size = new System.Drawing.Size(422, 26);
      this.rg_Strage_Sell_Credit.StyleController = this.layoutControl12;
      this.rg_Strage_Sell_Credit.TabIndex = 16;
      this.rg_Strage_Sell_Credit.SelectedIndexChanged += new System.EventHandler(this.rg_Strage_Sell_Credit_SelectedIndexChanged);
      // 
      // txt_StandVolume_Sell_Credit
      // 
      this.txt_StandVolume_Sell_Credit.Location = new System.Drawing.Point(356, 62);
      this.txt_StandVolume_Sell_Credit.Margin = new System.Windows.Forms.Padding(1);
      this.txt_StandVolume_Sell_Credit.MaximumSize = new System.Drawing.Size(0, 30);
      this.txt_StandVolume_Sell_Credit.MinimumSize = new System.Drawing.Size(0, 24);
      this.txt_StandVolume_Sell_Credit.Name = "txt_StandVolume_Sell_Credit";
      this.txt_StandVolume_Sell_Credit.Properties.Mask.EditMask = "[+]?[1-9][0-9]*";
      this.txt_StandVolume_Sell_Credit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
      this.txt_StandVolume_Sell_Credit.Size = new System.Drawing.Size(147, 24);
      this.txt_StandVolume_Sell_Credit.StyleController = this.layoutControl12;
      this.txt_StandVolume_Sell_Credit.TabIndex = 20;
      // 
      // ck_ZDFC_Sell_Credit
      // 
      this.ck_ZDFC_Sell_Credit.EditValue = true;
      this.ck_ZDFC_Sell_Credit.Location = new System.Drawing.Point(23, 38);
      this.ck_ZDFC_Sell_Credit.Margin = new System.Windows.Forms.Padding(1);
      this.ck_ZDFC_Sell_Credit.Name = "ck_ZDFC_Sell_Credit";
      this.ck_ZDFC_Sell_Credit.Properties.Caption = "自动拆单";
      this.ck_ZDFC_Sell_Credit.Size = new System.Drawing.Size(236, 19);
      this.ck_ZDFC_Sell_Credit.StyleController = this.layoutControl12;
      this.ck_ZDFC_Sell_Credit.TabIndex = 23;
      // 
      // ck_Show_Sell_Credit
      // 
      this.ck_Show_Sell_Credit.EditValue = true;
      this.ck_Show_Sell_Credit.Location = new System.Drawing.Point(262, 39);
      this.ck_Show_Sell_Credit.Margin = new System.Windows.Forms.Padding(1);
      this.ck_Show_Sell_Credit.Name = "ck_Show_Sell_Credit";
      this.ck_Show_Sell_Credit.Properties.Caption = "下单前显示拆单明细";
      this.ck_Show_Sell_Credit.Size = new System.Drawing.Size(241, 19);
      this.ck_Show_Sell_Credit.StyleController = this.layoutControl12;
      this.ck_Show_Sell_Credit.TabIndex = 24;
      // 
      // layoutControlGroup14
      // 
      this.layoutControlGroup14.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.layoutControlGroup14.GroupBordersVisible = false;
      this.layoutControlGroup14.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem64,
            this.layoutControlGroup15,
            this.emptySpaceItem10,
            this.layoutControlItem182,
            this.layoutControlItem181,
            this.layoutControlItem65});
      this.layoutControlGroup14.Name = "layoutControlGroup7";
      this.layoutControlGroup14.Size = new System.Drawing.Size(523, 213);
      this.layoutControlGroup14.TextVisible = false;
      // 
      // layoutControlItem64
      // 
      this.layoutControlItem64.Control = this.rg_TradeRight_sell_Credit;
      this.layoutControlItem64.Location = new System.Drawing.Point(0, 134);
      this.layoutControlItem64.MaxSize = new System.Drawing.Size(0, 28);
      this.layoutControlItem64.MinSize = new System.Drawing.Size(51, 28);
      this.layoutControlItem64.Name = "layoutControlItem32";
      this.layoutControlItem64.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 1, 1, 1);
      this.layoutControlItem64.Size = new System.Drawing.Size(419, 28);
      this.layoutControlItem64.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem64.Text = "交易权限";
      this.layoutControlItem64.TextLocation = DevExpress.Utils.Locations.Right;
      this.layoutControlItem64.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem64.TextVisible = false;
      // 
      // layoutControlGroup15
      // 
      this.layoutControlGroup15.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem66,
            this.layoutControlItem67,
            this.lc_CD_CreditStrage_Sell,
            this.lc_CreditStandV_Sell,
            this.lc_CD_CreditVolumeStrage_Sell});
      this.layoutControlGroup15.Location = new System.Drawing.Point(0, 0);
      this.layoutControlGroup15.Name = "layoutControlGroup11";
      this.layoutControlGroup15.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
      this.layoutControlGroup15.Size = new System.Drawing.Size(503, 114);
      this.layoutControlGroup15.Text = "拆单设置";
      // 
      // layoutControlItem66
      // 
      this.layoutControlItem66.Control = this.ck_ZDFC_Sell_Credit;
      this.layoutControlItem66.CustomizationFormText = "layoutControlItem24";
      this.layoutControlItem66.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItem66.Name = "layoutControlItem34";
      this.layoutControlItem66.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 1, 1, 1);
      this.layoutControlItem66.Size = new System.Drawing.Size(242, 23);
      this.layoutControlItem66.Text = "layoutControlItem24";
      this.layoutControlItem66.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem66.TextVisible = false;
      // 
      // layoutControlItem67
      // 
      this.layoutControlItem67.Control = this.ck_Show_Sell_Credit;
      this.layoutControlItem67.CustomizationFormText = "layoutControlItem27";
      this.layoutControlItem67.Location = new System.Drawing.Point(242, 0);
      this.layoutControlItem67.Name = "layoutControlItem35";
      this.layoutControlItem67.Size = new System.Drawing.Size(245, 23);
      this.layoutControlItem67.Text = "layoutControlItem27";
      this.layoutControlItem67.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem67.TextVisible = false;
      // 
      // lc_CD_CreditStrage_Sell
      // 
      this.lc_CD_CreditStrage_Sell.Control = this.rg_Type_Sell_Credit;
      this.lc_CD_CreditStrage_Sell.CustomizationFormText = "拆单模式";
      this.lc_CD_CreditStrage_Sell.Location = new System.Drawing.Point(0, 23);
      this.lc_CD_CreditStrage_Sell.MaxSize = new System.Drawing.Size(0, 28);
      this.lc_CD_CreditStrage_Sell.MinSize = new System.Drawing.Size(103, 28);
      this.lc_CD_CreditStrage_Sell.Name = "lc_CD_CreditStrage_Sell";
      this.lc_CD_CreditStrage_Sell.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 1, 1, 1);
      this.lc_CD_CreditStrage_Sell.Size = new System.Drawing.Size(283, 28);
      this.lc_CD_CreditStrage_Sell.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.lc_CD_CreditStrage_Sell.Text = "  触发模式";
      this.lc_CD_CreditStrage_Sell.TextSize = new System.Drawing.Size(56, 14);
      // 
      // lc_CreditStandV_Sell
      // 
      this.lc_CreditStandV_Sell.Control = this.txt_StandVolume_Sell_Credit;
      this.lc_CreditStandV_Sell.CustomizationFormText = "指定数量";
      this.lc_CreditStandV_Sell.Location = new System.Drawing.Point(283, 23);
      this.lc_CreditStandV_Sell.Name = "lc_CreditStandV_Sell";
      this.lc_CreditStandV_Sell.Size = new System.Drawing.Size(204, 28);
      this.lc_CreditStandV_Sell.Text = "指定数量";
      this.lc_CreditStandV_Sell.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
      this.lc_CreditStandV_Sell.TextSize = new System.Drawing.Size(48, 14);
      this.lc_CreditStandV_Sell.TextToControlDistance = 5;
      // 
      // lc_CD_CreditVolumeStrage_Sell
      // 
      this.lc_CD_CreditVolumeStrage_Sell.Control = this.rg_Strage_Sell_Credit;
      this.lc_CD_CreditVolumeStrage_Sell.CustomizationFormText = "拆单策略";
      this.lc_CD_CreditVolumeStrage_Sell.Location = new System.Drawing.Point(0, 51);
      this.lc_CD_CreditVolumeStrage_Sell.MaxSize = new System.Drawing.Size(0, 28);
      this.lc_CD_CreditVolumeStrage_Sell.MinSize = new System.Drawing.Size(103, 28);
      this.lc_CD_CreditVolumeStrage_Sell.Name = "lc_CD_CreditVolumeStrage_Sell";
      this.lc_CD_CreditVolumeStrage_Sell.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 1, 1, 1);
      this.lc_CD_CreditVolumeStrage_Sell.Size = new System.Drawing.Size(487, 28);
      this.lc_CD_CreditVolumeStrage_Sell.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.lc_CD_CreditVolumeStrage_Sell.Text = "  拆单策略";
      this.lc_CD_CreditVolumeStrage_Sell.TextSize = new System.Drawing.Size(56, 14);
      // 
      // emptySpaceItem10
      // 
      this.emptySpaceItem10.AllowHotTrack = false;
      this.emptySpaceItem10.Location = new System.Drawing.Point(0, 162);
      this.emptySpaceItem10.Name = "emptySpaceItem5";
      this.emptySpaceItem10.Size = new System.Drawing.Size(503, 31);
      this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
      // 
      // layoutControlItem182
      // 
      this.layoutControlItem182.Control = this.labelControl40;
      this.layoutControlItem182.Location = new System.Drawing.Point(0, 114);
      this.layoutControlItem182.Name = "layoutControlItem182";
      this.layoutControlItem182.Padding = new DevExpress.XtraLayout.Utils.Padding(11, 1, 1, 1);
      this.layoutControlItem182.Size = new System.Drawing.Size(60, 20);
      this.layoutControlItem182.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem182.TextVisible = false;
      // 
      // layoutControlItem181
      // 
      this.layoutControlItem181.Control = this.labelControl39;
      this.layoutControlItem181.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
      this.layoutControlItem181.Location = new System.Drawing.Point(60, 114);
      this.layoutControlItem181.Name = "layoutControlItem181";
      this.layoutControlItem181.Size = new System.Drawing.Size(443, 20);
      this.layoutControlItem181.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem181.TextVisible = false;
      this.layoutControlItem181.TrimClientAreaToControl = false;
      // 
      // layoutControlItem65
      // 
      this.layoutControlItem65.Control = this.btn_TradeRightUpt_sell_Credit;
      this.layoutControlItem65.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
      this.layoutControlItem65.Location = new System.Drawing.Point(419, 134);
      this.layoutControlItem65.Name = "layoutControlItem37";
      this.layoutControlItem65.Size = new System.Drawing.Size(84, 28);
      this.layoutControlItem65.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem65.TextVisible = false;
      this.layoutControlItem65.TrimClientAreaToControl = false;
      // 
      // rg_ProtectionPriceInputType_credit
      // 
      this.rg_ProtectionPriceInputType_credit.Location = new System.Drawing.Point(78, 5);
      this.rg_ProtectionPriceInputType_credit.Margin = new System.Windows.Forms.Padding(1);
      this.rg_ProtectionPriceInputType_credit.Name = "rg_ProtectionPriceInputType_credit";
      this.rg_ProtectionPriceInputType_credit.Properties.AllowFocused = false;
      this.rg_ProtectionPriceInputType_credit.Properties.Columns = 2;
      this.rg_ProtectionPriceInputType_credit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "填入停板价"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "填入停板价并隐藏")});
      this.rg_ProtectionPriceInputType_credit.Size = new System.Drawing.Size(441, 28);
      this.rg_ProtectionPriceInputType_credit.StyleController = this.layoutControl10;
      this.rg_ProtectionPriceInputType_credit.TabIndex = 29;
      // 
      // labelControl44
      // 
      this.labelControl44.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl44.ImageOptions.Image")));
      this.labelControl44.Location = new System.Drawing.Point(523, 5);
      this.labelControl44.Name = "labelControl44";
      this.labelControl44.Size = new System.Drawing.Size(9, 28);
      this.labelControl44.StyleController = this.layoutControl10;
      this.labelControl44.TabIndex = 69;
      this.labelControl44.ToolTip = "填入停板价，市价单的保护价填入停板价；\r\n填入停板价并隐藏，隐藏市价单的保护价录入界面并默认使用停板价；";
      // 
      // layoutControlGroup16
      // 
      this.layoutControlGroup16.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.layoutControlGroup16.GroupBordersVisible = false;
      this.layoutControlGroup16.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem72,
            this.layoutControlItem196,
            this.layoutControlItem197});
      this.layoutControlGroup16.Name = "layoutControlGroup1";
      this.layoutControlGroup16.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 3, 3);
      this.layoutControlGroup16.Size = new System.Drawing.Size(535, 284);
      this.layoutControlGroup16.TextVisible = false;
      // 
      // layoutControlItem72
      // 
      this.layoutControlItem72.Control = this.xtraTabControl1;
      this.layoutControlItem72.Location = new System.Drawing.Point(0, 32);
      this.layoutControlItem72.Name = "layoutControlItem19";
      this.layoutControlItem72.Size = new System.Drawing.Size(533, 246);
      this.layoutControlItem72.Text = "交易设置";
      this.layoutControlItem72.TextLocation = DevExpress.Utils.Locations.Right;
      this.layoutControlItem72.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem72.TextVisible = false;
      // 
      // layoutControlItem196
      // 
      this.layoutControlItem196.Control = this.rg_ProtectionPriceInputType_credit;
      this.layoutControlItem196.CustomizationFormText = "市价单保护价";
      this.layoutControlItem196.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleRight;
      this.layoutControlItem196.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItem196.Name = "layoutControlItem196";
      this.layoutControlItem196.Size = new System.Drawing.Size(520, 32);
      this.layoutControlItem196.Text = "市价单保护价";
      this.layoutControlItem196.TextLocation = DevExpress.Utils.Locations.Left;
      this.layoutControlItem196.TextSize = new System.Drawing.Size(72, 14);
      // 
      // layoutControlItem197
      // 
      this.layoutControlItem197.Control = this.labelControl44;
      this.layoutControlItem197.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
      this.layoutControlItem197.CustomizationFormText = "layoutControlItem89";
      this.layoutControlItem197.Location = new System.Drawing.Point(520, 0);
      this.layoutControlItem197.MaxSize = new System.Drawing.Size(13, 32);
      this.layoutControlItem197.MinSize = new System.Drawing.Size(13, 32);
      this.layoutControlItem197.Name = "layoutControlItem197";
      this.layoutControlItem197.Size = new System.Drawing.Size(13, 32);
      this.layoutControlItem197.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem197.Text = "layoutControlItem89";
      this.layoutControlItem197.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem197.TextVisible = false;
      this.layoutControlItem197.TrimClientAreaToControl = false;
      // 
      // tabNavigationPage10
      // 
      this.tabNavigationPage10.Caption = "委托管理";
      this.tabNavigationPage10.Controls.Add(this.layoutControl13);
      this.tabNavigationPage10.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
      this.tabNavigationPage10.Name = "tabNavigationPage10";
      this.tabNavigationPage10.Size = new System.Drawing.Size(535, 284);
      // 
      // layoutControl13
      // 
      this.layoutControl13.AllowCustomization = false;
      this.layoutControl13.BackColor = System.Drawing.Color.Transparent;
      this.layoutControl13.Controls.Add(this.labelControl21);
      this.layoutControl13.Controls.Add(this.labelControl20);
      this.layoutControl13.Controls.Add(this.labelControl19);
      this.layoutControl13.Controls.Add(this.labelControl3);
      this.layoutControl13.Controls.Add(this.labelControl4);
      this.layoutControl13.Controls.Add(this.rg_TradeComSet_PriceAndVolumeSet_Credit);
      this.layoutControl13.Controls.Add(this.rg_TradeComSet_DirectFill_Stock_Credit);
      this.layoutControl13.Controls.Add(this.rg_TradeComSet_DirectFill_ZQ_Credit);
      this.layoutControl13.Controls.Add(this.rg_TradeComSet_DirectClose_Stock_Credit);
      this.layoutControl13.Controls.Add(this.rg_TradeComSet_DirectClose_ZQ_Credit);
      this.layoutControl13.Dock = System.Windows.Forms.DockStyle.Fill;
      this.layoutControl13.Location = new System.Drawing.Point(0, 0);
      this.layoutControl13.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
      this.layoutControl13.Name = "layoutControl13";
      this.layoutControl13.Root = this.layoutControlGroup17;
      this.layoutControl13.Size = new System.Drawing.Size(535, 284);
      this.layoutControl13.TabIndex = 0;
      this.layoutControl13.Text = "layoutControl6";
      // 
      // labelControl21
      // 
      this.labelControl21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.labelControl21.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
      this.labelControl21.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl21.ImageOptions.Image")));
      this.labelControl21.Location = new System.Drawing.Point(66, 152);
      this.labelControl21.Name = "labelControl21";
      this.labelControl21.Size = new System.Drawing.Size(457, 16);
      this.labelControl21.StyleController = this.layoutControl13;
      this.labelControl21.TabIndex = 70;
      this.labelControl21.ToolTip = "点击平仓时，以持仓数据新建卖单的默认参数；";
      // 
      // labelControl20
      // 
      this.labelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.labelControl20.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
      this.labelControl20.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl20.ImageOptions.Image")));
      this.labelControl20.Location = new System.Drawing.Point(66, 60);
      this.labelControl20.Name = "labelControl20";
      this.labelControl20.Size = new System.Drawing.Size(457, 16);
      this.labelControl20.StyleController = this.layoutControl13;
      this.labelControl20.TabIndex = 69;
      this.labelControl20.ToolTip = "点击成交时，撤单并以原委托数据新建委托的默认参数；";
      // 
      // labelControl19
      // 
      this.labelControl19.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.labelControl19.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
      this.labelControl19.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl19.ImageOptions.Image")));
      this.labelControl19.Location = new System.Drawing.Point(66, 12);
      this.labelControl19.Name = "labelControl19";
      this.labelControl19.Size = new System.Drawing.Size(457, 16);
      this.labelControl19.StyleController = this.layoutControl13;
      this.labelControl19.TabIndex = 68;
      this.labelControl19.ToolTip = "委托界面点击改单时允许修改的默认参数；";
      // 
      // labelControl3
      // 
      this.labelControl3.Location = new System.Drawing.Point(27, 171);
      this.labelControl3.Margin = new System.Windows.Forms.Padding(1);
      this.labelControl3.Name = "labelControl3";
      this.labelControl3.Size = new System.Drawing.Size(48, 14);
      this.labelControl3.StyleController = this.layoutControl13;
      this.labelControl3.TabIndex = 34;
      this.labelControl3.Text = "平仓类型";
      // 
      // labelControl4
      // 
      this.labelControl4.Location = new System.Drawing.Point(27, 79);
      this.labelControl4.Margin = new System.Windows.Forms.Padding(1);
      this.labelControl4.Name = "labelControl4";
      this.labelControl4.Size = new System.Drawing.Size(48, 14);
      this.labelControl4.StyleController = this.layoutControl13;
      this.labelControl4.TabIndex = 33;
      this.labelControl4.Text = "成交类型";
      // 
      // rg_TradeComSet_PriceAndVolumeSet_Credit
      // 
      this.rg_TradeComSet_PriceAndVolumeSet_Credit.Location = new System.Drawing.Point(27, 31);
      this.rg_TradeComSet_PriceAndVolumeSet_Credit.Margin = new System.Windows.Forms.Padding(1);
      this.rg_TradeComSet_PriceAndVolumeSet_Credit.Name = "rg_TradeComSet_PriceAndVolumeSet_Credit";
      this.rg_TradeComSet_PriceAndVolumeSet_Credit.Properties.Columns = 2;
      this.rg_TradeComSet_PriceAndVolumeSet_Credit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "修改价格"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "修改价格和数量")});
      this.rg_TradeComSet_PriceAndVolumeSet_Credit.Size = new System.Drawing.Size(497, 26);
      this.rg_TradeComSet_PriceAndVolumeSet_Credit.StyleController = this.layoutControl13;
      this.rg_TradeComSet_PriceAndVolumeSet_Credit.TabIndex = 32;
      // 
      // rg_TradeComSet_DirectFill_Stock_Credit
      // 
      this.rg_TradeComSet_DirectFill_Stock_Credit.Location = new System.Drawing.Point(101, 95);
      this.rg_TradeComSet_DirectFill_Stock_Credit.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
      this.rg_TradeComSet_DirectFill_Stock_Credit.Name = "rg_TradeComSet_DirectFill_Stock_Credit";
      this.rg_TradeComSet_DirectFill_Stock_Credit.Properties.Columns = 2;
      this.rg_TradeComSet_DirectFill_Stock_Credit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "五档转撤销          "),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "沪市/京市五档转限价，深市五档转撤销")});
      this.rg_TradeComSet_DirectFill_Stock_Credit.Size = new System.Drawing.Size(423, 26);
      this.rg_TradeComSet_DirectFill_Stock_Credit.StyleController = this.layoutControl13;
      this.rg_TradeComSet_DirectFill_Stock_Credit.TabIndex = 29;
      this.rg_TradeComSet_DirectFill_Stock_Credit.Properties.ItemsLayout = DevExpress.XtraEditors.RadioGroupItemsLayout.Flow;
      // 
      // rg_TradeComSet_DirectFill_ZQ_Credit
      // 
      this.rg_TradeComSet_DirectFill_ZQ_Credit.Location = new System.Drawing.Point(101, 123);
      this.rg_TradeComSet_DirectFill_ZQ_Credit.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
      this.rg_TradeComSet_DirectFill_ZQ_Credit.Name = "rg_TradeComSet_DirectFill_ZQ_Credit";
      this.rg_TradeComSet_DirectFill_ZQ_Credit.Properties.Columns = 5;
      this.rg_TradeComSet_DirectFill_ZQ_Credit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "对手价1"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "对手价2"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "对手价3"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "对手价4"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "对手价5")});
      this.rg_TradeComSet_DirectFill_ZQ_Credit.Size = new System.Drawing.Size(423, 26);
      this.rg_TradeComSet_DirectFill_ZQ_Credit.StyleController = this.layoutControl13;
      this.rg_TradeComSet_DirectFill_ZQ_Credit.TabIndex = 29;
      // 
      // rg_TradeComSet_DirectClose_Stock_Credit
      // 
      this.rg_TradeComSet_DirectClose_Stock_Credit.Location = new System.Drawing.Point(101, 187);
      this.rg_TradeComSet_DirectClose_Stock_Credit.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
      this.rg_TradeComSet_DirectClose_Stock_Credit.Name = "rg_TradeComSet_DirectClose_Stock_Credit";
      this.rg_TradeComSet_DirectClose_Stock_Credit.Properties.Columns = 2;
      this.rg_TradeComSet_DirectClose_Stock_Credit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "五档转撤销          "),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "沪市/京市五档转限价，深市五档转撤销")});
      this.rg_TradeComSet_DirectClose_Stock_Credit.Size = new System.Drawing.Size(423, 26);
      this.rg_TradeComSet_DirectClose_Stock_Credit.StyleController = this.layoutControl13;
      this.rg_TradeComSet_DirectClose_Stock_Credit.TabIndex = 29;
      this.rg_TradeComSet_DirectClose_Stock_Credit.Properties.ItemsLayout = DevExpress.XtraEditors.RadioGroupItemsLayout.Flow;
      // 
      // rg_TradeComSet_DirectClose_ZQ_Credit
      // 
      this.rg_TradeComSet_DirectClose_ZQ_Credit.Location = new System.Drawing.Point(101, 215);
      this.rg_TradeComSet_DirectClose_ZQ_Credit.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
      this.rg_TradeComSet_DirectClose_ZQ_Credit.Name = "rg_TradeComSet_DirectClose_ZQ_Credit";
      this.rg_TradeComSet_DirectClose_ZQ_Credit.Properties.Columns = 5;
      this.rg_TradeComSet_DirectClose_ZQ_Credit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "对手价1"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "对手价2"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "对手价3"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "对手价4"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "对手价5")});
      this.rg_TradeComSet_DirectClose_ZQ_Credit.Size = new System.Drawing.Size(423, 26);
      this.rg_TradeComSet_DirectClose_ZQ_Credit.StyleController = this.layoutControl13;
      this.rg_TradeComSet_DirectClose_ZQ_Credit.TabIndex = 29;
      // 
      // layoutControlGroup17
      // 
      this.layoutControlGroup17.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.layoutControlGroup17.GroupBordersVisible = false;
      this.layoutControlGroup17.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem73,
            this.simpleLabelItem4,
            this.simpleLabelItem7,
            this.simpleLabelItem8,
            this.layoutControlItem74,
            this.layoutControlItem76,
            this.layoutControlItem77,
            this.layoutControlItem79,
            this.layoutControlItem80,
            this.layoutControlItem81,
            this.emptySpaceItem11,
            this.layoutControlItem96,
            this.layoutControlItem97,
            this.layoutControlItem98});
      this.layoutControlGroup17.Name = "Root";
      this.layoutControlGroup17.Size = new System.Drawing.Size(535, 284);
      this.layoutControlGroup17.TextVisible = false;
      // 
      // layoutControlItem73
      // 
      this.layoutControlItem73.Control = this.rg_TradeComSet_DirectFill_Stock_Credit;
      this.layoutControlItem73.Location = new System.Drawing.Point(0, 84);
      this.layoutControlItem73.MaxSize = new System.Drawing.Size(0, 28);
      this.layoutControlItem73.MinSize = new System.Drawing.Size(180, 28);
      this.layoutControlItem73.Name = "layoutControlItem20";
      this.layoutControlItem73.Padding = new DevExpress.XtraLayout.Utils.Padding(17, 1, 1, 1);
      this.layoutControlItem73.Size = new System.Drawing.Size(515, 28);
      this.layoutControlItem73.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem73.Text = "支持五档价";
      this.layoutControlItem73.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
      this.layoutControlItem73.TextLocation = DevExpress.Utils.Locations.Left;
      this.layoutControlItem73.TextSize = new System.Drawing.Size(72, 13);
      this.layoutControlItem73.TextToControlDistance = 2;
      // 
      // simpleLabelItem4
      // 
      this.simpleLabelItem4.AllowHotTrack = false;
      this.simpleLabelItem4.Location = new System.Drawing.Point(0, 0);
      this.simpleLabelItem4.Name = "simpleLabelItem1";
      this.simpleLabelItem4.Size = new System.Drawing.Size(54, 20);
      this.simpleLabelItem4.Text = "改单设置";
      this.simpleLabelItem4.TextSize = new System.Drawing.Size(48, 14);
      // 
      // simpleLabelItem7
      // 
      this.simpleLabelItem7.AllowHotTrack = false;
      this.simpleLabelItem7.Location = new System.Drawing.Point(0, 48);
      this.simpleLabelItem7.Name = "simpleLabelItem2";
      this.simpleLabelItem7.Size = new System.Drawing.Size(54, 20);
      this.simpleLabelItem7.Text = "成交设置";
      this.simpleLabelItem7.TextSize = new System.Drawing.Size(48, 14);
      // 
      // simpleLabelItem8
      // 
      this.simpleLabelItem8.AllowHotTrack = false;
      this.simpleLabelItem8.CustomizationFormText = "平仓类型";
      this.simpleLabelItem8.Location = new System.Drawing.Point(0, 140);
      this.simpleLabelItem8.Name = "simpleLabelItem3";
      this.simpleLabelItem8.Size = new System.Drawing.Size(54, 20);
      this.simpleLabelItem8.Text = "平仓设置";
      this.simpleLabelItem8.TextSize = new System.Drawing.Size(48, 14);
      // 
      // layoutControlItem74
      // 
      this.layoutControlItem74.Control = this.rg_TradeComSet_PriceAndVolumeSet_Credit;
      this.layoutControlItem74.Location = new System.Drawing.Point(0, 20);
      this.layoutControlItem74.MaxSize = new System.Drawing.Size(0, 28);
      this.layoutControlItem74.MinSize = new System.Drawing.Size(69, 28);
      this.layoutControlItem74.Name = "layoutControlItem45";
      this.layoutControlItem74.Padding = new DevExpress.XtraLayout.Utils.Padding(17, 1, 1, 1);
      this.layoutControlItem74.Size = new System.Drawing.Size(515, 28);
      this.layoutControlItem74.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem74.Text = "改单类型";
      this.layoutControlItem74.TextLocation = DevExpress.Utils.Locations.Right;
      this.layoutControlItem74.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem74.TextVisible = false;
      // 
      // layoutControlItem76
      // 
      this.layoutControlItem76.Control = this.rg_TradeComSet_DirectFill_ZQ_Credit;
      this.layoutControlItem76.CustomizationFormText = "股票";
      this.layoutControlItem76.Location = new System.Drawing.Point(0, 112);
      this.layoutControlItem76.MaxSize = new System.Drawing.Size(0, 28);
      this.layoutControlItem76.MinSize = new System.Drawing.Size(180, 28);
      this.layoutControlItem76.Name = "layoutControlItem28";
      this.layoutControlItem76.Padding = new DevExpress.XtraLayout.Utils.Padding(17, 1, 1, 1);
      this.layoutControlItem76.Size = new System.Drawing.Size(515, 28);
      this.layoutControlItem76.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem76.Text = "不支持五档价";
      this.layoutControlItem76.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
      this.layoutControlItem76.TextLocation = DevExpress.Utils.Locations.Left;
      this.layoutControlItem76.TextSize = new System.Drawing.Size(72, 13);
      this.layoutControlItem76.TextToControlDistance = 2;
      // 
      // layoutControlItem77
      // 
      this.layoutControlItem77.Control = this.rg_TradeComSet_DirectClose_Stock_Credit;
      this.layoutControlItem77.CustomizationFormText = "股票";
      this.layoutControlItem77.Location = new System.Drawing.Point(0, 176);
      this.layoutControlItem77.MaxSize = new System.Drawing.Size(0, 28);
      this.layoutControlItem77.MinSize = new System.Drawing.Size(180, 28);
      this.layoutControlItem77.Name = "layoutControlItem46";
      this.layoutControlItem77.Padding = new DevExpress.XtraLayout.Utils.Padding(17, 1, 1, 1);
      this.layoutControlItem77.Size = new System.Drawing.Size(515, 28);
      this.layoutControlItem77.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem77.Text = "支持五档价";
      this.layoutControlItem77.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
      this.layoutControlItem77.TextLocation = DevExpress.Utils.Locations.Left;
      this.layoutControlItem77.TextSize = new System.Drawing.Size(72, 13);
      this.layoutControlItem77.TextToControlDistance = 2;
      // 
      // layoutControlItem79
      // 
      this.layoutControlItem79.Control = this.rg_TradeComSet_DirectClose_ZQ_Credit;
      this.layoutControlItem79.CustomizationFormText = "股票";
      this.layoutControlItem79.Location = new System.Drawing.Point(0, 204);
      this.layoutControlItem79.MaxSize = new System.Drawing.Size(0, 28);
      this.layoutControlItem79.MinSize = new System.Drawing.Size(180, 28);
      this.layoutControlItem79.Name = "layoutControlItem25";
      this.layoutControlItem79.Padding = new DevExpress.XtraLayout.Utils.Padding(17, 1, 1, 1);
      this.layoutControlItem79.Size = new System.Drawing.Size(515, 28);
      this.layoutControlItem79.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      this.layoutControlItem79.Text = "不支持五档价";
      this.layoutControlItem79.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
      this.layoutControlItem79.TextLocation = DevExpress.Utils.Locations.Left;
      this.layoutControlItem79.TextSize = new System.Drawing.Size(72, 13);
      this.layoutControlItem79.TextToControlDistance = 2;
      // 
      // layoutControlItem80
      // 
      this.layoutControlItem80.Control = this.labelControl4;
      this.layoutControlItem80.Location = new System.Drawing.Point(0, 68);
      this.layoutControlItem80.Name = "layoutControlItem48";
      this.layoutControlItem80.Padding = new DevExpress.XtraLayout.Utils.Padding(17, 1, 1, 1);
      this.layoutControlItem80.Size = new System.Drawing.Size(515, 16);
      this.layoutControlItem80.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem80.TextVisible = false;
      this.layoutControlItem80.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
      // 
      // layoutControlItem81
      // 
      this.layoutControlItem81.Control = this.labelControl3;
      this.layoutControlItem81.Location = new System.Drawing.Point(0, 160);
      this.layoutControlItem81.Name = "layoutControlItem49";
      this.layoutControlItem81.Padding = new DevExpress.XtraLayout.Utils.Padding(17, 1, 1, 1);
      this.layoutControlItem81.Size = new System.Drawing.Size(515, 16);
      this.layoutControlItem81.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem81.TextVisible = false;
      this.layoutControlItem81.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
      // 
      // emptySpaceItem11
      // 
      this.emptySpaceItem11.AllowHotTrack = false;
      this.emptySpaceItem11.Location = new System.Drawing.Point(0, 232);
      this.emptySpaceItem11.Name = "emptySpaceItem4";
      this.emptySpaceItem11.Size = new System.Drawing.Size(515, 32);
      this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
      // 
      // layoutControlItem96
      // 
      this.layoutControlItem96.Control = this.labelControl19;
      this.layoutControlItem96.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
      this.layoutControlItem96.Location = new System.Drawing.Point(54, 0);
      this.layoutControlItem96.Name = "layoutControlItem96";
      this.layoutControlItem96.Size = new System.Drawing.Size(461, 20);
      this.layoutControlItem96.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem96.TextVisible = false;
      this.layoutControlItem96.TrimClientAreaToControl = false;
      // 
      // layoutControlItem97
      // 
      this.layoutControlItem97.Control = this.labelControl20;
      this.layoutControlItem97.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
      this.layoutControlItem97.Location = new System.Drawing.Point(54, 48);
      this.layoutControlItem97.Name = "layoutControlItem97";
      this.layoutControlItem97.Size = new System.Drawing.Size(461, 20);
      this.layoutControlItem97.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem97.TextVisible = false;
      this.layoutControlItem97.TrimClientAreaToControl = false;
      // 
      // layoutControlItem98
      // 
      this.layoutControlItem98.Control = this.labelControl21;
      this.layoutControlItem98.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
      this.layoutControlItem98.Location = new System.Drawing.Point(54, 140);
      this.layoutControlItem98.Name = "layoutControlItem98";
      this.layoutControlItem98.Size = new System.Drawing.Size(461, 20);
      this.layoutControlItem98.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem98.TextVisible = false;
      this.layoutControlItem98.TrimClientAreaToControl = false;
      // 
      // tnpGui_crt
      // 
      this.tnpGui_crt.Caption = "其他功能";
      this.tnpGui_crt.Controls.Add(this.layoutControl18);
      this.tnpGui_crt.Font = new System.Drawing.Font("Tahoma", 9F);
      this.tnpGui_crt.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
      this.tnpGui_crt.Name = "tnpGui_crt";
      this.tnpGui_crt.Size = new System.Drawing.Size(535, 256);
      // 
      // layoutControl18
      // 
      this.layoutControl18.AllowCustomization = false;
      this.layoutControl18.BackColor = System.Drawing.Color.Transparent;
      this.layoutControl18.Controls.Add(this.cke_deepCheck_Credit);
      this.layoutControl18.Controls.Add(this.labelControl48);
      this.layoutControl18.Controls.Add(this.te_Reconnect_Credit);
      this.layoutControl18.Controls.Add(this.ce_mergeAssetAndPosition_Credit);
      this.layoutControl18.Controls.Add(this.ck_CRTAsset0NotDisplayed);
      this.layoutControl18.Controls.Add(this.ce_showUnfilledOrderInDifferentColor_Credit);
      this.layoutControl18.Controls.Add(this.labelControl26);
      this.layoutControl18.Controls.Add(this.rg_TradeComSet_ymd_mode_Credit);
      this.layoutControl18.Controls.Add(this.ce_showAssetPositionInDifferentColor_Credit);
      this.layoutControl18.Controls.Add(this.ce_showAssetOrderInDifferentColor_Credit);
      this.layoutControl18.Controls.Add(this.ce_showAssetTradeInDifferentColor_Credit);
      this.layoutControl18.Dock = System.Windows.Forms.DockStyle.Fill;
      this.layoutControl18.Location = new System.Drawing.Point(0, 0);
      this.layoutControl18.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
      this.layoutControl18.Name = "layoutControl18";
      this.layoutControl18.Root = this.layoutControlGroup24;
      this.layoutControl18.Size = new System.Drawing.Size(535, 256);
      this.layoutControl18.TabIndex = 0;
      this.layoutControl18.Text = "layoutControl18";
      // 
      // te_Reconnect_Credit
      // 
      this.te_Reconnect_Credit.EditValue = "30";
      this.te_Reconnect_Credit.Location = new System.Drawing.Point(70, 174);
      this.te_Reconnect_Credit.Margin = new System.Windows.Forms.Padding(1);
      this.te_Reconnect_Credit.Name = "te_Reconnect_Credit";
      this.te_Reconnect_Credit.Properties.Mask.EditMask = "[0-9]*";
      this.te_Reconnect_Credit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
      this.te_Reconnect_Credit.Properties.Mask.UseMaskAsDisplayFormat = true;
      this.te_Reconnect_Credit.Size = new System.Drawing.Size(50, 20);
      this.te_Reconnect_Credit.StyleController = this.layoutControl18;
      this.te_Reconnect_Credit.TabIndex = 76;
      this.te_Reconnect_Credit.TextChanged += new System.EventHandler(this.te_Reconnect_Credit_TextChanged);
      // 
      // ce_mergeAssetAndPosition_Credit
      // 
      this.ce_mergeAssetAndPosition_Credit.EditValue = true;
      this.ce_mergeAssetAndPosition_Credit.Location = new System.Drawing.Point(30, 93);
      this.ce_mergeAssetAndPosition_Credit.Name = "ce_mergeAssetAndPosition_Credit";
      this.ce_mergeAssetAndPosition_Credit.Properties.Caption = "资金和持仓合并为资产";
      this.ce_mergeAssetAndPosition_Credit.Size = new System.Drawing.Size(476, 19);
      this.ce_mergeAssetAndPosition_Credit.StyleController = this.layoutControl18;
      this.ce_mergeAssetAndPosition_Credit.TabIndex = 75;
      // 
      // ck_CRTAsset0NotDisplayed
      // 
      this.ck_CRTAsset0NotDisplayed.Location = new System.Drawing.Point(30, 134);
      this.ck_CRTAsset0NotDisplayed.Name = "ck_CRTAsset0NotDisplayed";
      this.ck_CRTAsset0NotDisplayed.Properties.Caption = "显示统计信息";
      this.ck_CRTAsset0NotDisplayed.Size = new System.Drawing.Size(476, 19);
      this.ck_CRTAsset0NotDisplayed.StyleController = this.layoutControl18;
      this.ck_CRTAsset0NotDisplayed.TabIndex = 74;
      // 
      // ce_showUnfilledOrderInDifferentColor_Credit
      // 
      this.ce_showUnfilledOrderInDifferentColor_Credit.EditValue = true;
      this.ce_showUnfilledOrderInDifferentColor_Credit.Location = new System.Drawing.Point(30, 6);
      this.ce_showUnfilledOrderInDifferentColor_Credit.Name = "ce_showUnfilledOrderInDifferentColor_Credit";
      this.ce_showUnfilledOrderInDifferentColor_Credit.Properties.Caption = "以不同颜色区分有效委托的买卖";
      this.ce_showUnfilledOrderInDifferentColor_Credit.Size = new System.Drawing.Size(476, 19);
      this.ce_showUnfilledOrderInDifferentColor_Credit.StyleController = this.layoutControl18;
      this.ce_showUnfilledOrderInDifferentColor_Credit.TabIndex = 73;
      // 
      // labelControl26
      // 
      this.labelControl26.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.labelControl26.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
      this.labelControl26.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl26.ImageOptions.Image")));
      this.labelControl26.Location = new System.Drawing.Point(62, -83);
      this.labelControl26.Name = "labelControl26";
      this.labelControl26.Size = new System.Drawing.Size(444, 16);
      this.labelControl26.StyleController = this.layoutControl18;
      this.labelControl26.TabIndex = 72;
      this.labelControl26.ToolTip = "设置功能界面的显示形式；";
      // 
      // rg_TradeComSet_ymd_mode_Credit
      // 
      this.rg_TradeComSet_ymd_mode_Credit.Location = new System.Drawing.Point(81, -64);
      this.rg_TradeComSet_ymd_mode_Credit.Margin = new System.Windows.Forms.Padding(1);
      this.rg_TradeComSet_ymd_mode_Credit.Name = "rg_TradeComSet_ymd_mode_Credit";
      this.rg_TradeComSet_ymd_mode_Credit.Properties.AllowFocused = false;
      this.rg_TradeComSet_ymd_mode_Credit.Properties.Columns = 2;
      this.rg_TradeComSet_ymd_mode_Credit.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "分页"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "对话框")});
      this.rg_TradeComSet_ymd_mode_Credit.Size = new System.Drawing.Size(426, 26);
      this.rg_TradeComSet_ymd_mode_Credit.StyleController = this.layoutControl18;
      this.rg_TradeComSet_ymd_mode_Credit.TabIndex = 35;
      // 
      // ce_showAssetPositionInDifferentColor_Credit
      // 
      this.ce_showAssetPositionInDifferentColor_Credit.EditValue = true;
      this.ce_showAssetPositionInDifferentColor_Credit.Location = new System.Drawing.Point(30, -17);
      this.ce_showAssetPositionInDifferentColor_Credit.Name = "ce_showAssetPositionInDifferentColor_Credit";
      this.ce_showAssetPositionInDifferentColor_Credit.Properties.Caption = "以不同颜色区分持仓信息";
      this.ce_showAssetPositionInDifferentColor_Credit.Size = new System.Drawing.Size(476, 19);
    }
  }
}
