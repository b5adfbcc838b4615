// File: Source/Framework/LoginV2/GlobalConfigForm.FuturesTrading.cs
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Jallazo.Framework.LoginV2
{
    public partial class GlobalConfigForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Sets layout, captions, input masks and event handlers for the stock settings page and
        /// the futures account tab, including confirmation checkboxes and buy/sell order-splitting
        /// options.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GlobalConfigForm));
            te_profitRefFreq_Stock.Margin = new System.Windows.Forms.Padding(1);
            te_profitRefFreq_Stock.Name = "te_profitRefFreq_Stock";
            te_profitRefFreq_Stock.Properties.Mask.EditMask = "[0-9]*";
            te_profitRefFreq_Stock.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            te_profitRefFreq_Stock.Properties.Mask.UseMaskAsDisplayFormat = true;
            te_profitRefFreq_Stock.Size = new System.Drawing.Size(50, 20);
            te_profitRefFreq_Stock.StyleController = this.layoutControl19;
            te_profitRefFreq_Stock.TabIndex = 12;
            te_profitRefFreq_Stock.TextChanged += new System.EventHandler(this.te_profitRefFreq_Stock_TextChanged);
            //
            // ck_StockZeroPositionType_New
            //
            this.ck_StockZeroPositionType_New.Location = new System.Drawing.Point(65, 64);
            this.ck_StockZeroPositionType_New.Margin = new System.Windows.Forms.Padding(1);
            this.ck_StockZeroPositionType_New.Name = "ck_StockZeroPositionType_New";
            this.ck_StockZeroPositionType_New.Properties.Caption = "显示新开但未成交的持仓";
            this.ck_StockZeroPositionType_New.Size = new System.Drawing.Size(174, 19);
            this.ck_StockZeroPositionType_New.StyleController = this.layoutControl19;
            this.ck_StockZeroPositionType_New.TabIndex = 13;
            //
            // ck_StockZeroPositionType_Close
            //
            this.ck_StockZeroPositionType_Close.Location = new System.Drawing.Point(243, 64);
            this.ck_StockZeroPositionType_Close.Margin = new System.Windows.Forms.Padding(1);
            this.ck_StockZeroPositionType_Close.Name = "ck_StockZeroPositionType_Close";
            this.ck_StockZeroPositionType_Close.Properties.Caption = "显示已清仓的持仓";
            this.ck_StockZeroPositionType_Close.Size = new System.Drawing.Size(280, 19);
            this.ck_StockZeroPositionType_Close.StyleController = this.layoutControl19;
            this.ck_StockZeroPositionType_Close.TabIndex = 14;
            //
            // layoutControlGroup25 (主配置区)
            //
            this.layoutControlGroup25.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup25.GroupBordersVisible = false;
            this.layoutControlGroup25.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem126, this.layoutControlItem301, this.layoutControlItem302, this.layoutControlItem146, this.emptySpaceItem28, this.layoutControlItem194, this.simpleLabelItem15, this.lciETFRetainageP});
            this.layoutControlGroup25.Name = "Root";
            this.layoutControlGroup25.Size = new System.Drawing.Size(535, 284);
            this.layoutControlGroup25.TextVisible = false;
            //
            // layoutControlItem126 (浮动盈亏)
            //
            this.layoutControlItem126.Control = this.rg_StkPrftCalc_Cost;
            this.layoutControlItem126.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem126.MaxSize = new System.Drawing.Size(0, 28);
            this.layoutControlItem126.MinSize = new System.Drawing.Size(105, 28);
            this.layoutControlItem126.Name = "layoutControlItem126";
            this.layoutControlItem126.Size = new System.Drawing.Size(515, 28);
            this.layoutControlItem126.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem126.Text = "浮动盈亏";
            this.layoutControlItem126.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem126.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem126.TextToControlDistance = 6;
            //
            // layoutControlItem301 (新开持仓开关)
            //
            this.layoutControlItem301.Control = this.ck_StockZeroPositionType_New;
            this.layoutControlItem301.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem301.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem301.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem301.MinSize = new System.Drawing.Size(105, 24);
            this.layoutControlItem301.Name = "layoutControlItem301";
            this.layoutControlItem301.Size = new System.Drawing.Size(231, 24);
            this.layoutControlItem301.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem301.Text = "持仓明细";
            this.layoutControlItem301.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem301.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem301.TextToControlDistance = 5;
            //
            // layoutControlItem302 (已清仓持仓开关)
            //
            this.layoutControlItem302.Control = this.ck_StockZeroPositionType_Close;
            this.layoutControlItem302.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem302.Location = new System.Drawing.Point(231, 52);
            this.layoutControlItem302.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem302.MinSize = new System.Drawing.Size(105, 24);
            this.layoutControlItem302.Name = "layoutControlItem302";
            this.layoutControlItem302.Size = new System.Drawing.Size(284, 24);
            this.layoutControlItem302.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem302.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem302.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem302.TextToControlDistance = 0;
            this.layoutControlItem302.TextVisible = false;
            //
            // layoutControlItem146 (资产树开关)
            //
            this.layoutControlItem146.Control = this.ceStatisticRetainage;
            this.layoutControlItem146.Location = new System.Drawing.Point(0, 76);
            this.layoutControlItem146.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem146.MinSize = new System.Drawing.Size(200, 24);
            this.layoutControlItem146.Name = "layoutControlItem146";
            this.layoutControlItem146.Size = new System.Drawing.Size(200, 24);
            this.layoutControlItem146.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem146.Text = "资产树";
            this.layoutControlItem146.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem146.TextSize = new System.Drawing.Size(36, 14);
            this.layoutControlItem146.TextToControlDistance = 23;
            //
            // emptySpaceItem28
            //
            this.emptySpaceItem28.AllowHotTrack = false;
            this.emptySpaceItem28.Location = new System.Drawing.Point(0, 100);
            this.emptySpaceItem28.Name = "emptySpaceItem28";
            this.emptySpaceItem28.Size = new System.Drawing.Size(515, 164);
            this.emptySpaceItem28.TextSize = new System.Drawing.Size(0, 0);
            //
            // layoutControlItem194 (刷新频率数值栏)
            //
            this.layoutControlItem194.Control = te_profitRefFreq_Stock;
            this.layoutControlItem194.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem194.Name = "layoutControlItem194";
            this.layoutControlItem194.Size = new System.Drawing.Size(108, 24);
            this.layoutControlItem194.Text = "刷新频率";
            this.layoutControlItem194.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem194.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem194.TextToControlDistance = 6;
            //
            // simpleLabelItem15 (秒(1-10))
            //
            this.simpleLabelItem15.AllowHotTrack = false;
            this.simpleLabelItem15.Location = new System.Drawing.Point(108, 28);
            this.simpleLabelItem15.Name = "simpleLabelItem15";
            this.simpleLabelItem15.Size = new System.Drawing.Size(407, 24);
            this.simpleLabelItem15.Text = "秒(1-10)";
            this.simpleLabelItem15.TextSize = new System.Drawing.Size(93, 14);
            //
            // lciETFRetainageP (ETF暂扣款比例数值栏)
            //
            this.lciETFRetainageP.Control = this.seETFRetainageP;
            this.lciETFRetainageP.Location = new System.Drawing.Point(200, 76);
            this.lciETFRetainageP.Name = "lciETFRetainageP";
            this.lciETFRetainageP.Size = new System.Drawing.Size(315, 24);
            this.lciETFRetainageP.Text = "ETF暂扣款比例%";
            this.lciETFRetainageP.TextSize = new System.Drawing.Size(93, 14);
            //
            // tabNavigationPage3 (期货账户)
            //
            this.tabNavigationPage3.Caption = "期货账户";
            this.tabNavigationPage3.Controls.Add(this.tabPane4);
            this.tabNavigationPage3.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.tabNavigationPage3.Name = "tabNavigationPage3";
            this.tabNavigationPage3.Size = new System.Drawing.Size(535, 284);
            //
            // tabPane4
            //
            this.tabPane4.Controls.Add(this.tabNavigationPage11);
            this.tabPane4.Controls.Add(this.tabNavigationPage12);
            this.tabPane4.Controls.Add(this.tabNavigationPage13);
            this.tabPane4.Controls.Add(this.tabNavigationPage14);
            this.tabPane4.Controls.Add(this.tabNavigationPage20);
            this.tabPane4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPane4.Location = new System.Drawing.Point(0, 0);
            this.tabPane4.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.tabPane4.Name = "tabPane4";
            this.tabPane4.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tabNavigationPage11, this.tabNavigationPage12, this.tabNavigationPage13, this.tabNavigationPage14, this.tabNavigationPage20});
            this.tabPane4.RegularSize = new System.Drawing.Size(535, 284);
            this.tabPane4.SelectedPage = this.tabNavigationPage11;
            this.tabPane4.Size = new System.Drawing.Size(535, 284);
            this.tabPane4.TabAlignment = DevExpress.XtraEditors.Alignment.Far;
            this.tabPane4.TabIndex = 1;
            this.tabPane4.Text = "tabPane4";
            //
            // [交易提示]
            //
            this.tabNavigationPage11.Caption = "交易提示";
            this.tabNavigationPage11.Controls.Add(this.layoutControl4);
            this.tabNavigationPage11.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.tabNavigationPage11.Name = "tabNavigationPage11";
            this.tabNavigationPage11.Size = new System.Drawing.Size(535, 256);
            //
            // layoutControl4
            //
            this.layoutControl4.AllowCustomization = false;
            this.layoutControl4.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl4.Controls.Add(this.ce_OrderPriceCheck_CTP);
            this.layoutControl4.Controls.Add(this.ce_TradeAllConfirm_CTP);
            this.layoutControl4.Controls.Add(this.ce_OrderConfirm_CTP);
            this.layoutControl4.Controls.Add(this.ce_CancleConfirm_CTP);
            this.layoutControl4.Controls.Add(this.ce_CancleAllConfirm_CTP);
            this.layoutControl4.Controls.Add(this.ce_TradeConfirm_CTP);
            this.layoutControl4.Controls.Add(this.ce_CloseAllConfirm_CTP);
            this.layoutControl4.Controls.Add(this.ce_CloseConfirm_CTP);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(0, 0);
            this.layoutControl4.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup3;
            this.layoutControl4.Size = new System.Drawing.Size(535, 256);
            this.layoutControl4.TabIndex = 1;
            this.layoutControl4.Text = "layoutControl4";
            //
            // ce_OrderPriceCheck_CTP
            //
            this.ce_OrderPriceCheck_CTP.Location = new System.Drawing.Point(12, 173);
            this.ce_OrderPriceCheck_CTP.Margin = new System.Windows.Forms.Padding(1);
            this.ce_OrderPriceCheck_CTP.Name = "ce_OrderPriceCheck_CTP";
            this.ce_OrderPriceCheck_CTP.Properties.Caption = "委托前价格检查";
            this.ce_OrderPriceCheck_CTP.Size = new System.Drawing.Size(511, 19);
            this.ce_OrderPriceCheck_CTP.StyleController = this.layoutControl4;
            this.ce_OrderPriceCheck_CTP.TabIndex = 11;
            //
            // ce_TradeAllConfirm_CTP
            //
            this.ce_TradeAllConfirm_CTP.Location = new System.Drawing.Point(12, 104);
            this.ce_TradeAllConfirm_CTP.Margin = new System.Windows.Forms.Padding(1);
            this.ce_TradeAllConfirm_CTP.Name = "ce_TradeAllConfirm_CTP";
            this.ce_TradeAllConfirm_CTP.Properties.Caption = "委托一键成交前确认";
            this.ce_TradeAllConfirm_CTP.Size = new System.Drawing.Size(511, 19);
            this.ce_TradeAllConfirm_CTP.StyleController = this.layoutControl4;
            this.ce_TradeAllConfirm_CTP.TabIndex = 10;
            //
            // ce_OrderConfirm_CTP
            //
            this.ce_OrderConfirm_CTP.Location = new System.Drawing.Point(12, 12);
            this.ce_OrderConfirm_CTP.Margin = new System.Windows.Forms.Padding(1);
            this.ce_OrderConfirm_CTP.Name = "ce_OrderConfirm_CTP";
            this.ce_OrderConfirm_CTP.Properties.Caption = "委托下单前确认";
            this.ce_OrderConfirm_CTP.Size = new System.Drawing.Size(511, 19);
            this.ce_OrderConfirm_CTP.StyleController = this.layoutControl4;
            this.ce_OrderConfirm_CTP.TabIndex = 8;
            //
            // ce_CancleConfirm_CTP
            //
            this.ce_CancleConfirm_CTP.Location = new System.Drawing.Point(12, 35);
            this.ce_CancleConfirm_CTP.Margin = new System.Windows.Forms.Padding(1);
            this.ce_CancleConfirm_CTP.Name = "ce_CancleConfirm_CTP";
            this.ce_CancleConfirm_CTP.Properties.Caption = "委托撤单前确认";
            this.ce_CancleConfirm_CTP.Size = new System.Drawing.Size(511, 19);
            this.ce_CancleConfirm_CTP.StyleController = this.layoutControl4;
            this.ce_CancleConfirm_CTP.TabIndex = 4;
            //
            // ce_CancleAllConfirm_CTP
            //
            this.ce_CancleAllConfirm_CTP.Location = new System.Drawing.Point(12, 58);
            this.ce_CancleAllConfirm_CTP.Margin = new System.Windows.Forms.Padding(1);
            this.ce_CancleAllConfirm_CTP.Name = "ce_CancleAllConfirm_CTP";
            this.ce_CancleAllConfirm_CTP.Properties.Caption = "委托一键撤单前确认";
            this.ce_CancleAllConfirm_CTP.Size = new System.Drawing.Size(511, 19);
            this.ce_CancleAllConfirm_CTP.StyleController = this.layoutControl4;
            this.ce_CancleAllConfirm_CTP.TabIndex = 9;
            //
            // ce_TradeConfirm_CTP
            //
            this.ce_TradeConfirm_CTP.Location = new System.Drawing.Point(12, 81);
            this.ce_TradeConfirm_CTP.Margin = new System.Windows.Forms.Padding(1);
            this.ce_TradeConfirm_CTP.Name = "ce_TradeConfirm_CTP";
            this.ce_TradeConfirm_CTP.Properties.Caption = "委托成交前确认";
            this.ce_TradeConfirm_CTP.Size = new System.Drawing.Size(511, 19);
            this.ce_TradeConfirm_CTP.StyleController = this.layoutControl4;
            this.ce_TradeConfirm_CTP.TabIndex = 5;
            //
            // ce_CloseAllConfirm_CTP
            //
            this.ce_CloseAllConfirm_CTP.Location = new System.Drawing.Point(12, 150);
            this.ce_CloseAllConfirm_CTP.Margin = new System.Windows.Forms.Padding(1);
            this.ce_CloseAllConfirm_CTP.Name = "ce_CloseAllConfirm_CTP";
            this.ce_CloseAllConfirm_CTP.Properties.Caption = "持仓一键平仓前确认";
            this.ce_CloseAllConfirm_CTP.Size = new System.Drawing.Size(511, 19);
            this.ce_CloseAllConfirm_CTP.StyleController = this.layoutControl4;
            this.ce_CloseAllConfirm_CTP.TabIndex = 7;
            //
            // ce_CloseConfirm_CTP
            //
            this.ce_CloseConfirm_CTP.Location = new System.Drawing.Point(12, 127);
            this.ce_CloseConfirm_CTP.Margin = new System.Windows.Forms.Padding(1);
            this.ce_CloseConfirm_CTP.Name = "ce_CloseConfirm_CTP";
            this.ce_CloseConfirm_CTP.Properties.Caption = "持仓平仓前确认";
            this.ce_CloseConfirm_CTP.Size = new System.Drawing.Size(511, 19);
            this.ce_CloseConfirm_CTP.StyleController = this.layoutControl4;
            this.ce_CloseConfirm_CTP.TabIndex = 6;
            //
            // layoutControlGroup3
            //
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem14, this.emptySpaceItem3, this.layoutControlItem15, this.layoutControlItem16, this.layoutControlItem17, this.layoutControlItem100, this.layoutControlItem102, this.layoutControlItem103, this.layoutControlItem160});
            this.layoutControlGroup3.Name = "layoutControlGroup4";
            this.layoutControlGroup3.Size = new System.Drawing.Size(535, 256);
            this.layoutControlGroup3.TextVisible = false;
            //
            // 各勾选框的 Layout Item
            //
            this.layoutControlItem14.Control = this.ce_OrderConfirm_CTP;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem14.Name = "layoutControlItem5";
            this.layoutControlItem14.Size = new System.Drawing.Size(515, 23);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            //
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 184);
            this.emptySpaceItem3.Name = "emptySpaceItem1";
            this.emptySpaceItem3.Size = new System.Drawing.Size(515, 52);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            //
            this.layoutControlItem15.Control = this.ce_CancleConfirm_CTP;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem15.Name = "layoutControlItem6";
            this.layoutControlItem15.Size = new System.Drawing.Size(515, 23);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            //
            this.layoutControlItem16.Control = this.ce_CancleAllConfirm_CTP;
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem16.Name = "layoutControlItem18";
            this.layoutControlItem16.Size = new System.Drawing.Size(515, 23);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            //
            this.layoutControlItem17.Control = this.ce_TradeConfirm_CTP;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 69);
            this.layoutControlItem17.Name = "layoutControlItem7";
            this.layoutControlItem17.Size = new System.Drawing.Size(515, 23);
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            //
            this.layoutControlItem100.Control = this.ce_CloseConfirm_CTP;
            this.layoutControlItem100.Location = new System.Drawing.Point(0, 115);
            this.layoutControlItem100.Name = "layoutControlItem8";
            this.layoutControlItem100.Size = new System.Drawing.Size(515, 23);
            this.layoutControlItem100.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem100.TextVisible = false;
            //
            this.layoutControlItem102.Control = this.ce_CloseAllConfirm_CTP;
            this.layoutControlItem102.Location = new System.Drawing.Point(0, 138);
            this.layoutControlItem102.Name = "layoutControlItem9";
            this.layoutControlItem102.Size = new System.Drawing.Size(515, 23);
            this.layoutControlItem102.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem102.TextVisible = false;
            //
            this.layoutControlItem103.Control = this.ce_TradeAllConfirm_CTP;
            this.layoutControlItem103.Location = new System.Drawing.Point(0, 92);
            this.layoutControlItem103.Name = "layoutControlItem82";
            this.layoutControlItem103.Size = new System.Drawing.Size(515, 23);
            this.layoutControlItem103.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem103.TextVisible = false;
            //
            this.layoutControlItem160.Control = this.ce_OrderPriceCheck_CTP;
            this.layoutControlItem160.Location = new System.Drawing.Point(0, 161);
            this.layoutControlItem160.Name = "layoutControlItem160";
            this.layoutControlItem160.Size = new System.Drawing.Size(515, 23);
            this.layoutControlItem160.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem160.TextVisible = false;
            //
            // [委托录入]
            //
            this.tabNavigationPage12.Caption = "委托录入";
            this.tabNavigationPage12.Controls.Add(this.layoutControl28);
            this.tabNavigationPage12.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.tabNavigationPage12.Name = "tabNavigationPage12";
            this.tabNavigationPage12.Size = new System.Drawing.Size(535, 284);
            //
            // layoutControl28
            //
            this.layoutControl28.AllowCustomization = false;
            this.layoutControl28.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl28.Controls.Add(this.xtraTabControl2);
            this.layoutControl28.Controls.Add(this.rg_MarketOrderPriceType_fut);
            this.layoutControl28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl28.Location = new System.Drawing.Point(0, 0);
            this.layoutControl28.Name = "layoutControl28";
            this.layoutControl28.Root = this.layoutControlGroup36;
            this.layoutControl28.Size = new System.Drawing.Size(535, 284);
            this.layoutControl28.TabIndex = 30;
            this.layoutControl28.Text = "layoutControl28";
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Location = new System.Drawing.Point(12, 41);
            this.xtraTabControl2.Margin = new System.Windows.Forms.Padding(1);
            this.xtraTabControl2.MinimumSize = new System.Drawing.Size(80, 21);
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = xtraTabPage5;
            this.xtraTabControl2.Size = new System.Drawing.Size(511, 231);
            this.xtraTabControl2.TabIndex = 29;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage5,
            this.xtraTabPage6});
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.layoutControl14);
            this.xtraTabPage5.Margin = new System.Windows.Forms.Padding(1);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(505, 202);
            this.xtraTabPage5.Text = "买";
            // 
            // layoutControl14
            // 
            this.layoutControl14.Controls.Add(this.labelControl32);
            this.layoutControl14.Controls.Add(this.labelControl14);
            this.layoutControl14.Controls.Add(this.ce_CDMX_Buy_CTP);
            this.layoutControl14.Controls.Add(this.ce_ZDFC_Buy_CTP);
            this.layoutControl14.Controls.Add(this.rg_CFMS_Buy_CTP);
            this.layoutControl14.Controls.Add(this.rg_CDCL_Buy_CTP);
            this.layoutControl14.Controls.Add(this.te_JZSL_Buy_CTP);
            this.layoutControl14.Controls.Add(this.rg_TradeRight_Buy_CTP);
            this.layoutControl14.Controls.Add(this.btn_TradeRightUpt_Buy_CTP);
            this.layoutControl14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl14.Location = new System.Drawing.Point(0, 0);
            this.layoutControl14.Margin = new System.Windows.Forms.Padding(1);
            this.layoutControl14.Name = "layoutControl14";
            this.layoutControl14.Root = this.layoutControlGroup18;
            this.layoutControl14.Size = new System.Drawing.Size(505, 202);
            this.layoutControl14.TabIndex = 0;
            this.layoutControl14.Text = "layoutControl14";
            // 
            // labelControl32
            // 
            this.labelControl32.Location = new System.Drawing.Point(21, 125);
            this.labelControl32.Name = "labelControl32";
            this.labelControl32.Size = new System.Drawing.Size(48, 14);
            this.labelControl32.StyleController = this.layoutControl14;
            this.labelControl32.TabIndex = 69;
            this.labelControl32.Text = "交易权限";
            // 
            // labelControl14
            // 
            this.labelControl14.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl14.ImageOptions.Image")));
            this.labelControl14.Location = new System.Drawing.Point(72, 126);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(16, 16);
            this.labelControl14.StyleController = this.layoutControl14;
            this.labelControl14.TabIndex = 68;
            this.labelControl14.ToolTip = "允许白名单或禁止黑名单上的代码进行交易";
            // 
            // ce_CDMX_Buy_CTP
            // 
            this.ce_CDMX_Buy_CTP.EditValue = true;
            this.ce_CDMX_Buy_CTP.Location = new System.Drawing.Point(249, 39);
            this.ce_CDMX_Buy_CTP.Margin = new System.Windows.Forms.Padding(1);
            this.ce_CDMX_Buy_CTP.Name = "ce_CDMX_Buy_CTP";
            this.ce_CDMX_Buy_CTP.Properties.Caption = "下单前显示拆单明细";
            this.ce_CDMX_Buy_CTP.Size = new System.Drawing.Size(236, 19);
            this.ce_CDMX_Buy_CTP.StyleController = this.layoutControl14;
            this.ce_CDMX_Buy_CTP.TabIndex = 24;
            // 
            // ce_ZDFC_Buy_CTP
            // 
            this.ce_ZDFC_Buy_CTP.EditValue = true;
            this.ce_ZDFC_Buy_CTP.Location = new System.Drawing.Point(23, 38);
            this.ce_ZDFC_Buy_CTP.Margin = new System.Windows.Forms.Padding(1);
            this.ce_ZDFC_Buy_CTP.Name = "ce_ZDFC_Buy_CTP";
            this.ce_ZDFC_Buy_CTP.Properties.Caption = "自动拆单";
            this.ce_ZDFC_Buy_CTP.Size = new System.Drawing.Size(223, 19);
            this.ce_ZDFC_Buy_CTP.StyleController = this.layoutControl14;
            this.ce_ZDFC_Buy_CTP.TabIndex = 23;
            // 
            // rg_CFMS_Buy_CTP
            // 
            this.rg_CFMS_Buy_CTP.Location = new System.Drawing.Point(82, 61);
            this.rg_CFMS_Buy_CTP.Margin = new System.Windows.Forms.Padding(1);
            this.rg_CFMS_Buy_CTP.Name = "rg_CFMS_Buy_CTP";
            this.rg_CFMS_Buy_CTP.Properties.Columns = 2;
            this.rg_CFMS_Buy_CTP.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "报单上限"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "指定数量")});
            this.rg_CFMS_Buy_CTP.Size = new System.Drawing.Size(201, 26);
            this.rg_CFMS_Buy_CTP.StyleController = this.layoutControl14;
            this.rg_CFMS_Buy_CTP.TabIndex = 16;
            this.rg_CFMS_Buy_CTP.SelectedIndexChanged += new System.EventHandler(this.rg_CFMS_Buy_CTP_SelectedIndexChanged);
            // 
            // rg_CDCL_Buy_CTP
            // 
            this.rg_CDCL_Buy_CTP.Location = new System.Drawing.Point(82, 89);
            this.rg_CDCL_Buy_CTP.Margin = new System.Windows.Forms.Padding(1);
            this.rg_CDCL_Buy_CTP.Name = "rg_CDCL_Buy_CTP";
            this.rg_CDCL_Buy_CTP.Properties.Columns = 2;
            this.rg_CDCL_Buy_CTP.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "固定数量"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "随机数量")});
            this.rg_CDCL_Buy_CTP.Size = new System.Drawing.Size(404, 26);
            this.rg_CDCL_Buy_CTP.StyleController = this.layoutControl14;
            this.rg_CDCL_Buy_CTP.TabIndex = 16;
            this.rg_CDCL_Buy_CTP.SelectedIndexChanged += new System.EventHandler(this.rg_Strage_SelectedIndexChanged);
            // 
            // te_JZSL_Buy_CTP
            // 
            this.te_JZSL_Buy_CTP.Location = new System.Drawing.Point(339, 62);
            this.te_JZSL_Buy_CTP.Margin = new System.Windows.Forms.Padding(1);
            this.te_JZSL_Buy_CTP.MaximumSize = new System.Drawing.Size(0, 30);
            this.te_JZSL_Buy_CTP.MinimumSize = new System.Drawing.Size(0, 24);
            this.te_JZSL_Buy_CTP.Name = "te_JZSL_Buy_CTP";
            this.te_JZSL_Buy_CTP.Properties.Mask.EditMask = "[+]?[1-9][0-9]*";
            this.te_JZSL_Buy_CTP.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.te_JZSL_Buy_CTP.Size = new System.Drawing.Size(146, 24);
            this.te_JZSL_Buy_CTP.StyleController = this.layoutControl14;
            this.te_JZSL_Buy_CTP.TabIndex = 20;
            // 
            // rg_TradeRight_Buy_CTP
            // 
            this.rg_TradeRight_Buy_CTP.Location = new System.Drawing.Point(22, 145);
            this.rg_TradeRight_Buy_CTP.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.rg_TradeRight_Buy_CTP.Name = "rg_TradeRight_Buy_CTP";
            this.rg_TradeRight_Buy_CTP.Properties.Columns = 4;
            this.rg_TradeRight_Buy_CTP.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "允许全部"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "禁止全部"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "禁止部分"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "允许部分")});
            this.rg_TradeRight_Buy_CTP.Size = new System.Drawing.Size(388, 26);
            this.rg_TradeRight_Buy_CTP.StyleController = this.layoutControl14;
            this.rg_TradeRight_Buy_CTP.TabIndex = 26;
            // 
            // btn_TradeRightUpt_Buy_CTP
            // 
            this.btn_TradeRightUpt_Buy_CTP.Location = new System.Drawing.Point(413, 147);
            this.btn_TradeRightUpt_Buy_CTP.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btn_TradeRightUpt_Buy_CTP.MaximumSize = new System.Drawing.Size(80, 21);
            this.btn_TradeRightUpt_Buy_CTP.MinimumSize = new System.Drawing.Size(80, 21);
            this.btn_TradeRightUpt_Buy_CTP.Name = "btn_TradeRightUpt_Buy_CTP";
            this.btn_TradeRightUpt_Buy_CTP.Size = new System.Drawing.Size(80, 21);
            this.btn_TradeRightUpt_Buy_CTP.StyleController = this.layoutControl14;
            this.btn_TradeRightUpt_Buy_CTP.TabIndex = 27;
            this.btn_TradeRightUpt_Buy_CTP.Text = "设置列表";
            // 
            // layoutControlGroup18
            // 
            this.layoutControlGroup18.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup18.GroupBordersVisible = false;
            this.layoutControlGroup18.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem84,
            this.layoutControlItem85,
            this.layoutControlGroup19,
            this.emptySpaceItem12,
            this.layoutControlItem2,
            this.layoutControlItem69});
            this.layoutControlGroup18.Name = "Root";
            this.layoutControlGroup18.Size = new System.Drawing.Size(505, 202);
            this.layoutControlGroup18.TextVisible = false;
            // 
            // layoutControlItem84
            // 
            this.layoutControlItem84.Control = this.rg_TradeRight_Buy_CTP;
            this.layoutControlItem84.CustomizationFormText = "交易权限";
            this.layoutControlItem84.Location = new System.Drawing.Point(0, 134);
            this.layoutControlItem84.MaxSize = new System.Drawing.Size(0, 28);
            this.layoutControlItem84.MinSize = new System.Drawing.Size(64, 28);
            this.layoutControlItem84.Name = "layoutControlItem33";
            this.layoutControlItem84.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 1, 1, 1);
            this.layoutControlItem84.Size = new System.Drawing.Size(401, 28);
            this.layoutControlItem84.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem84.Text = "交易权限";
            this.layoutControlItem84.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem84.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem84.TextVisible = false;
            // 
            // layoutControlItem85
            // 
            this.layoutControlItem85.Control = this.btn_TradeRightUpt_Buy_CTP;
            this.layoutControlItem85.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem85.Location = new System.Drawing.Point(401, 134);
            this.layoutControlItem85.Name = "layoutControlItem36";
            this.layoutControlItem85.Size = new System.Drawing.Size(84, 28);
            this.layoutControlItem85.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem85.TextVisible = false;
            this.layoutControlItem85.TrimClientAreaToControl = false;
            // 
            // layoutControlGroup19
            // 
            this.layoutControlGroup19.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lc_CD_FutureStrage_Buy,
            this.layoutControlItem87,
            this.layoutControlItem88,
            this.lc_CD_FutureVolumeStrage_Buy,
            this.lc_FutureStandV_Buy});
            this.layoutControlGroup19.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup19.Name = "layoutControlGroup10";
            this.layoutControlGroup19.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup19.Size = new System.Drawing.Size(485, 114);
            this.layoutControlGroup19.Text = "拆单设置";
            // 
            // lc_CD_FutureStrage_Buy
            // 
            this.lc_CD_FutureStrage_Buy.Control = this.rg_CFMS_Buy_CTP;
            this.lc_CD_FutureStrage_Buy.CustomizationFormText = "  触发模式";
            this.lc_CD_FutureStrage_Buy.Location = new System.Drawing.Point(0, 23);
            this.lc_CD_FutureStrage_Buy.MaxSize = new System.Drawing.Size(0, 28);
            this.lc_CD_FutureStrage_Buy.MinSize = new System.Drawing.Size(103, 28);
            this.lc_CD_FutureStrage_Buy.Name = "lc_CD_FutureStrage_Buy";
            this.lc_CD_FutureStrage_Buy.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 1, 1, 1);
            this.lc_CD_FutureStrage_Buy.Size = new System.Drawing.Size(266, 28);
            this.lc_CD_FutureStrage_Buy.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lc_CD_FutureStrage_Buy.Text = "  触发模式";
            this.lc_CD_FutureStrage_Buy.TextSize = new System.Drawing.Size(56, 14);
            // 
            // layoutControlItem87
            // 
            this.layoutControlItem87.Control = this.ce_ZDFC_Buy_CTP;
            this.layoutControlItem87.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem87.Name = "layoutControlItem24";
            this.layoutControlItem87.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 1, 1, 1);
            this.layoutControlItem87.Size = new System.Drawing.Size(229, 23);
            this.layoutControlItem87.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem87.TextVisible = false;
            // 
            // layoutControlItem88
            // 
            this.layoutControlItem88.Control = this.ce_CDMX_Buy_CTP;
            this.layoutControlItem88.Location = new System.Drawing.Point(229, 0);
            this.layoutControlItem88.Name = "layoutControlItem27";
            this.layoutControlItem88.Size = new System.Drawing.Size(240, 23);
            this.layoutControlItem88.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem88.TextVisible = false;
            // 
            // lc_CD_FutureVolumeStrage_Buy
            // 
            this.lc_CD_FutureVolumeStrage_Buy.Control = this.rg_CDCL_Buy_CTP;
            this.lc_CD_FutureVolumeStrage_Buy.Location = new System.Drawing.Point(0, 51);
            this.lc_CD_FutureVolumeStrage_Buy.MaxSize = new System.Drawing.Size(0, 28);
            this.lc_CD_FutureVolumeStrage_Buy.MinSize = new System.Drawing.Size(103, 28);
            this.lc_CD_FutureVolumeStrage_Buy.Name = "lc_CD_FutureVolumeStrage_Buy";
            this.lc_CD_FutureVolumeStrage_Buy.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 1, 1, 1);
            this.lc_CD_FutureVolumeStrage_Buy.Size = new System.Drawing.Size(469, 28);
            this.lc_CD_FutureVolumeStrage_Buy.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lc_CD_FutureVolumeStrage_Buy.Text = "  拆单策略";
            this.lc_CD_FutureVolumeStrage_Buy.TextSize = new System.Drawing.Size(56, 14);
            // 
            // lc_FutureStandV_Buy
            // 
            this.lc_FutureStandV_Buy.Control = this.te_JZSL_Buy_CTP;
            this.lc_FutureStandV_Buy.FillControlToClientArea = false;
            this.lc_FutureStandV_Buy.Location = new System.Drawing.Point(266, 23);
            this.lc_FutureStandV_Buy.Name = "lc_FutureStandV_Buy";
            this.lc_FutureStandV_Buy.Size = new System.Drawing.Size(203, 28);
            this.lc_FutureStandV_Buy.Text = "指定数量";
            this.lc_FutureStandV_Buy.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.lc_FutureStandV_Buy.TextSize = new System.Drawing.Size(48, 14);
            this.lc_FutureStandV_Buy.TextToControlDistance = 5;
            // 
            // emptySpaceItem12
            // 
            this.emptySpaceItem12.AllowHotTrack = false;
            this.emptySpaceItem12.Location = new System.Drawing.Point(0, 162);
            this.emptySpaceItem12.Name = "emptySpaceItem6";
            this.emptySpaceItem12.Size = new System.Drawing.Size(485, 20);
            this.emptySpaceItem12.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.labelControl32;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 114);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(11, 1, 1, 1);
            this.layoutControlItem2.Size = new System.Drawing.Size(60, 20);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem69
            // 
            this.layoutControlItem69.Control = this.labelControl14;
            this.layoutControlItem69.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem69.Location = new System.Drawing.Point(60, 114);
            this.layoutControlItem69.Name = "layoutControlItem69";
            this.layoutControlItem69.Size = new System.Drawing.Size(425, 20);
            this.layoutControlItem69.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem69.TextVisible = false;
            this.layoutControlItem69.TrimClientAreaToControl = false;
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Controls.Add(this.layoutControl15);
            this.xtraTabPage6.Margin = new System.Windows.Forms.Padding(1);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Size = new System.Drawing.Size(505, 202);
            this.xtraTabPage6.Text = "卖";
            // 
            // layoutControl15
            // 
            this.layoutControl15.Controls.Add(this.labelControl38);
            this.layoutControl15.Controls.Add(this.labelControl37);
            this.layoutControl15.Controls.Add(this.btn_TradeRightUpt_sell_CTP);
            this.layoutControl15.Controls.Add(this.rg_TradeRight_Sell_CTP);
            this.layoutControl15.Controls.Add(this.rg_CFMS_Sell_CTP);
            this.layoutControl15.Controls.Add(this.rg_CDCL_Sell_CTP);
            this.layoutControl15.Controls.Add(this.te_JZSL_Sell_CTP);
            this.layoutControl15.Controls.Add(this.ce_ZDFC_Sell_CTP);
            this.layoutControl15.Controls.Add(this.ce_CDMX_Sell_CTP);
            this.layoutControl15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl15.Location = new System.Drawing.Point(0, 0);
            this.layoutControl15.Margin = new System.Windows.Forms.Padding(1);
            this.layoutControl15.Name = "layoutControl15";
            this.layoutControl15.Root = this.layoutControlGroup20;
            this.layoutControl15.Size = new System.Drawing.Size(505, 202);
            this.layoutControl15.TabIndex = 0;
            this.layoutControl15.Text = "layoutControl8";
            // 
            // labelControl38
            // 
            this.labelControl38.Location = new System.Drawing.Point(21, 125);
            this.labelControl38.Name = "labelControl38";
            this.labelControl38.Size = new System.Drawing.Size(48, 14);
            this.labelControl38.StyleController = this.layoutControl15;
            this.labelControl38.TabIndex = 71;
            this.labelControl38.Text = "交易权限";
            // 
            // labelControl37
            // 
            this.labelControl37.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl37.ImageOptions.Image")));
            this.labelControl37.Location = new System.Drawing.Point(72, 126);
            this.labelControl37.Name = "labelControl37";
            this.labelControl37.Size = new System.Drawing.Size(16, 16);
            this.labelControl37.StyleController = this.layoutControl15;
            this.labelControl37.TabIndex = 70;
            this.labelControl37.ToolTip = "允许白名单或禁止黑名单上的代码进行交易";
            // 
            // btn_TradeRightUpt_sell_CTP
            // 
            this.btn_TradeRightUpt_sell_CTP.Location = new System.Drawing.Point(413, 147);
            this.btn_TradeRightUpt_sell_CTP.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btn_TradeRightUpt_sell_CTP.MaximumSize = new System.Drawing.Size(80, 21);
            this.btn_TradeRightUpt_sell_CTP.MinimumSize = new System.Drawing.Size(80, 21);
            this.btn_TradeRightUpt_sell_CTP.Name = "btn_TradeRightUpt_sell_CTP";
            this.btn_TradeRightUpt_sell_CTP.Size = new System.Drawing.Size(80, 21);
            this.btn_TradeRightUpt_sell_CTP.StyleController = this.layoutControl15;
            this.btn_TradeRightUpt_sell_CTP.TabIndex = 28;
            this.btn_TradeRightUpt_sell_CTP.Text = "设置列表";
            // 
            // rg_TradeRight_Sell_CTP
            // 
            this.rg_TradeRight_Sell_CTP.Location = new System.Drawing.Point(22, 145);
            this.rg_TradeRight_Sell_CTP.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.rg_TradeRight_Sell_CTP.Name = "rg_TradeRight_Sell_CTP";
            this.rg_TradeRight_Sell_CTP.Properties.Columns = 4;
            this.rg_TradeRight_Sell_CTP.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "允许全部"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "禁止全部"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "禁止部分"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "允许部分")});
            this.rg_TradeRight_Sell_CTP.Size = new System.Drawing.Size(388, 26);
            this.rg_TradeRight_Sell_CTP.StyleController = this.layoutControl15;
            this.rg_TradeRight_Sell_CTP.TabIndex = 27;
            // 
            // rg_CFMS_Sell_CTP
            // 
            this.rg_CFMS_Sell_CTP.Location = new System.Drawing.Point(82, 61);
            this.rg_CFMS_Sell_CTP.Margin = new System.Windows.Forms.Padding(1);
            this.rg_CFMS_Sell_CTP.Name = "rg_CFMS_Sell_CTP";
            this.rg_CFMS_Sell_CTP.Properties.Columns = 2;
            this.rg_CFMS_Sell_CTP.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "报单上限"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "指定数量")});
            this.rg_CFMS_Sell_CTP.Size = new System.Drawing.Size(202, 26);
            this.rg_CFMS_Sell_CTP.StyleController = this.layoutControl15;
            this.rg_CFMS_Sell_CTP.TabIndex = 16;
            this.rg_CFMS_Sell_CTP.SelectedIndexChanged += new System.EventHandler(this.rg_CFMS_Sell_CTP_SelectedIndexChanged);
            // 
            // rg_CDCL_Sell_CTP
            // 
            this.rg_CDCL_Sell_CTP.Location = new System.Drawing.Point(82, 89);
            this.rg_CDCL_Sell_CTP.Margin = new System.Windows.Forms.Padding(1);
        }
    }
}
