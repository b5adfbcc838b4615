/*
 * Builds part of the settings form's control tree, placing checkboxes, radio groups, labels and
 * nested tab panes into layout controls with their captions and defaults.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Jallazo.Common;
using DevExpress.XtraTreeList.Nodes;

namespace Jallazo.Framework.LoginV2
{
    public partial class GlobalConfigForm : XtraForm
    {
        /// <summary>
        /// Assumes every referenced control field already exists; it only sets properties and
        /// parent-child links.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GlobalConfigForm));
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.ck_TradeComSet_ShowToastFutureFailed);
            this.layoutControl1.Controls.Add(this.ck_TradeComSet_ShowToastStockFailed);
            this.layoutControl1.Controls.Add(this.ck_TradeComSet_ShowToastStock);
            this.layoutControl1.Controls.Add(this.tabPane1);
            this.layoutControl1.Controls.Add(this.btn_Y);
            this.layoutControl1.Controls.Add(this.btn_N);
            this.layoutControl1.Controls.Add(this.ck_TradeComSet_ShowToastFuture);
            this.layoutControl1.Controls.Add(this.ck_TradeComSet_ShowToastStock_Credit);
            this.layoutControl1.Controls.Add(this.labelControl12);
            this.layoutControl1.Controls.Add(this.sbtn_speech_test);
            this.layoutControl1.Controls.Add(this.rg_mainFrmShowModel);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(557, 830);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // labelControl47
            // 
            this.labelControl47.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl47.ImageOptions.Image")));
            this.labelControl47.Location = new System.Drawing.Point(534, 387);
            this.labelControl47.Name = "labelControl47";
            this.labelControl47.Size = new System.Drawing.Size(16, 16);
            this.labelControl47.StyleController = this.layoutControl1;
            this.labelControl47.TabIndex = 80;
            this.labelControl47.ToolTip = "根据客户的节点选择策略服务器，自动则按最优选择";
            // 
            // rg_Type_st
            // 
            this.rg_Type_st.Location = new System.Drawing.Point(22, 383);
            this.rg_Type_st.Name = "rg_Type_st";
            this.rg_Type_st.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "单节点"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "多节点"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "自动选择")});
            this.rg_Type_st.Size = new System.Drawing.Size(508, 25);
            this.rg_Type_st.StyleController = this.layoutControl1;
            this.rg_Type_st.TabIndex = 79;
            // 
            // labelControl45
            // 
            this.labelControl45.Location = new System.Drawing.Point(7, 365);
            this.labelControl45.Name = "labelControl45";
            this.labelControl45.Size = new System.Drawing.Size(48, 14);
            this.labelControl45.StyleController = this.layoutControl1;
            this.labelControl45.TabIndex = 78;
            this.labelControl45.Text = "登录后台";
            // 
            // ck_TradeComSet_ToastSpeechFailed_Future
            // 
            this.ck_TradeComSet_ToastSpeechFailed_Future.Location = new System.Drawing.Point(408, 162);
            this.ck_TradeComSet_ToastSpeechFailed_Future.Margin = new System.Windows.Forms.Padding(1);
            this.ck_TradeComSet_ToastSpeechFailed_Future.Name = "ck_TradeComSet_ToastSpeechFailed_Future";
            this.ck_TradeComSet_ToastSpeechFailed_Future.Properties.Caption = "期货委托失败通知";
            this.ck_TradeComSet_ToastSpeechFailed_Future.Size = new System.Drawing.Size(142, 19);
            this.ck_TradeComSet_ToastSpeechFailed_Future.StyleController = this.layoutControl1;
            this.ck_TradeComSet_ToastSpeechFailed_Future.TabIndex = 75;
            // 
            // ck_TradeComSet_ToastSpeechFailed_Option
            // 
            this.ck_TradeComSet_ToastSpeechFailed_Option.Location = new System.Drawing.Point(281, 162);
            this.ck_TradeComSet_ToastSpeechFailed_Option.Margin = new System.Windows.Forms.Padding(1);
            this.ck_TradeComSet_ToastSpeechFailed_Option.Name = "ck_TradeComSet_ToastSpeechFailed_Option";
            this.ck_TradeComSet_ToastSpeechFailed_Option.Properties.Caption = "期权委托失败通知";
            this.ck_TradeComSet_ToastSpeechFailed_Option.Size = new System.Drawing.Size(123, 19);
            this.ck_TradeComSet_ToastSpeechFailed_Option.StyleController = this.layoutControl1;
            this.ck_TradeComSet_ToastSpeechFailed_Option.TabIndex = 74;
            // 
            // ck_TradeComSet_ToastSpeechFailed_Credit
            // 
            this.ck_TradeComSet_ToastSpeechFailed_Credit.Location = new System.Drawing.Point(151, 162);
            this.ck_TradeComSet_ToastSpeechFailed_Credit.Margin = new System.Windows.Forms.Padding(1);
            this.ck_TradeComSet_ToastSpeechFailed_Credit.Name = "ck_TradeComSet_ToastSpeechFailed_Credit";
            this.ck_TradeComSet_ToastSpeechFailed_Credit.Properties.Caption = "两融委托失败通知";
            this.ck_TradeComSet_ToastSpeechFailed_Credit.Size = new System.Drawing.Size(126, 19);
            this.ck_TradeComSet_ToastSpeechFailed_Credit.StyleController = this.layoutControl1;
            this.ck_TradeComSet_ToastSpeechFailed_Credit.TabIndex = 73;
            // 
            // ck_TradeComSet_ToastSpeechFailed_Stock
            // 
            this.ck_TradeComSet_ToastSpeechFailed_Stock.Location = new System.Drawing.Point(22, 161);
            this.ck_TradeComSet_ToastSpeechFailed_Stock.Margin = new System.Windows.Forms.Padding(1);
            this.ck_TradeComSet_ToastSpeechFailed_Stock.Name = "ck_TradeComSet_ToastSpeechFailed_Stock";
            this.ck_TradeComSet_ToastSpeechFailed_Stock.Properties.Caption = "普通委托失败通知";
            this.ck_TradeComSet_ToastSpeechFailed_Stock.Size = new System.Drawing.Size(126, 19);
            this.ck_TradeComSet_ToastSpeechFailed_Stock.StyleController = this.layoutControl1;
            this.ck_TradeComSet_ToastSpeechFailed_Stock.TabIndex = 72;
            // 
            // ck_TradeComSet_ToastSpeech_Future
            // 
            this.ck_TradeComSet_ToastSpeech_Future.Location = new System.Drawing.Point(408, 139);
            this.ck_TradeComSet_ToastSpeech_Future.Margin = new System.Windows.Forms.Padding(1);
            this.ck_TradeComSet_ToastSpeech_Future.Name = "ck_TradeComSet_ToastSpeech_Future";
            this.ck_TradeComSet_ToastSpeech_Future.Properties.Caption = "期货委托成功通知";
            this.ck_TradeComSet_ToastSpeech_Future.Size = new System.Drawing.Size(142, 19);
            this.ck_TradeComSet_ToastSpeech_Future.StyleController = this.layoutControl1;
            this.ck_TradeComSet_ToastSpeech_Future.TabIndex = 71;
            // 
            // ck_TradeComSet_ToastSpeech_Option
            // 
            this.ck_TradeComSet_ToastSpeech_Option.Location = new System.Drawing.Point(281, 139);
            this.ck_TradeComSet_ToastSpeech_Option.Margin = new System.Windows.Forms.Padding(1);
            this.ck_TradeComSet_ToastSpeech_Option.Name = "ck_TradeComSet_ToastSpeech_Option";
            this.ck_TradeComSet_ToastSpeech_Option.Properties.Caption = "期权委托成功通知";
            this.ck_TradeComSet_ToastSpeech_Option.Size = new System.Drawing.Size(123, 19);
            this.ck_TradeComSet_ToastSpeech_Option.StyleController = this.layoutControl1;
            this.ck_TradeComSet_ToastSpeech_Option.TabIndex = 70;
            // 
            // ck_TradeComSet_ToastSpeech_Credit
            // 
            this.ck_TradeComSet_ToastSpeech_Credit.Location = new System.Drawing.Point(151, 139);
            this.ck_TradeComSet_ToastSpeech_Credit.Margin = new System.Windows.Forms.Padding(1);
            this.ck_TradeComSet_ToastSpeech_Credit.Name = "ck_TradeComSet_ToastSpeech_Credit";
            this.ck_TradeComSet_ToastSpeech_Credit.Properties.Caption = "两融委托成功通知";
            this.ck_TradeComSet_ToastSpeech_Credit.Size = new System.Drawing.Size(126, 19);
            this.ck_TradeComSet_ToastSpeech_Credit.StyleController = this.layoutControl1;
            this.ck_TradeComSet_ToastSpeech_Credit.TabIndex = 69;
            // 
            // ck_TradeComSet_ToastSpeech_Stock
            // 
            this.ck_TradeComSet_ToastSpeech_Stock.Location = new System.Drawing.Point(22, 138);
            this.ck_TradeComSet_ToastSpeech_Stock.Margin = new System.Windows.Forms.Padding(1);
            this.ck_TradeComSet_ToastSpeech_Stock.Name = "ck_TradeComSet_ToastSpeech_Stock";
            this.ck_TradeComSet_ToastSpeech_Stock.Properties.Caption = "普通委托成功通知";
            this.ck_TradeComSet_ToastSpeech_Stock.Size = new System.Drawing.Size(126, 19);
            this.ck_TradeComSet_ToastSpeech_Stock.StyleController = this.layoutControl1;
            this.ck_TradeComSet_ToastSpeech_Stock.TabIndex = 68;
            // 
            // ce_credit_linkAuto
            // 
            this.ce_credit_linkAuto.EditValue = true;
            this.ce_credit_linkAuto.Location = new System.Drawing.Point(146, 299);
            this.ce_credit_linkAuto.Name = "ce_credit_linkAuto";
            this.ce_credit_linkAuto.Properties.AllowFocused = false;
            this.ce_credit_linkAuto.Properties.Caption = "两融链路自动选择";
            this.ce_credit_linkAuto.Size = new System.Drawing.Size(121, 19);
            this.ce_credit_linkAuto.StyleController = this.layoutControl1;
            this.ce_credit_linkAuto.TabIndex = 66;
            // 
            // ce_option_linkAuto
            // 
            this.ce_option_linkAuto.EditValue = true;
            this.ce_option_linkAuto.Location = new System.Drawing.Point(271, 299);
            this.ce_option_linkAuto.Name = "ce_option_linkAuto";
            this.ce_option_linkAuto.Properties.AllowFocused = false;
            this.ce_option_linkAuto.Properties.Caption = "期权链路自动选择";
            this.ce_option_linkAuto.Size = new System.Drawing.Size(118, 19);
            this.ce_option_linkAuto.StyleController = this.layoutControl1;
            this.ce_option_linkAuto.TabIndex = 65;
            // 
            // ce_future_linkAuto
            // 
            this.ce_future_linkAuto.EditValue = true;
            this.ce_future_linkAuto.Location = new System.Drawing.Point(393, 299);
            this.ce_future_linkAuto.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.ce_future_linkAuto.Name = "ce_future_linkAuto";
            this.ce_future_linkAuto.Properties.AllowFocused = false;
            this.ce_future_linkAuto.Properties.Caption = "期货链路自动选择";
            this.ce_future_linkAuto.Size = new System.Drawing.Size(137, 19);
            this.ce_future_linkAuto.StyleController = this.layoutControl1;
            this.ce_future_linkAuto.TabIndex = 64;
            // 
            // ce_stock_linkAuto
            // 
            this.ce_stock_linkAuto.EditValue = true;
            this.ce_stock_linkAuto.Location = new System.Drawing.Point(22, 298);
            this.ce_stock_linkAuto.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.ce_stock_linkAuto.Name = "ce_stock_linkAuto";
            this.ce_stock_linkAuto.Properties.AllowFocused = false;
            this.ce_stock_linkAuto.Properties.Caption = "普通链路自动选择";
            this.ce_stock_linkAuto.Size = new System.Drawing.Size(121, 19);
            this.ce_stock_linkAuto.StyleController = this.layoutControl1;
            this.ce_stock_linkAuto.TabIndex = 63;
            // 
            // labelControl11
            // 
            this.labelControl11.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl11.ImageOptions.Image")));
            this.labelControl11.Location = new System.Drawing.Point(534, 277);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(16, 16);
            this.labelControl11.StyleController = this.layoutControl1;
            this.labelControl11.TabIndex = 62;
            this.labelControl11.ToolTip = "节点自动获取，根据登录账号自动选择可用节点；否则登录时，提供所有登录节点；";
            // 
            // labelControl8
            // 
            this.labelControl8.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl8.ImageOptions.Image")));
            this.labelControl8.Location = new System.Drawing.Point(534, 343);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(16, 16);
            this.labelControl8.StyleController = this.layoutControl1;
            this.labelControl8.TabIndex = 61;
            this.labelControl8.ToolTip = "柜台自动选择，根据登录账号自动选择登录柜台；否则登录时，提供登录柜台选择；";
            // 
            // ce_option_accountAuto
            // 
            this.ce_option_accountAuto.Location = new System.Drawing.Point(265, 342);
            this.ce_option_accountAuto.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.ce_option_accountAuto.Name = "ce_option_accountAuto";
            this.ce_option_accountAuto.Properties.AllowFocused = false;
            this.ce_option_accountAuto.Properties.Caption = "期权柜台自动选择";
            this.ce_option_accountAuto.Size = new System.Drawing.Size(265, 19);
            this.ce_option_accountAuto.StyleController = this.layoutControl1;
            this.ce_option_accountAuto.TabIndex = 60;
            // 
            // ce_credit_accountAuto
            // 
            this.ce_credit_accountAuto.Location = new System.Drawing.Point(143, 342);
            this.ce_credit_accountAuto.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.ce_credit_accountAuto.Name = "ce_credit_accountAuto";
            this.ce_credit_accountAuto.Properties.AllowFocused = false;
            this.ce_credit_accountAuto.Properties.Caption = "两融柜台自动选择";
            this.ce_credit_accountAuto.Size = new System.Drawing.Size(118, 19);
            this.ce_credit_accountAuto.StyleController = this.layoutControl1;
            this.ce_credit_accountAuto.TabIndex = 59;
            // 
            // ce_stock_accountAuto
            // 
            this.ce_stock_accountAuto.Location = new System.Drawing.Point(22, 341);
            this.ce_stock_accountAuto.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.ce_stock_accountAuto.Name = "ce_stock_accountAuto";
            this.ce_stock_accountAuto.Properties.AllowFocused = false;
            this.ce_stock_accountAuto.Properties.Caption = "普通柜台自动选择";
            this.ce_stock_accountAuto.Size = new System.Drawing.Size(118, 19);
            this.ce_stock_accountAuto.StyleController = this.layoutControl1;
            this.ce_stock_accountAuto.TabIndex = 58;
            // 
            // btn_Defult
            // 
            this.btn_Defult.Location = new System.Drawing.Point(7, 759);
            this.btn_Defult.Margin = new System.Windows.Forms.Padding(1);
            this.btn_Defult.MaximumSize = new System.Drawing.Size(80, 21);
            this.btn_Defult.MinimumSize = new System.Drawing.Size(80, 21);
            this.btn_Defult.Name = "btn_Defult";
            this.btn_Defult.Size = new System.Drawing.Size(80, 21);
            this.btn_Defult.StyleController = this.layoutControl1;
            this.btn_Defult.TabIndex = 57;
            this.btn_Defult.Text = "恢复默认";
            // 
            // ce_option_loginNodeAutoLoad
            // 
            this.ce_option_loginNodeAutoLoad.EditValue = true;
            this.ce_option_loginNodeAutoLoad.Location = new System.Drawing.Point(273, 276);
            this.ce_option_loginNodeAutoLoad.Name = "ce_option_loginNodeAutoLoad";
            this.ce_option_loginNodeAutoLoad.Properties.AllowFocused = false;
            this.ce_option_loginNodeAutoLoad.Properties.Caption = "期权节点自动获取";
            this.ce_option_loginNodeAutoLoad.Size = new System.Drawing.Size(257, 19);
            this.ce_option_loginNodeAutoLoad.StyleController = this.layoutControl1;
            this.ce_option_loginNodeAutoLoad.TabIndex = 51;
            // 
            // ck_TradeComSet_ShowToastStockFailed_Option
            // 
            this.ck_TradeComSet_ShowToastStockFailed_Option.EditValue = true;
            this.ck_TradeComSet_ShowToastStockFailed_Option.Location = new System.Drawing.Point(279, 90);
            this.ck_TradeComSet_ShowToastStockFailed_Option.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.ck_TradeComSet_ShowToastStockFailed_Option.Name = "ck_TradeComSet_ShowToastStockFailed_Option";
            this.ck_TradeComSet_ShowToastStockFailed_Option.Properties.Caption = "期权委托失败通知";
            this.ck_TradeComSet_ShowToastStockFailed_Option.Size = new System.Drawing.Size(121, 19);
            this.ck_TradeComSet_ShowToastStockFailed_Option.StyleController = this.layoutControl1;
            this.ck_TradeComSet_ShowToastStockFailed_Option.TabIndex = 47;
            // 
            // ck_TradeComSet_ShowToastStock_Option
            // 
            this.ck_TradeComSet_ShowToastStock_Option.EditValue = true;
            this.ck_TradeComSet_ShowToastStock_Option.Location = new System.Drawing.Point(279, 67);
            this.ck_TradeComSet_ShowToastStock_Option.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.ck_TradeComSet_ShowToastStock_Option.Name = "ck_TradeComSet_ShowToastStock_Option";
            this.ck_TradeComSet_ShowToastStock_Option.Properties.Caption = "期权委托成功通知";
            this.ck_TradeComSet_ShowToastStock_Option.Size = new System.Drawing.Size(121, 19);
            this.ck_TradeComSet_ShowToastStock_Option.StyleController = this.layoutControl1;
            this.ck_TradeComSet_ShowToastStock_Option.TabIndex = 46;
            // 
            // txtOrderCount
            // 
            this.txtOrderCount.EditValue = "1000";
            this.txtOrderCount.Location = new System.Drawing.Point(219, 25);
            this.txtOrderCount.Margin = new System.Windows.Forms.Padding(1);
            this.txtOrderCount.Name = "txtOrderCount";
            this.txtOrderCount.Properties.Appearance.Options.UseTextOptions = true;
            this.txtOrderCount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtOrderCount.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtOrderCount.Properties.Mask.EditMask = "\\d+";
            this.txtOrderCount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtOrderCount.Size = new System.Drawing.Size(59, 20);
            this.txtOrderCount.StyleController = this.layoutControl1;
            this.txtOrderCount.TabIndex = 45;
            // 
            // ck_ShowOrder
            // 
            this.ck_ShowOrder.Location = new System.Drawing.Point(22, 24);
            this.ck_ShowOrder.Margin = new System.Windows.Forms.Padding(1);
            this.ck_ShowOrder.Name = "ck_ShowOrder";
            this.ck_ShowOrder.Properties.Caption = "全部展示";
            this.ck_ShowOrder.Size = new System.Drawing.Size(71, 19);
            this.ck_ShowOrder.StyleController = this.layoutControl1;
            this.ck_ShowOrder.TabIndex = 44;
            this.ck_ShowOrder.CheckedChanged += new System.EventHandler(this.ck_ShowOrder_CheckedChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(7, 7);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(1);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(72, 14);
            this.labelControl7.StyleController = this.layoutControl1;
            this.labelControl7.TabIndex = 43;
            this.labelControl7.Text = "委托成交展示";
            // 
            // ce_stock_loginNodeAutoLoad
            // 
            this.ce_stock_loginNodeAutoLoad.EditValue = true;
            this.ce_stock_loginNodeAutoLoad.Location = new System.Drawing.Point(22, 275);
            this.ce_stock_loginNodeAutoLoad.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.ce_stock_loginNodeAutoLoad.Name = "ce_stock_loginNodeAutoLoad";
            this.ce_stock_loginNodeAutoLoad.Properties.AllowFocused = false;
            this.ce_stock_loginNodeAutoLoad.Properties.Caption = "普通节点自动获取";
            this.ce_stock_loginNodeAutoLoad.Size = new System.Drawing.Size(122, 19);
            this.ce_stock_loginNodeAutoLoad.StyleController = this.layoutControl1;
            this.ce_stock_loginNodeAutoLoad.TabIndex = 42;
            // 
            // ce_credit_loginNodeAutoLoad
            // 
            this.ce_credit_loginNodeAutoLoad.EditValue = true;
            this.ce_credit_loginNodeAutoLoad.Location = new System.Drawing.Point(147, 276);
            this.ce_credit_loginNodeAutoLoad.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.ce_credit_loginNodeAutoLoad.Name = "ce_credit_loginNodeAutoLoad";
            this.ce_credit_loginNodeAutoLoad.Properties.AllowFocused = false;
            this.ce_credit_loginNodeAutoLoad.Properties.Caption = "两融节点自动获取";
            this.ce_credit_loginNodeAutoLoad.Size = new System.Drawing.Size(122, 19);
            this.ce_credit_loginNodeAutoLoad.StyleController = this.layoutControl1;
            this.ce_credit_loginNodeAutoLoad.TabIndex = 41;
            // 
            // labelControl6
            // 
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(214, 205);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(1);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(337, 14);
            this.labelControl6.StyleController = this.layoutControl1;
            this.labelControl6.TabIndex = 40;
            this.labelControl6.Text = "秒后锁定主窗口";
            // 
            // teLockAppIdleTimeOut
            // 
            this.teLockAppIdleTimeOut.Location = new System.Drawing.Point(96, 203);
            this.teLockAppIdleTimeOut.Margin = new System.Windows.Forms.Padding(1);
            this.teLockAppIdleTimeOut.Name = "teLockAppIdleTimeOut";
            this.teLockAppIdleTimeOut.Size = new System.Drawing.Size(115, 20);
            this.teLockAppIdleTimeOut.StyleController = this.layoutControl1;
            this.teLockAppIdleTimeOut.TabIndex = 39;
            // 
            // ceIsLockAppInIdle
            // 
            this.ceIsLockAppInIdle.EditValue = true;
            this.ceIsLockAppInIdle.Location = new System.Drawing.Point(22, 203);
            this.ceIsLockAppInIdle.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.ceIsLockAppInIdle.Name = "ceIsLockAppInIdle";
            this.ceIsLockAppInIdle.Properties.Caption = "闲置超过";
            this.ceIsLockAppInIdle.Size = new System.Drawing.Size(70, 19);
            this.ceIsLockAppInIdle.StyleController = this.layoutControl1;
            this.ceIsLockAppInIdle.TabIndex = 37;
            this.ceIsLockAppInIdle.CheckedChanged += new System.EventHandler(this.ceIsLockAppInIdle_CheckedChanged);
            // 
            // ceShowMyAssetAfterLogin
            // 
            this.ceShowMyAssetAfterLogin.EditValue = true;
            this.ceShowMyAssetAfterLogin.Location = new System.Drawing.Point(22, 274);
            this.ceShowMyAssetAfterLogin.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.ceShowMyAssetAfterLogin.Name = "ceShowMyAssetAfterLogin";
            this.ceShowMyAssetAfterLogin.Properties.Caption = "显示我的资产";
            this.ceShowMyAssetAfterLogin.Size = new System.Drawing.Size(520, 19);
            this.ceShowMyAssetAfterLogin.StyleController = this.layoutControl1;
            this.ceShowMyAssetAfterLogin.TabIndex = 78;
            // 
            // ck_TradeComSet_ShowToastStockFailed_Credit
            // 
            this.ck_TradeComSet_ShowToastStockFailed_Credit.EditValue = true;
            this.ck_TradeComSet_ShowToastStockFailed_Credit.Location = new System.Drawing.Point(150, 90);
            this.ck_TradeComSet_ShowToastStockFailed_Credit.Margin = new System.Windows.Forms.Padding(1);
            this.ck_TradeComSet_ShowToastStockFailed_Credit.Name = "ck_TradeComSet_ShowToastStockFailed_Credit";
            this.ck_TradeComSet_ShowToastStockFailed_Credit.Properties.Caption = "两融委托失败通知";
            this.ck_TradeComSet_ShowToastStockFailed_Credit.Size = new System.Drawing.Size(125, 19);
            this.ck_TradeComSet_ShowToastStockFailed_Credit.StyleController = this.layoutControl1;
            this.ck_TradeComSet_ShowToastStockFailed_Credit.TabIndex = 36;
            // 
            // ck_TradeComSet_ShowToastFutureFailed
            // 
            this.ck_TradeComSet_ShowToastFutureFailed.EditValue = true;
            this.ck_TradeComSet_ShowToastFutureFailed.Location = new System.Drawing.Point(404, 90);
            this.ck_TradeComSet_ShowToastFutureFailed.Margin = new System.Windows.Forms.Padding(1);
            this.ck_TradeComSet_ShowToastFutureFailed.Name = "ck_TradeComSet_ShowToastFutureFailed";
            this.ck_TradeComSet_ShowToastFutureFailed.Properties.Caption = "期货委托失败通知";
            this.ck_TradeComSet_ShowToastFutureFailed.Size = new System.Drawing.Size(146, 19);
            this.ck_TradeComSet_ShowToastFutureFailed.StyleController = this.layoutControl1;
            this.ck_TradeComSet_ShowToastFutureFailed.TabIndex = 35;
            // 
            // ck_TradeComSet_ShowToastStockFailed
            // 
            this.ck_TradeComSet_ShowToastStockFailed.EditValue = true;
            this.ck_TradeComSet_ShowToastStockFailed.Location = new System.Drawing.Point(22, 89);
            this.ck_TradeComSet_ShowToastStockFailed.Margin = new System.Windows.Forms.Padding(1);
            this.ck_TradeComSet_ShowToastStockFailed.Name = "ck_TradeComSet_ShowToastStockFailed";
            this.ck_TradeComSet_ShowToastStockFailed.Properties.Caption = "普通委托失败通知";
            this.ck_TradeComSet_ShowToastStockFailed.Size = new System.Drawing.Size(125, 19);
            this.ck_TradeComSet_ShowToastStockFailed.StyleController = this.layoutControl1;
            this.ck_TradeComSet_ShowToastStockFailed.TabIndex = 34;
            // 
            // ck_TradeComSet_ShowToastStock
            // 
            this.ck_TradeComSet_ShowToastStock.EditValue = true;
            this.ck_TradeComSet_ShowToastStock.Location = new System.Drawing.Point(22, 66);
            this.ck_TradeComSet_ShowToastStock.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.ck_TradeComSet_ShowToastStock.Name = "ck_TradeComSet_ShowToastStock";
            this.ck_TradeComSet_ShowToastStock.Properties.Caption = "普通委托成功通知";
            this.ck_TradeComSet_ShowToastStock.Size = new System.Drawing.Size(125, 19);
            this.ck_TradeComSet_ShowToastStock.StyleController = this.layoutControl1;
            this.ck_TradeComSet_ShowToastStock.TabIndex = 33;
            // 
            // tabPane1
            // 
            this.tabPane1.Controls.Add(this.tabNavigationPage1);
            this.tabPane1.Controls.Add(this.tabNavigationPage3);
            this.tabPane1.Controls.Add(this.tabNavigationPage7);
            this.tabPane1.Controls.Add(this.tabNavigationPage15);
            this.tabPane1.Location = new System.Drawing.Point(11, 437);
            this.tabPane1.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.tabPane1.Name = "tabPane1";
            this.tabPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tabNavigationPage1,
            this.tabNavigationPage7,
            this.tabNavigationPage15,
            this.tabNavigationPage3});
            this.tabPane1.RegularSize = new System.Drawing.Size(535, 312);
            this.tabPane1.SelectedPage = this.tabNavigationPage1;
            this.tabPane1.Size = new System.Drawing.Size(535, 312);
            this.tabPane1.TabIndex = 14;
            this.tabPane1.Text = "tabPane1";
            // 
            // tabNavigationPage1
            // 
            this.tabNavigationPage1.Caption = "普通账户";
            this.tabNavigationPage1.Controls.Add(this.tabPane2);
            this.tabNavigationPage1.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.tabNavigationPage1.Name = "tabNavigationPage1";
            this.tabNavigationPage1.Size = new System.Drawing.Size(535, 284);
            // 
            // tabPane2
            // 
            this.tabPane2.Controls.Add(this.tabNavigationPage4);
            this.tabPane2.Controls.Add(this.tabNavigationPage5);
            this.tabPane2.Controls.Add(this.tabNavigationPage6);
            this.tabPane2.Controls.Add(this.tnpGui);
            this.tabPane2.Controls.Add(this.pgStkProfitCalc);
            this.tabPane2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPane2.Location = new System.Drawing.Point(0, 0);
            this.tabPane2.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.tabPane2.Name = "tabPane2";
            this.tabPane2.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.tabNavigationPage4,
            this.tabNavigationPage5,
            this.tabNavigationPage6,
            this.pgStkProfitCalc,
            this.tnpGui});
            this.tabPane2.RegularSize = new System.Drawing.Size(535, 284);
            this.tabPane2.SelectedPage = this.tabNavigationPage4;
            this.tabPane2.Size = new System.Drawing.Size(535, 284);
            this.tabPane2.TabAlignment = DevExpress.XtraEditors.Alignment.Far;
            this.tabPane2.TabIndex = 12;
            this.tabPane2.Text = "tabPane2";
            // 
            // tabNavigationPage4
            // 
            this.tabNavigationPage4.Caption = "交易提示";
            this.tabNavigationPage4.Controls.Add(this.layoutControl5);
            this.tabNavigationPage4.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.tabNavigationPage4.Name = "tabNavigationPage4";
            this.tabNavigationPage4.Size = new System.Drawing.Size(535, 256);
            // 
            // layoutControl5
            // 
            this.layoutControl5.AllowCustomization = false;
            this.layoutControl5.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl5.Controls.Add(this.ck_showAutoTradeList);
            this.layoutControl5.Controls.Add(this.ck_YMDChecked);
            this.layoutControl5.Controls.Add(this.ck_OrderPriceCheck_Stock);
            this.layoutControl5.Controls.Add(this.ck_TradeAll_Stock);
            this.layoutControl5.Controls.Add(this.ck_OrderConfim);
            this.layoutControl5.Controls.Add(this.ck_Cancle_Stock);
            this.layoutControl5.Controls.Add(this.ck_OrderCancleAll);
            this.layoutControl5.Controls.Add(this.ck_Trade_Stock);
            this.layoutControl5.Controls.Add(this.ck_HodingAllClose_Stock);
            this.layoutControl5.Controls.Add(this.ck_HoldingClose_Stock);
            this.layoutControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl5.Location = new System.Drawing.Point(0, 0);
            this.layoutControl5.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.Root = this.layoutControlGroup4;
            this.layoutControl5.Size = new System.Drawing.Size(535, 256);
            this.layoutControl5.TabIndex = 0;
            this.layoutControl5.Text = "layoutControl5";
            // 
            // ck_showAutoTradeList
            // 
            this.ck_showAutoTradeList.EditValue = true;
            this.ck_showAutoTradeList.Location = new System.Drawing.Point(12, 219);
            this.ck_showAutoTradeList.Margin = new System.Windows.Forms.Padding(1);
            this.ck_showAutoTradeList.Name = "ck_showAutoTradeList";
            this.ck_showAutoTradeList.Properties.Caption = "当日待处理任务提示";
            this.ck_showAutoTradeList.Size = new System.Drawing.Size(494, 19);
            this.ck_showAutoTradeList.StyleController = this.layoutControl5;
            this.ck_showAutoTradeList.TabIndex = 13;
            // 
            // ck_YMDChecked
            // 
            this.ck_YMDChecked.Location = new System.Drawing.Point(12, 196);
            this.ck_YMDChecked.Margin = new System.Windows.Forms.Padding(1);
            this.ck_YMDChecked.Name = "ck_YMDChecked";
            this.ck_YMDChecked.Properties.Caption = "预埋一键发送前确认";
            this.ck_YMDChecked.Size = new System.Drawing.Size(494, 19);
            this.ck_YMDChecked.StyleController = this.layoutControl5;
            this.ck_YMDChecked.TabIndex = 12;
            this.ck_YMDChecked.CheckedChanged += new System.EventHandler(this.ck_YMDChecked_CheckedChanged);
            // 
            // ck_OrderPriceCheck_Stock
            // 
            this.ck_OrderPriceCheck_Stock.Location = new System.Drawing.Point(12, 173);
            this.ck_OrderPriceCheck_Stock.Margin = new System.Windows.Forms.Padding(1);
            this.ck_OrderPriceCheck_Stock.Name = "ck_OrderPriceCheck_Stock";
            this.ck_OrderPriceCheck_Stock.Properties.Caption = "委托前价格检查";
            this.ck_OrderPriceCheck_Stock.Size = new System.Drawing.Size(494, 19);
            this.ck_OrderPriceCheck_Stock.StyleController = this.layoutControl5;
            this.ck_OrderPriceCheck_Stock.TabIndex = 11;
            // 
            // ck_TradeAll_Stock
            // 
            this.ck_TradeAll_Stock.Location = new System.Drawing.Point(12, 104);
            this.ck_TradeAll_Stock.Margin = new System.Windows.Forms.Padding(1);
            this.ck_TradeAll_Stock.Name = "ck_TradeAll_Stock";
            this.ck_TradeAll_Stock.Properties.Caption = "委托一键成交前确认";
            this.ck_TradeAll_Stock.Size = new System.Drawing.Size(494, 19);
            this.ck_TradeAll_Stock.StyleController = this.layoutControl5;
            this.ck_TradeAll_Stock.TabIndex = 10;
            // 
            // ck_OrderConfim
            // 
            this.ck_OrderConfim.Location = new System.Drawing.Point(12, 12);
            this.ck_OrderConfim.Margin = new System.Windows.Forms.Padding(1);
            this.ck_OrderConfim.Name = "ck_OrderConfim";
            this.ck_OrderConfim.Properties.Caption = "委托下单前确认";
            this.ck_OrderConfim.Size = new System.Drawing.Size(494, 19);
            this.ck_OrderConfim.StyleController = this.layoutControl5;
            this.ck_OrderConfim.TabIndex = 8;
            // 
            // ck_Cancle_Stock
            // 
            this.ck_Cancle_Stock.Location = new System.Drawing.Point(12, 35);
            this.ck_Cancle_Stock.Margin = new System.Windows.Forms.Padding(1);
            this.ck_Cancle_Stock.Name = "ck_Cancle_Stock";
            this.ck_Cancle_Stock.Properties.Caption = "委托撤单前确认";
            this.ck_Cancle_Stock.Size = new System.Drawing.Size(494, 19);
            this.ck_Cancle_Stock.StyleController = this.layoutControl5;
            this.ck_Cancle_Stock.TabIndex = 4;
            // 
            // ck_OrderCancleAll
            // 
            this.ck_OrderCancleAll.Location = new System.Drawing.Point(12, 58);
            this.ck_OrderCancleAll.Margin = new System.Windows.Forms.Padding(1);
            this.ck_OrderCancleAll.Name = "ck_OrderCancleAll";
            this.ck_OrderCancleAll.Properties.Caption = "委托一键撤单前确认";
            this.ck_OrderCancleAll.Size = new System.Drawing.Size(494, 19);
            this.ck_OrderCancleAll.StyleController = this.layoutControl5;
            this.ck_OrderCancleAll.TabIndex = 9;
            // 
            // ck_Trade_Stock
            // 
            this.ck_Trade_Stock.Location = new System.Drawing.Point(12, 81);
            this.ck_Trade_Stock.Margin = new System.Windows.Forms.Padding(1);
            this.ck_Trade_Stock.Name = "ck_Trade_Stock";
            this.ck_Trade_Stock.Properties.Caption = "委托成交前确认";
            this.ck_Trade_Stock.Size = new System.Drawing.Size(494, 19);
            this.ck_Trade_Stock.StyleController = this.layoutControl5;
            this.ck_Trade_Stock.TabIndex = 5;
            // 
            // ck_HodingAllClose_Stock
            // 
            this.ck_HodingAllClose_Stock.Location = new System.Drawing.Point(12, 150);
            this.ck_HodingAllClose_Stock.Margin = new System.Windows.Forms.Padding(1);
            this.ck_HodingAllClose_Stock.Name = "ck_HodingAllClose_Stock";
            this.ck_HodingAllClose_Stock.Properties.Caption = "持仓一键平仓前确认";
            this.ck_HodingAllClose_Stock.Size = new System.Drawing.Size(494, 19);
            this.ck_HodingAllClose_Stock.StyleController = this.layoutControl5;
            this.ck_HodingAllClose_Stock.TabIndex = 7;
            // 
            // ck_HoldingClose_Stock
            // 
            this.ck_HoldingClose_Stock.Location = new System.Drawing.Point(12, 127);
            this.ck_HoldingClose_Stock.Margin = new System.Windows.Forms.Padding(1);
            this.ck_HoldingClose_Stock.Name = "ck_HoldingClose_Stock";
            this.ck_HoldingClose_Stock.Properties.Caption = "持仓平仓前确认";
            this.ck_HoldingClose_Stock.Size = new System.Drawing.Size(494, 19);
            this.ck_HoldingClose_Stock.StyleController = this.layoutControl5;
            this.ck_HoldingClose_Stock.TabIndex = 6;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.emptySpaceItem1,
            this.layoutControlItem6,
            this.layoutControlItem18,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem82,
            this.layoutControlItem159,
            this.layoutControlItem71,
            this.layoutControlItem107});
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(518, 260);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.ck_OrderConfim;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(498, 23);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 230);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(498, 10);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.ck_Cancle_Stock;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(498, 23);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.ck_OrderCancleAll;
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 46);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(498, 23);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.ck_Trade_Stock;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 69);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(498, 23);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.ck_HoldingClose_Stock;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 115);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(498, 23);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.ck_HodingAllClose_Stock;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 138);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(498, 23);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem82
            // 
            this.layoutControlItem82.Control = this.ck_TradeAll_Stock;
            this.layoutControlItem82.Location = new System.Drawing.Point(0, 92);
            this.layoutControlItem82.Name = "layoutControlItem82";
            this.layoutControlItem82.Size = new System.Drawing.Size(498, 23);
            this.layoutControlItem82.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem82.TextVisible = false;
            // 
            // layoutControlItem159
            // 
            this.layoutControlItem159.Control = this.ck_OrderPriceCheck_Stock;
            this.layoutControlItem159.Location = new System.Drawing.Point(0, 161);
            this.layoutControlItem159.Name = "layoutControlItem159";
            this.layoutControlItem159.Size = new System.Drawing.Size(498, 23);
            this.layoutControlItem159.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem159.TextVisible = false;
            // 
            // layoutControlItem71
            // 
            this.layoutControlItem71.Control = this.ck_YMDChecked;
            this.layoutControlItem71.Location = new System.Drawing.Point(0, 184);
            this.layoutControlItem71.Name = "layoutControlItem71";
            this.layoutControlItem71.Size = new System.Drawing.Size(498, 23);
            this.layoutControlItem71.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem71.TextVisible = false;
            // 
            // layoutControlItem107
            // 
            this.layoutControlItem107.Control = this.ck_showAutoTradeList;
            this.layoutControlItem107.Location = new System.Drawing.Point(0, 207);
            this.layoutControlItem107.Name = "layoutControlItem107";
            this.layoutControlItem107.Size = new System.Drawing.Size(498, 23);
            this.layoutControlItem107.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem107.TextVisible = false;
            // 
            // tabNavigationPage5
            // 
            this.tabNavigationPage5.Caption = "委托录入";
            this.tabNavigationPage5.Controls.Add(this.layoutControl2);
            this.tabNavigationPage5.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.tabNavigationPage5.Name = "tabNavigationPage5";
            this.tabNavigationPage5.Size = new System.Drawing.Size(535, 284);
            // 
            // layoutControl2
            // 
            this.layoutControl2.AllowCustomization = false;
            this.layoutControl2.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl2.Controls.Add(this.xtc_Dir);
            this.layoutControl2.Controls.Add(this.rg_ProtectionPriceInputType_stock);
            this.layoutControl2.Controls.Add(this.labelControl43);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
        }
    }
}
