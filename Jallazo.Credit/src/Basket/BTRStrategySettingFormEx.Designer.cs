using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraBars.Navigation;
using Jallazo.Common;
using Google.Protobuf;
using System.IO.Compression;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraLayout;

namespace Jallazo.Credit.Basket
{
    partial class BTRStrategySettingFormEx
    {
        private void InitializeComponentPart3()
        {
            #region 策略部分
            //
            // ckPostionExcuteType
            // 
            this.ckPostionExcuteType.Location = new System.Drawing.Point(12, 15);
            this.ckPostionExcuteType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ckPostionExcuteType.Name = "ckPostionExcuteType";
            this.ckPostionExcuteType.Properties.Caption = "";
            this.ckPostionExcuteType.Size = new System.Drawing.Size(19, 19);
            this.ckPostionExcuteType.StyleController = this.layoutControl1;
            this.ckPostionExcuteType.TabIndex = 23;
            this.ckPostionExcuteType.Tag = "44";
            ckPostionExcuteType.CheckedChanged += new System.EventHandler(Ck_CheckedChanged);
            // 
            // btnCancle
            // 
            this.btnCancle.Location = new System.Drawing.Point(474, 490);
            this.btnCancle.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCancle.MaximumSize = new System.Drawing.Size(50, 22);
            this.btnCancle.MinimumSize = new System.Drawing.Size(50, 22);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(50, 22);
            this.btnCancle.StyleController = this.layoutControl1;
            this.btnCancle.TabIndex = 19;
            this.btnCancle.Text = "取消";
            // 
            // sfTabPanel
            // 
            this.sfTabPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.sfTabPanel.Controls.Add(this.tpovPage);
            this.sfTabPanel.Controls.Add(this.twapPage);
            this.sfTabPanel.Controls.Add(this.vwapPage);
            this.sfTabPanel.Controls.Add(this.VWAPPLUSPage);
            this.sfTabPanel.Controls.Add(this.TWAPPLUSPage);
            this.sfTabPanel.Controls.Add(this.TWAPNPage);
            this.sfTabPanel.Controls.Add(this.ICEPage);
            this.sfTabPanel.Controls.Add(this.NormalTradePage);
            this.sfTabPanel.Controls.Add(TWAPAddPage);
            this.sfTabPanel.Location = new System.Drawing.Point(12, 67);
            this.sfTabPanel.Name = "sfTabPanel";
            this.sfTabPanel.Pages.AddRange(new NavigationPageBase[] {
            this.tpovPage,
            this.TWAPNPage,
            this.TWAPAddPage,
            this.vwapPage,
            this.TWAPPLUSPage,
            this.VWAPPLUSPage,
            this.twapPage,
            this.ICEPage,
            this.NormalTradePage});
            this.sfTabPanel.RegularSize = new System.Drawing.Size(512, 419);
            this.sfTabPanel.SelectedPage = this.tpovPage;
            this.sfTabPanel.Size = new System.Drawing.Size(512, 419);
            this.sfTabPanel.TabAlignment = DevExpress.XtraEditors.Alignment.Center;
            this.sfTabPanel.TabIndex = 17;
            this.sfTabPanel.Text = "tabPane1";
            // 
            // tpovPage
            // 
            this.tpovPage.Caption = "POV";
            this.tpovPage.Controls.Add(this.tabPane1);
            this.tpovPage.Name = "tpovPage";
            this.tpovPage.Size = new System.Drawing.Size(512, 391);
            // 
            // tabPane1
            // 
            this.tabPane1.Controls.Add(this.tnpPOVBuyCfg);
            this.tabPane1.Controls.Add(this.tnpPOVSellCfg);
            this.tabPane1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPane1.Location = new System.Drawing.Point(0, 0);
            this.tabPane1.Name = "tabPane1";
            this.tabPane1.Pages.AddRange(new NavigationPageBase[] {
            this.tnpPOVBuyCfg,
            this.tnpPOVSellCfg});
            this.tabPane1.RegularSize = new System.Drawing.Size(512, 391);
            this.tabPane1.SelectedPage = this.tnpPOVBuyCfg;
            this.tabPane1.Size = new System.Drawing.Size(512, 391);
            this.tabPane1.TabAlignment = DevExpress.XtraEditors.Alignment.Center;
            this.tabPane1.TabIndex = 0;
            this.tabPane1.Text = "tabPane1";
            // 
            // tnpPOVBuyCfg
            // 
            this.tnpPOVBuyCfg.Caption = "买入";
            this.tnpPOVBuyCfg.Controls.Add(this.lytTPOV);
            this.tnpPOVBuyCfg.Name = "tnpPOVBuyCfg";
            this.tnpPOVBuyCfg.Size = new System.Drawing.Size(512, 363);
            // 
            // lytTPOV
            // 
            this.lytTPOV.AllowCustomization = false;
            this.lytTPOV.BackColor = System.Drawing.Color.Transparent;
            this.lytTPOV.Controls.Add(this.checkEdit14);
            this.lytTPOV.Controls.Add(this.ck_POV_Inter);
            this.lytTPOV.Controls.Add(this.ck_POV_Radio);
            this.lytTPOV.Controls.Add(this.ck_POV_Depth);
            this.lytTPOV.Controls.Add(this.spinTPOVFreq);
            this.lytTPOV.Controls.Add(this.spinTPOVRatio);
            this.lytTPOV.Controls.Add(this.cmbTPOVDepth);
            this.lytTPOV.Controls.Add(this.spTPOVRatio);
            this.lytTPOV.Controls.Add(this.labelControl34);
            this.lytTPOV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lytTPOV.Location = new System.Drawing.Point(0, 0);
            this.lytTPOV.Name = "lytTPOV";
            this.lytTPOV.Root = this.layoutControlGroup1;
            this.lytTPOV.Size = new System.Drawing.Size(512, 363);
            this.lytTPOV.TabIndex = 1;
            this.lytTPOV.Text = "layoutControl1";
            //checkEdit14
            this.checkEdit14.Location = new System.Drawing.Point(12, 102);
            this.checkEdit14.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit14.Name = "checkEdit14";
            this.checkEdit14.Properties.Caption = "";
            this.checkEdit14.Size = new System.Drawing.Size(19, 19);
            this.checkEdit14.StyleController = this.lytTPOV;
            this.checkEdit14.TabIndex = 12;
            this.checkEdit14.Tag = "41";
            checkEdit14.CheckedChanged += new System.EventHandler(Ck_CheckedChanged);
            //ck_POV_Inter
            this.ck_POV_Inter.Location = new System.Drawing.Point(12, 60);
            this.ck_POV_Inter.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_POV_Inter.Name = "ck_POV_Inter";
            this.ck_POV_Inter.Properties.Caption = "";
            this.ck_POV_Inter.Size = new System.Drawing.Size(19, 19);
            this.ck_POV_Inter.StyleController = this.lytTPOV;
            this.ck_POV_Inter.TabIndex = 10;
            this.ck_POV_Inter.Tag = "3";
            ck_POV_Inter.CheckedChanged += new System.EventHandler(Ck_CheckedChanged);
            //ck_POV_Radio
            this.ck_POV_Radio.Location = new System.Drawing.Point(12, 36);
            this.ck_POV_Radio.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_POV_Radio.Name = "ck_POV_Radio";
            this.ck_POV_Radio.Properties.Caption = "";
            this.ck_POV_Radio.Size = new System.Drawing.Size(19, 19);
            this.ck_POV_Radio.StyleController = this.lytTPOV;
            this.ck_POV_Radio.TabIndex = 9;
            this.ck_POV_Radio.Tag = "2";
            ck_POV_Radio.CheckedChanged += new System.EventHandler(Ck_CheckedChanged);
            //ck_POV_Depth
            this.ck_POV_Depth.Location = new System.Drawing.Point(12, 12);
            this.ck_POV_Depth.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_POV_Depth.Name = "ck_POV_Depth";
            this.ck_POV_Depth.Properties.Caption = "";
            this.ck_POV_Depth.Size = new System.Drawing.Size(19, 19);
            this.ck_POV_Depth.StyleController = this.lytTPOV;
            this.ck_POV_Depth.TabIndex = 8;
            this.ck_POV_Depth.Tag = "1";
            ck_POV_Depth.CheckedChanged += new System.EventHandler(Ck_CheckedChanged);

            // 
            // spinTPOVFreq
            // 
            this.spinTPOVFreq.EditValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.spinTPOVFreq.Enabled = false;
            this.spinTPOVFreq.Location = new System.Drawing.Point(132, 60);
            this.spinTPOVFreq.Name = "spinTPOVFreq";
            this.spinTPOVFreq.Properties.Appearance.Options.UseTextOptions = true;
            this.spinTPOVFreq.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinTPOVFreq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinTPOVFreq.Properties.IsFloatValue = false;
            this.spinTPOVFreq.Properties.Mask.EditMask = "N00";
            this.spinTPOVFreq.Size = new System.Drawing.Size(368, 20);
            this.spinTPOVFreq.StyleController = this.lytTPOV;
            this.spinTPOVFreq.TabIndex = 7;
            // 
            // spinTPOVRatio
            // 
            this.spinTPOVRatio.EditValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinTPOVRatio.Enabled = false;
            this.spinTPOVRatio.Location = new System.Drawing.Point(132, 36);
            this.spinTPOVRatio.Name = "spinTPOVRatio";
            this.spinTPOVRatio.Properties.Appearance.Options.UseTextOptions = true;
            this.spinTPOVRatio.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinTPOVRatio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinTPOVRatio.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinTPOVRatio.Properties.Increment = 10;
            this.spinTPOVRatio.Properties.IsFloatValue = false;
            this.spinTPOVRatio.Properties.Mask.EditMask = "N00";
            this.spinTPOVRatio.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinTPOVRatio.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinTPOVRatio.Size = new System.Drawing.Size(368, 20);
            this.spinTPOVRatio.StyleController = this.lytTPOV;
            this.spinTPOVRatio.TabIndex = 5;
            // 
            // cmbTPOVDepth
            // 
            this.cmbTPOVDepth.EditValue = "对手价一";
            this.cmbTPOVDepth.Enabled = false;
            this.cmbTPOVDepth.Location = new System.Drawing.Point(132, 12);
            this.cmbTPOVDepth.Name = "cmbTPOVDepth";
            this.cmbTPOVDepth.Properties.AllowFocused = false;
            this.cmbTPOVDepth.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbTPOVDepth.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbTPOVDepth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTPOVDepth.Properties.Items.AddRange(new object[] {
            "对手价一",
            "对手价二",
            "对手价三",
            "对手价四",
            "对手价五"});
            this.cmbTPOVDepth.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTPOVDepth.Size = new System.Drawing.Size(368, 20);
            this.cmbTPOVDepth.StyleController = this.lytTPOV;
            this.cmbTPOVDepth.TabIndex = 4;
            // 
            // spTPOVRatio
            // 
            this.spTPOVRatio.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spTPOVRatio.Enabled = false;
            this.spTPOVRatio.Location = new System.Drawing.Point(132, 102);
            this.spTPOVRatio.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spTPOVRatio.Name = "spTPOVRatio";
            this.spTPOVRatio.Properties.Appearance.Options.UseTextOptions = true;
            this.spTPOVRatio.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spTPOVRatio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spTPOVRatio.Size = new System.Drawing.Size(368, 20);
            this.spTPOVRatio.StyleController = this.lytTPOV;
            this.spTPOVRatio.TabIndex = 11;
            //
            //labelControl34
            //
            this.labelControl34.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.labelControl34.Appearance.Options.UseForeColor = true;
            this.labelControl34.Location = new System.Drawing.Point(19, 84);
            this.labelControl34.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(48, 14);
            this.labelControl34.StyleController = this.lytTPOV;
            this.labelControl34.TabIndex = 34;
            this.labelControl34.Text = "价格设置";
            //
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem6,
            this.layoutControlItem19,
            this.emptySpaceItem1,
            this.layoutControlItem18,
            this.layoutControlItem23,
            this.layoutControlItem29,
            this.layoutControlItem82,
            this.layoutControlItem81,
            this.layoutControlItem120
            });
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(512, 363);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.cmbTPOVDepth;
            this.layoutControlItem4.Location = new System.Drawing.Point(23, 0);
            this.layoutControlItem4.Name = "layoutControlItem3";
            this.layoutControlItem4.Size = new System.Drawing.Size(469, 24);
            this.layoutControlItem4.Text = "触发深度";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(94, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.spinTPOVRatio;
            this.layoutControlItem6.CustomizationFormText = "执行比例(%)";
            this.layoutControlItem6.Location = new System.Drawing.Point(23, 24);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(469, 24);
            this.layoutControlItem6.Text = "执行比例(%)";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(94, 14);
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.spinTPOVFreq;
            this.layoutControlItem19.Location = new System.Drawing.Point(23, 48);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(469, 24);
            this.layoutControlItem19.Text = "下单间隔(秒)";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(94, 14);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 114);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(492, 229);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.ck_POV_Depth;
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.ck_POV_Radio;
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.ck_POV_Inter;
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem29.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem29.TextVisible = false;
            // 
            // layoutControlItem82
            // 
            this.layoutControlItem82.Control = this.spTPOVRatio;
            this.layoutControlItem82.CustomizationFormText = "价格浮动比例";
            this.layoutControlItem82.Location = new System.Drawing.Point(23, 90);
            this.layoutControlItem82.Name = "layoutControlItem82";
            this.layoutControlItem82.Size = new System.Drawing.Size(469, 24);
            this.layoutControlItem82.Text = "价格浮动比例(%)";
            this.layoutControlItem82.TextSize = new System.Drawing.Size(94, 14);
            this.layoutControlItem82.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem81
            // 
            this.layoutControlItem81.Control = this.checkEdit14;
            this.layoutControlItem81.Location = new System.Drawing.Point(0, 90);
            this.layoutControlItem81.Name = "layoutControlItem81";
            this.layoutControlItem81.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem81.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem81.TextVisible = false;
            this.layoutControlItem81.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            //
            // layoutControlItem120
            //
            this.layoutControlItem120.Control = this.labelControl34;
            this.layoutControlItem120.CustomizationFormText = "layoutControlItem120";
            this.layoutControlItem120.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem120.Name = "layoutControlItem120";
            this.layoutControlItem120.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 1, 2, 2);
            this.layoutControlItem120.Size = new System.Drawing.Size(492, 18);
            this.layoutControlItem120.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem120.TextVisible = false;
            this.layoutControlItem120.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // tnpPOVSellCfg
            // 
            this.tnpPOVSellCfg.Caption = "卖出";
            this.tnpPOVSellCfg.Controls.Add(this.layoutControl7);
            this.tnpPOVSellCfg.Name = "tnpPOVSellCfg";
            this.tnpPOVSellCfg.Size = new System.Drawing.Size(517, 347);
            // 
            // layoutControl7
            // 
            this.layoutControl7.AllowCustomization = false;
            this.layoutControl7.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl7.Controls.Add(this.checkEdit1);
            this.layoutControl7.Controls.Add(this.ck_POV_Inter_Sell);
            this.layoutControl7.Controls.Add(this.ck_POV_Radio_Sell);
            this.layoutControl7.Controls.Add(this.ck_POV_Depth_Sell);
            this.layoutControl7.Controls.Add(this.spinTPOVFreq_Sell);
            this.layoutControl7.Controls.Add(this.spinTPOVRatio_Sell);
            this.layoutControl7.Controls.Add(this.cmbTPOVDepth_Sell);
            this.layoutControl7.Controls.Add(this.spTPOVRatio_Sell);
            this.layoutControl7.Controls.Add(this.labelControl3);
            this.layoutControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl7.Location = new System.Drawing.Point(0, 0);
            this.layoutControl7.Name = "layoutControl7";
            this.layoutControl7.Root = this.layoutControlGroup9;
            this.layoutControl7.Size = new System.Drawing.Size(517, 347);
            this.layoutControl7.TabIndex = 2;
            this.layoutControl7.Text = "layoutControl1";
            //checkEdit1
            this.checkEdit1.Location = new System.Drawing.Point(12, 102);
            this.checkEdit1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "";
            this.checkEdit1.Size = new System.Drawing.Size(19, 19);
            this.checkEdit1.StyleController = this.layoutControl7;
            this.checkEdit1.TabIndex = 12;
            this.checkEdit1.Tag = "1041";
            checkEdit1.CheckedChanged += new System.EventHandler(Ck_CheckedChanged);
            //ck_POV_Inter_Sell
            this.ck_POV_Inter_Sell.Location = new System.Drawing.Point(12, 60);
            this.ck_POV_Inter_Sell.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_POV_Inter_Sell.Name = "ck_POV_Inter_Sell";
            this.ck_POV_Inter_Sell.Properties.Caption = "";
            this.ck_POV_Inter_Sell.Size = new System.Drawing.Size(19, 19);
            this.ck_POV_Inter_Sell.StyleController = this.layoutControl7;
            this.ck_POV_Inter_Sell.TabIndex = 10;
            this.ck_POV_Inter_Sell.Tag = "1003";
            ck_POV_Inter_Sell.CheckedChanged += new System.EventHandler(Ck_CheckedChanged);
            //ck_POV_Radio_Sell
            this.ck_POV_Radio_Sell.Location = new System.Drawing.Point(12, 36);
            this.ck_POV_Radio_Sell.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_POV_Radio_Sell.Name = "ck_POV_Radio_Sell";
            this.ck_POV_Radio_Sell.Properties.Caption = "";
            this.ck_POV_Radio_Sell.Size = new System.Drawing.Size(19, 19);
            this.ck_POV_Radio_Sell.StyleController = this.layoutControl7;
            this.ck_POV_Radio_Sell.TabIndex = 9;
            this.ck_POV_Radio_Sell.Tag = "1002";
            ck_POV_Radio_Sell.CheckedChanged += new System.EventHandler(Ck_CheckedChanged);
            //ck_POV_Depth_Sell
            this.ck_POV_Depth_Sell.Location = new System.Drawing.Point(12, 12);
            this.ck_POV_Depth_Sell.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_POV_Depth_Sell.Name = "ck_POV_Depth_Sell";
            this.ck_POV_Depth_Sell.Properties.Caption = "";
            this.ck_POV_Depth_Sell.Size = new System.Drawing.Size(19, 19);
            this.ck_POV_Depth_Sell.StyleController = this.layoutControl7;
            this.ck_POV_Depth_Sell.TabIndex = 8;
            this.ck_POV_Depth_Sell.Tag = "1001";
            ck_POV_Depth_Sell.CheckedChanged += new System.EventHandler(Ck_CheckedChanged);

            // 
            // spinTPOVFreq_Sell
            // 
            this.spinTPOVFreq_Sell.EditValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.spinTPOVFreq_Sell.Enabled = false;
            this.spinTPOVFreq_Sell.Location = new System.Drawing.Point(132, 60);
            this.spinTPOVFreq_Sell.Name = "spinTPOVFreq_Sell";
            this.spinTPOVFreq_Sell.Properties.Appearance.Options.UseTextOptions = true;
            this.spinTPOVFreq_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinTPOVFreq_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinTPOVFreq_Sell.Properties.IsFloatValue = false;
            this.spinTPOVFreq_Sell.Properties.Mask.EditMask = "N00";
            this.spinTPOVFreq_Sell.Size = new System.Drawing.Size(373, 20);
            this.spinTPOVFreq_Sell.StyleController = this.layoutControl7;
            this.spinTPOVFreq_Sell.TabIndex = 7;
            // 
            // spinTPOVRatio_Sell
            // 
            this.spinTPOVRatio_Sell.EditValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinTPOVRatio_Sell.Enabled = false;
            this.spinTPOVRatio_Sell.Location = new System.Drawing.Point(132, 36);
            this.spinTPOVRatio_Sell.Name = "spinTPOVRatio_Sell";
            this.spinTPOVRatio_Sell.Properties.Appearance.Options.UseTextOptions = true;
            this.spinTPOVRatio_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinTPOVRatio_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinTPOVRatio_Sell.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinTPOVRatio_Sell.Properties.Increment = 10;
            this.spinTPOVRatio_Sell.Properties.IsFloatValue = false;
            this.spinTPOVRatio_Sell.Properties.Mask.EditMask = "N00";
            this.spinTPOVRatio_Sell.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinTPOVRatio_Sell.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinTPOVRatio_Sell.Size = new System.Drawing.Size(373, 20);
            this.spinTPOVRatio_Sell.StyleController = this.layoutControl7;
            this.spinTPOVRatio_Sell.TabIndex = 5;
            // 
            // cmbTPOVDepth_Sell
            // 
            this.cmbTPOVDepth_Sell.EditValue = "对手价一";
            this.cmbTPOVDepth_Sell.Enabled = false;
            this.cmbTPOVDepth_Sell.Location = new System.Drawing.Point(132, 12);
            this.cmbTPOVDepth_Sell.Name = "cmbTPOVDepth_Sell";
            this.cmbTPOVDepth_Sell.Properties.AllowFocused = false;
            this.cmbTPOVDepth_Sell.Properties.Appearance.Options.UseTextOptions = true;
            this.cmbTPOVDepth_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmbTPOVDepth_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTPOVDepth_Sell.Properties.Items.AddRange(new object[] {
            "对手价一",
            "对手价二",
            "对手价三",
            "对手价四",
            "对手价五"});
            this.cmbTPOVDepth_Sell.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTPOVDepth_Sell.Size = new System.Drawing.Size(373, 20);
            this.cmbTPOVDepth_Sell.StyleController = this.layoutControl7;
            this.cmbTPOVDepth_Sell.TabIndex = 4;
            // 
            // spTPOVRatio_Sell
            // 
            this.spTPOVRatio_Sell.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spTPOVRatio_Sell.Enabled = false;
            this.spTPOVRatio_Sell.Location = new System.Drawing.Point(132, 102);
            this.spTPOVRatio_Sell.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spTPOVRatio_Sell.Name = "spTPOVRatio_Sell";
            this.spTPOVRatio_Sell.Properties.Appearance.Options.UseTextOptions = true;
            this.spTPOVRatio_Sell.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spTPOVRatio_Sell.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spTPOVRatio_Sell.Size = new System.Drawing.Size(373, 20);
            this.spTPOVRatio_Sell.StyleController = this.layoutControl7;
            this.spTPOVRatio_Sell.TabIndex = 11;
            //
            //labelControl3
            //
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(19, 84);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 14);
            this.labelControl3.StyleController = this.layoutControl7;
            this.labelControl3.TabIndex = 34;
            this.labelControl3.Text = "价格设置";
            //
            // layoutControlGroup9
            // 
            this.layoutControlGroup9.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup9.GroupBordersVisible = false;
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem68,
            this.layoutControlItem79,
            this.layoutControlItem80,
            this.emptySpaceItem12,
            this.layoutControlItem83,
            this.layoutControlItem84,
            this.layoutControlItem85,
            this.layoutControlItem86,
            this.layoutControlItem87,
            this.layoutControlItem99
        });
            this.layoutControlGroup9.Name = "Root";
            this.layoutControlGroup9.Size = new System.Drawing.Size(517, 347);
            this.layoutControlGroup9.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem68.Control = this.cmbTPOVDepth_Sell;
            this.layoutControlItem68.Location = new System.Drawing.Point(23, 0);
            this.layoutControlItem68.Name = "layoutControlItem3";
            this.layoutControlItem68.Size = new System.Drawing.Size(474, 24);
            this.layoutControlItem68.Text = "触发深度";
            this.layoutControlItem68.TextSize = new System.Drawing.Size(94, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem79.Control = this.spinTPOVRatio_Sell;
            this.layoutControlItem79.CustomizationFormText = "执行比例(%)";
            this.layoutControlItem79.Location = new System.Drawing.Point(23, 24);
            this.layoutControlItem79.Name = "layoutControlItem6";
            this.layoutControlItem79.Size = new System.Drawing.Size(474, 24);
            this.layoutControlItem79.Text = "执行比例(%)";
            this.layoutControlItem79.TextSize = new System.Drawing.Size(94, 14);
            // layoutControlItem19
            // 
            this.layoutControlItem80.Control = this.spinTPOVFreq_Sell;
            this.layoutControlItem80.Location = new System.Drawing.Point(23, 48);
            this.layoutControlItem80.Name = "layoutControlItem19";
            this.layoutControlItem80.Size = new System.Drawing.Size(474, 24);
            this.layoutControlItem80.Text = "下单间隔(秒)";
            this.layoutControlItem80.TextSize = new System.Drawing.Size(94, 14);
            // 
            // emptySpaceItem12
            // 
            this.emptySpaceItem12.AllowHotTrack = false;
            this.emptySpaceItem12.Location = new System.Drawing.Point(0, 114);
            this.emptySpaceItem12.Name = "emptySpaceItem1";
            this.emptySpaceItem12.Size = new System.Drawing.Size(497, 213);
            this.emptySpaceItem12.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem83.Control = this.ck_POV_Depth_Sell;
            this.layoutControlItem83.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem83.Name = "layoutControlItem18";
            this.layoutControlItem83.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem83.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem83.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem84.Control = this.ck_POV_Radio_Sell;
            this.layoutControlItem84.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem84.Name = "layoutControlItem23";
            this.layoutControlItem84.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem84.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem84.TextVisible = false;
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem85.Control = this.ck_POV_Inter_Sell;
            this.layoutControlItem85.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem85.Name = "layoutControlItem29";
            this.layoutControlItem85.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem85.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem85.TextVisible = false;
            // 
            // layoutControlItem82
            // 
            this.layoutControlItem86.Control = this.spTPOVRatio_Sell;
            this.layoutControlItem86.CustomizationFormText = "价格浮动比例";
            this.layoutControlItem86.Location = new System.Drawing.Point(23, 90);
            this.layoutControlItem86.Name = "layoutControlItem82";
            this.layoutControlItem86.Size = new System.Drawing.Size(474, 24);
            this.layoutControlItem86.Text = "价格浮动比例(%)";
            this.layoutControlItem86.TextSize = new System.Drawing.Size(94, 14);
            this.layoutControlItem86.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem81
            // 
            this.layoutControlItem87.Control = this.checkEdit1;
            this.layoutControlItem87.Location = new System.Drawing.Point(0, 90);
            this.layoutControlItem87.Name = "layoutControlItem81";
            this.layoutControlItem87.Size = new System.Drawing.Size(23, 24);
            this.layoutControlItem87.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem87.TextVisible = false;
            this.layoutControlItem87.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            //
            // layoutControlItem99
            //
            this.layoutControlItem99.Control = this.labelControl3;
            this.layoutControlItem99.CustomizationFormText = "layoutControlItem120";
            this.layoutControlItem99.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem99.Name = "layoutControlItem99";
            this.layoutControlItem99.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 1, 2, 2);
            this.layoutControlItem99.Size = new System.Drawing.Size(497, 18);
            this.layoutControlItem99.Text = "layoutControlItem120";
            this.layoutControlItem99.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem99.TextVisible = false;
            this.layoutControlItem99.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // twapPage
            // 
            this.twapPage.Caption = "TWAP";
            this.twapPage.Controls.Add(this.lytTWAP);
            this.twapPage.Name = "twapPage";
            this.twapPage.PageVisible = false;
            this.twapPage.Size = new System.Drawing.Size(516, 398);
            // 
            // lytTWAP
            // 
            this.lytTWAP.AllowCustomization = false;
            this.lytTWAP.BackColor = System.Drawing.Color.Transparent;
            this.lytTWAP.Controls.Add(this.spinTWAPFreq);
            this.lytTWAP.Controls.Add(this.timeTWAPEnd);
            this.lytTWAP.Controls.Add(this.timeTWAPStart);
            this.lytTWAP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lytTWAP.Location = new System.Drawing.Point(0, 0);
            this.lytTWAP.Name = "lytTWAP";
            this.lytTWAP.Root = this.layoutControlGroup2;
            this.lytTWAP.Size = new System.Drawing.Size(516, 398);
            this.lytTWAP.TabIndex = 1;
            this.lytTWAP.Text = "layoutControl1";
            // 
            // spinTWAPFreq
            // 
            this.spinTWAPFreq.EditValue = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.spinTWAPFreq.Location = new System.Drawing.Point(85, 60);
            this.spinTWAPFreq.Name = "spinTWAPFreq";
            this.spinTWAPFreq.Properties.Appearance.Options.UseTextOptions = true;
            this.spinTWAPFreq.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spinTWAPFreq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinTWAPFreq.Properties.IsFloatValue = false;
            this.spinTWAPFreq.Properties.Mask.EditMask = "N00";
            this.spinTWAPFreq.Size = new System.Drawing.Size(419, 20);
            this.spinTWAPFreq.StyleController = this.lytTWAP;
            this.spinTWAPFreq.TabIndex = 6;
            // 
            // timeTWAPEnd
            // 
            this.timeTWAPEnd.EditValue = new DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeTWAPEnd.Location = new System.Drawing.Point(85, 36);
            this.timeTWAPEnd.Name = "timeTWAPEnd";
            this.timeTWAPEnd.Properties.Appearance.Options.UseTextOptions = true;
            this.timeTWAPEnd.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeTWAPEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeTWAPEnd.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeTWAPEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeTWAPEnd.Size = new System.Drawing.Size(419, 20);
            this.timeTWAPEnd.StyleController = this.lytTWAP;
            this.timeTWAPEnd.TabIndex = 5;
            // 
            // timeTWAPStart
            // 
            this.timeTWAPStart.EditValue = new DateTime(2020, 5, 22, 0, 0, 0, 0);
            this.timeTWAPStart.Location = new System.Drawing.Point(85, 12);
            this.timeTWAPStart.Name = "timeTWAPStart";
            this.timeTWAPStart.Properties.Appearance.Options.UseTextOptions = true;
            this.timeTWAPStart.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.timeTWAPStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeTWAPStart.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.timeTWAPStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.timeTWAPStart.Size = new System.Drawing.Size(419, 20);
            this.timeTWAPStart.StyleController = this.lytTWAP;
            this.timeTWAPStart.TabIndex = 4;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.emptySpaceItem2,
            this.layoutControlItem9,
            this.layoutControlItem10});
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Size = new System.Drawing.Size(516, 398);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.timeTWAPStart;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(496, 24);
            this.layoutControlItem8.Text = "开始时间";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(70, 14);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 72);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(496, 306);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.timeTWAPEnd;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(496, 24);
            this.layoutControlItem9.Text = "结束时间";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(70, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.spinTWAPFreq;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(496, 24);
            this.layoutControlItem10.Text = "下单间隔(秒)";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(70, 14);
            // 
            // vwapPage
            // 
            this.vwapPage.Caption = "VWAP";
            this.vwapPage.Controls.Add(this.tabPane3);
            this.vwapPage.Name = "vwapPage";
            this.vwapPage.Size = new System.Drawing.Size(512, 391);
            // 
            // tabPane3
            // 
            this.tabPane3.Controls.Add(this.tnpVWAPBuyCfg);
            this.tabPane3.Controls.Add(this.tnpVWAPSellCfg);
            this.tabPane3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPane3.Location = new System.Drawing.Point(0, 0);
            this.tabPane3.Name = "tabPane3";
            this.tabPane3.Pages.AddRange(new NavigationPageBase[] {
            this.tnpVWAPBuyCfg,
            this.tnpVWAPSellCfg});
            this.tabPane3.RegularSize = new System.Drawing.Size(512, 391);
            this.tabPane3.SelectedPage = this.tnpVWAPBuyCfg;
            #endregion
        }
    }
}
