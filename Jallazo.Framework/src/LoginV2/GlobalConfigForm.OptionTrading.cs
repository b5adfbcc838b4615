/*
 * Sets up the layout and editors for credit-account display options, the profit calculation page
 * and the option account tab pages of the config form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Nodes;
using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.Framework;
using Jallazo.SharedControls;
using MessageBox = DevExpress.XtraEditors.XtraMessageBox;


namespace Jallazo.Framework.LoginV2
{
    public partial class GlobalConfigForm : XtraForm
    {
        #region Designer generated code

        /// <summary>
        /// Only sets properties on controls that already exist, so those fields must be created
        /// first; items set to LayoutVisibility.Never stay hidden even though configured.
        /// </summary>
        private void InitializeComponentPart10()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GlobalConfigForm));
            this.ce_showAssetPositionInDifferentColor_Credit.StyleController = this.layoutControl18;
            this.ce_showAssetPositionInDifferentColor_Credit.TabIndex = 73;
            this.ce_showAssetOrderInDifferentColor_Credit.EditValue = true;
            this.ce_showAssetOrderInDifferentColor_Credit.Location = new System.Drawing.Point(30, 29);
            this.ce_showAssetOrderInDifferentColor_Credit.Name = "ce_showAssetOrderInDifferentColor_Credit";
            this.ce_showAssetOrderInDifferentColor_Credit.Properties.Caption = "以不同颜色区分委托信息的买卖";
            this.ce_showAssetOrderInDifferentColor_Credit.Size = new System.Drawing.Size(476, 19);
            this.ce_showAssetOrderInDifferentColor_Credit.StyleController = this.layoutControl18;
            this.ce_showAssetOrderInDifferentColor_Credit.TabIndex = 73;
            this.ce_showAssetTradeInDifferentColor_Credit.EditValue = true;
            this.ce_showAssetTradeInDifferentColor_Credit.Location = new System.Drawing.Point(30, 52);
            this.ce_showAssetTradeInDifferentColor_Credit.Name = "ce_showAssetTradeInDifferentColor_Credit";
            this.ce_showAssetTradeInDifferentColor_Credit.Properties.Caption = "以不同颜色区分成交信息的买卖";
            this.ce_showAssetTradeInDifferentColor_Credit.Size = new System.Drawing.Size(476, 19);
            this.ce_showAssetTradeInDifferentColor_Credit.StyleController = this.layoutControl18;
            this.ce_showAssetTradeInDifferentColor_Credit.TabIndex = 73;
            this.layoutControlGroup24.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup24.GroupBordersVisible = false;
            this.layoutControlGroup24.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.simpleLabelItem16,
            this.layoutControlItem112,
            this.layoutControlItem113,
            this.simpleLabelItem22,
            this.layoutControlItem140,
            this.layoutControlItem153,
            this.layoutControlItem163,
            this.layoutControlItem177,
            this.emptySpaceItem18,
            this.simpleLabelItem24,
            this.layoutControlItem115,
            this.simpleLabelItem30,
            this.layoutControlItem203,
            this.simpleLabelItem411,
            this.layoutControlItem412,
            this.simpleLabelItem413,
            this.layoutControlItem214,
            this.layoutControlItem215});
            this.layoutControlGroup24.Name = "Root";
            this.layoutControlGroup24.Size = new System.Drawing.Size(518, 351);
            this.layoutControlGroup24.TextVisible = false;
            this.simpleLabelItem16.AllowHotTrack = false;
            this.simpleLabelItem16.CustomizationFormText = "界面配置";
            this.simpleLabelItem16.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem16.Name = "simpleLabelItem16";
            this.simpleLabelItem16.Size = new System.Drawing.Size(50, 20);
            this.simpleLabelItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.SupportHorzAlignment;
            this.simpleLabelItem16.Text = "预埋单";
            this.simpleLabelItem16.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.simpleLabelItem16.TextSize = new System.Drawing.Size(36, 14);
            this.layoutControlItem112.Control = this.labelControl26;
            this.layoutControlItem112.Location = new System.Drawing.Point(50, 0);
            this.layoutControlItem112.Name = "layoutControlItem112";
            this.layoutControlItem112.Size = new System.Drawing.Size(448, 20);
            this.layoutControlItem112.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem112.TextVisible = false;
            this.layoutControlItem113.Control = this.rg_TradeComSet_ymd_mode_Credit;
            this.layoutControlItem113.CustomizationFormText = "预埋单";
            this.layoutControlItem113.Location = new System.Drawing.Point(0, 20);
            this.layoutControlItem113.MaxSize = new System.Drawing.Size(0, 28);
            this.layoutControlItem113.MinSize = new System.Drawing.Size(120, 28);
            this.layoutControlItem113.Name = "layoutControlItem113";
            this.layoutControlItem113.Padding = new DevExpress.XtraLayout.Utils.Padding(18, 1, 1, 1);
            this.layoutControlItem113.Size = new System.Drawing.Size(498, 28);
            this.layoutControlItem113.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem113.Text = "页面类型";
            this.layoutControlItem113.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem113.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem113.TextToControlDistance = 5;
            this.simpleLabelItem22.AllowHotTrack = false;
            this.simpleLabelItem22.Location = new System.Drawing.Point(0, 48);
            this.simpleLabelItem22.Name = "simpleLabelItem22";
            this.simpleLabelItem22.Size = new System.Drawing.Size(498, 18);
            this.simpleLabelItem22.Text = "颜色区分";
            this.simpleLabelItem22.TextSize = new System.Drawing.Size(116, 14);
            this.simpleLabelItem22.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem140.Control = this.ce_showAssetPositionInDifferentColor_Credit;
            this.layoutControlItem140.CustomizationFormText = "layoutControlItem115";
            this.layoutControlItem140.Location = new System.Drawing.Point(0, 66);
            this.layoutControlItem140.Name = "layoutControlItem140";
            this.layoutControlItem140.Padding = new DevExpress.XtraLayout.Utils.Padding(20, 2, 2, 2);
            this.layoutControlItem140.Size = new System.Drawing.Size(498, 23);
            this.layoutControlItem140.Text = "layoutControlItem115";
            this.layoutControlItem140.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem140.TextVisible = false;
            this.layoutControlItem140.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem153.Control = this.ce_showAssetOrderInDifferentColor_Credit;
            this.layoutControlItem153.CustomizationFormText = "layoutControlItem115";
            this.layoutControlItem153.Location = new System.Drawing.Point(0, 112);
            this.layoutControlItem153.Name = "layoutControlItem153";
            this.layoutControlItem153.Padding = new DevExpress.XtraLayout.Utils.Padding(20, 2, 2, 2);
            this.layoutControlItem153.Size = new System.Drawing.Size(498, 23);
            this.layoutControlItem153.Text = "layoutControlItem115";
            this.layoutControlItem153.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem153.TextVisible = false;
            this.layoutControlItem153.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem163.Control = this.ce_showAssetTradeInDifferentColor_Credit;
            this.layoutControlItem163.CustomizationFormText = "layoutControlItem115";
            this.layoutControlItem163.Location = new System.Drawing.Point(0, 135);
            this.layoutControlItem163.Name = "layoutControlItem163";
            this.layoutControlItem163.Padding = new DevExpress.XtraLayout.Utils.Padding(20, 2, 2, 2);
            this.layoutControlItem163.Size = new System.Drawing.Size(498, 23);
            this.layoutControlItem163.Text = "layoutControlItem115";
            this.layoutControlItem163.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem163.TextVisible = false;
            this.layoutControlItem163.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem177.Control = this.ck_CRTAsset0NotDisplayed;
            this.layoutControlItem177.Location = new System.Drawing.Point(0, 217);
            this.layoutControlItem177.Name = "layoutControlItem177";
            this.layoutControlItem177.Padding = new DevExpress.XtraLayout.Utils.Padding(20, 2, 2, 2);
            this.layoutControlItem177.Size = new System.Drawing.Size(498, 23);
            this.layoutControlItem177.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem177.TextVisible = false;
            this.layoutControlItem177.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.emptySpaceItem18.AllowHotTrack = false;
            this.emptySpaceItem18.Location = new System.Drawing.Point(0, 321);
            this.emptySpaceItem18.Name = "emptySpaceItem18";
            this.emptySpaceItem18.Size = new System.Drawing.Size(498, 10);
            this.emptySpaceItem18.TextSize = new System.Drawing.Size(0, 0);
            this.simpleLabelItem24.AllowHotTrack = false;
            this.simpleLabelItem24.CustomizationFormText = "证券交易";
            this.simpleLabelItem24.Location = new System.Drawing.Point(0, 199);
            this.simpleLabelItem24.Name = "simpleLabelItem24";
            this.simpleLabelItem24.Size = new System.Drawing.Size(498, 18);
            this.simpleLabelItem24.Text = "我的资产";
            this.simpleLabelItem24.TextSize = new System.Drawing.Size(116, 14);
            this.simpleLabelItem24.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem115.Control = this.ce_showUnfilledOrderInDifferentColor_Credit;
            this.layoutControlItem115.Location = new System.Drawing.Point(0, 89);
            this.layoutControlItem115.Name = "layoutControlItem115";
            this.layoutControlItem115.Padding = new DevExpress.XtraLayout.Utils.Padding(20, 2, 2, 2);
            this.layoutControlItem115.Size = new System.Drawing.Size(498, 23);
            this.layoutControlItem115.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem115.TextVisible = false;
            this.layoutControlItem115.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.simpleLabelItem30.AllowHotTrack = false;
            this.simpleLabelItem30.CustomizationFormText = "证券交易";
            this.simpleLabelItem30.Location = new System.Drawing.Point(0, 158);
            this.simpleLabelItem30.Name = "simpleLabelItem30";
            this.simpleLabelItem30.Size = new System.Drawing.Size(498, 18);
            this.simpleLabelItem30.Text = "交易信息";
            this.simpleLabelItem30.TextSize = new System.Drawing.Size(116, 14);
            this.simpleLabelItem30.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem203.Control = this.ce_mergeAssetAndPosition_Credit;
            this.layoutControlItem203.Location = new System.Drawing.Point(0, 176);
            this.layoutControlItem203.Name = "layoutControlItem203";
            this.layoutControlItem203.Padding = new DevExpress.XtraLayout.Utils.Padding(20, 2, 2, 2);
            this.layoutControlItem203.Size = new System.Drawing.Size(498, 23);
            this.layoutControlItem203.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem203.TextVisible = false;
            this.layoutControlItem203.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.simpleLabelItem411.AllowHotTrack = false;
            this.simpleLabelItem411.CustomizationFormText = "证券交易";
            this.simpleLabelItem411.Location = new System.Drawing.Point(0, 240);
            this.simpleLabelItem411.Name = "simpleLabelItem411";
            this.simpleLabelItem411.Size = new System.Drawing.Size(498, 18);
            this.simpleLabelItem411.Text = "登录";
            this.simpleLabelItem411.TextSize = new System.Drawing.Size(116, 14);
            this.layoutControlItem412.Control = this.te_Reconnect_Credit;
            this.layoutControlItem412.Location = new System.Drawing.Point(0, 258);
            this.layoutControlItem412.Name = "layoutControlItem412";
            this.layoutControlItem412.Padding = new DevExpress.XtraLayout.Utils.Padding(18, 1, 1, 1);
            this.layoutControlItem412.Size = new System.Drawing.Size(111, 22);
            this.layoutControlItem412.Text = "断线后";
            this.layoutControlItem412.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem412.TextSize = new System.Drawing.Size(36, 14);
            this.layoutControlItem412.TextToControlDistance = 6;
            this.simpleLabelItem413.AllowHotTrack = false;
            this.simpleLabelItem413.Location = new System.Drawing.Point(111, 258);
            this.simpleLabelItem413.Name = "simpleLabelItem413";
            this.simpleLabelItem413.Size = new System.Drawing.Size(387, 22);
            this.simpleLabelItem413.Text = "秒自动登录(30-3600)";
            this.simpleLabelItem413.TextSize = new System.Drawing.Size(116, 14);
            this.pgCrtProfitCalc.Caption = "资产";
            this.pgCrtProfitCalc.Controls.Add(this.layoutControl20);
            this.pgCrtProfitCalc.Name = "pgCrtProfitCalc";
            this.pgCrtProfitCalc.Size = new System.Drawing.Size(535, 256);
            this.layoutControl20.AllowCustomization = false;
            this.layoutControl20.Controls.Add(this.cke_deepCheck_Credit1);
            this.layoutControl20.Controls.Add(this.labelControl29);
            this.layoutControl20.Controls.Add(this.te_profitRefFreq_Credit);
            this.layoutControl20.Controls.Add(this.rg_CrtPrftCalc_Cost);
            this.layoutControl20.Controls.Add(this.ck_CreditZeroPositionType_New);
            this.layoutControl20.Controls.Add(this.ck_CreditZeroPositionType_Close);
            this.layoutControl20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl20.Location = new System.Drawing.Point(0, 0);
            this.layoutControl20.Name = "layoutControl20";
            this.layoutControl20.Root = this.layoutControlGroup26;
            this.layoutControl20.Size = new System.Drawing.Size(535, 256);
            this.layoutControl20.TabIndex = 0;
            this.layoutControl20.Text = "layoutControl20";
            this.cke_deepCheck_Credit1.Location = new System.Drawing.Point(30, 106);
            this.cke_deepCheck_Credit1.Name = "cke_deepCheck_Credit1";
            this.cke_deepCheck_Credit1.Properties.Caption = "深度秩序";
            this.cke_deepCheck_Credit1.Size = new System.Drawing.Size(493, 19);
            this.cke_deepCheck_Credit1.StyleController = this.layoutControl20;
            this.cke_deepCheck_Credit1.TabIndex = 17;
            this.labelControl29.Location = new System.Drawing.Point(12, 88);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(60, 14);
            this.labelControl29.StyleController = this.layoutControl20;
            this.labelControl29.TabIndex = 16;
            this.labelControl29.Text = "第三方厂商";
            this.te_profitRefFreq_Credit.EditValue = "5";
            this.te_profitRefFreq_Credit.Location = new System.Drawing.Point(63, 40);
            this.te_profitRefFreq_Credit.Margin = new System.Windows.Forms.Padding(1);
            this.te_profitRefFreq_Credit.Name = "te_profitRefFreq_Credit";
            this.te_profitRefFreq_Credit.Properties.Mask.EditMask = "[0-9]*";
            this.te_profitRefFreq_Credit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.te_profitRefFreq_Credit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.te_profitRefFreq_Credit.Size = new System.Drawing.Size(51, 20);
            this.te_profitRefFreq_Credit.StyleController = this.layoutControl20;
            this.te_profitRefFreq_Credit.TabIndex = 13;
            this.te_profitRefFreq_Credit.TextChanged += new System.EventHandler(this.te_profitRefFreq_Credit_TextChanged);
            this.rg_CrtPrftCalc_Cost.Location = new System.Drawing.Point(63, 12);
            this.rg_CrtPrftCalc_Cost.Name = "rg_CrtPrftCalc_Cost";
            this.rg_CrtPrftCalc_Cost.Properties.Columns = 3;
            this.rg_CrtPrftCalc_Cost.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "摊薄成本"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "开仓成本"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "自定义成本")});
            this.rg_CrtPrftCalc_Cost.Size = new System.Drawing.Size(460, 24);
            this.rg_CrtPrftCalc_Cost.StyleController = this.layoutControl20;
            this.rg_CrtPrftCalc_Cost.TabIndex = 4;
            this.rg_CrtPrftCalc_Cost.SelectedIndexChanged += new System.EventHandler(this.rg_CrtPrftCalc_Cost_SelectedIndexChanged);
            this.ck_CreditZeroPositionType_New.Location = new System.Drawing.Point(65, 64);
            this.ck_CreditZeroPositionType_New.Margin = new System.Windows.Forms.Padding(1);
            this.ck_CreditZeroPositionType_New.Name = "ck_CreditZeroPositionType_New";
            this.ck_CreditZeroPositionType_New.Properties.Caption = "显示新开但未成交的持仓";
            this.ck_CreditZeroPositionType_New.Size = new System.Drawing.Size(174, 19);
            this.ck_CreditZeroPositionType_New.StyleController = this.layoutControl20;
            this.ck_CreditZeroPositionType_New.TabIndex = 14;
            this.ck_CreditZeroPositionType_Close.Location = new System.Drawing.Point(243, 64);
            this.ck_CreditZeroPositionType_Close.Margin = new System.Windows.Forms.Padding(1);
            this.ck_CreditZeroPositionType_Close.Name = "ck_CreditZeroPositionType_Close";
            this.ck_CreditZeroPositionType_Close.Properties.Caption = "显示已清仓的持仓";
            this.ck_CreditZeroPositionType_Close.Size = new System.Drawing.Size(280, 19);
            this.ck_CreditZeroPositionType_Close.StyleController = this.layoutControl20;
            this.ck_CreditZeroPositionType_Close.TabIndex = 15;
            this.layoutControlGroup26.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup26.GroupBordersVisible = false;
            this.layoutControlGroup26.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem127,
            this.emptySpaceItem21,
            this.layoutControlItem303,
            this.layoutControlItem304,
            this.layoutControlItem195,
            this.simpleLabelItem18,
            this.layoutControlItem128,
            this.layoutControlItem129});
            this.layoutControlGroup26.Name = "Root";
            this.layoutControlGroup26.Size = new System.Drawing.Size(535, 256);
            this.layoutControlGroup26.TextVisible = false;
            this.layoutControlItem127.Control = this.rg_CrtPrftCalc_Cost;
            this.layoutControlItem127.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem127.MaxSize = new System.Drawing.Size(0, 28);
            this.layoutControlItem127.MinSize = new System.Drawing.Size(105, 28);
            this.layoutControlItem127.Name = "layoutControlItem127";
            this.layoutControlItem127.Size = new System.Drawing.Size(515, 28);
            this.layoutControlItem127.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem127.Text = "浮动盈亏";
            this.layoutControlItem127.TextSize = new System.Drawing.Size(48, 14);
            this.emptySpaceItem21.AllowHotTrack = false;
            this.emptySpaceItem21.Location = new System.Drawing.Point(0, 117);
            this.emptySpaceItem21.Name = "emptySpaceItem21";
            this.emptySpaceItem21.Size = new System.Drawing.Size(515, 119);
            this.emptySpaceItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem303.Control = this.ck_CreditZeroPositionType_New;
            this.layoutControlItem303.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem303.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem303.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem303.MinSize = new System.Drawing.Size(105, 24);
            this.layoutControlItem303.Name = "layoutControlItem303";
            this.layoutControlItem303.Size = new System.Drawing.Size(231, 24);
            this.layoutControlItem303.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem303.Text = "持仓明细";
            this.layoutControlItem303.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem303.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem303.TextToControlDistance = 5;
            this.layoutControlItem304.Control = this.ck_CreditZeroPositionType_Close;
            this.layoutControlItem304.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem304.Location = new System.Drawing.Point(231, 52);
            this.layoutControlItem304.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem304.MinSize = new System.Drawing.Size(105, 24);
            this.layoutControlItem304.Name = "layoutControlItem304";
            this.layoutControlItem304.Size = new System.Drawing.Size(284, 24);
            this.layoutControlItem304.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem304.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem304.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem304.TextToControlDistance = 0;
            this.layoutControlItem304.TextVisible = false;
            this.layoutControlItem195.Control = this.te_profitRefFreq_Credit;
            this.layoutControlItem195.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem195.Name = "layoutControlItem195";
            this.layoutControlItem195.Size = new System.Drawing.Size(106, 24);
            this.layoutControlItem195.Text = "刷新频率";
            this.layoutControlItem195.TextSize = new System.Drawing.Size(48, 14);
            this.simpleLabelItem18.AllowHotTrack = false;
            this.simpleLabelItem18.CustomizationFormText = "秒(1-10)";
            this.simpleLabelItem18.Location = new System.Drawing.Point(106, 28);
            this.simpleLabelItem18.Name = "simpleLabelItem18";
            this.simpleLabelItem18.Size = new System.Drawing.Size(409, 24);
            this.simpleLabelItem18.Text = "秒(1-10)";
            this.simpleLabelItem18.TextSize = new System.Drawing.Size(48, 14);
            this.layoutControlItem128.Control = this.labelControl29;
            this.layoutControlItem128.Location = new System.Drawing.Point(0, 76);
            this.layoutControlItem128.Name = "layoutControlItem128";
            this.layoutControlItem128.Size = new System.Drawing.Size(515, 18);
            this.layoutControlItem128.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem128.TextVisible = false;
            this.layoutControlItem128.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem129.Control = this.cke_deepCheck_Credit1;
            this.layoutControlItem129.Location = new System.Drawing.Point(0, 94);
            this.layoutControlItem129.Name = "layoutControlItem129";
            this.layoutControlItem129.Padding = new DevExpress.XtraLayout.Utils.Padding(20, 2, 2, 2);
            this.layoutControlItem129.Size = new System.Drawing.Size(515, 23);
            this.layoutControlItem129.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem129.TextVisible = false;
            this.layoutControlItem129.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.tabNavigationPage15.Caption = "期权账户";
            this.tabNavigationPage15.Controls.Add(this.tabPane5);
            this.tabNavigationPage15.Name = "tabNavigationPage15";
            this.tabNavigationPage15.Size = new System.Drawing.Size(535, 284);
            this.tabPane5.Controls.Add(this.tabNavigationPage2);
            this.tabPane5.Controls.Add(this.tabNavigationPage16);
            this.tabPane5.Controls.Add(this.tabNavigationPage17);
            this.tabPane5.Controls.Add(this.tabNavigationPage18);
            this.tabPane5.Controls.Add(this.tabNavigationPage19);
            this.tabPane5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPane5.Location = new System.Drawing.Point(0, 0);
            this.tabPane5.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.tabPane5.Name = "tabPane5";
            this.tabPane5.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tabNavigationPage2,
            this.tabNavigationPage16,
            this.tabNavigationPage17,
            this.tabNavigationPage19,
            this.tabNavigationPage18});
            this.tabPane5.RegularSize = new System.Drawing.Size(535, 284);
            this.tabPane5.SelectedPage = this.tabNavigationPage2;
            this.tabPane5.Size = new System.Drawing.Size(535, 284);
            this.tabPane5.TabAlignment = DevExpress.XtraEditors.Alignment.Far;
            this.tabPane5.TabIndex = 13;
            this.tabPane5.Text = "tabPane5";
            this.tabNavigationPage2.Caption = "交易提示";
            this.tabNavigationPage2.Controls.Add(this.layoutControl3);
            this.tabNavigationPage2.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.tabNavigationPage2.Name = "tabNavigationPage2";
            this.tabNavigationPage2.Size = new System.Drawing.Size(535, 256);
            this.layoutControl3.AllowCustomization = false;
            this.layoutControl3.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl3.Controls.Add(this.ck_showAutoTradeList_opt);
            this.layoutControl3.Controls.Add(this.ck_OrderPriceCheck_option);
            this.layoutControl3.Controls.Add(this.ck_tradeAll_option);
            this.layoutControl3.Controls.Add(this.ck_order_option);
            this.layoutControl3.Controls.Add(this.ck_cancel_option);
            this.layoutControl3.Controls.Add(this.ck_cancelAll_option);
            this.layoutControl3.Controls.Add(this.ck_trade_optin);
            this.layoutControl3.Controls.Add(this.ck_positionCloseAll_option);
            this.layoutControl3.Controls.Add(this.ck_positionClose_option);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup2;
            this.layoutControl3.Size = new System.Drawing.Size(535, 256);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            this.ck_showAutoTradeList_opt.EditValue = true;
            this.ck_showAutoTradeList_opt.Location = new System.Drawing.Point(12, 196);
            this.ck_showAutoTradeList_opt.Margin = new System.Windows.Forms.Padding(1);
            this.ck_showAutoTradeList_opt.Name = "ck_showAutoTradeList_opt";
            this.ck_showAutoTradeList_opt.Properties.Caption = "当日待处理任务提示";
            this.ck_showAutoTradeList_opt.Size = new System.Drawing.Size(511, 19);
            this.ck_showAutoTradeList_opt.StyleController = this.layoutControl3;
            this.ck_showAutoTradeList_opt.TabIndex = 15;
            this.ck_OrderPriceCheck_option.Location = new System.Drawing.Point(12, 173);
            this.ck_OrderPriceCheck_option.Margin = new System.Windows.Forms.Padding(1);
            this.ck_OrderPriceCheck_option.Name = "ck_OrderPriceCheck_option";
            this.ck_OrderPriceCheck_option.Properties.Caption = "委托前价格检查";
            this.ck_OrderPriceCheck_option.Size = new System.Drawing.Size(511, 19);
            this.ck_OrderPriceCheck_option.StyleController = this.layoutControl3;
            this.ck_OrderPriceCheck_option.TabIndex = 11;
            this.ck_tradeAll_option.Location = new System.Drawing.Point(12, 104);
            this.ck_tradeAll_option.Margin = new System.Windows.Forms.Padding(1);
            this.ck_tradeAll_option.Name = "ck_tradeAll_option";
            this.ck_tradeAll_option.Properties.Caption = "委托一键成交前确认";
            this.ck_tradeAll_option.Size = new System.Drawing.Size(511, 19);
            this.ck_tradeAll_option.StyleController = this.layoutControl3;
            this.ck_tradeAll_option.TabIndex = 10;
            this.ck_order_option.Location = new System.Drawing.Point(12, 12);
            this.ck_order_option.Margin = new System.Windows.Forms.Padding(1);
            this.ck_order_option.Name = "ck_order_option";
            this.ck_order_option.Properties.Caption = "委托下单前确认";
            this.ck_order_option.Size = new System.Drawing.Size(511, 19);
            this.ck_order_option.StyleController = this.layoutControl3;
            this.ck_order_option.TabIndex = 8;
            this.ck_cancel_option.Location = new System.Drawing.Point(12, 35);
            this.ck_cancel_option.Margin = new System.Windows.Forms.Padding(1);
            this.ck_cancel_option.Name = "ck_cancel_option";
            this.ck_cancel_option.Properties.Caption = "委托撤单前确认";
            this.ck_cancel_option.Size = new System.Drawing.Size(511, 19);
            this.ck_cancel_option.StyleController = this.layoutControl3;
            this.ck_cancel_option.TabIndex = 4;
            this.ck_cancelAll_option.Location = new System.Drawing.Point(12, 58);
            this.ck_cancelAll_option.Margin = new System.Windows.Forms.Padding(1);
            this.ck_cancelAll_option.Name = "ck_cancelAll_option";
            this.ck_cancelAll_option.Properties.Caption = "委托一键撤单前确认";
            this.ck_cancelAll_option.Size = new System.Drawing.Size(511, 19);
            this.ck_cancelAll_option.StyleController = this.layoutControl3;
            this.ck_cancelAll_option.TabIndex = 9;
            this.ck_trade_optin.Location = new System.Drawing.Point(12, 81);
            this.ck_trade_optin.Margin = new System.Windows.Forms.Padding(1);
            this.ck_trade_optin.Name = "ck_trade_optin";
            this.ck_trade_optin.Properties.Caption = "委托成交前确认";
            this.ck_trade_optin.Size = new System.Drawing.Size(511, 19);
            this.ck_trade_optin.StyleController = this.layoutControl3;
            this.ck_trade_optin.TabIndex = 5;
            this.ck_positionCloseAll_option.Location = new System.Drawing.Point(12, 150);
            this.ck_positionCloseAll_option.Margin = new System.Windows.Forms.Padding(1);
            this.ck_positionCloseAll_option.Name = "ck_positionCloseAll_option";
            this.ck_positionCloseAll_option.Properties.Caption = "持仓一键平仓前确认";
            this.ck_positionCloseAll_option.Size = new System.Drawing.Size(511, 19);
            this.ck_positionCloseAll_option.StyleController = this.layoutControl3;
            this.ck_positionCloseAll_option.TabIndex = 7;
            this.ck_positionClose_option.Location = new System.Drawing.Point(12, 127);
            this.ck_positionClose_option.Margin = new System.Windows.Forms.Padding(1);
            this.ck_positionClose_option.Name = "ck_positionClose_option";
            this.ck_positionClose_option.Properties.Caption = "持仓平仓前确认";
            this.ck_positionClose_option.Size = new System.Drawing.Size(511, 19);
            this.ck_positionClose_option.StyleController = this.layoutControl3;
            this.ck_positionClose_option.TabIndex = 6;
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10,
            this.emptySpaceItem2,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem135,
            this.layoutControlItem136,
            this.layoutControlItem137,
            this.layoutControlItem162,
            this.layoutControlItem208});
            this.layoutControlGroup2.Name = "layoutControlGroup4";
            this.layoutControlGroup2.Size = new System.Drawing.Size(535, 256);
            this.layoutControlGroup2.TextVisible = false;
            this.layoutControlItem10.Control = this.ck_order_option;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem10.Name = "layoutControlItem5";
            this.layoutControlItem10.Size = new System.Drawing.Size(515, 23);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 207);
            this.emptySpaceItem2.Name = "emptySpaceItem1";
            this.emptySpaceItem2.Size = new System.Drawing.Size(515, 29);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.Control = this.ck_cancel_option;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem11.Name = "layoutControlItem6";
            this.layoutControlItem11.Size = new System.Drawing.Size(515, 23);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            this.layoutControlItem12.Control = this.ck_cancelAll_option;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem12.Name = "layoutControlItem18";
            this.layoutControlItem12.Size = new System.Drawing.Size(515, 23);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            this.layoutControlItem13.Control = this.ck_trade_optin;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 69);
            this.layoutControlItem13.Name = "layoutControlItem7";
            this.layoutControlItem13.Size = new System.Drawing.Size(515, 23);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            this.layoutControlItem135.Control = this.ck_positionClose_option;
            this.layoutControlItem135.Location = new System.Drawing.Point(0, 115);
            this.layoutControlItem135.Name = "layoutControlItem8";
            this.layoutControlItem135.Size = new System.Drawing.Size(515, 23);
            this.layoutControlItem135.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem135.TextVisible = false;
            this.layoutControlItem136.Control = this.ck_positionCloseAll_option;
            this.layoutControlItem136.Location = new System.Drawing.Point(0, 138);
            this.layoutControlItem136.Name = "layoutControlItem9";
            this.layoutControlItem136.Size = new System.Drawing.Size(515, 23);
            this.layoutControlItem136.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem136.TextVisible = false;
            this.layoutControlItem137.Control = this.ck_tradeAll_option;
            this.layoutControlItem137.Location = new System.Drawing.Point(0, 92);
            this.layoutControlItem137.Name = "layoutControlItem82";
            this.layoutControlItem137.Size = new System.Drawing.Size(515, 23);
            this.layoutControlItem137.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem137.TextVisible = false;
            this.layoutControlItem162.Control = this.ck_OrderPriceCheck_option;
            this.layoutControlItem162.Location = new System.Drawing.Point(0, 161);
            this.layoutControlItem162.Name = "layoutControlItem162";
            this.layoutControlItem162.Size = new System.Drawing.Size(515, 23);
            this.layoutControlItem162.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem162.TextVisible = false;
            this.layoutControlItem208.Control = this.ck_showAutoTradeList_opt;
            this.layoutControlItem208.Location = new System.Drawing.Point(0, 184);
            this.layoutControlItem208.Name = "layoutControlItem208";
            this.layoutControlItem208.Size = new System.Drawing.Size(515, 23);
            this.layoutControlItem208.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem208.TextVisible = false;
            this.tabNavigationPage16.Caption = "委托录入";
            this.tabNavigationPage16.Controls.Add(this.layoutControl22);
            this.tabNavigationPage16.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.tabNavigationPage16.Name = "tabNavigationPage16";
            this.tabNavigationPage16.Size = new System.Drawing.Size(535, 284);
            this.layoutControl22.AllowCustomization = false;
            this.layoutControl22.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl22.Controls.Add(this.xtraTabControl3);
            this.layoutControl22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl22.Location = new System.Drawing.Point(0, 0);
            this.layoutControl22.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.layoutControl22.Name = "layoutControl22";
            this.layoutControl22.Root = this.layoutControlGroup32;
            this.layoutControl22.Size = new System.Drawing.Size(535, 284);
            this.layoutControl22.TabIndex = 11;
            this.layoutControl22.Text = "layoutControl2";
            this.xtraTabControl3.Location = new System.Drawing.Point(3, 5);
            this.xtraTabControl3.Margin = new System.Windows.Forms.Padding(1);
            this.xtraTabControl3.Name = "xtraTabControl3";
            this.xtraTabControl3.SelectedTabPage = this.xtraTabPage7;
            this.xtraTabControl3.Size = new System.Drawing.Size(529, 274);
            this.xtraTabControl3.TabIndex = 28;
            this.xtraTabControl3.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage7,
            this.xtraTabPage8});
            this.xtraTabPage7.Controls.Add(this.layoutControl23);
            this.xtraTabPage7.Margin = new System.Windows.Forms.Padding(1);
            this.xtraTabPage7.Name = "xtraTabPage7";
            this.xtraTabPage7.Size = new System.Drawing.Size(523, 245);
            this.xtraTabPage7.Text = "买";
            this.layoutControl23.Controls.Add(this.labelControl34);
            this.layoutControl23.Controls.Add(this.labelControl16);
            this.layoutControl23.Controls.Add(this.ck_Show_Buy_option);
            this.layoutControl23.Controls.Add(this.ck_ZDFC_Buy_option);
            this.layoutControl23.Controls.Add(this.rg_Type_Buy_option);
            this.layoutControl23.Controls.Add(this.rg_Strage_Buy_option);
            this.layoutControl23.Controls.Add(this.txt_StandVolume_Buy_option);
            this.layoutControl23.Controls.Add(this.rg_TradeRight_buy_option);
            this.layoutControl23.Controls.Add(this.btn_TradeRightUpt_Buy_option);
            this.layoutControl23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl23.Location = new System.Drawing.Point(0, 0);
            this.layoutControl23.Margin = new System.Windows.Forms.Padding(1);
            this.layoutControl23.Name = "layoutControl23";
            this.layoutControl23.Root = this.layoutControlGroup28;
            this.layoutControl23.Size = new System.Drawing.Size(523, 245);
            this.layoutControl23.TabIndex = 0;
            this.layoutControl23.Text = "layoutControl7";
            this.labelControl34.Location = new System.Drawing.Point(21, 125);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(48, 14);
            this.labelControl34.StyleController = this.layoutControl23;
            this.labelControl34.TabIndex = 71;
            this.labelControl34.Text = "交易权限";
            this.labelControl16.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl16.ImageOptions.Image")));
            this.labelControl16.Location = new System.Drawing.Point(72, 126);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(16, 16);
            this.labelControl16.StyleController = this.layoutControl23;
            this.labelControl16.TabIndex = 70;
            this.labelControl16.ToolTip = "允许白名单或禁止黑名单上的代码进行交易";
            this.ck_Show_Buy_option.EditValue = true;
            this.ck_Show_Buy_option.Location = new System.Drawing.Point(262, 39);
            this.ck_Show_Buy_option.Margin = new System.Windows.Forms.Padding(1);
            this.ck_Show_Buy_option.Name = "ck_Show_Buy_option";
            this.ck_Show_Buy_option.Properties.Caption = "下单前显示拆单明细";
            this.ck_Show_Buy_option.Size = new System.Drawing.Size(241, 19);
            this.ck_Show_Buy_option.StyleController = this.layoutControl23;
            this.ck_Show_Buy_option.TabIndex = 24;
            this.ck_ZDFC_Buy_option.EditValue = true;
            this.ck_ZDFC_Buy_option.Location = new System.Drawing.Point(23, 38);
            this.ck_ZDFC_Buy_option.Margin = new System.Windows.Forms.Padding(1);
            this.ck_ZDFC_Buy_option.Name = "ck_ZDFC_Buy_option";
        }
        #endregion
    }
}
