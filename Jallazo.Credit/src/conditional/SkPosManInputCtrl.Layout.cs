/*
 * Lays out a DevExpress form for timed buy, margin-buy or sell orders with place, replace and
 * finish settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Jallazo.SharedControls;

namespace Jallazo.Credit.conditional
{
    public partial class SkPosManInputCtrl : UserControl
    {
        /// <summary>
        /// Investor, shareholder, node, limit-price and cancel-time rows start hidden via
        /// LayoutVisibility.Never.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SkPosManInputCtrl));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnSell = new DevExpress.XtraEditors.SimpleButton();
            this.btnBuy = new DevExpress.XtraEditors.SimpleButton();
            this.lcLine4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.lcLine3 = new DevExpress.XtraEditors.LabelControl();
            this.lcLine1 = new DevExpress.XtraEditors.LabelControl();
            this.lcLine2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.seReplaceInterval = new DevExpress.XtraEditors.SpinEdit();
            this.seReplaceCount = new DevExpress.XtraEditors.SpinEdit();
            this.lblPriceTp = new DevExpress.XtraEditors.LabelControl();
            this.lblHelp = new DevExpress.XtraEditors.LabelControl();
            this.rgDirection = new DevExpress.XtraEditors.RadioGroup();
            this.rgVolumeType = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblCurPosition = new DevExpress.XtraEditors.LabelControl();
            this.teTargetPositionVol = new DevExpress.XtraEditors.TextEdit();
            this.cbePriceType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tePriceRatio = new DevExpress.XtraEditors.TextEdit();
            this.rgSmallOrderHndType = new DevExpress.XtraEditors.RadioGroup();
            this.tePlaceOrderTime = new DevExpress.XtraEditors.TimeEdit();
            this.teCancelOrderTime = new DevExpress.XtraEditors.TimeEdit();
            this.teReplaceOrderTime = new DevExpress.XtraEditors.TimeEdit();
            this.teFinishOrderTime = new DevExpress.XtraEditors.TimeEdit();
            this.btnExePolicy = new DevExpress.XtraEditors.SimpleButton();
            this.teLmtPrice = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lueSecurity = new Jallazo.SharedControls.SecurityLookupEditor();
            this.multiShareholder = new DevExpress.XtraEditors.ComboBoxEdit();
            this.rgFloatType = new DevExpress.XtraEditors.RadioGroup();
            this.tePlaceOrderLower = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.tePlaceOrderUpper = new DevExpress.XtraEditors.TextEdit();
            this.teReplaceOrderLower = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.teReplaceOrderUpper = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.LciOrderHndTypeTip = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPlaceOrderTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCancelOrderTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciReplaceOrderTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.LciVolmeTip = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LciDirectio = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMultiShareholder = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciPlaceOrderLowestPrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPlaceOrderSign = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPlaceOrderUpperPrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciReplaceOrderLowestPrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciReplaceOrderSign = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciReplaceOrderUpperPrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciReplaceInterval = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciReplaceIntervalUnit = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPlaceOrder = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciLine2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciLine1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciReplaceOrder = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciLine3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciReplacePriceRangeTip = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciReplaceCount = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciReplaceOrder1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciLine4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciLmtPrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciFloatType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciFloatValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.LciSKVolume = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciPriceTp = new DevExpress.XtraLayout.LayoutControlItem();
            this.multiInvestor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lciMultiInvestor = new DevExpress.XtraLayout.LayoutControlItem();
            this.cbeNode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lciNode = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcLine5 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlItem110 = new DevExpress.XtraLayout.LayoutControlItem();
            this.btnCreditBuy = new DevExpress.XtraEditors.SimpleButton();
            this.lciCreditBuy = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seReplaceInterval.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seReplaceCount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgDirection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgVolumeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTargetPositionVol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbePriceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePriceRatio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSmallOrderHndType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePlaceOrderTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCancelOrderTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teReplaceOrderTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFinishOrderTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teLmtPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgFloatType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePlaceOrderLower.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePlaceOrderUpper.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teReplaceOrderLower.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teReplaceOrderUpper.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciOrderHndTypeTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPlaceOrderTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCancelOrderTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReplaceOrderTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciVolmeTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciDirectio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPlaceOrderLowestPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPlaceOrderSign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPlaceOrderUpperPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReplaceOrderLowestPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReplaceOrderSign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReplaceOrderUpperPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReplaceInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReplaceIntervalUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPlaceOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLine2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLine1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReplaceOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLine3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReplacePriceRangeTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReplaceCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReplaceOrder1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLine4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLmtPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFloatType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFloatValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciSKVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPriceTp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiInvestor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMultiInvestor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiShareholder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMultiShareholder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeNode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem110)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCreditBuy)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl1.Controls.Add(this.btnSell);
            this.layoutControl1.Controls.Add(this.btnBuy);
            this.layoutControl1.Controls.Add(this.lcLine4);
            this.layoutControl1.Controls.Add(this.labelControl8);
            this.layoutControl1.Controls.Add(this.labelControl7);
            this.layoutControl1.Controls.Add(this.lcLine3);
            this.layoutControl1.Controls.Add(this.lcLine1);
            this.layoutControl1.Controls.Add(this.lcLine2);
            this.layoutControl1.Controls.Add(this.labelControl6);
            this.layoutControl1.Controls.Add(this.seReplaceInterval);
            this.layoutControl1.Controls.Add(this.seReplaceCount);
            this.layoutControl1.Controls.Add(this.lblPriceTp);
            this.layoutControl1.Controls.Add(this.lblHelp);
            this.layoutControl1.Controls.Add(this.rgDirection);
            this.layoutControl1.Controls.Add(this.rgVolumeType);
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Controls.Add(this.lblCurPosition);
            this.layoutControl1.Controls.Add(this.teTargetPositionVol);
            this.layoutControl1.Controls.Add(this.cbePriceType);
            this.layoutControl1.Controls.Add(this.tePriceRatio);
            this.layoutControl1.Controls.Add(this.rgSmallOrderHndType);
            this.layoutControl1.Controls.Add(this.tePlaceOrderTime);
            this.layoutControl1.Controls.Add(this.teCancelOrderTime);
            this.layoutControl1.Controls.Add(this.teReplaceOrderTime);
            this.layoutControl1.Controls.Add(this.teFinishOrderTime);
            this.layoutControl1.Controls.Add(this.btnExePolicy);
            this.layoutControl1.Controls.Add(this.teLmtPrice);
            this.layoutControl1.Controls.Add(this.labelControl2);
            this.layoutControl1.Controls.Add(this.lueSecurity);
            this.layoutControl1.Controls.Add(this.multiShareholder);
            this.layoutControl1.Controls.Add(this.rgFloatType);
            this.layoutControl1.Controls.Add(this.tePlaceOrderLower);
            this.layoutControl1.Controls.Add(this.labelControl3);
            this.layoutControl1.Controls.Add(this.tePlaceOrderUpper);
            this.layoutControl1.Controls.Add(this.teReplaceOrderLower);
            this.layoutControl1.Controls.Add(this.labelControl4);
            this.layoutControl1.Controls.Add(this.teReplaceOrderUpper);
            this.layoutControl1.Controls.Add(this.labelControl5);
            this.layoutControl1.Controls.Add(this.labelControl9);
            this.layoutControl1.Controls.Add(this.labelControl10);
            this.layoutControl1.Controls.Add(this.multiInvestor);
            this.layoutControl1.Controls.Add(this.cbeNode);
            this.layoutControl1.Controls.Add(this.lcLine5);
            this.layoutControl1.Controls.Add(this.btnCreditBuy);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(358, 491, 650, 400);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(388, 950);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnSell
            // 
            this.btnSell.Location = new System.Drawing.Point(100, 8);
            this.btnSell.Margin = new System.Windows.Forms.Padding(4);
            this.btnSell.MaximumSize = new System.Drawing.Size(88, 28);
            this.btnSell.MinimumSize = new System.Drawing.Size(88, 28);
            this.btnSell.Name = "btnSell";
            this.btnSell.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnSell.Size = new System.Drawing.Size(88, 28);
            this.btnSell.StyleController = this.layoutControl1;
            this.btnSell.TabIndex = 42;
            this.btnSell.Text = "定时卖出";
            // 
            // btnBuy
            // 
            this.btnBuy.Location = new System.Drawing.Point(8, 8);
            this.btnBuy.Margin = new System.Windows.Forms.Padding(4);
            this.btnBuy.MaximumSize = new System.Drawing.Size(88, 28);
            this.btnBuy.MinimumSize = new System.Drawing.Size(88, 28);
            this.btnBuy.Name = "btnBuy";
            this.btnBuy.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnBuy.Size = new System.Drawing.Size(88, 28);
            this.btnBuy.StyleController = this.layoutControl1;
            this.btnBuy.TabIndex = 41;
            this.btnBuy.Text = "定时买入";
            // 
            // btnCreditBuy
            // 
            this.btnCreditBuy.Location = new System.Drawing.Point(200, 8);
            this.btnCreditBuy.Margin = new System.Windows.Forms.Padding(4);
            this.btnCreditBuy.MaximumSize = new System.Drawing.Size(88, 28);
            this.btnCreditBuy.MinimumSize = new System.Drawing.Size(88, 28);
            this.btnCreditBuy.Name = "btnCreditBuy";
            this.btnCreditBuy.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnCreditBuy.Size = new System.Drawing.Size(88, 28);
            this.btnCreditBuy.StyleController = this.layoutControl1;
            this.btnCreditBuy.TabIndex = 41;
            this.btnCreditBuy.Text = "定时融买";
            // 
            // lcLine4
            // 
            this.lcLine4.Location = new System.Drawing.Point(8, 754);
            this.lcLine4.Margin = new System.Windows.Forms.Padding(4);
            this.lcLine4.MaximumSize = new System.Drawing.Size(0, 1);
            this.lcLine4.MinimumSize = new System.Drawing.Size(0, 1);
            this.lcLine4.Name = "lcLine4";
            this.lcLine4.Size = new System.Drawing.Size(372, 1);
            this.lcLine4.StyleController = this.layoutControl1;
            this.lcLine4.TabIndex = 40;
            // 
            // labelControl8
            // 
            this.labelControl8.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl8.ImageOptions.Image")));
            this.labelControl8.Location = new System.Drawing.Point(364, 641);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(16, 18);
            this.labelControl8.StyleController = this.layoutControl1;
            this.labelControl8.TabIndex = 39;
            this.labelControl8.ToolTip = "最新价满足价格区间才下单";
            // 
            // labelControl7
            // 
            this.labelControl7.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl7.ImageOptions.Image")));
            this.labelControl7.Location = new System.Drawing.Point(364, 494);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(16, 18);
            this.labelControl7.StyleController = this.layoutControl1;
            this.labelControl7.TabIndex = 38;
            this.labelControl7.ToolTip = "最新价满足价格区间才下单";
            // 
            // lcLine3
            // 
            this.lcLine3.Location = new System.Drawing.Point(8, 697);
            this.lcLine3.Margin = new System.Windows.Forms.Padding(4);
            this.lcLine3.MaximumSize = new System.Drawing.Size(0, 1);
            this.lcLine3.MinimumSize = new System.Drawing.Size(0, 1);
            this.lcLine3.Name = "lcLine3";
            this.lcLine3.Size = new System.Drawing.Size(372, 1);
            this.lcLine3.StyleController = this.layoutControl1;
            this.lcLine3.TabIndex = 37;
            // 
            // lcLine1
            // 
            this.lcLine1.Location = new System.Drawing.Point(8, 433);
            this.lcLine1.Margin = new System.Windows.Forms.Padding(4);
            this.lcLine1.MaximumSize = new System.Drawing.Size(0, 1);
            this.lcLine1.MinimumSize = new System.Drawing.Size(0, 1);
            this.lcLine1.Name = "lcLine1";
            this.lcLine1.Size = new System.Drawing.Size(372, 1);
            this.lcLine1.StyleController = this.layoutControl1;
            this.lcLine1.TabIndex = 35;
            // 
            // lcLine2
            // 
            this.lcLine2.Location = new System.Drawing.Point(8, 520);
            this.lcLine2.Margin = new System.Windows.Forms.Padding(4);
            this.lcLine2.MaximumSize = new System.Drawing.Size(0, 1);
            this.lcLine2.MinimumSize = new System.Drawing.Size(0, 1);
            this.lcLine2.Name = "lcLine2";
            this.lcLine2.Size = new System.Drawing.Size(372, 1);
            this.lcLine2.StyleController = this.layoutControl1;
            this.lcLine2.TabIndex = 34;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl6.Appearance.Options.UseForeColor = true;
            this.labelControl6.Location = new System.Drawing.Point(8, 438);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 18);
            this.labelControl6.StyleController = this.layoutControl1;
            this.labelControl6.TabIndex = 32;
            this.labelControl6.Text = "下单设置";
            // 
            // seReplaceInterval
            // 
            this.seReplaceInterval.EditValue = new decimal(new int[] { 1000, 0, 0, 0 });
            this.seReplaceInterval.Location = new System.Drawing.Point(86, 667);
            this.seReplaceInterval.Margin = new System.Windows.Forms.Padding(4);
            this.seReplaceInterval.Name = "seReplaceInterval";
            this.seReplaceInterval.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.seReplaceInterval.Properties.Appearance.Options.UseFont = true;
            this.seReplaceInterval.Properties.Appearance.Options.UseTextOptions = true;
            this.seReplaceInterval.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.seReplaceInterval.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seReplaceInterval.Properties.Increment = new decimal(new int[] { 500, 0, 0, 0 });
            this.seReplaceInterval.Properties.IsFloatValue = false;
            this.seReplaceInterval.Properties.Mask.EditMask = "N00";
            this.seReplaceInterval.Size = new System.Drawing.Size(260, 26);
            this.seReplaceInterval.StyleController = this.layoutControl1;
            this.seReplaceInterval.TabIndex = 31;
            // 
            // seReplaceCount
            // 
            this.seReplaceCount.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.seReplaceCount.Location = new System.Drawing.Point(86, 577);
            this.seReplaceCount.Margin = new System.Windows.Forms.Padding(4);
            this.seReplaceCount.Name = "seReplaceCount";
            this.seReplaceCount.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.seReplaceCount.Properties.Appearance.Options.UseFont = true;
            this.seReplaceCount.Properties.Appearance.Options.UseTextOptions = true;
            this.seReplaceCount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.seReplaceCount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seReplaceCount.Properties.IsFloatValue = false;
            this.seReplaceCount.Properties.Mask.EditMask = "N00";
            this.seReplaceCount.Size = new System.Drawing.Size(294, 26);
            this.seReplaceCount.StyleController = this.layoutControl1;
            this.seReplaceCount.TabIndex = 30;
            // 
            // lblPriceTp
            // 
            this.lblPriceTp.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.lblPriceTp.Appearance.Options.UseFont = true;
            this.lblPriceTp.Location = new System.Drawing.Point(360, 247);
            this.lblPriceTp.Margin = new System.Windows.Forms.Padding(2);
            this.lblPriceTp.Name = "lblPriceTp";
            this.lblPriceTp.Size = new System.Drawing.Size(20, 20);
            this.lblPriceTp.StyleController = this.layoutControl1;
            this.lblPriceTp.TabIndex = 22;
            this.lblPriceTp.Text = "--";
            // 
            // lblHelp
            // 
            this.lblHelp.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.lblHelp.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lblHelp.Appearance.Options.UseFont = true;
            this.lblHelp.Appearance.Options.UseForeColor = true;
            this.lblHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHelp.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblHelp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblHelp.ImageOptions.SvgImage")));
            this.lblHelp.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.lblHelp.Location = new System.Drawing.Point(250, 759);
            this.lblHelp.Margin = new System.Windows.Forms.Padding(2);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new System.Drawing.Size(130, 24);
            this.lblHelp.StyleController = this.layoutControl1;
            this.lblHelp.TabIndex = 21;
            this.lblHelp.Text = "什么是定时单？";
            this.lblHelp.Click += new System.EventHandler(this.lblHelp_Click);
            // 
            // rgDirection
            // 
            this.rgDirection.Location = new System.Drawing.Point(86, 333);
            this.rgDirection.Margin = new System.Windows.Forms.Padding(2);
            this.rgDirection.Name = "rgDirection";
            this.rgDirection.Properties.AllowFocused = false;
            this.rgDirection.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.rgDirection.Properties.Appearance.Options.UseFont = true;
            this.rgDirection.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "买入"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "融资买入"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "卖出")});
            this.rgDirection.Size = new System.Drawing.Size(294, 31);
            this.rgDirection.StyleController = this.layoutControl1;
            this.rgDirection.TabIndex = 20;
            this.rgDirection.SelectedIndexChanged += new System.EventHandler(this.rgDirection_SelectedIndexChanged);
            // 
            // rgVolumeType
            // 
            this.rgVolumeType.Location = new System.Drawing.Point(86, 274);
            this.rgVolumeType.Margin = new System.Windows.Forms.Padding(2);
            this.rgVolumeType.Name = "rgVolumeType";
            this.rgVolumeType.Properties.AllowFocused = false;
            this.rgVolumeType.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.rgVolumeType.Properties.Appearance.Options.UseFont = true;
            this.rgVolumeType.Properties.Columns = 2;
            this.rgVolumeType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "目标仓位"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "执行仓位")});
            this.rgVolumeType.Size = new System.Drawing.Size(294, 31);
            this.rgVolumeType.StyleController = this.layoutControl1;
            this.rgVolumeType.TabIndex = 19;
            this.rgVolumeType.SelectedIndexChanged += new System.EventHandler(this.rgVolumeType_SelectedIndexChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.ImageOptions.Image")));
            this.labelControl1.Location = new System.Drawing.Point(364, 374);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(16, 18);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 18;
            this.labelControl1.ToolTip = "忽略碎单：碎股按最小交易单位向下取整。\r\n最小单位：碎股按最小交易单位向上取整。";
            // 
            // lblCurPosition
            // 
            this.lblCurPosition.Appearance.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCurPosition.Appearance.Options.UseFont = true;
            this.lblCurPosition.Appearance.Options.UseTextOptions = true;
            this.lblCurPosition.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblCurPosition.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCurPosition.Location = new System.Drawing.Point(8, 309);
            this.lblCurPosition.Margin = new System.Windows.Forms.Padding(4);
            this.lblCurPosition.Name = "lblCurPosition";
            this.lblCurPosition.Size = new System.Drawing.Size(372, 20);
            this.lblCurPosition.StyleController = this.layoutControl1;
            this.lblCurPosition.TabIndex = 16;
            this.lblCurPosition.Text = "0股";
            // 
            // teTargetPositionVol
            // 
            this.teTargetPositionVol.EditValue = "0";
            this.teTargetPositionVol.Location = new System.Drawing.Point(86, 403);
            this.teTargetPositionVol.Margin = new System.Windows.Forms.Padding(4);
            this.teTargetPositionVol.Name = "teTargetPositionVol";
            this.teTargetPositionVol.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.teTargetPositionVol.Properties.Appearance.Options.UseFont = true;
            this.teTargetPositionVol.Properties.Appearance.Options.UseTextOptions = true;
            this.teTargetPositionVol.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teTargetPositionVol.Size = new System.Drawing.Size(294, 26);
            this.teTargetPositionVol.StyleController = this.layoutControl1;
            this.teTargetPositionVol.TabIndex = 8;
            // 
            // cbePriceType
            // 
            this.cbePriceType.Location = new System.Drawing.Point(86, 149);
            this.cbePriceType.Margin = new System.Windows.Forms.Padding(4);
            this.cbePriceType.Name = "cbePriceType";
            this.cbePriceType.Properties.AllowFocused = false;
            this.cbePriceType.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbePriceType.Properties.Appearance.Options.UseFont = true;
            this.cbePriceType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbePriceType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbePriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbePriceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbePriceType.Size = new System.Drawing.Size(274, 26);
            this.cbePriceType.StyleController = this.layoutControl1;
            this.cbePriceType.TabIndex = 9;
            // 
            // tePriceRatio
            // 
            this.tePriceRatio.EditValue = "0.005";
            this.tePriceRatio.Location = new System.Drawing.Point(86, 244);
            this.tePriceRatio.Margin = new System.Windows.Forms.Padding(4);
            this.tePriceRatio.Name = "tePriceRatio";
            this.tePriceRatio.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tePriceRatio.Properties.Appearance.Options.UseFont = true;
            this.tePriceRatio.Properties.Appearance.Options.UseTextOptions = true;
            this.tePriceRatio.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tePriceRatio.Size = new System.Drawing.Size(270, 26);
            this.tePriceRatio.StyleController = this.layoutControl1;
            this.tePriceRatio.TabIndex = 10;
            this.tePriceRatio.EditValueChanged += new System.EventHandler(this.tePriceRatio_EditValueChanged);
            // 
            // rgSmallOrderHndType
            // 
            this.rgSmallOrderHndType.Location = new System.Drawing.Point(86, 368);
            this.rgSmallOrderHndType.Margin = new System.Windows.Forms.Padding(4);
            this.rgSmallOrderHndType.Name = "rgSmallOrderHndType";
            this.rgSmallOrderHndType.Properties.AllowFocused = false;
            this.rgSmallOrderHndType.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.rgSmallOrderHndType.Properties.Appearance.Options.UseFont = true;
            this.rgSmallOrderHndType.Properties.Columns = 2;
            this.rgSmallOrderHndType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "忽略碎单"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "最小单位")});
            this.rgSmallOrderHndType.Size = new System.Drawing.Size(274, 31);
            this.rgSmallOrderHndType.StyleController = this.layoutControl1;
            this.rgSmallOrderHndType.TabIndex = 11;
            // 
            // tePlaceOrderTime
            // 
            this.tePlaceOrderTime.EditValue = new System.DateTime(2021, 7, 15, 0, 0, 0, 0);
            this.tePlaceOrderTime.Location = new System.Drawing.Point(86, 460);
            this.tePlaceOrderTime.Margin = new System.Windows.Forms.Padding(4);
            this.tePlaceOrderTime.Name = "tePlaceOrderTime";
            this.tePlaceOrderTime.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.tePlaceOrderTime.Properties.Appearance.Options.UseFont = true;
            this.tePlaceOrderTime.Properties.Appearance.Options.UseTextOptions = true;
            this.tePlaceOrderTime.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tePlaceOrderTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tePlaceOrderTime.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.tePlaceOrderTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.tePlaceOrderTime.Size = new System.Drawing.Size(294, 26);
            this.tePlaceOrderTime.StyleController = this.layoutControl1;
            this.tePlaceOrderTime.TabIndex = 12;
            // 
            // teCancelOrderTime
            // 
            this.teCancelOrderTime.EditValue = new System.DateTime(2021, 7, 15, 0, 0, 0, 0);
            this.teCancelOrderTime.Location = new System.Drawing.Point(86, 525);
            this.teCancelOrderTime.Margin = new System.Windows.Forms.Padding(4);
            this.teCancelOrderTime.Name = "teCancelOrderTime";
            this.teCancelOrderTime.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.teCancelOrderTime.Properties.Appearance.Options.UseFont = true;
            this.teCancelOrderTime.Properties.Appearance.Options.UseTextOptions = true;
            this.teCancelOrderTime.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teCancelOrderTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.teCancelOrderTime.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.teCancelOrderTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.teCancelOrderTime.Size = new System.Drawing.Size(294, 26);
            this.teCancelOrderTime.StyleController = this.layoutControl1;
            this.teCancelOrderTime.TabIndex = 12;
            // 
            // teReplaceOrderTime
            // 
            this.teReplaceOrderTime.EditValue = new System.DateTime(2021, 7, 15, 0, 0, 0, 0);
            this.teReplaceOrderTime.Location = new System.Drawing.Point(86, 607);
            this.teReplaceOrderTime.Margin = new System.Windows.Forms.Padding(4);
            this.teReplaceOrderTime.Name = "teReplaceOrderTime";
            this.teReplaceOrderTime.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.teReplaceOrderTime.Properties.Appearance.Options.UseFont = true;
            this.teReplaceOrderTime.Properties.Appearance.Options.UseTextOptions = true;
            this.teReplaceOrderTime.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teReplaceOrderTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.teReplaceOrderTime.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.teReplaceOrderTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.teReplaceOrderTime.Size = new System.Drawing.Size(294, 26);
            this.teReplaceOrderTime.StyleController = this.layoutControl1;
            this.teReplaceOrderTime.TabIndex = 12;
            // 
            // teFinishOrderTime
            // 
            this.teFinishOrderTime.EditValue = new System.DateTime(2021, 7, 15, 0, 0, 0, 0);
            this.teFinishOrderTime.Location = new System.Drawing.Point(86, 724);
            this.teFinishOrderTime.Margin = new System.Windows.Forms.Padding(4);
            this.teFinishOrderTime.Name = "teFinishOrderTime";
            this.teFinishOrderTime.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.teFinishOrderTime.Properties.Appearance.Options.UseFont = true;
            this.teFinishOrderTime.Properties.Appearance.Options.UseTextOptions = true;
            this.teFinishOrderTime.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teFinishOrderTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.teFinishOrderTime.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.teFinishOrderTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.teFinishOrderTime.Size = new System.Drawing.Size(294, 26);
            this.teFinishOrderTime.StyleController = this.layoutControl1;
            this.teFinishOrderTime.TabIndex = 12;
            // 
            // btnExePolicy
            // 
            this.btnExePolicy.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.btnExePolicy.Appearance.Options.UseFont = true;
            this.btnExePolicy.Location = new System.Drawing.Point(8, 807);
            this.btnExePolicy.Margin = new System.Windows.Forms.Padding(4);
            this.btnExePolicy.MaximumSize = new System.Drawing.Size(0, 38);
            this.btnExePolicy.MinimumSize = new System.Drawing.Size(0, 38);
            this.btnExePolicy.Name = "btnExePolicy";
            this.btnExePolicy.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnExePolicy.Size = new System.Drawing.Size(372, 38);
            this.btnExePolicy.StyleController = this.layoutControl1;
            this.btnExePolicy.TabIndex = 13;
            this.btnExePolicy.Text = "定时买入";
            // 
            // teLmtPrice
            // 
            this.teLmtPrice.EditValue = "";
            this.teLmtPrice.Location = new System.Drawing.Point(86, 179);
            this.teLmtPrice.Margin = new System.Windows.Forms.Padding(4);
            this.teLmtPrice.Name = "teLmtPrice";
            this.teLmtPrice.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.teLmtPrice.Properties.Appearance.Options.UseFont = true;
            this.teLmtPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.teLmtPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teLmtPrice.Size = new System.Drawing.Size(294, 26);
            this.teLmtPrice.StyleController = this.layoutControl1;
            this.teLmtPrice.TabIndex = 15;
            this.teLmtPrice.EditValueChanged += new System.EventHandler(this.teLmtPrice_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.ImageOptions.Image")));
            this.labelControl2.Location = new System.Drawing.Point(364, 153);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(16, 18);
            this.labelControl2.StyleController = this.layoutControl1;
            this.labelControl2.TabIndex = 18;
            this.labelControl2.ToolTip = "单边市场对手价不存在的情况下，默认取最新价";
            // 
            // lueSecurity
            // 
            this.lueSecurity.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lueSecurity.Location = new System.Drawing.Point(86, 117);
            this.lueSecurity.Margin = new System.Windows.Forms.Padding(5);
            this.lueSecurity.Name = "lueSecurity";
            this.lueSecurity.Size = new System.Drawing.Size(294, 28);
            this.lueSecurity.TabIndex = 1;
            // 
            // multiInvestor
            // 
            this.multiInvestor.Font = new System.Drawing.Font("宋体", 12F);
            this.multiInvestor.Location = new System.Drawing.Point(10, 49);
            this.multiInvestor.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.multiInvestor.Name = "multiInvestor";
            this.multiInvestor.Size = new System.Drawing.Size(419, 87);
            this.multiInvestor.TabIndex = 101;
            this.multiInvestor.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.multiInvestor.Properties.Appearance.Options.UseFont = true;
            this.multiInvestor.Properties.Appearance.Options.UseTextOptions = true;
            this.multiInvestor.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.multiInvestor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.multiInvestor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // 
            // multiShareholder
            // 
            this.multiShareholder.Font = new System.Drawing.Font("宋体", 12F);
            this.multiShareholder.Location = new System.Drawing.Point(10, 49);
            this.multiShareholder.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.multiShareholder.Name = "multiShareholder";
            this.multiShareholder.Size = new System.Drawing.Size(419, 87);
            this.multiShareholder.TabIndex = 6;
            this.multiShareholder.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.multiShareholder.Properties.Appearance.Options.UseFont = true;
            this.multiShareholder.Properties.Appearance.Options.UseTextOptions = true;
            this.multiShareholder.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.multiShareholder.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.multiShareholder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // 
            // rgFloatType
            // 
            this.rgFloatType.Location = new System.Drawing.Point(86, 209);
            this.rgFloatType.Margin = new System.Windows.Forms.Padding(2);
            this.rgFloatType.Name = "rgFloatType";
            this.rgFloatType.Properties.AllowFocused = false;
            this.rgFloatType.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.rgFloatType.Properties.Appearance.Options.UseFont = true;
            this.rgFloatType.Properties.Columns = 2;
            this.rgFloatType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "浮动比例"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "浮动值")});
            this.rgFloatType.Size = new System.Drawing.Size(294, 31);
            this.rgFloatType.StyleController = this.layoutControl1;
            this.rgFloatType.TabIndex = 19;
            // 
            // tePlaceOrderLower
            // 
            this.tePlaceOrderLower.Location = new System.Drawing.Point(86, 490);
            this.tePlaceOrderLower.Margin = new System.Windows.Forms.Padding(4);
            this.tePlaceOrderLower.Name = "tePlaceOrderLower";
            this.tePlaceOrderLower.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.tePlaceOrderLower.Properties.Appearance.Options.UseFont = true;
            this.tePlaceOrderLower.Properties.Appearance.Options.UseTextOptions = true;
            this.tePlaceOrderLower.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tePlaceOrderLower.Size = new System.Drawing.Size(124, 26);
            this.tePlaceOrderLower.StyleController = this.layoutControl1;
            this.tePlaceOrderLower.TabIndex = 23;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(214, 494);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(14, 18);
            this.labelControl3.StyleController = this.layoutControl1;
            this.labelControl3.TabIndex = 25;
            this.labelControl3.Text = "—";
            // 
            // tePlaceOrderUpper
            // 
            this.tePlaceOrderUpper.Location = new System.Drawing.Point(232, 490);
            this.tePlaceOrderUpper.Margin = new System.Windows.Forms.Padding(4);
            this.tePlaceOrderUpper.Name = "tePlaceOrderUpper";
            this.tePlaceOrderUpper.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.tePlaceOrderUpper.Properties.Appearance.Options.UseFont = true;
            this.tePlaceOrderUpper.Properties.Appearance.Options.UseTextOptions = true;
            this.tePlaceOrderUpper.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tePlaceOrderUpper.Size = new System.Drawing.Size(128, 26);
            this.tePlaceOrderUpper.StyleController = this.layoutControl1;
            this.tePlaceOrderUpper.TabIndex = 24;
            // 
            // teReplaceOrderLower
            // 
            this.teReplaceOrderLower.Location = new System.Drawing.Point(86, 637);
            this.teReplaceOrderLower.Margin = new System.Windows.Forms.Padding(4);
            this.teReplaceOrderLower.Name = "teReplaceOrderLower";
            this.teReplaceOrderLower.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.teReplaceOrderLower.Properties.Appearance.Options.UseFont = true;
            this.teReplaceOrderLower.Properties.Appearance.Options.UseTextOptions = true;
            this.teReplaceOrderLower.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teReplaceOrderLower.Size = new System.Drawing.Size(124, 26);
            this.teReplaceOrderLower.StyleController = this.layoutControl1;
            this.teReplaceOrderLower.TabIndex = 23;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(214, 641);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(14, 18);
            this.labelControl4.StyleController = this.layoutControl1;
            this.labelControl4.TabIndex = 25;
            this.labelControl4.Text = "—";
            // 
            // teReplaceOrderUpper
            // 
            this.teReplaceOrderUpper.Location = new System.Drawing.Point(232, 637);
            this.teReplaceOrderUpper.Margin = new System.Windows.Forms.Padding(4);
            this.teReplaceOrderUpper.Name = "teReplaceOrderUpper";
            this.teReplaceOrderUpper.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.teReplaceOrderUpper.Properties.Appearance.Options.UseFont = true;
            this.teReplaceOrderUpper.Properties.Appearance.Options.UseTextOptions = true;
            this.teReplaceOrderUpper.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teReplaceOrderUpper.Size = new System.Drawing.Size(128, 26);
            this.teReplaceOrderUpper.StyleController = this.layoutControl1;
            this.teReplaceOrderUpper.TabIndex = 26;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(350, 671);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(30, 18);
            this.labelControl5.StyleController = this.layoutControl1;
            this.labelControl5.TabIndex = 29;
            this.labelControl5.Text = "毫秒";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl9.Appearance.Options.UseForeColor = true;
            this.labelControl9.Location = new System.Drawing.Point(8, 555);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(60, 18);
            this.labelControl9.StyleController = this.layoutControl1;
            this.labelControl9.TabIndex = 32;
            this.labelControl9.Text = "补单设置";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl10.Appearance.Options.UseForeColor = true;
            this.labelControl10.Location = new System.Drawing.Point(8, 702);
            this.labelControl10.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(60, 18);
            this.labelControl10.StyleController = this.layoutControl1;
            this.labelControl10.TabIndex = 32;
            this.labelControl10.Text = "结束设置";
            // 
            // cbeNode
            // 
            this.cbeNode.Location = new System.Drawing.Point(70, 85);
            this.cbeNode.Name = "cbeNode";
            this.cbeNode.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.cbeNode.Properties.Appearance.Options.UseFont = true;
            this.cbeNode.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeNode.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeNode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeNode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbeNode.Size = new System.Drawing.Size(219, 22);
            this.cbeNode.StyleController = this.layoutControl1;
            this.cbeNode.TabIndex = 102;
            // 
            // lcLine5
            // 
            this.lcLine5.Location = new System.Drawing.Point(14, 1797);
            this.lcLine5.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.lcLine5.MaximumSize = new System.Drawing.Size(0, 2);
            this.lcLine5.MinimumSize = new System.Drawing.Size(0, 2);
            this.lcLine5.Name = "lcLine5";
            this.lcLine5.Size = new System.Drawing.Size(738, 2);
            this.lcLine5.StyleController = this.layoutControl1;
            this.lcLine5.TabIndex = 103;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.LciOrderHndTypeTip,
            this.lciPlaceOrderTime,
            this.lciCancelOrderTime,
            this.lciReplaceOrderTime,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.emptySpaceItem2,
            this.LciVolmeTip,
            this.layoutControlItem2,
            this.layoutControlItem5,
            this.LciDirectio,
            this.layoutControlItem1,
            this.lciMultiShareholder,
            this.layoutControlItem4,
            this.emptySpaceItem3,
            this.lciPlaceOrderLowestPrice,
            this.lciPlaceOrderSign,
            this.lciPlaceOrderUpperPrice,
            this.lciReplaceOrderLowestPrice,
            this.lciReplaceOrderSign,
            this.lciReplaceOrderUpperPrice,
            this.lciReplaceInterval,
            this.lciReplaceIntervalUnit,
            this.lciPlaceOrder,
            this.lciLine2,
            this.lciLine1,
            this.lciReplaceOrder,
            this.lciLine3,
            this.layoutControlItem7,
            this.lciReplacePriceRangeTip,
            this.lciReplaceCount,
            this.lciReplaceOrder1,
            this.lciLine4,
            this.layoutControlItem6,
            this.layoutControlItem3,
            this.lciLmtPrice,
            this.lciFloatType,
            this.lciFloatValue,
            this.LciSKVolume,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.emptySpaceItem4,
            this.lciPriceTp,
            this.lciMultiInvestor,
            this.lciNode,
            this.layoutControlItem110,
            this.lciCreditBuy});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(6, 6, 6, 6);
            this.Root.Size = new System.Drawing.Size(388, 950);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.btnBuy;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(92, 32);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.btnSell;
            this.layoutControlItem10.Location = new System.Drawing.Point(92, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(92, 32);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // lciCreditBuy
            // 
            this.lciCreditBuy.Control = this.btnCreditBuy;
            this.lciCreditBuy.Location = new System.Drawing.Point(184, 0);
            this.lciCreditBuy.Name = "lciCreditBuy";
            this.lciCreditBuy.Size = new System.Drawing.Size(92, 32);
            this.lciCreditBuy.TextSize = new System.Drawing.Size(0, 0);
            this.lciCreditBuy.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(276, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(100, 32);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // LciOrderHndTypeTip
            // 
            this.LciOrderHndTypeTip.Control = this.rgSmallOrderHndType;
            this.LciOrderHndTypeTip.CustomizationFormText = "碎单处理";
            this.LciOrderHndTypeTip.Location = new System.Drawing.Point(0, 360);
            this.LciOrderHndTypeTip.MaxSize = new System.Drawing.Size(0, 35);
            this.LciOrderHndTypeTip.MinSize = new System.Drawing.Size(121, 35);
            this.LciOrderHndTypeTip.Name = "LciOrderHndTypeTip";
            this.LciOrderHndTypeTip.Size = new System.Drawing.Size(356, 35);
            this.LciOrderHndTypeTip.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LciOrderHndTypeTip.Text = "碎单处理";
            this.LciOrderHndTypeTip.TextSize = new System.Drawing.Size(75, 18);
            // 
            // lciPlaceOrderTime
            // 
            this.lciPlaceOrderTime.Control = this.tePlaceOrderTime;
            this.lciPlaceOrderTime.CustomizationFormText = "下单时间";
            this.lciPlaceOrderTime.Location = new System.Drawing.Point(0, 452);
            this.lciPlaceOrderTime.Name = "lciPlaceOrderTime";
            this.lciPlaceOrderTime.Size = new System.Drawing.Size(376, 30);
            this.lciPlaceOrderTime.Text = "   下单时间";
            this.lciPlaceOrderTime.TextSize = new System.Drawing.Size(75, 18);
            // 
            // lciCancelOrderTime
            // 
            this.lciCancelOrderTime.Control = this.teCancelOrderTime;
            this.lciCancelOrderTime.CustomizationFormText = "layoutControlItem9";
            this.lciCancelOrderTime.Location = new System.Drawing.Point(0, 517);
            this.lciCancelOrderTime.Name = "lciCancelOrderTime";
            this.lciCancelOrderTime.Size = new System.Drawing.Size(376, 30);
            this.lciCancelOrderTime.Text = "   撤单时间";
            this.lciCancelOrderTime.TextSize = new System.Drawing.Size(75, 18);
            this.lciCancelOrderTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciReplaceOrderTime
            // 
            this.lciReplaceOrderTime.Control = this.teReplaceOrderTime;
            this.lciReplaceOrderTime.CustomizationFormText = "layoutControlItem9";
            this.lciReplaceOrderTime.Location = new System.Drawing.Point(0, 599);
            this.lciReplaceOrderTime.Name = "lciReplaceTime";
            this.lciReplaceOrderTime.Size = new System.Drawing.Size(376, 30);
            this.lciReplaceOrderTime.Text = "   补单时间";
            this.lciReplaceOrderTime.TextSize = new System.Drawing.Size(75, 18);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.teFinishOrderTime;
            this.layoutControlItem12.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 716);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(376, 30);
            this.layoutControlItem12.Text = "   结束时间";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(75, 18);
            // 
            // LciVolmeTip
            // 
            this.LciVolmeTip.Control = this.lblCurPosition;
            this.LciVolmeTip.Location = new System.Drawing.Point(0, 301);
            this.LciVolmeTip.Name = "LciVolmeTip";
            this.LciVolmeTip.Size = new System.Drawing.Size(376, 24);
            this.LciVolmeTip.Text = "当前持仓";
            this.LciVolmeTip.TextSize = new System.Drawing.Size(0, 0);
            this.LciVolmeTip.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.labelControl1;
            this.layoutControlItem2.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem2.Location = new System.Drawing.Point(356, 360);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(20, 35);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            this.layoutControlItem2.TrimClientAreaToControl = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.rgVolumeType;
            this.layoutControlItem5.CustomizationFormText = "仓位类型";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 266);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(0, 35);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(121, 35);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(376, 35);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "仓位类型";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(75, 18);
            this.layoutControlItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // LciDirectio
            // 
            this.LciDirectio.Control = this.rgDirection;
            this.LciDirectio.Location = new System.Drawing.Point(0, 325);
            this.LciDirectio.MaxSize = new System.Drawing.Size(0, 35);
            this.LciDirectio.MinSize = new System.Drawing.Size(121, 35);
            this.LciDirectio.Name = "LciDirectio";
            this.LciDirectio.Size = new System.Drawing.Size(376, 35);
            this.LciDirectio.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LciDirectio.Text = "委托方向";
            this.LciDirectio.TextSize = new System.Drawing.Size(75, 18);
            // 
            // lciMultiInvestor
            // 
            this.lciMultiInvestor.Control = this.multiInvestor;
            this.lciMultiInvestor.Location = new System.Drawing.Point(0, 32);
            this.lciMultiInvestor.MaxSize = new System.Drawing.Size(0, 30);
            this.lciMultiInvestor.MinSize = new System.Drawing.Size(104, 30);
            this.lciMultiInvestor.Name = "lciMultiInvestor";
            this.lciMultiInvestor.Size = new System.Drawing.Size(376, 30);
            this.lciMultiInvestor.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciMultiInvestor.TextSize = new System.Drawing.Size(75, 22);
            this.lciMultiInvestor.TextVisible = true;
            this.lciMultiInvestor.Text = "客户";
            this.lciMultiInvestor.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lueSecurity;
            this.layoutControlItem1.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem1.CustomizationFormText = "代码";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 62);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 30);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(156, 30);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(376, 30);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "代码";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(75, 18);
            this.layoutControlItem1.TrimClientAreaToControl = false;
            // 
            // lciMultiShareholder
            // 
            this.lciMultiShareholder.Control = this.multiShareholder;
            this.lciMultiShareholder.CustomizationFormText = "lciMultiShareholder";
            this.lciMultiShareholder.Location = new System.Drawing.Point(0, 92);
            this.lciMultiShareholder.MaxSize = new System.Drawing.Size(0, 30);
            this.lciMultiShareholder.MinSize = new System.Drawing.Size(156, 30);
            this.lciMultiShareholder.Name = "lciMultiShareholder";
            this.lciMultiShareholder.Size = new System.Drawing.Size(376, 30);
            this.lciMultiShareholder.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciMultiShareholder.TextSize = new System.Drawing.Size(75, 22);
            this.lciMultiShareholder.TextVisible = true;
            this.lciMultiShareholder.Text = "股东";
            this.lciMultiShareholder.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciPlaceOrderLowestPrice
            // 
            this.lciPlaceOrderLowestPrice.Control = this.tePlaceOrderLower;
            this.lciPlaceOrderLowestPrice.CustomizationFormText = "价格区间";
            this.lciPlaceOrderLowestPrice.Location = new System.Drawing.Point(0, 482);
            this.lciPlaceOrderLowestPrice.Name = "lciPlaceOrderLowestPrice";
            this.lciPlaceOrderLowestPrice.Size = new System.Drawing.Size(206, 30);
            this.lciPlaceOrderLowestPrice.Text = "   价格区间";
            this.lciPlaceOrderLowestPrice.TextSize = new System.Drawing.Size(75, 18);
            // 
            // lciPlaceOrderSign
            // 
            this.lciPlaceOrderSign.Control = this.labelControl3;
            this.lciPlaceOrderSign.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciPlaceOrderSign.CustomizationFormText = "layoutControlItem17";
            this.lciPlaceOrderSign.Location = new System.Drawing.Point(206, 482);
            this.lciPlaceOrderSign.Name = "lciPlaceOrderSign";
            this.lciPlaceOrderSign.Size = new System.Drawing.Size(18, 30);
            this.lciPlaceOrderSign.Text = "layoutControlItem17";
            this.lciPlaceOrderSign.TextSize = new System.Drawing.Size(0, 0);
            this.lciPlaceOrderSign.TextVisible = false;
            this.lciPlaceOrderSign.TrimClientAreaToControl = false;
            // 
            // lciPlaceOrderUpperPrice
            // 
            this.lciPlaceOrderUpperPrice.Control = this.tePlaceOrderUpper;
            this.lciPlaceOrderUpperPrice.CustomizationFormText = "layoutControlItem16";
            this.lciPlaceOrderUpperPrice.Location = new System.Drawing.Point(224, 482);
            this.lciPlaceOrderUpperPrice.Name = "lciPlaceOrderUpperPrice";
            this.lciPlaceOrderUpperPrice.Size = new System.Drawing.Size(132, 30);
            this.lciPlaceOrderUpperPrice.Text = "layoutControlItem16";
            this.lciPlaceOrderUpperPrice.TextSize = new System.Drawing.Size(0, 0);
            this.lciPlaceOrderUpperPrice.TextVisible = false;
            // 
            // lciReplaceOrderLowestPrice
            // 
            this.lciReplaceOrderLowestPrice.Control = this.teReplaceOrderLower;
            this.lciReplaceOrderLowestPrice.CustomizationFormText = "价格区间";
            this.lciReplaceOrderLowestPrice.Location = new System.Drawing.Point(0, 629);
            this.lciReplaceOrderLowestPrice.Name = "lciReplaceOrderLowestPrice";
            this.lciReplaceOrderLowestPrice.Size = new System.Drawing.Size(206, 30);
            this.lciReplaceOrderLowestPrice.Text = "   价格区间";
            this.lciReplaceOrderLowestPrice.TextSize = new System.Drawing.Size(75, 18);
            // 
            // lciReplaceOrderSign
            // 
            this.lciReplaceOrderSign.Control = this.labelControl4;
            this.lciReplaceOrderSign.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciReplaceOrderSign.CustomizationFormText = "layoutControlItem17";
            this.lciReplaceOrderSign.Location = new System.Drawing.Point(206, 629);
            this.lciReplaceOrderSign.Name = "lciReplaceOrderSign";
            this.lciReplaceOrderSign.Size = new System.Drawing.Size(18, 30);
            this.lciReplaceOrderSign.Text = "layoutControlItem17";
            this.lciReplaceOrderSign.TextSize = new System.Drawing.Size(0, 0);
            this.lciReplaceOrderSign.TextVisible = false;
            this.lciReplaceOrderSign.TrimClientAreaToControl = false;
            // 
            // lciReplaceOrderUpperPrice
            // 
            this.lciReplaceOrderUpperPrice.Control = this.teReplaceOrderUpper;
            this.lciReplaceOrderUpperPrice.CustomizationFormText = "layoutControlItem18";
            this.lciReplaceOrderUpperPrice.Location = new System.Drawing.Point(224, 629);
            this.lciReplaceOrderUpperPrice.Name = "lciReplaceOrderUpperPrice";
            this.lciReplaceOrderUpperPrice.Size = new System.Drawing.Size(132, 30);
            this.lciReplaceOrderUpperPrice.Text = "layoutControlItem18";
            this.lciReplaceOrderUpperPrice.TextSize = new System.Drawing.Size(0, 0);
            this.lciReplaceOrderUpperPrice.TextVisible = false;
            // 
            // lciReplaceInterval
            // 
            this.lciReplaceInterval.Control = this.seReplaceInterval;
            this.lciReplaceInterval.Location = new System.Drawing.Point(0, 659);
            this.lciReplaceInterval.Name = "lciReplaceInterval";
            this.lciReplaceInterval.Size = new System.Drawing.Size(342, 30);
            this.lciReplaceInterval.Text = "   撤补间隔";
            this.lciReplaceInterval.TextSize = new System.Drawing.Size(75, 18);
            // 
            // lciReplaceIntervalUnit
            // 
            this.lciReplaceIntervalUnit.Control = this.labelControl5;
            this.lciReplaceIntervalUnit.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciReplaceIntervalUnit.CustomizationFormText = "layoutControlItem7";
            this.lciReplaceIntervalUnit.Location = new System.Drawing.Point(342, 659);
            this.lciReplaceIntervalUnit.Name = "lciReplaceIntervalUnit";
            this.lciReplaceIntervalUnit.Size = new System.Drawing.Size(34, 30);
            this.lciReplaceIntervalUnit.Text = "layoutControlItem7";
            this.lciReplaceIntervalUnit.TextSize = new System.Drawing.Size(0, 0);
            this.lciReplaceIntervalUnit.TextVisible = false;
            this.lciReplaceIntervalUnit.TrimClientAreaToControl = false;
            // 
            // lciPlaceOrder
            // 
            this.lciPlaceOrder.Control = this.labelControl6;
            this.lciPlaceOrder.Location = new System.Drawing.Point(0, 430);
            this.lciPlaceOrder.Name = "lciPlaceOrder";
            this.lciPlaceOrder.Size = new System.Drawing.Size(376, 22);
            this.lciPlaceOrder.TextSize = new System.Drawing.Size(0, 0);
            this.lciPlaceOrder.TextVisible = false;
            // 
            // lciLine2
            // 
            this.lciLine2.AppearanceItemCaption.BackColor = System.Drawing.Color.Red;
            this.lciLine2.AppearanceItemCaption.Options.UseBackColor = true;
            this.lciLine2.Control = this.lcLine2;
            this.lciLine2.Location = new System.Drawing.Point(0, 512);
            this.lciLine2.Name = "lciLine2";
            this.lciLine2.Size = new System.Drawing.Size(376, 5);
            this.lciLine2.TextSize = new System.Drawing.Size(0, 0);
            this.lciLine2.TextVisible = false;
            // 
            // lciLine1
            // 
            this.lciLine1.Control = this.lcLine1;
            this.lciLine1.Location = new System.Drawing.Point(0, 425);
            this.lciLine1.Name = "lciLine1";
            this.lciLine1.Size = new System.Drawing.Size(376, 5);
            this.lciLine1.TextSize = new System.Drawing.Size(0, 0);
            this.lciLine1.TextVisible = false;
            // 
            // lciReplaceOrder
            // 
            this.lciReplaceOrder.Control = this.labelControl9;
            this.lciReplaceOrder.CustomizationFormText = "layoutControlItem7";
            this.lciReplaceOrder.Location = new System.Drawing.Point(0, 547);
            this.lciReplaceOrder.Name = "lciReplaceOrder";
            this.lciReplaceOrder.Size = new System.Drawing.Size(376, 22);
            this.lciReplaceOrder.Text = "layoutControlItem7";
            this.lciReplaceOrder.TextSize = new System.Drawing.Size(0, 0);
            this.lciReplaceOrder.TextVisible = false;
            // 
            // lciLine3
            // 
            this.lciLine3.Control = this.lcLine3;
            this.lciLine3.Location = new System.Drawing.Point(0, 689);
            this.lciLine3.Name = "lciLine3";
            this.lciLine3.Size = new System.Drawing.Size(376, 5);
            this.lciLine3.TextSize = new System.Drawing.Size(0, 0);
            this.lciLine3.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.labelControl7;
            this.layoutControlItem7.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem7.Location = new System.Drawing.Point(356, 482);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(20, 30);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            this.layoutControlItem7.TrimClientAreaToControl = false;
            // 
            // lciReplacePriceRangeTip
            // 
            this.lciReplacePriceRangeTip.Control = this.labelControl8;
            this.lciReplacePriceRangeTip.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lciReplacePriceRangeTip.Location = new System.Drawing.Point(356, 629);
            this.lciReplacePriceRangeTip.Name = "lciReplacePriceRangeTip";
            this.lciReplacePriceRangeTip.Size = new System.Drawing.Size(20, 30);
            this.lciReplacePriceRangeTip.TextSize = new System.Drawing.Size(0, 0);
            this.lciReplacePriceRangeTip.TextVisible = false;
            this.lciReplacePriceRangeTip.TrimClientAreaToControl = false;
            // 
            // lciReplaceCount
            // 
            this.lciReplaceCount.Control = this.seReplaceCount;
            this.lciReplaceCount.Location = new System.Drawing.Point(0, 569);
            this.lciReplaceCount.Name = "lciReplaceCount";
            this.lciReplaceCount.Size = new System.Drawing.Size(376, 30);
            this.lciReplaceCount.Text = "   撤补次数";
            this.lciReplaceCount.TextSize = new System.Drawing.Size(75, 18);
            // 
            // lciReplaceOrder1
            // 
            this.lciReplaceOrder1.Control = this.labelControl10;
            this.lciReplaceOrder1.CustomizationFormText = "layoutControlItem7";
            this.lciReplaceOrder1.Location = new System.Drawing.Point(0, 694);
            this.lciReplaceOrder1.Name = "lciReplaceOrder1";
            this.lciReplaceOrder1.Size = new System.Drawing.Size(376, 22);
            this.lciReplaceOrder1.Text = "layoutControlItem7";
            this.lciReplaceOrder1.TextSize = new System.Drawing.Size(0, 0);
            this.lciReplaceOrder1.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.cbePriceType;
            this.layoutControlItem6.CustomizationFormText = "报价";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 141);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(356, 30);
            this.layoutControlItem6.Text = "报价";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(75, 18);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.labelControl2;
            this.layoutControlItem3.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem3.Location = new System.Drawing.Point(356, 141);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(20, 30);
            this.layoutControlItem3.Text = "layoutControlItem2";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            this.layoutControlItem3.TrimClientAreaToControl = false;
            // 
            // lciLmtPrice
            // 
            this.lciLmtPrice.Control = this.teLmtPrice;
            this.lciLmtPrice.CustomizationFormText = "价格";
            this.lciLmtPrice.Location = new System.Drawing.Point(0, 171);
            this.lciLmtPrice.Name = "lciLmtPrice";
            this.lciLmtPrice.Size = new System.Drawing.Size(376, 30);
            this.lciLmtPrice.Text = "价格";
            this.lciLmtPrice.TextSize = new System.Drawing.Size(75, 18);
            this.lciLmtPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciFloatType
            // 
            this.lciFloatType.Control = this.rgFloatType;
            this.lciFloatType.CustomizationFormText = "仓位类型";
            this.lciFloatType.Location = new System.Drawing.Point(0, 201);
            this.lciFloatType.MaxSize = new System.Drawing.Size(0, 35);
            this.lciFloatType.MinSize = new System.Drawing.Size(121, 35);
            this.lciFloatType.Name = "lciFloatType";
            this.lciFloatType.Size = new System.Drawing.Size(376, 35);
            this.lciFloatType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciFloatType.Text = "浮动类型";
            this.lciFloatType.TextSize = new System.Drawing.Size(75, 18);
            // 
            // lciFloatValue
            // 
            this.lciFloatValue.Control = this.tePriceRatio;
            this.lciFloatValue.CustomizationFormText = "浮动比例";
            this.lciFloatValue.Location = new System.Drawing.Point(0, 236);
            this.lciFloatValue.Name = "lciFloatValue";
            this.lciFloatValue.Size = new System.Drawing.Size(352, 30);
            this.lciFloatValue.Text = "   浮动比例";
            this.lciFloatValue.TextSize = new System.Drawing.Size(75, 18);
            // 
            // LciSKVolume
            // 
            this.LciSKVolume.Control = this.teTargetPositionVol;
            this.LciSKVolume.CustomizationFormText = "目标数量";
            this.LciSKVolume.Location = new System.Drawing.Point(0, 395);
            this.LciSKVolume.Name = "LciSKVolume";
            this.LciSKVolume.Size = new System.Drawing.Size(376, 30);
            this.LciSKVolume.Text = "目标仓位";
            this.LciSKVolume.TextSize = new System.Drawing.Size(75, 18);
            // 
            // lciPriceTp
            // 
            this.lciPriceTp.Control = this.lblPriceTp;
            this.lciPriceTp.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciPriceTp.Location = new System.Drawing.Point(352, 236);
            this.lciPriceTp.Name = "lciPriceTp";
            this.lciPriceTp.Size = new System.Drawing.Size(24, 30);
            this.lciPriceTp.TextSize = new System.Drawing.Size(0, 0);
            this.lciPriceTp.TextVisible = false;
            this.lciPriceTp.TrimClientAreaToControl = false;
            this.lciPriceTp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciLine4
            // 
            this.lciLine4.Control = this.lcLine4;
            this.lciLine4.Location = new System.Drawing.Point(0, 746);
            this.lciLine4.Name = "lciLine4";
            this.lciLine4.Size = new System.Drawing.Size(376, 5);
            this.lciLine4.TextSize = new System.Drawing.Size(0, 0);
            this.lciLine4.TextVisible = false;
            // 
            // layoutControlItem110
            // 
            this.layoutControlItem110.Control = this.lcLine5;
            this.layoutControlItem110.Location = new System.Drawing.Point(0, 751);
            this.layoutControlItem110.Name = "layoutControlItem110";
            this.layoutControlItem110.Size = new System.Drawing.Size(746, 10);
            this.layoutControlItem110.TextVisible = false;
            this.layoutControlItem110.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciNode
            // 
            this.lciNode.Control = this.cbeNode;
            this.lciNode.Location = new System.Drawing.Point(0, 761);
            this.lciNode.Name = "lciNode";
            this.lciNode.Size = new System.Drawing.Size(746, 30);
            this.lciNode.Text = "节点";
            this.lciNode.TextSize = new System.Drawing.Size(48, 14);
            this.lciNode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 791);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(0, 20);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(9, 20);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(376, 20);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.btnExePolicy;
            this.layoutControlItem13.CustomizationFormText = "layoutControlItem13";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 811);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(376, 30);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 841);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(242, 28);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.lblHelp;
            this.layoutControlItem4.ControlAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.layoutControlItem4.Location = new System.Drawing.Point(242, 841);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(134, 28);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 869);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(376, 97);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // SkPosManInputCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControl1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "SkPosManInputCtrl";
            this.Size = new System.Drawing.Size(388, 950);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.seReplaceInterval.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seReplaceCount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgDirection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgVolumeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTargetPositionVol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbePriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePriceRatio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSmallOrderHndType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePlaceOrderTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCancelOrderTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teReplaceOrderTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teFinishOrderTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teLmtPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgFloatType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePlaceOrderLower.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tePlaceOrderUpper.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teReplaceOrderLower.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teReplaceOrderUpper.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciOrderHndTypeTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPlaceOrderTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCancelOrderTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReplaceOrderTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciVolmeTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciDirectio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMultiShareholder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPlaceOrderLowestPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPlaceOrderSign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPlaceOrderUpperPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReplaceOrderLowestPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReplaceOrderSign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReplaceOrderUpperPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReplaceInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReplaceIntervalUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPlaceOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLine2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLine1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReplaceOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLine3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReplacePriceRangeTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReplaceCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReplaceOrder1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLine4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciLmtPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFloatType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciFloatValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciSKVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPriceTp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMultiInvestor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeNode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem110)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiInvestor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiShareholder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCreditBuy)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
