/*
 * Sets up the option buy and sell order-splitting panels, trade-permission choices, order-amend
 * mode and display toggles, placing each control inside DevExpress layout items.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using System.Resources;
using System.Security.Cryptography;
using System.Collections.Concurrent;

using Jallazo.Framework;
using Microsoft.Win32;



namespace Jallazo.Framework.LoginV2
{
    public partial class GlobalConfigForm : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Both volume boxes use a regex mask that accepts only positive integers without leading
        /// zeros, so 5 or +12 pass but 0 or 05 do not.
        /// </summary>
        void InitializeComponentPart11()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GlobalConfigForm));
ck_ZDFC_Buy_option.Properties.Caption = "自动拆单";

			ck_ZDFC_Buy_option.Size = new System.Drawing.Size(236, 19);
			ck_ZDFC_Buy_option.StyleController = this.layoutControl23;
			ck_ZDFC_Buy_option.TabIndex = 23;
			// 
			// rg_Type_Buy_option
			// 
			this.rg_Type_Buy_option.Location = new System.Drawing.Point(82, 61);
			this.rg_Type_Buy_option.Margin = new System.Windows.Forms.Padding(1);
			this.rg_Type_Buy_option.Name = "rg_Type_Buy_option";
			this.rg_Type_Buy_option.Properties.Columns = 2;
			this.rg_Type_Buy_option.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "报单上限"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "指定数量")});
			this.rg_Type_Buy_option.Size = new System.Drawing.Size(218, 26);
			this.rg_Type_Buy_option.StyleController = this.layoutControl23;
			this.rg_Type_Buy_option.TabIndex = 16;
			this.rg_Type_Buy_option.SelectedIndexChanged += new System.EventHandler(this.rg_Type_Buy_option_SelectedIndexChanged);
			// 
			// rg_Strage_Buy_option
			// 
			this.rg_Strage_Buy_option.Location = new System.Drawing.Point(82, 89);
			this.rg_Strage_Buy_option.Margin = new System.Windows.Forms.Padding(1);
			this.rg_Strage_Buy_option.Name = "rg_Strage_Buy_option";
			this.rg_Strage_Buy_option.Properties.Columns = 2;
			this.rg_Strage_Buy_option.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "固定数量"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "随机数量")});
			this.rg_Strage_Buy_option.Size = new System.Drawing.Size(422, 26);
			this.rg_Strage_Buy_option.StyleController = this.layoutControl23;
			this.rg_Strage_Buy_option.TabIndex = 16;
			this.rg_Strage_Buy_option.SelectedIndexChanged += new System.EventHandler(this.rg_Strage_Buy_option_SelectedIndexChanged);
			// 
			// txt_StandVolume_Buy_option
			// 
			this.txt_StandVolume_Buy_option.Location = new System.Drawing.Point(356, 62);
			this.txt_StandVolume_Buy_option.Margin = new System.Windows.Forms.Padding(1);
			this.txt_StandVolume_Buy_option.MaximumSize = new System.Drawing.Size(0, 30);
			this.txt_StandVolume_Buy_option.MinimumSize = new System.Drawing.Size(0, 24);
			this.txt_StandVolume_Buy_option.Name = "txt_StandVolume_Buy_option";
			this.txt_StandVolume_Buy_option.Properties.Mask.EditMask = "[+]?[1-9][0-9]*";
			this.txt_StandVolume_Buy_option.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txt_StandVolume_Buy_option.Size = new System.Drawing.Size(147, 24);
			this.txt_StandVolume_Buy_option.StyleController = this.layoutControl23;
			this.txt_StandVolume_Buy_option.TabIndex = 20;
			this.txt_StandVolume_Buy_option.EditValueChanged += new System.EventHandler(this.txt_StandVolume_Buy_option_EditValueChanged);
			// 
			// rg_TradeRight_buy_option
			// 
			this.rg_TradeRight_buy_option.Location = new System.Drawing.Point(22, 145);
			this.rg_TradeRight_buy_option.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
			this.rg_TradeRight_buy_option.Name = "rg_TradeRight_buy_option";
			this.rg_TradeRight_buy_option.Properties.Columns = 4;
			this.rg_TradeRight_buy_option.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "允许全部"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "禁止全部"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "禁止部分"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "允许部分")});
			this.rg_TradeRight_buy_option.Size = new System.Drawing.Size(406, 26);
			this.rg_TradeRight_buy_option.StyleController = this.layoutControl23;
			this.rg_TradeRight_buy_option.TabIndex = 26;
			// 
			// btn_TradeRightUpt_Buy_option
			// 
			this.btn_TradeRightUpt_Buy_option.Location = new System.Drawing.Point(431, 147);
			this.btn_TradeRightUpt_Buy_option.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
			this.btn_TradeRightUpt_Buy_option.MaximumSize = new System.Drawing.Size(80, 21);
			this.btn_TradeRightUpt_Buy_option.MinimumSize = new System.Drawing.Size(80, 21);
			this.btn_TradeRightUpt_Buy_option.Name = "btn_TradeRightUpt_Buy_option";
			this.btn_TradeRightUpt_Buy_option.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
			this.btn_TradeRightUpt_Buy_option.Size = new System.Drawing.Size(80, 21);
			this.btn_TradeRightUpt_Buy_option.StyleController = this.layoutControl23;
			this.btn_TradeRightUpt_Buy_option.TabIndex = 27;
			this.btn_TradeRightUpt_Buy_option.Text = "设置列表";
			// 
			// layoutControlGroup28
			// 
			this.layoutControlGroup28.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup28.GroupBordersVisible = false;
			this.layoutControlGroup28.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem138,
            this.layoutControlItem139,
            this.layoutControlGroup29,
            this.emptySpaceItem23,
            this.layoutControlItem62,
            this.layoutControlItem86});
			this.layoutControlGroup28.Name = "Root";
			this.layoutControlGroup28.Size = new System.Drawing.Size(523, 245);
			this.layoutControlGroup28.TextVisible = false;
			// 
			// layoutControlItem138
			this.layoutControlItem138.Control = this.rg_TradeRight_buy_option;
			this.layoutControlItem138.CustomizationFormText = "交易权限";
			this.layoutControlItem138.Location = new System.Drawing.Point(0, 134);
			this.layoutControlItem138.MaxSize = new System.Drawing.Size(0, 28);
			this.layoutControlItem138.MinSize = new System.Drawing.Size(64, 28);
			this.layoutControlItem138.Name = "layoutControlItem33";
			this.layoutControlItem138.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 1, 1, 1);
			this.layoutControlItem138.Size = new System.Drawing.Size(419, 28);
			this.layoutControlItem138.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem138.Text = "交易权限";
			this.layoutControlItem138.TextLocation = DevExpress.Utils.Locations.Right;
			this.layoutControlItem138.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem138.TextVisible = false;
			// 
			// layoutControlItem139
			this.layoutControlItem139.Control = this.btn_TradeRightUpt_Buy_option;
			this.layoutControlItem139.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.layoutControlItem139.Location = new System.Drawing.Point(419, 134);
			this.layoutControlItem139.Name = "layoutControlItem36";
			this.layoutControlItem139.Size = new System.Drawing.Size(84, 28);
			this.layoutControlItem139.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem139.TextVisible = false;
			this.layoutControlItem139.TrimClientAreaToControl = false;
			// 
			//
			// layoutControlGroup29
			// 
			this.layoutControlGroup29.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lc_CD_OptionStrage_Buy,
			this.layoutControlItem141,
            this.layoutControlItem142,
            this.lc_CD_OptionVolumeStrage_Buy,
            this.lc_OptionStandV_Buy});
			this.layoutControlGroup29.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup29.Name = "layoutControlGroup10";
			this.layoutControlGroup29.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
			this.layoutControlGroup29.Size = new System.Drawing.Size(503, 114);
			this.layoutControlGroup29.Text = "拆单设置";
			// 
			// lc_CD_OptionStrage_Buy
			this.lc_CD_OptionStrage_Buy.Control = this.rg_Type_Buy_option;
			this.lc_CD_OptionStrage_Buy.CustomizationFormText = "  触发模式";
			this.lc_CD_OptionStrage_Buy.Location = new System.Drawing.Point(0, 23);
			this.lc_CD_OptionStrage_Buy.MaxSize = new System.Drawing.Size(0, 28);
			this.lc_CD_OptionStrage_Buy.MinSize = new System.Drawing.Size(103, 28);
			this.lc_CD_OptionStrage_Buy.Name = "lc_CD_OptionStrage_Buy";
			this.lc_CD_OptionStrage_Buy.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 1, 1, 1);
			this.lc_CD_OptionStrage_Buy.Size = new System.Drawing.Size(283, 28);
			this.lc_CD_OptionStrage_Buy.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.lc_CD_OptionStrage_Buy.Text = "  触发模式";
			this.lc_CD_OptionStrage_Buy.TextSize = new System.Drawing.Size(56, 14);
			// 
			// layoutControlItem141
			this.layoutControlItem141.Control = this.ck_ZDFC_Buy_option;
			this.layoutControlItem141.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem141.Name = "layoutControlItem24";
			this.layoutControlItem141.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 1, 1, 1);
			this.layoutControlItem141.Size = new System.Drawing.Size(242, 23);
			this.layoutControlItem141.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem141.TextVisible = false;
			// 
			// layoutControlItem142
			this.layoutControlItem142.Control = this.ck_Show_Buy_option;
			this.layoutControlItem142.Location = new System.Drawing.Point(242, 0);
			this.layoutControlItem142.Name = "layoutControlItem27";
			this.layoutControlItem142.Size = new System.Drawing.Size(245, 23);
			this.layoutControlItem142.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem142.TextVisible = false;
			// 
			// lc_CD_OptionVolumeStrage_Buy
			this.lc_CD_OptionVolumeStrage_Buy.Control = this.rg_Strage_Buy_option;
			this.lc_CD_OptionVolumeStrage_Buy.Location = new System.Drawing.Point(0, 51);
			this.lc_CD_OptionVolumeStrage_Buy.MaxSize = new System.Drawing.Size(0, 28);
			this.lc_CD_OptionVolumeStrage_Buy.MinSize = new System.Drawing.Size(103, 28);
			this.lc_CD_OptionVolumeStrage_Buy.Name = "lc_CD_OptionVolumeStrage_Buy";
			this.lc_CD_OptionVolumeStrage_Buy.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 1, 1, 1);
			this.lc_CD_OptionVolumeStrage_Buy.Size = new System.Drawing.Size(487, 28);
			this.lc_CD_OptionVolumeStrage_Buy.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.lc_CD_OptionVolumeStrage_Buy.Text = "  拆单策略";
			this.lc_CD_OptionVolumeStrage_Buy.TextSize = new System.Drawing.Size(56, 14);
			// 
			// lc_OptionStandV_Buy
			this.lc_OptionStandV_Buy.Control = this.txt_StandVolume_Buy_option;
			this.lc_OptionStandV_Buy.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.lc_OptionStandV_Buy.Location = new System.Drawing.Point(283, 23);
			this.lc_OptionStandV_Buy.MinSize = new System.Drawing.Size(105, 21);
			this.lc_OptionStandV_Buy.Name = "lc_OptionStandV_Buy";
			this.lc_OptionStandV_Buy.Size = new System.Drawing.Size(204, 28);
			this.lc_OptionStandV_Buy.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.lc_OptionStandV_Buy.Text = "指定数量";
			this.lc_OptionStandV_Buy.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.lc_OptionStandV_Buy.TextSize = new System.Drawing.Size(48, 14);
			this.lc_OptionStandV_Buy.TextToControlDistance = 5;
			// 
			// emptySpaceItem23
			this.emptySpaceItem23.AllowHotTrack = false;
			this.emptySpaceItem23.Location = new System.Drawing.Point(0, 162);
			this.emptySpaceItem23.Name = "emptySpaceItem6";
			this.emptySpaceItem23.Size = new System.Drawing.Size(503, 63);
			this.emptySpaceItem23.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlItem62
			this.layoutControlItem62.Control = this.labelControl34;
			this.layoutControlItem62.Location = new System.Drawing.Point(0, 114);
			this.layoutControlItem62.Name = "layoutControlItem62";
			this.layoutControlItem62.Padding = new DevExpress.XtraLayout.Utils.Padding(11, 1, 1, 1);
			this.layoutControlItem62.Size = new System.Drawing.Size(60, 20);
			this.layoutControlItem62.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem62.TextVisible = false;
			// 
			// layoutControlItem86
			// 
			this.layoutControlItem86.Control = this.labelControl16;
			this.layoutControlItem86.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.layoutControlItem86.Location = new System.Drawing.Point(60, 114);
			this.layoutControlItem86.Name = "layoutControlItem86";
			this.layoutControlItem86.Size = new System.Drawing.Size(443, 20);
			this.layoutControlItem86.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem86.TextVisible = false;
			this.layoutControlItem86.TrimClientAreaToControl = false;
xtraTabPage8.Controls.Add(this.layoutControl24);
			this.xtraTabPage8.Margin = new System.Windows.Forms.Padding(1);
			this.xtraTabPage8.Name = "xtraTabPage8";
			this.xtraTabPage8.Size = new System.Drawing.Size(523, 245);
			this.xtraTabPage8.Text = "卖";
			// 
			// layoutControl24
			// 
			this.layoutControl24.Controls.Add(this.labelControl42);
			this.layoutControl24.Controls.Add(this.labelControl41);
			this.layoutControl24.Controls.Add(this.btn_TradeRightUpt_sell_option);
			this.layoutControl24.Controls.Add(this.rg_TradeRight_sell_option);
			this.layoutControl24.Controls.Add(this.rg_Type_Sell_option);
			this.layoutControl24.Controls.Add(this.rg_Strage_Sell_option);
			this.layoutControl24.Controls.Add(this.txt_StandVolume_Sell_option);
			this.layoutControl24.Controls.Add(this.ck_ZDFC_Sell_option);
			this.layoutControl24.Controls.Add(this.ck_Show_Sell_option);
			this.layoutControl24.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl24.Location = new System.Drawing.Point(0, 0);
			this.layoutControl24.Margin = new System.Windows.Forms.Padding(1);
			this.layoutControl24.Name = "layoutControl24";
			this.layoutControl24.Root = this.layoutControlGroup30;
			this.layoutControl24.Size = new System.Drawing.Size(523, 245);
			this.layoutControl24.TabIndex = 0;
			this.layoutControl24.Text = "layoutControl8";
			// 
			// labelControl42
			// 
			this.labelControl42.Location = new System.Drawing.Point(21, 125);
			this.labelControl42.Name = "labelControl42";
			this.labelControl42.Size = new System.Drawing.Size(48, 14);
			this.labelControl42.StyleController = this.layoutControl24;
			this.labelControl42.TabIndex = 72;
			this.labelControl42.Text = "交易权限";
			// 
			// labelControl41
			// 
			this.labelControl41.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl41.ImageOptions.Image")));
			this.labelControl41.Location = new System.Drawing.Point(72, 126);
			this.labelControl41.Name = "labelControl41";
			this.labelControl41.Size = new System.Drawing.Size(16, 16);
			this.labelControl41.StyleController = this.layoutControl24;
			this.labelControl41.TabIndex = 71;
			this.labelControl41.ToolTip = "允许白名单或禁止黑名单上的代码进行交易";
			// 
			// btn_TradeRightUpt_sell_option
			// 
			this.btn_TradeRightUpt_sell_option.Location = new System.Drawing.Point(431, 147);
			this.btn_TradeRightUpt_sell_option.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
			this.btn_TradeRightUpt_sell_option.MaximumSize = new System.Drawing.Size(80, 21);
			this.btn_TradeRightUpt_sell_option.MinimumSize = new System.Drawing.Size(80, 21);
			this.btn_TradeRightUpt_sell_option.Name = "btn_TradeRightUpt_sell_option";
			this.btn_TradeRightUpt_sell_option.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
			this.btn_TradeRightUpt_sell_option.Size = new System.Drawing.Size(80, 21);
			this.btn_TradeRightUpt_sell_option.StyleController = this.layoutControl24;
			this.btn_TradeRightUpt_sell_option.TabIndex = 28;
			this.btn_TradeRightUpt_sell_option.Text = "设置列表";
			// 
			// rg_TradeRight_sell_option
			// 
			this.rg_TradeRight_sell_option.Location = new System.Drawing.Point(22, 145);
			this.rg_TradeRight_sell_option.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
			this.rg_TradeRight_sell_option.Name = "rg_TradeRight_sell_option";
			this.rg_TradeRight_sell_option.Properties.Columns = 4;
			this.rg_TradeRight_sell_option.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "允许全部"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "禁止全部"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "禁止部分"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "允许部分")});
			this.rg_TradeRight_sell_option.Size = new System.Drawing.Size(406, 26);
			this.rg_TradeRight_sell_option.StyleController = this.layoutControl24;
			this.rg_TradeRight_sell_option.TabIndex = 27;
			// 
			// rg_Type_Sell_option
			// 
			this.rg_Type_Sell_option.Location = new System.Drawing.Point(82, 61);
			this.rg_Type_Sell_option.Margin = new System.Windows.Forms.Padding(1);
			this.rg_Type_Sell_option.Name = "rg_Type_Sell_option";
			this.rg_Type_Sell_option.Properties.Columns = 2;
			this.rg_Type_Sell_option.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "报单上限"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "指定数量")});
			this.rg_Type_Sell_option.Size = new System.Drawing.Size(218, 26);
			this.rg_Type_Sell_option.StyleController = this.layoutControl24;
			this.rg_Type_Sell_option.TabIndex = 16;
			this.rg_Type_Sell_option.SelectedIndexChanged += new System.EventHandler(this.rg_Type_Sell_option_SelectedIndexChanged);
			// 
			// rg_Strage_Sell_option
			// 
			this.rg_Strage_Sell_option.Location = new System.Drawing.Point(82, 89);
			this.rg_Strage_Sell_option.Margin = new System.Windows.Forms.Padding(1);
			this.rg_Strage_Sell_option.Name = "rg_Strage_Sell_option";
			this.rg_Strage_Sell_option.Properties.Columns = 2;
			this.rg_Strage_Sell_option.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "固定数量"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "随机数量")});
			this.rg_Strage_Sell_option.Size = new System.Drawing.Size(422, 26);
			this.rg_Strage_Sell_option.StyleController = this.layoutControl24;
			this.rg_Strage_Sell_option.TabIndex = 16;
			this.rg_Strage_Sell_option.SelectedIndexChanged += new System.EventHandler(this.rg_Strage_Sell_option_SelectedIndexChanged);
			// 
			// txt_StandVolume_Sell_option
			// 
			this.txt_StandVolume_Sell_option.Location = new System.Drawing.Point(356, 62);
			this.txt_StandVolume_Sell_option.Margin = new System.Windows.Forms.Padding(1);
			this.txt_StandVolume_Sell_option.MaximumSize = new System.Drawing.Size(0, 30);
			this.txt_StandVolume_Sell_option.MinimumSize = new System.Drawing.Size(0, 24);
			this.txt_StandVolume_Sell_option.Name = "txt_StandVolume_Sell_option";
			this.txt_StandVolume_Sell_option.Properties.Mask.EditMask = "[+]?[1-9][0-9]*";
			this.txt_StandVolume_Sell_option.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.txt_StandVolume_Sell_option.Size = new System.Drawing.Size(147, 24);
			this.txt_StandVolume_Sell_option.StyleController = this.layoutControl24;
			this.txt_StandVolume_Sell_option.TabIndex = 20;
			this.txt_StandVolume_Sell_option.EditValueChanged += new System.EventHandler(this.txt_StandVolume_Sell_option_EditValueChanged);
			// 
			// ck_ZDFC_Sell_option
			// 
			this.ck_ZDFC_Sell_option.EditValue = true;
			this.ck_ZDFC_Sell_option.Location = new System.Drawing.Point(23, 38);
			this.ck_ZDFC_Sell_option.Margin = new System.Windows.Forms.Padding(1);
			this.ck_ZDFC_Sell_option.Name = "ck_ZDFC_Sell_option";
			this.ck_ZDFC_Sell_option.Properties.Caption = "自动拆单";
			this.ck_ZDFC_Sell_option.Size = new System.Drawing.Size(236, 19);
			this.ck_ZDFC_Sell_option.StyleController = this.layoutControl24;
			this.ck_ZDFC_Sell_option.TabIndex = 23;
			// 
			// ck_Show_Sell_option
			// 
			this.ck_Show_Sell_option.EditValue = true;
			this.ck_Show_Sell_option.Location = new System.Drawing.Point(262, 39);
			this.ck_Show_Sell_option.Margin = new System.Windows.Forms.Padding(1);
			this.ck_Show_Sell_option.Name = "ck_Show_Sell_option";
			this.ck_Show_Sell_option.Properties.Caption = "下单前显示拆单明细";
			this.ck_Show_Sell_option.Size = new System.Drawing.Size(241, 19);
			this.ck_Show_Sell_option.StyleController = this.layoutControl24;
			this.ck_Show_Sell_option.TabIndex = 24;
			// 
			// layoutControlGroup30
			// 
			this.layoutControlGroup30.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup30.GroupBordersVisible = false;
			this.layoutControlGroup30.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem148,
            this.layoutControlItem149,
            this.layoutControlGroup31,
            this.emptySpaceItem24,
            this.layoutControlItem184,
            this.layoutControlItem183,});
			this.layoutControlGroup30.Name = "layoutControlGroup7";
			this.layoutControlGroup30.Size = new System.Drawing.Size(523, 245);
			this.layoutControlGroup30.TextVisible = false;
			// 
			// layoutControlItem148
			this.layoutControlItem148.Control = this.rg_TradeRight_sell_option;
			this.layoutControlItem148.Location = new System.Drawing.Point(0, 134);
			this.layoutControlItem148.MaxSize = new System.Drawing.Size(0, 28);
			this.layoutControlItem148.MinSize = new System.Drawing.Size(51, 28);
			this.layoutControlItem148.Name = "layoutControlItem32";
			this.layoutControlItem148.Padding = new DevExpress.XtraLayout.Utils.Padding(12, 1, 1, 1);
			this.layoutControlItem148.Size = new System.Drawing.Size(419, 28);
			this.layoutControlItem148.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem148.Text = "交易权限";
			this.layoutControlItem148.TextLocation = DevExpress.Utils.Locations.Right;
			this.layoutControlItem148.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem148.TextVisible = false;
			// 
			// layoutControlItem149
			this.layoutControlItem149.Control = this.btn_TradeRightUpt_sell_option;
			this.layoutControlItem149.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.layoutControlItem149.Location = new System.Drawing.Point(419, 134);
			this.layoutControlItem149.Name = "layoutControlItem37";
			this.layoutControlItem149.Size = new System.Drawing.Size(84, 28);
			this.layoutControlItem149.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem149.TextVisible = false;
			this.layoutControlItem149.TrimClientAreaToControl = false;
			// 
			// layoutControlGroup31
			// 
			this.layoutControlGroup31.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem150,
            this.layoutControlItem151,
            this.lc_CD_OptionStrage_Sell,
            this.lc_OptionStandV_Sell,
            this.lc_CD_OptionVolumeStrage_Sell});
			this.layoutControlGroup31.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup31.Name = "layoutControlGroup11";
			this.layoutControlGroup31.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
			this.layoutControlGroup31.Size = new System.Drawing.Size(503, 114);
			this.layoutControlGroup31.Text = "拆单设置";
			// 
			// layoutControlItem150
			this.layoutControlItem150.Control = this.ck_ZDFC_Sell_option;
			this.layoutControlItem150.CustomizationFormText = "layoutControlItem24";
			this.layoutControlItem150.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem150.Name = "layoutControlItem34";
			this.layoutControlItem150.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 1, 1, 1);
			this.layoutControlItem150.Size = new System.Drawing.Size(242, 23);
			this.layoutControlItem150.Text = "layoutControlItem24";
			this.layoutControlItem150.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem150.TextVisible = false;
			// 
			// layoutControlItem151
			this.layoutControlItem151.Control = this.ck_Show_Sell_option;
			this.layoutControlItem151.CustomizationFormText = "layoutControlItem27";
			this.layoutControlItem151.Location = new System.Drawing.Point(242, 0);
			this.layoutControlItem151.Name = "layoutControlItem35";
			this.layoutControlItem151.Size = new System.Drawing.Size(245, 23);
			this.layoutControlItem151.Text = "layoutControlItem27";
			this.layoutControlItem151.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem151.TextVisible = false;
			// 
			// lc_CD_OptionStrage_Sell
			this.lc_CD_OptionStrage_Sell.Control = this.rg_Type_Sell_option;
			this.lc_CD_OptionStrage_Sell.CustomizationFormText = "拆单模式";
			this.lc_CD_OptionStrage_Sell.Location = new System.Drawing.Point(0, 23);
			this.lc_CD_OptionStrage_Sell.MaxSize = new System.Drawing.Size(0, 28);
			this.lc_CD_OptionStrage_Sell.MinSize = new System.Drawing.Size(103, 28);
			this.lc_CD_OptionStrage_Sell.Name = "lc_CD_OptionStrage_Sell";
			this.lc_CD_OptionStrage_Sell.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 1, 1, 1);
			this.lc_CD_OptionStrage_Sell.Size = new System.Drawing.Size(283, 28);
			this.lc_CD_OptionStrage_Sell.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.lc_CD_OptionStrage_Sell.Text = "  触发模式";
			this.lc_CD_OptionStrage_Sell.TextSize = new System.Drawing.Size(56, 14);
			// 
			// lc_OptionStandV_Sell
			this.lc_OptionStandV_Sell.Control = this.txt_StandVolume_Sell_option;
			this.lc_OptionStandV_Sell.CustomizationFormText = "指定数量";
			this.lc_OptionStandV_Sell.Location = new System.Drawing.Point(283, 23);
			this.lc_OptionStandV_Sell.Name = "lc_OptionStandV_Sell";
			this.lc_OptionStandV_Sell.Size = new System.Drawing.Size(204, 28);
			this.lc_OptionStandV_Sell.Text = "指定数量";
			this.lc_OptionStandV_Sell.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.lc_OptionStandV_Sell.TextSize = new System.Drawing.Size(48, 14);
			this.lc_OptionStandV_Sell.TextToControlDistance = 5;
			// 
			// lc_CD_OptionVolumeStrage_Sell
			this.lc_CD_OptionVolumeStrage_Sell.Control = this.rg_Strage_Sell_option;
			this.lc_CD_OptionVolumeStrage_Sell.CustomizationFormText = "拆单策略";
			this.lc_CD_OptionVolumeStrage_Sell.Location = new System.Drawing.Point(0, 51);
			this.lc_CD_OptionVolumeStrage_Sell.MaxSize = new System.Drawing.Size(0, 28);
			this.lc_CD_OptionVolumeStrage_Sell.MinSize = new System.Drawing.Size(103, 28);
			this.lc_CD_OptionVolumeStrage_Sell.Name = "lc_CD_OptionVolumeStrage_Sell";
			this.lc_CD_OptionVolumeStrage_Sell.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 1, 1, 1);
			this.lc_CD_OptionVolumeStrage_Sell.Size = new System.Drawing.Size(487, 28);
			this.lc_CD_OptionVolumeStrage_Sell.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.lc_CD_OptionVolumeStrage_Sell.Text = "  拆单策略";
			this.lc_CD_OptionVolumeStrage_Sell.TextSize = new System.Drawing.Size(56, 14);
			// 
			// emptySpaceItem24
			this.emptySpaceItem24.AllowHotTrack = false;
			this.emptySpaceItem24.Location = new System.Drawing.Point(0, 162);
			this.emptySpaceItem24.Name = "emptySpaceItem5";
			this.emptySpaceItem24.Size = new System.Drawing.Size(503, 63);
			this.emptySpaceItem24.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlItem184
			this.layoutControlItem184.Control = this.labelControl42;
			this.layoutControlItem184.Location = new System.Drawing.Point(0, 114);
			this.layoutControlItem184.Name = "layoutControlItem184";
			this.layoutControlItem184.Padding = new DevExpress.XtraLayout.Utils.Padding(11, 1, 1, 1);
			this.layoutControlItem184.Size = new System.Drawing.Size(60, 20);
			this.layoutControlItem184.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem184.TextVisible = false;
			// 
			// layoutControlItem183
			this.layoutControlItem183.Control = this.labelControl41;
			this.layoutControlItem183.Location = new System.Drawing.Point(60, 114);
			this.layoutControlItem183.Name = "layoutControlItem183";
			this.layoutControlItem183.Size = new System.Drawing.Size(443, 20);
			this.layoutControlItem183.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem183.TextVisible = false;
layoutControlGroup32.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup32.GroupBordersVisible = false;
			this.layoutControlGroup32.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem156});
			this.layoutControlGroup32.Name = "layoutControlGroup1";
			this.layoutControlGroup32.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 3, 3);
			this.layoutControlGroup32.Size = new System.Drawing.Size(535, 284);
			this.layoutControlGroup32.TextVisible = false;
			// 
			// layoutControlItem156
			this.layoutControlItem156.Control = this.xtraTabControl3;
			this.layoutControlItem156.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem156.Name = "layoutControlItem19";
			this.layoutControlItem156.Size = new System.Drawing.Size(533, 278);
			this.layoutControlItem156.Text = "交易设置";
			this.layoutControlItem156.TextLocation = DevExpress.Utils.Locations.Right;
			this.layoutControlItem156.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem156.TextVisible = false;
			// 
			// tabNavigationPage17
			// 
			this.tabNavigationPage17.Caption = "委托管理";
			this.tabNavigationPage17.Controls.Add(this.layoutControl25);
			this.tabNavigationPage17.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
			this.tabNavigationPage17.Name = "tabNavigationPage17";
			this.tabNavigationPage17.Size = new System.Drawing.Size(535, 284);
			// 
			// layoutControl25
			// 
			this.layoutControl25.AllowCustomization = false;
			this.layoutControl25.BackColor = System.Drawing.Color.Transparent;
			this.layoutControl25.Controls.Add(this.labelControl30);
			this.layoutControl25.Controls.Add(this.rg_TradeComSet_PriceAndVolumeSet_option);
			this.layoutControl25.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl25.Location = new System.Drawing.Point(0, 0);
			this.layoutControl25.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
			this.layoutControl25.Name = "layoutControl25";
			this.layoutControl25.Root = this.layoutControlGroup33;
			this.layoutControl25.Size = new System.Drawing.Size(535, 284);
			this.layoutControl25.TabIndex = 0;
			this.layoutControl25.Text = "layoutControl6";
			// 
			// labelControl30
			// 
			this.labelControl30.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.labelControl30.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelControl30.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl30.ImageOptions.Image")));
			this.labelControl30.Location = new System.Drawing.Point(64, 12);
			this.labelControl30.Name = "labelControl30";
			this.labelControl30.Size = new System.Drawing.Size(459, 16);
			this.labelControl30.StyleController = this.layoutControl25;
			this.labelControl30.TabIndex = 68;
			this.labelControl30.ToolTip = "委托界面点击改单时允许修改的默认参数；";
			// 
			// rg_TradeComSet_PriceAndVolumeSet_option
			// 
			this.rg_TradeComSet_PriceAndVolumeSet_option.Location = new System.Drawing.Point(27, 31);
			this.rg_TradeComSet_PriceAndVolumeSet_option.Margin = new System.Windows.Forms.Padding(1);
			this.rg_TradeComSet_PriceAndVolumeSet_option.Name = "rg_TradeComSet_PriceAndVolumeSet_option";
			this.rg_TradeComSet_PriceAndVolumeSet_option.Properties.Columns = 2;
			this.rg_TradeComSet_PriceAndVolumeSet_option.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "修改价格"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "修改价格和数量")});
			this.rg_TradeComSet_PriceAndVolumeSet_option.Size = new System.Drawing.Size(497, 26);
			this.rg_TradeComSet_PriceAndVolumeSet_option.StyleController = this.layoutControl25;
			this.rg_TradeComSet_PriceAndVolumeSet_option.TabIndex = 32;
			// 
			// layoutControlGroup33
			// 
			this.layoutControlGroup33.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup33.GroupBordersVisible = false;
			this.layoutControlGroup33.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.simpleLabelItem13,
            this.layoutControlItem158, this.layoutControlItem178,
            this.emptySpaceItem25});
			this.layoutControlGroup33.Name = "Root";
			this.layoutControlGroup33.Size = new System.Drawing.Size(535, 284);
			this.layoutControlGroup33.TextVisible = false;
			// 
			// simpleLabelItem13
			this.simpleLabelItem13.AllowHotTrack = false;
			this.simpleLabelItem13.Location = new System.Drawing.Point(0, 0);
			this.simpleLabelItem13.Name = "simpleLabelItem1";
			this.simpleLabelItem13.Size = new System.Drawing.Size(52, 20);
			this.simpleLabelItem13.Text = "改单设置";
			this.simpleLabelItem13.TextSize = new System.Drawing.Size(48, 14);
			// 
			// layoutControlItem158
			this.layoutControlItem158.Control = this.rg_TradeComSet_PriceAndVolumeSet_option;
			this.layoutControlItem158.Location = new System.Drawing.Point(0, 20);
			this.layoutControlItem158.MaxSize = new System.Drawing.Size(0, 28);
			this.layoutControlItem158.MinSize = new System.Drawing.Size(69, 28);
			this.layoutControlItem158.Name = "layoutControlItem45";
			this.layoutControlItem158.Padding = new DevExpress.XtraLayout.Utils.Padding(17, 1, 1, 1);
			this.layoutControlItem158.Size = new System.Drawing.Size(515, 28);
			this.layoutControlItem158.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem158.Text = "改单类型";
			this.layoutControlItem158.TextLocation = DevExpress.Utils.Locations.Right;
			this.layoutControlItem158.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem158.TextVisible = false;
			// 
			// layoutControlItem178
			this.layoutControlItem178.Control = this.labelControl30;
			this.layoutControlItem178.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.layoutControlItem178.Location = new System.Drawing.Point(52, 0);
			this.layoutControlItem178.Name = "layoutControlItem178";
			this.layoutControlItem178.Size = new System.Drawing.Size(463, 20);
			this.layoutControlItem178.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem178.TextVisible = false;
			this.layoutControlItem178.TrimClientAreaToControl = false;
			// 
			// emptySpaceItem25
			this.emptySpaceItem25.AllowHotTrack = false;
			this.emptySpaceItem25.Location = new System.Drawing.Point(0, 48);
			this.emptySpaceItem25.Name = "emptySpaceItem4";
			this.emptySpaceItem25.Size = new System.Drawing.Size(515, 216);
			this.emptySpaceItem25.TextSize = new System.Drawing.Size(0, 0);
			// 
			// tabNavigationPage18
			// 
			this.tabNavigationPage18.Caption = "其他功能";
			this.tabNavigationPage18.Controls.Add(this.layoutControl26);
			this.tabNavigationPage18.Font = new System.Drawing.Font("Tahoma", 9F);
			this.tabNavigationPage18.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
			this.tabNavigationPage18.Name = "tabNavigationPage18";
			this.tabNavigationPage18.Size = new System.Drawing.Size(535, 256);
			// 
			// layoutControl26
			// 
			this.layoutControl26.AllowCustomization = false;
			this.layoutControl26.BackColor = System.Drawing.Color.Transparent;
			this.layoutControl26.Controls.Add(this.te_Reconnect_Option);
			this.layoutControl26.Controls.Add(this.ce_mergeAssetAndPosition_Opt);
			this.layoutControl26.Controls.Add(this.ce_showUnfilledOrderInDifferentColor_Opt);
			this.layoutControl26.Controls.Add(this.ck_OPTAsset0NotDisplayed);
			this.layoutControl26.Controls.Add(this.labelControl22);
			this.layoutControl26.Controls.Add(this.rg_OrderKeyModel_Opt);
			this.layoutControl26.Controls.Add(this.ce_showAssetPositionInDifferentColor_Opt);
			this.layoutControl26.Controls.Add(this.ce_showAssetTradeInDifferentColor_Opt);
			this.layoutControl26.Controls.Add(this.ce_showAssetOrderInDifferentColor_Opt);
			this.layoutControl26.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl26.Location = new System.Drawing.Point(0, 0);
			this.layoutControl26.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
			this.layoutControl26.Name = "layoutControl26";
			this.layoutControl26.Root = this.layoutControlGroup34;
			this.layoutControl26.Size = new System.Drawing.Size(535, 256);
			this.layoutControl26.TabIndex = 0;
			this.layoutControl26.Text = "layoutControl26";
			// 
			// te_Reconnect_Option
			//
			this.te_Reconnect_Option.EditValue = "30";
			this.te_Reconnect_Option.Location = new System.Drawing.Point(70, 269);
			this.te_Reconnect_Option.Margin = new System.Windows.Forms.Padding(1);
			this.te_Reconnect_Option.Name = "te_Reconnect_Option";
			this.te_Reconnect_Option.Properties.Mask.EditMask = "[0-9]*";
			this.te_Reconnect_Option.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.te_Reconnect_Option.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.te_Reconnect_Option.Size = new System.Drawing.Size(54, 20);
			this.te_Reconnect_Option.StyleController = this.layoutControl26;
			this.te_Reconnect_Option.TabIndex = 76;
			this.te_Reconnect_Option.TextChanged += new System.EventHandler(this.te_Reconnect_Option_TextChanged);
			// 
			// ce_mergeAssetAndPosition_Opt
			// 
			this.ce_mergeAssetAndPosition_Opt.EditValue = true;
			this.ce_mergeAssetAndPosition_Opt.Location = new System.Drawing.Point(30, 188);
			this.ce_mergeAssetAndPosition_Opt.Name = "ce_mergeAssetAndPosition_Opt";
			this.ce_mergeAssetAndPosition_Opt.Properties.Caption = "资金和持仓合并为资产";
			this.ce_mergeAssetAndPosition_Opt.Size = new System.Drawing.Size(493, 19);
			this.ce_mergeAssetAndPosition_Opt.StyleController = this.layoutControl26;
			this.ce_mergeAssetAndPosition_Opt.TabIndex = 77;
			// 
			// ce_showUnfilledOrderInDifferentColor_Opt
			// 
			this.ce_showUnfilledOrderInDifferentColor_Opt.EditValue = true;
			this.ce_showUnfilledOrderInDifferentColor_Opt.Location = new System.Drawing.Point(30, 101);
			this.ce_showUnfilledOrderInDifferentColor_Opt.Name = "ce_showUnfilledOrderInDifferentColor_Opt";
			this.ce_showUnfilledOrderInDifferentColor_Opt.Properties.Caption = "以不同颜色区分有效委托的买卖";
			this.ce_showUnfilledOrderInDifferentColor_Opt.Size = new System.Drawing.Size(493, 19);
			this.ce_showUnfilledOrderInDifferentColor_Opt.StyleController = this.layoutControl26;
			this.ce_showUnfilledOrderInDifferentColor_Opt.TabIndex = 76;
			// 
			// ck_OPTAsset0NotDisplayed
			// 
			this.ck_OPTAsset0NotDisplayed.Location = new System.Drawing.Point(30, 229);
			this.ck_OPTAsset0NotDisplayed.Name = "ck_OPTAsset0NotDisplayed";
			this.ck_OPTAsset0NotDisplayed.Properties.Caption = "显示统计信息";
			this.ck_OPTAsset0NotDisplayed.Size = new System.Drawing.Size(493, 19);
			this.ck_OPTAsset0NotDisplayed.StyleController = this.layoutControl26;
			this.ck_OPTAsset0NotDisplayed.TabIndex = 74;
			// 
			// labelControl22
			// 
			this.labelControl22.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.labelControl22.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelControl22.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl22.ImageOptions.Image")));
			this.labelControl22.Location = new System.Drawing.Point(66, 12);
			this.labelControl22.Name = "labelControl22";
			this.labelControl22.Size = new System.Drawing.Size(457, 16);
			this.labelControl22.StyleController = this.layoutControl26;
			this.labelControl22.TabIndex = 70;
			this.labelControl22.ToolTip = "设置功能界面的显示形式；";
			// 
			// rg_OrderKeyModel_Opt
			// 
			this.rg_OrderKeyModel_Opt.Location = new System.Drawing.Point(81, 31);
			this.rg_OrderKeyModel_Opt.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
			this.rg_OrderKeyModel_Opt.Name = "rg_OrderKeyModel_Opt";
			this.rg_OrderKeyModel_Opt.Properties.Columns = 3;
			this.rg_OrderKeyModel_Opt.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "普通下单"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "闪电下单"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "三键下单")});
			this.rg_OrderKeyModel_Opt.Size = new System.Drawing.Size(443, 26);
			this.rg_OrderKeyModel_Opt.StyleController = this.layoutControl26;
			this.rg_OrderKeyModel_Opt.TabIndex = 33;
			// 
			// ce_showAssetPositionInDifferentColor_Opt
			// 
			this.ce_showAssetPositionInDifferentColor_Opt.EditValue = true;
			this.ce_showAssetPositionInDifferentColor_Opt.Location = new System.Drawing.Point(30, 78);
			this.ce_showAssetPositionInDifferentColor_Opt.Name = "ce_showAssetPositionInDifferentColor_Opt";
			this.ce_showAssetPositionInDifferentColor_Opt.Properties.Caption = "以不同颜色区分持仓信息";
			this.ce_showAssetPositionInDifferentColor_Opt.Size = new System.Drawing.Size(493, 19);
			this.ce_showAssetPositionInDifferentColor_Opt.StyleController = this.layoutControl26;
			this.ce_showAssetPositionInDifferentColor_Opt.TabIndex = 73;
			// 
			// ce_showAssetTradeInDifferentColor_Opt
			// 
			this.ce_showAssetTradeInDifferentColor_Opt.EditValue = true;
			this.ce_showAssetTradeInDifferentColor_Opt.Location = new System.Drawing.Point(30, 147);
			this.ce_showAssetTradeInDifferentColor_Opt.Name = "ce_showAssetTradeInDifferentColor_Opt";
			this.ce_showAssetTradeInDifferentColor_Opt.Properties.Caption = "以不同颜色区分成交信息的买卖";
			this.ce_showAssetTradeInDifferentColor_Opt.Size = new System.Drawing.Size(493, 19);
			this.ce_showAssetTradeInDifferentColor_Opt.StyleController = this.layoutControl26;
        }
    }
}
