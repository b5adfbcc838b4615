/*
 * Builds the conditional-order panel by placing its editors, labels and tooltips in one layout
 * control, with several rows starting hidden.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using Jallazo.SharedControls;
using Jallazo.Common;
using DevExpress.XtraBars;

using System.Drawing.Drawing2D;
using Google.Protobuf.Collections;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;

namespace Jallazo.Stock.conditional
{
    public partial class ConditionalInputCtrlV2 : UserControl
    {
        /// <summary>
        /// Every BeginInit and SuspendLayout here is matched by an EndInit and ResumeLayout at the
        /// end, so all settings apply together.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConditionalInputCtrlV2));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.lcVolumeTrgCond2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.teQueVolume = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.toolTipCtrl = new DevExpress.Utils.ToolTipController();
            this.lcVolumeTrgCond = new DevExpress.XtraEditors.LabelControl();
            this.teMonitorPrice = new DevExpress.XtraEditors.LabelControl();
            this.lcCrossPriceTip = new DevExpress.XtraEditors.LabelControl();
            this.lcReboundPriceTip = new DevExpress.XtraEditors.LabelControl();
            this.lcPriceTip = new DevExpress.XtraEditors.LabelControl();
            this.lcPositionCost = new DevExpress.XtraEditors.LabelControl();
            this.lcMaxVolume = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.lcCondCaseTip = new DevExpress.XtraEditors.LabelControl();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController();
            this.lcQueAmount = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cbeCacheSpot = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lcUnit = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lcCondOrderHelp = new DevExpress.XtraEditors.LabelControl();
            this.lcReboundRateUnit = new DevExpress.XtraEditors.LabelControl();
            this.lcCrossRateUnit = new DevExpress.XtraEditors.LabelControl();
            this.seReboundPrice = new DevExpress.XtraEditors.SpinEdit();
            this.btnCondSell = new DevExpress.XtraEditors.SimpleButton();
            this.btnCondBuy = new DevExpress.XtraEditors.SimpleButton();
            this.btnCondCancel = new DevExpress.XtraEditors.SimpleButton();
            this.seCrossPrice = new DevExpress.XtraEditors.SpinEdit();
            this.lcGotoPosMan = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.lcLine3 = new DevExpress.XtraEditors.LabelControl();
            this.lcLine1 = new DevExpress.XtraEditors.LabelControl();
            this.lcLine2 = new DevExpress.XtraEditors.LabelControl();
            this.lcTriggerPriceTips = new DevExpress.XtraEditors.LabelControl();
            this.lcPrice = new DevExpress.XtraEditors.LabelControl();
            this.lcTriggerPriceTip = new DevExpress.XtraEditors.LabelControl();
            this.cbeCondPriceType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.lcTick = new DevExpress.XtraEditors.LabelControl();
            this.sePriceTicks = new DevExpress.XtraEditors.SpinEdit();
            this.marketBook = new Jallazo.SharedControls.MarketBookControlOfUserControl();
            this.multiShareholder = new DevExpress.XtraEditors.ComboBoxEdit();
            this.teTriggerTime = new DevExpress.XtraEditors.TimeEdit();
            this.cbeTriggerPriceType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbeOrderPriceType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.teTriggerPrice = new DevExpress.XtraEditors.TextEdit();
            this.teOrderPrice = new DevExpress.XtraEditors.TextEdit();
            this.teOrderVolume = new DevExpress.XtraEditors.TextEdit();
            this.btnInsert = new DevExpress.XtraEditors.SimpleButton();
            this.lcOrderPriceTypeTip = new DevExpress.XtraEditors.LabelControl();
            this.lueSecurity = new Jallazo.SharedControls.SecurityLookupEditor();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.teProtectPrice = new DevExpress.XtraEditors.TextEdit();
            this.cbeTriggerType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmb_allBasket = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btn_ManageSport = new DevExpress.XtraEditors.SimpleButton();
            this.ceAutoAdjustIncrease = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cbeBasketOrderPolicy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.seBasketVolume = new DevExpress.XtraEditors.SpinEdit();
            this.cbeCondCase = new DevExpress.XtraEditors.ComboBoxEdit();
            this.seReboundTick = new DevExpress.XtraEditors.SpinEdit();
            this.lcReboundTickUnit = new DevExpress.XtraEditors.LabelControl();
            this.cbeCrossCondType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbeReboundCondType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbeDynamicCondType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lcMonitorPriceTip = new DevExpress.XtraEditors.LabelControl();
            this.teStartTime = new DevExpress.XtraEditors.TimeEdit();
            this.teEndTime = new DevExpress.XtraEditors.TimeEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.toolTipController2 = new DevExpress.Utils.ToolTipController();
            this.ckbtnHalf = new DevExpress.XtraEditors.CheckButton();
            this.ckbtnOneThird = new DevExpress.XtraEditors.CheckButton();
            this.ckbtnQuarter = new DevExpress.XtraEditors.CheckButton();
            this.ckbtnAll = new DevExpress.XtraEditors.CheckButton();
            this.ckbtnOneFive = new DevExpress.XtraEditors.CheckButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciTriggerPriceType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTriggerTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciOrderPriceType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciOrderPrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciOrderVolume = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciBtnInsert = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciOrderPriceTypeTip = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMultiShareholder = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMarketBook = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciPriceTicks = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTick = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTickCount = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciProtectPrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciProtectPriceTip = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCondPriceType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTriggerPriceTip = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciGotoPosMan = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCondBuy = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCondSell = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCondCancel = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciCondOrderHelp = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciAutoAdjustIncrease = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciAutoAdjustIncreaseTip = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciBasketOrderPolicy = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciBasketVol = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciReboundCondType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciReboundPrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciReboundPriceUnit = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDynamicCondType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciReboundTickUnit = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciReboundTick = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMonitorPriceTip = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciBasketVolUnit = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciStartTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTimeLine = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciEndTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTimeTip = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciVolumeUnit = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCacheSpot = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCondCase = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTriggerType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCacheSpotTip = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSecurity = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciBasket = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciBasetSet = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCondCaseTip = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcickbtnAll = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lcickbtnHalf = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lcickbtnOneThird = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lcickbtnQuarter = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lcickbtnOneFive = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcickbtnTip = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciMaxVolume = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTriggerPrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTriggerPriceText = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSuffix = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTriggerPriceTips = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPositionCost = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPriceTip = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciReboundPriceTip = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCrossCondType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCrossPrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCrossPriceUnit = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCrossPriceTip = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMonitorPrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciVolumeTrgCond = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciVolumeTrgCondTip = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciQueVolume = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciVolumeTrgUnit = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciQueAmount = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciVolumeTrgCond2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lue_CancelOrder = new DevExpress.XtraEditors.LookUpEdit();
            this.lci_CancelOrder_Normal = new DevExpress.XtraLayout.LayoutControlItem();
            this.glue_CancelOrder = new DevExpress.XtraEditors.GridLookUpEdit();
            this.glue_CancelOrderGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lci_CancelOrder_Basket = new DevExpress.XtraLayout.LayoutControlItem();
            this.multiInvestor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lciMultiInvestor = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teQueVolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeCacheSpot.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seReboundPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCrossPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeCondPriceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePriceTicks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTriggerTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeTriggerPriceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeOrderPriceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTriggerPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOrderPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOrderVolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teProtectPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeTriggerType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_allBasket.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceAutoAdjustIncrease.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeBasketOrderPolicy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seBasketVolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeCondCase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seReboundTick.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeCrossCondType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeReboundCondType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeDynamicCondType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teStartTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTriggerPriceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTriggerTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrderPriceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrderPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrderVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBtnInsert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrderPriceTypeTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMultiShareholder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMarketBook)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPriceTicks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTick)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTickCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciProtectPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciProtectPriceTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCondPriceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTriggerPriceTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciGotoPosMan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCondBuy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCondSell)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCondCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCondOrderHelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAutoAdjustIncrease)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAutoAdjustIncreaseTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBasketOrderPolicy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBasketVol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReboundCondType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReboundPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReboundPriceUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDynamicCondType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReboundTickUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReboundTick)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMonitorPriceTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBasketVolUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciStartTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTimeLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEndTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTimeTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVolumeUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCacheSpot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCondCase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTriggerType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCacheSpotTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSecurity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBasket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBasetSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCondCaseTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcickbtnAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcickbtnHalf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcickbtnOneThird)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcickbtnQuarter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcickbtnOneFive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcickbtnTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMaxVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTriggerPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTriggerPriceText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSuffix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTriggerPriceTips)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPositionCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPriceTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReboundPriceTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCrossCondType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCrossPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCrossPriceUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCrossPriceTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMonitorPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVolumeTrgCond)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVolumeTrgCondTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciQueVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVolumeTrgUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciQueAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVolumeTrgCond2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_CancelOrder_Normal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_CancelOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glue_CancelOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glue_CancelOrderGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_CancelOrder_Basket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMultiInvestor)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl2
            // 
            this.layoutControl2.AllowCustomization = false;
            this.layoutControl2.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl2.Controls.Add(this.lcVolumeTrgCond2);
            this.layoutControl2.Controls.Add(this.labelControl15);
            this.layoutControl2.Controls.Add(this.teQueVolume);
            this.layoutControl2.Controls.Add(this.labelControl14);
            this.layoutControl2.Controls.Add(this.lcVolumeTrgCond);
            this.layoutControl2.Controls.Add(this.teMonitorPrice);
            this.layoutControl2.Controls.Add(this.lcCrossPriceTip);
            this.layoutControl2.Controls.Add(this.lcReboundPriceTip);
            this.layoutControl2.Controls.Add(this.lcPriceTip);
            this.layoutControl2.Controls.Add(this.lcPositionCost);
            this.layoutControl2.Controls.Add(this.lcMaxVolume);
            this.layoutControl2.Controls.Add(this.labelControl7);
            this.layoutControl2.Controls.Add(this.lcCondCaseTip);
            this.layoutControl2.Controls.Add(this.lcQueAmount);
            this.layoutControl2.Controls.Add(this.labelControl4);
            this.layoutControl2.Controls.Add(this.cbeCacheSpot);
            this.layoutControl2.Controls.Add(this.lcUnit);
            this.layoutControl2.Controls.Add(this.labelControl3);
            this.layoutControl2.Controls.Add(this.labelControl2);
            this.layoutControl2.Controls.Add(this.lcCondOrderHelp);
            this.layoutControl2.Controls.Add(this.lcReboundRateUnit);
            this.layoutControl2.Controls.Add(this.lcCrossRateUnit);
            this.layoutControl2.Controls.Add(this.seReboundPrice);
            this.layoutControl2.Controls.Add(this.btnCondSell);
            this.layoutControl2.Controls.Add(this.btnCondBuy);
            this.layoutControl2.Controls.Add(this.btnCondCancel);
            this.layoutControl2.Controls.Add(this.seCrossPrice);
            this.layoutControl2.Controls.Add(this.lcGotoPosMan);
            this.layoutControl2.Controls.Add(this.labelControl13);
            this.layoutControl2.Controls.Add(this.labelControl12);
            this.layoutControl2.Controls.Add(this.lcLine3);
            this.layoutControl2.Controls.Add(this.lcLine1);
            this.layoutControl2.Controls.Add(this.lcLine2);
            this.layoutControl2.Controls.Add(this.lcTriggerPriceTips);
            this.layoutControl2.Controls.Add(this.lcPrice);
            this.layoutControl2.Controls.Add(this.lcTriggerPriceTip);
            this.layoutControl2.Controls.Add(this.cbeCondPriceType);
            this.layoutControl2.Controls.Add(this.labelControl10);
            this.layoutControl2.Controls.Add(this.lcTick);
            this.layoutControl2.Controls.Add(this.sePriceTicks);
            this.layoutControl2.Controls.Add(this.marketBook);
            this.layoutControl2.Controls.Add(this.multiShareholder);
            this.layoutControl2.Controls.Add(this.teTriggerTime);
            this.layoutControl2.Controls.Add(this.cbeTriggerPriceType);
            this.layoutControl2.Controls.Add(this.cbeOrderPriceType);
            this.layoutControl2.Controls.Add(this.teTriggerPrice);
            this.layoutControl2.Controls.Add(this.teOrderPrice);
            this.layoutControl2.Controls.Add(this.teOrderVolume);
            this.layoutControl2.Controls.Add(this.btnInsert);
            this.layoutControl2.Controls.Add(this.lcOrderPriceTypeTip);
            this.layoutControl2.Controls.Add(this.lueSecurity);
            this.layoutControl2.Controls.Add(this.labelControl9);
            this.layoutControl2.Controls.Add(this.teProtectPrice);
            this.layoutControl2.Controls.Add(this.cbeTriggerType);
            this.layoutControl2.Controls.Add(this.cmb_allBasket);
            this.layoutControl2.Controls.Add(this.btn_ManageSport);
            this.layoutControl2.Controls.Add(this.ceAutoAdjustIncrease);
            this.layoutControl2.Controls.Add(this.labelControl1);
            this.layoutControl2.Controls.Add(this.cbeBasketOrderPolicy);
            this.layoutControl2.Controls.Add(this.seBasketVolume);
            this.layoutControl2.Controls.Add(this.cbeCondCase);
            this.layoutControl2.Controls.Add(this.seReboundTick);
            this.layoutControl2.Controls.Add(this.lcReboundTickUnit);
            this.layoutControl2.Controls.Add(this.cbeCrossCondType);
            this.layoutControl2.Controls.Add(this.cbeReboundCondType);
            this.layoutControl2.Controls.Add(this.cbeDynamicCondType);
            this.layoutControl2.Controls.Add(this.lcMonitorPriceTip);
            this.layoutControl2.Controls.Add(this.teStartTime);
            this.layoutControl2.Controls.Add(this.teEndTime);
            this.layoutControl2.Controls.Add(this.labelControl5);
            this.layoutControl2.Controls.Add(this.labelControl6);
            this.layoutControl2.Controls.Add(this.ckbtnHalf);
            this.layoutControl2.Controls.Add(this.ckbtnOneThird);
            this.layoutControl2.Controls.Add(this.ckbtnQuarter);
            this.layoutControl2.Controls.Add(this.ckbtnAll);
            this.layoutControl2.Controls.Add(this.ckbtnOneFive);
            this.layoutControl2.Controls.Add(this.lue_CancelOrder);
            this.layoutControl2.Controls.Add(this.glue_CancelOrder);
            this.layoutControl2.Controls.Add(this.multiInvestor);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(400, 1146);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // lcVolumeTrgCond2
            // 
            this.lcVolumeTrgCond2.Location = new System.Drawing.Point(94, 302);
            this.lcVolumeTrgCond2.Name = "lcVolumeTrgCond2";
            this.lcVolumeTrgCond2.Size = new System.Drawing.Size(109, 14);
            this.lcVolumeTrgCond2.StyleController = this.layoutControl2;
            this.lcVolumeTrgCond2.TabIndex = 89;
            this.lcVolumeTrgCond2.Text = "或 买一价 < 涨停价 ";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(361, 262);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(12, 14);
            this.labelControl15.StyleController = this.layoutControl2;
            this.labelControl15.TabIndex = 88;
            this.labelControl15.Text = "股";
            // 
            // teQueVolume
            // 
            this.teQueVolume.Location = new System.Drawing.Point(252, 258);
            this.teQueVolume.Name = "teQueVolume";
            this.teQueVolume.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.teQueVolume.Properties.Appearance.Options.UseFont = true;
            this.teQueVolume.Properties.Appearance.Options.UseTextOptions = true;
            this.teQueVolume.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teQueVolume.Size = new System.Drawing.Size(105, 22);
            this.teQueVolume.StyleController = this.layoutControl2;
            this.teQueVolume.TabIndex = 87;
            // 
            // labelControl14
            // 
            this.labelControl14.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl14.ImageOptions.Image")));
            this.labelControl14.Location = new System.Drawing.Point(377, 261);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(16, 16);
            this.labelControl14.StyleController = this.layoutControl2;
            this.labelControl14.TabIndex = 86;
            this.labelControl14.ToolTip = "行情监控价格所对应的排队量";
            this.labelControl14.ToolTipController = this.toolTipCtrl;
            // 
            // toolTipCtrl
            // 
            this.toolTipCtrl.AutoPopDelay = 30000;
            // 
            // lcVolumeTrgCond
            // 
            this.lcVolumeTrgCond.Location = new System.Drawing.Point(94, 262);
            this.lcVolumeTrgCond.Name = "lcVolumeTrgCond";
            this.lcVolumeTrgCond.Size = new System.Drawing.Size(154, 14);
            this.lcVolumeTrgCond.StyleController = this.layoutControl2;
            this.lcVolumeTrgCond.TabIndex = 85;
            this.lcVolumeTrgCond.Text = "买一价=涨停价 且  排队量 ≤";
            // 
            // teMonitorPrice
            // 
            this.teMonitorPrice.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.teMonitorPrice.Location = new System.Drawing.Point(94, 238);
            this.teMonitorPrice.Name = "teMonitorPrice";
            this.teMonitorPrice.Size = new System.Drawing.Size(279, 14);
            this.teMonitorPrice.StyleController = this.layoutControl2;
            this.teMonitorPrice.TabIndex = 84;
            this.teMonitorPrice.Text = "涨停价时 开始监控 ";
            // 
            // lcCrossPriceTip
            // 
            this.lcCrossPriceTip.Location = new System.Drawing.Point(139, 416);
            this.lcCrossPriceTip.Name = "lcCrossPriceTip";
            this.lcCrossPriceTip.Size = new System.Drawing.Size(122, 14);
            this.lcCrossPriceTip.StyleController = this.layoutControl2;
            this.lcCrossPriceTip.TabIndex = 83;
            this.lcCrossPriceTip.Text = "最新价 ≥ 0(0, 0.00%)";
            // 
            // lcReboundPriceTip
            // 
            this.lcReboundPriceTip.Location = new System.Drawing.Point(139, 460);
            this.lcReboundPriceTip.Name = "lcReboundPriceTip";
            this.lcReboundPriceTip.Size = new System.Drawing.Size(122, 14);
            this.lcReboundPriceTip.StyleController = this.layoutControl2;
            this.lcReboundPriceTip.TabIndex = 82;
            this.lcReboundPriceTip.Text = "最新价 ≤ 0(0, 0.00%)";
            // 
            // lcPriceTip
            // 
            this.lcPriceTip.Location = new System.Drawing.Point(295, 606);
            this.lcPriceTip.Name = "lcPriceTip";
            this.lcPriceTip.Size = new System.Drawing.Size(98, 14);
            this.lcPriceTip.StyleController = this.layoutControl2;
            this.lcPriceTip.TabIndex = 81;
            this.lcPriceTip.Text = "触发价(0, 0.00%)";
            // 
            // lcPositionCost
            // 
            this.lcPositionCost.Location = new System.Drawing.Point(94, 176);
            this.lcPositionCost.Name = "lcPositionCost";
            this.lcPositionCost.Size = new System.Drawing.Size(67, 14);
            this.lcPositionCost.StyleController = this.layoutControl2;
            this.lcPositionCost.TabIndex = 80;
            this.lcPositionCost.Text = "摊薄成本：0";
            // 
            // lcMaxVolume
            // 
            this.lcMaxVolume.Location = new System.Drawing.Point(94, 706);
            this.lcMaxVolume.Name = "lcMaxVolume";
            this.lcMaxVolume.Size = new System.Drawing.Size(19, 14);
            this.lcMaxVolume.StyleController = this.layoutControl2;
            this.lcMaxVolume.TabIndex = 79;
            this.lcMaxVolume.Text = "0股";
            // 
            // labelControl7
            // 
            this.labelControl7.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl7.ImageOptions.Image")));
            this.labelControl7.Location = new System.Drawing.Point(377, 727);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(16, 16);
            this.labelControl7.StyleController = this.layoutControl2;
            this.labelControl7.TabIndex = 78;
            this.labelControl7.ToolTip = "条件单委托时不冻结资金和持仓数量。当条件单连续委托时，数量仅供参考。";
            this.labelControl7.ToolTipController = this.toolTipCtrl;
            // 
            // lcCondCaseTip
            // 
            this.lcCondCaseTip.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lcCondCaseTip.ImageOptions.Image")));
            this.lcCondCaseTip.Location = new System.Drawing.Point(377, 96);
            this.lcCondCaseTip.Name = "lcCondCaseTip";
            this.lcCondCaseTip.Size = new System.Drawing.Size(16, 16);
            this.lcCondCaseTip.StyleController = this.layoutControl2;
            this.lcCondCaseTip.TabIndex = 77;
            this.lcCondCaseTip.ToolTip = "止盈单：行情价格高于指定价格时，卖出\r\n止损单：行情价格低于指定价格时，卖出\r\n动态止盈单：行情价格从最高点回落指定价差时，卖出";
            this.lcCondCaseTip.ToolTipController = this.toolTipController1;
            // 
            // toolTipController1
            // 
            this.toolTipController1.AutoPopDelay = 30000;
            // 
            // lcQueAmount
            // 
            this.lcQueAmount.Appearance.Options.UseTextOptions = true;
            this.lcQueAmount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lcQueAmount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lcQueAmount.Location = new System.Drawing.Point(94, 284);
            this.lcQueAmount.Name = "lcQueAmount";
            this.lcQueAmount.Size = new System.Drawing.Size(299, 14);
            this.lcQueAmount.StyleController = this.layoutControl2;
            this.lcQueAmount.TabIndex = 76;
            this.lcQueAmount.Text = "排队金额 ≤ 0.00 ";
            // 
            // labelControl4
            // 
            this.labelControl4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl4.ImageOptions.Image")));
            this.labelControl4.Location = new System.Drawing.Point(377, 810);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(16, 16);
            this.labelControl4.StyleController = this.layoutControl2;
            this.labelControl4.TabIndex = 75;
            this.labelControl4.ToolTip = "快速柜台条件单：预埋在交易系统后台，普通行情触发后通过交易系统报送到交易所\r\n极星后台条件单：预埋在极星后台，普通行情触发后通过交易系统报送到交易所\r\n极星快速后台条件单：预埋在极星后台，快速行情触发后通过交易系统报送到交易所";
            this.labelControl4.ToolTipController = this.toolTipCtrl;
            // 
            // cbeCacheSpot
            // 
            this.cbeCacheSpot.Location = new System.Drawing.Point(94, 807);
            this.cbeCacheSpot.Name = "cbeCacheSpot";
            this.cbeCacheSpot.Properties.AllowFocused = false;
            this.cbeCacheSpot.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.cbeCacheSpot.Properties.Appearance.Options.UseFont = true;
            this.cbeCacheSpot.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeCacheSpot.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeCacheSpot.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeCacheSpot.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeCacheSpot.Size = new System.Drawing.Size(279, 22);
            this.cbeCacheSpot.StyleController = this.layoutControl2;
            this.cbeCacheSpot.TabIndex = 74;
            // 
            // lcUnit
            // 
            this.lcUnit.Location = new System.Drawing.Point(381, 684);
            this.lcUnit.Name = "lcUnit";
            this.lcUnit.Size = new System.Drawing.Size(12, 14);
            this.lcUnit.StyleController = this.layoutControl2;
            this.lcUnit.TabIndex = 73;
            this.lcUnit.Text = "股";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(349, 324);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(24, 14);
            this.labelControl3.StyleController = this.layoutControl2;
            this.labelControl3.TabIndex = 67;
            this.labelControl3.Text = "之后";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(381, 780);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(12, 14);
            this.labelControl2.StyleController = this.layoutControl2;
            this.labelControl2.TabIndex = 65;
            this.labelControl2.Text = "%";
            // 
            // lcCondOrderHelp
            // 
            this.lcCondOrderHelp.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.lcCondOrderHelp.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lcCondOrderHelp.Appearance.Options.UseFont = true;
            this.lcCondOrderHelp.Appearance.Options.UseForeColor = true;
            this.lcCondOrderHelp.Appearance.Options.UseTextOptions = true;
            this.lcCondOrderHelp.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lcCondOrderHelp.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lcCondOrderHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lcCondOrderHelp.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lcCondOrderHelp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lcCondOrderHelp.ImageOptions.SvgImage")));
            this.lcCondOrderHelp.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.lcCondOrderHelp.Location = new System.Drawing.Point(7, 905);
            this.lcCondOrderHelp.Name = "lcCondOrderHelp";
            this.lcCondOrderHelp.Size = new System.Drawing.Size(386, 20);
            this.lcCondOrderHelp.StyleController = this.layoutControl2;
            this.lcCondOrderHelp.TabIndex = 64;
            this.lcCondOrderHelp.Text = "什么是快速柜台条件单？";
            // 
            // lcReboundRateUnit
            // 
            this.lcReboundRateUnit.Location = new System.Drawing.Point(357, 438);
            this.lcReboundRateUnit.Name = "lcReboundRateUnit";
            this.lcReboundRateUnit.Size = new System.Drawing.Size(36, 14);
            this.lcReboundRateUnit.StyleController = this.layoutControl2;
            this.lcReboundRateUnit.TabIndex = 63;
            this.lcReboundRateUnit.Text = "%触发";
            // 
            // lcCrossRateUnit
            // 
            this.lcCrossRateUnit.Location = new System.Drawing.Point(357, 394);
            this.lcCrossRateUnit.Name = "lcCrossRateUnit";
            this.lcCrossRateUnit.Size = new System.Drawing.Size(36, 14);
            this.lcCrossRateUnit.StyleController = this.layoutControl2;
            this.lcCrossRateUnit.TabIndex = 62;
            this.lcCrossRateUnit.Text = "%触发";
            // 
            // seReboundPrice
            // 
            this.seReboundPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seReboundPrice.Location = new System.Drawing.Point(207, 434);
            this.seReboundPrice.Margin = new System.Windows.Forms.Padding(2);
            this.seReboundPrice.Name = "seReboundPrice";
            this.seReboundPrice.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.seReboundPrice.Properties.Appearance.Options.UseFont = true;
            this.seReboundPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.seReboundPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.seReboundPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seReboundPrice.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.seReboundPrice.Size = new System.Drawing.Size(146, 22);
            this.seReboundPrice.StyleController = this.layoutControl2;
            this.seReboundPrice.TabIndex = 29;
            // 
            // btnCondSell
            // 
            this.btnCondSell.Location = new System.Drawing.Point(81, 7);
            this.btnCondSell.MaximumSize = new System.Drawing.Size(70, 22);
            this.btnCondSell.MinimumSize = new System.Drawing.Size(70, 22);
            this.btnCondSell.Name = "btnCondSell";
            this.btnCondSell.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnCondSell.Size = new System.Drawing.Size(70, 22);
            this.btnCondSell.StyleController = this.layoutControl2;
            this.btnCondSell.TabIndex = 55;
            this.btnCondSell.Text = "条件卖出";
            // 
            // btnCondBuy
            // 
            this.btnCondBuy.Location = new System.Drawing.Point(7, 7);
            this.btnCondBuy.MaximumSize = new System.Drawing.Size(70, 22);
            this.btnCondBuy.MinimumSize = new System.Drawing.Size(70, 22);
            this.btnCondBuy.Name = "btnCondBuy";
            this.btnCondBuy.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnCondBuy.Size = new System.Drawing.Size(70, 22);
            this.btnCondBuy.StyleController = this.layoutControl2;
            this.btnCondBuy.TabIndex = 54;
            this.btnCondBuy.Text = "条件买入";
            // 
            // btnCondCancel
            // 
            this.btnCondCancel.Location = new System.Drawing.Point(155, 7);
            this.btnCondCancel.MaximumSize = new System.Drawing.Size(70, 22);
            this.btnCondCancel.MinimumSize = new System.Drawing.Size(70, 22);
            this.btnCondCancel.Name = "btnCondCancel";
            this.btnCondCancel.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnCondCancel.Size = new System.Drawing.Size(70, 22);
            this.btnCondCancel.StyleController = this.layoutControl2;
            this.btnCondCancel.TabIndex = 56;
            this.btnCondCancel.Text = "条件撤单";
            // 
            // seCrossPrice
            // 
            this.seCrossPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seCrossPrice.Location = new System.Drawing.Point(207, 390);
            this.seCrossPrice.Margin = new System.Windows.Forms.Padding(2);
            this.seCrossPrice.Name = "seCrossPrice";
            this.seCrossPrice.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.seCrossPrice.Properties.Appearance.Options.UseFont = true;
            this.seCrossPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.seCrossPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.seCrossPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seCrossPrice.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.seCrossPrice.Size = new System.Drawing.Size(146, 22);
            this.seCrossPrice.StyleController = this.layoutControl2;
            this.seCrossPrice.TabIndex = 18;
            // 
            // lcGotoPosMan
            // 
            this.lcGotoPosMan.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.lcGotoPosMan.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lcGotoPosMan.Appearance.Options.UseFont = true;
            this.lcGotoPosMan.Appearance.Options.UseForeColor = true;
            this.lcGotoPosMan.Appearance.Options.UseTextOptions = true;
            this.lcGotoPosMan.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lcGotoPosMan.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lcGotoPosMan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lcGotoPosMan.Location = new System.Drawing.Point(7, 833);
            this.lcGotoPosMan.Name = "lcGotoPosMan";
            this.lcGotoPosMan.Size = new System.Drawing.Size(386, 14);
            this.lcGotoPosMan.StyleController = this.layoutControl2;
            this.lcGotoPosMan.TabIndex = 53;
            this.lcGotoPosMan.Text = "定时策略，试试定时单";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl13.Appearance.Options.UseForeColor = true;
            this.labelControl13.Location = new System.Drawing.Point(7, 558);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(48, 14);
            this.labelControl13.StyleController = this.layoutControl2;
            this.labelControl13.TabIndex = 52;
            this.labelControl13.Text = "委托设置";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl12.Appearance.Options.UseForeColor = true;
            this.labelControl12.Location = new System.Drawing.Point(7, 220);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(48, 14);
            this.labelControl12.StyleController = this.layoutControl2;
            this.labelControl12.TabIndex = 51;
            this.labelControl12.Text = "触发设置";
            // 
            // lcLine3
            // 
            this.lcLine3.Location = new System.Drawing.Point(7, 802);
            this.lcLine3.MaximumSize = new System.Drawing.Size(0, 1);
            this.lcLine3.MinimumSize = new System.Drawing.Size(0, 1);
            this.lcLine3.Name = "lcLine3";
            this.lcLine3.Size = new System.Drawing.Size(386, 1);
            this.lcLine3.StyleController = this.layoutControl2;
            this.lcLine3.TabIndex = 50;
            // 
            // lcLine1
            // 
            this.lcLine1.Location = new System.Drawing.Point(7, 145);
            this.lcLine1.MaximumSize = new System.Drawing.Size(0, 1);
            this.lcLine1.MinimumSize = new System.Drawing.Size(0, 1);
            this.lcLine1.Name = "lcLine1";
            this.lcLine1.Size = new System.Drawing.Size(386, 1);
            this.lcLine1.StyleController = this.layoutControl2;
            this.lcLine1.TabIndex = 49;
            // 
            // lcLine2
            // 
            this.lcLine2.Location = new System.Drawing.Point(7, 553);
            this.lcLine2.MaximumSize = new System.Drawing.Size(0, 1);
            this.lcLine2.MinimumSize = new System.Drawing.Size(0, 1);
            this.lcLine2.Name = "lcLine2";
            this.lcLine2.Size = new System.Drawing.Size(386, 1);
            this.lcLine2.StyleController = this.layoutControl2;
            this.lcLine2.TabIndex = 48;
            // 
            // lcTriggerPriceTips
            // 
            this.lcTriggerPriceTips.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lcTriggerPriceTips.ImageOptions.Image")));
            this.lcTriggerPriceTips.Location = new System.Drawing.Point(377, 323);
            this.lcTriggerPriceTips.Name = "lcTriggerPriceTips";
            this.lcTriggerPriceTips.Size = new System.Drawing.Size(16, 16);
            this.lcTriggerPriceTips.StyleController = this.layoutControl2;
            this.lcTriggerPriceTips.TabIndex = 43;
            this.lcTriggerPriceTips.ToolTip = "触发价格 = 成本价 + 浮动比例 / 100  *  成本价\r\n\r\n注：成本价为摊薄成本价或开仓成本价。浮动比例\r\n为0时触发价格 = 成本价";
            this.lcTriggerPriceTips.ToolTipController = this.toolTipCtrl;
            // 
            // lcPrice
            // 
            this.lcPrice.Location = new System.Drawing.Point(333, 324);
            this.lcPrice.Name = "lcPrice";
            this.lcPrice.Size = new System.Drawing.Size(12, 14);
            this.lcPrice.StyleController = this.layoutControl2;
            this.lcPrice.TabIndex = 42;
            this.lcPrice.Text = "元";
            // 
            // lcTriggerPriceTip
            // 
            this.lcTriggerPriceTip.Appearance.Options.UseTextOptions = true;
            this.lcTriggerPriceTip.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcTriggerPriceTip.Location = new System.Drawing.Point(139, 346);
            this.lcTriggerPriceTip.Name = "lcTriggerPriceTip";
            this.lcTriggerPriceTip.Size = new System.Drawing.Size(122, 14);
            this.lcTriggerPriceTip.StyleController = this.layoutControl2;
            this.lcTriggerPriceTip.TabIndex = 41;
            this.lcTriggerPriceTip.Text = "最新价 ≥ 0(0, 0.00%)";
            // 
            // cbeCondPriceType
            // 
            this.cbeCondPriceType.EditValue = "";
            this.cbeCondPriceType.Location = new System.Drawing.Point(186, 320);
            this.cbeCondPriceType.Name = "cbeCondPriceType";
            this.cbeCondPriceType.Properties.AllowFocused = false;
            this.cbeCondPriceType.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.cbeCondPriceType.Properties.Appearance.Options.UseFont = true;
            this.cbeCondPriceType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeCondPriceType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeCondPriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeCondPriceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeCondPriceType.Size = new System.Drawing.Size(88, 22);
            this.cbeCondPriceType.StyleController = this.layoutControl2;
            this.cbeCondPriceType.TabIndex = 40;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(309, 654);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelControl10.Size = new System.Drawing.Size(34, 17);
            this.labelControl10.StyleController = this.layoutControl2;
            this.labelControl10.TabIndex = 37;
            this.labelControl10.Text = "个Tick";
            // 
            // lcTick
            // 
            this.lcTick.Location = new System.Drawing.Point(347, 654);
            this.lcTick.Name = "lcTick";
            this.lcTick.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lcTick.Size = new System.Drawing.Size(46, 17);
            this.lcTick.StyleController = this.layoutControl2;
            this.lcTick.TabIndex = 36;
            this.lcTick.Text = "(不浮动)";
            // 
            // sePriceTicks
            // 
            this.sePriceTicks.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sePriceTicks.Location = new System.Drawing.Point(94, 654);
            this.sePriceTicks.Name = "sePriceTicks";
            this.sePriceTicks.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.sePriceTicks.Properties.Appearance.Options.UseFont = true;
            this.sePriceTicks.Properties.Appearance.Options.UseTextOptions = true;
            this.sePriceTicks.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.sePriceTicks.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sePriceTicks.Properties.IsFloatValue = false;
            this.sePriceTicks.Properties.Mask.EditMask = "N00";
            this.sePriceTicks.Size = new System.Drawing.Size(211, 22);
            this.sePriceTicks.StyleController = this.layoutControl2;
            this.sePriceTicks.TabIndex = 35;
            // 
            // marketBook
            // 
            this.marketBook.BackColor = System.Drawing.Color.Transparent;
            this.marketBook.Font = new System.Drawing.Font("宋体", 9F);
            this.marketBook.Location = new System.Drawing.Point(7, 939);
            this.marketBook.Margin = new System.Windows.Forms.Padding(1);
            this.marketBook.Name = "marketBook";
            this.marketBook.Padding = new System.Windows.Forms.Padding(1);
            this.marketBook.Size = new System.Drawing.Size(386, 154);
            this.marketBook.TabIndex = 31;
            // 
            // multiShareholder
            // 
            this.multiShareholder.Location = new System.Drawing.Point(7, 33);
            this.multiShareholder.Margin = new System.Windows.Forms.Padding(4);
            this.multiShareholder.Name = "multiShareholder";
            this.multiShareholder.Size = new System.Drawing.Size(386, 26);
            this.multiShareholder.TabIndex = 29;
            this.multiShareholder.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.multiShareholder.Properties.Appearance.Options.UseFont = true;
            this.multiShareholder.Properties.Appearance.Options.UseTextOptions = true;
            this.multiShareholder.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.multiShareholder.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // multiInvestor
            // 
            this.multiInvestor.Location = new System.Drawing.Point(7, 33);
            this.multiInvestor.Margin = new System.Windows.Forms.Padding(4);
            this.multiInvestor.Name = "multiInvestor";
            this.multiInvestor.Size = new System.Drawing.Size(386, 26);
            this.multiInvestor.TabIndex = 101;
            this.multiInvestor.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.multiInvestor.Properties.Appearance.Options.UseFont = true;
            this.multiInvestor.Properties.Appearance.Options.UseTextOptions = true;
            this.multiInvestor.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.multiInvestor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // teTriggerTime
            // 
            this.teTriggerTime.EditValue = new System.DateTime(2021, 6, 30, 0, 0, 0, 0);
            this.teTriggerTime.Location = new System.Drawing.Point(94, 364);
            this.teTriggerTime.Name = "teTriggerTime";
            this.teTriggerTime.Properties.AllowFocused = false;
            this.teTriggerTime.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.teTriggerTime.Properties.Appearance.Options.UseFont = true;
            this.teTriggerTime.Properties.Appearance.Options.UseTextOptions = true;
            this.teTriggerTime.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teTriggerTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.teTriggerTime.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.teTriggerTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.teTriggerTime.Size = new System.Drawing.Size(299, 22);
            this.teTriggerTime.StyleController = this.layoutControl2;
            this.teTriggerTime.TabIndex = 10;
            // 
            // cbeTriggerPriceType
            // 
            this.cbeTriggerPriceType.EditValue = "";
            this.cbeTriggerPriceType.Location = new System.Drawing.Point(94, 320);
            this.cbeTriggerPriceType.Name = "cbeTriggerPriceType";
            this.cbeTriggerPriceType.Properties.AllowFocused = false;
            this.cbeTriggerPriceType.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.cbeTriggerPriceType.Properties.Appearance.Options.UseFont = true;
            this.cbeTriggerPriceType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeTriggerPriceType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeTriggerPriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeTriggerPriceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeTriggerPriceType.Size = new System.Drawing.Size(88, 22);
            this.cbeTriggerPriceType.StyleController = this.layoutControl2;
            this.cbeTriggerPriceType.TabIndex = 8;
            // 
            // cbeOrderPriceType
            // 
            this.cbeOrderPriceType.Location = new System.Drawing.Point(94, 576);
            this.cbeOrderPriceType.Name = "cbeOrderPriceType";
            this.cbeOrderPriceType.Properties.AllowFocused = false;
            this.cbeOrderPriceType.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.cbeOrderPriceType.Properties.Appearance.Options.UseFont = true;
            this.cbeOrderPriceType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeOrderPriceType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeOrderPriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeOrderPriceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeOrderPriceType.Size = new System.Drawing.Size(279, 22);
            this.cbeOrderPriceType.StyleController = this.layoutControl2;
            this.cbeOrderPriceType.TabIndex = 11;
            // 
            // teTriggerPrice
            // 
            this.teTriggerPrice.Location = new System.Drawing.Point(278, 320);
            this.teTriggerPrice.Name = "teTriggerPrice";
            this.teTriggerPrice.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.teTriggerPrice.Properties.Appearance.Options.UseFont = true;
            this.teTriggerPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.teTriggerPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teTriggerPrice.Size = new System.Drawing.Size(51, 22);
            this.teTriggerPrice.StyleController = this.layoutControl2;
            this.teTriggerPrice.TabIndex = 12;
            // 
            // teOrderPrice
            // 
            this.teOrderPrice.Location = new System.Drawing.Point(94, 602);
            this.teOrderPrice.Name = "teOrderPrice";
            this.teOrderPrice.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.teOrderPrice.Properties.Appearance.Options.UseFont = true;
            this.teOrderPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.teOrderPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teOrderPrice.Size = new System.Drawing.Size(197, 22);
            this.teOrderPrice.StyleController = this.layoutControl2;
            this.teOrderPrice.TabIndex = 13;
            // 
            // teOrderVolume
            // 
            this.teOrderVolume.Location = new System.Drawing.Point(94, 680);
            this.teOrderVolume.Name = "teOrderVolume";
            this.teOrderVolume.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.teOrderVolume.Properties.Appearance.Options.UseFont = true;
            this.teOrderVolume.Properties.Appearance.Options.UseTextOptions = true;
            this.teOrderVolume.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teOrderVolume.Size = new System.Drawing.Size(283, 22);
            this.teOrderVolume.StyleController = this.layoutControl2;
            this.teOrderVolume.TabIndex = 14;
            // 
            // btnInsert
            // 
            this.btnInsert.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.btnInsert.Appearance.Options.UseFont = true;
            this.btnInsert.Location = new System.Drawing.Point(7, 871);
            this.btnInsert.MaximumSize = new System.Drawing.Size(0, 30);
            this.btnInsert.MinimumSize = new System.Drawing.Size(0, 30);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnInsert.Size = new System.Drawing.Size(386, 30);
            this.btnInsert.StyleController = this.layoutControl2;
            this.btnInsert.TabIndex = 15;
            this.btnInsert.Text = "条件买入";
            // 
            // lcOrderPriceTypeTip
            // 
            this.lcOrderPriceTypeTip.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lcOrderPriceTypeTip.ImageOptions.Image")));
            this.lcOrderPriceTypeTip.Location = new System.Drawing.Point(377, 579);
            this.lcOrderPriceTypeTip.Name = "lcOrderPriceTypeTip";
            this.lcOrderPriceTypeTip.Size = new System.Drawing.Size(16, 16);
            this.lcOrderPriceTypeTip.StyleController = this.layoutControl2;
            this.lcOrderPriceTypeTip.TabIndex = 19;
            this.lcOrderPriceTypeTip.ToolTipController = this.toolTipCtrl;
            // 
            // lueSecurity
            // 
            this.lueSecurity.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lueSecurity.Location = new System.Drawing.Point(94, 150);
            this.lueSecurity.Margin = new System.Windows.Forms.Padding(4);
            this.lueSecurity.Name = "lueSecurity";
            this.lueSecurity.Size = new System.Drawing.Size(299, 22);
            this.lueSecurity.TabIndex = 4;
            // 
            // labelControl9
            // 
            this.labelControl9.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl9.ImageOptions.Image")));
            this.labelControl9.Location = new System.Drawing.Point(377, 631);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(16, 16);
            this.labelControl9.StyleController = this.layoutControl2;
            this.labelControl9.TabIndex = 19;
            this.labelControl9.ToolTip = "上交所、北交所市价单需要填写保护价。您可以选择不填写，\r\n下条件单时系统会默认根据买入填入涨停价，卖出\r\n填入跌停价。";
            this.labelControl9.ToolTipController = this.toolTipCtrl;
            // 
            // teProtectPrice
            // 
            this.teProtectPrice.Location = new System.Drawing.Point(94, 628);
            this.teProtectPrice.Name = "teProtectPrice";
            this.teProtectPrice.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.teProtectPrice.Properties.Appearance.Options.UseFont = true;
            this.teProtectPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.teProtectPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teProtectPrice.Size = new System.Drawing.Size(279, 22);
            this.teProtectPrice.StyleController = this.layoutControl2;
            this.teProtectPrice.TabIndex = 13;
            // 
            // cbeTriggerType
            // 
            this.cbeTriggerType.EditValue = "价格触发";
            this.cbeTriggerType.Location = new System.Drawing.Point(94, 119);
            this.cbeTriggerType.Name = "cbeTriggerType";
            this.cbeTriggerType.Properties.AllowFocused = false;
            this.cbeTriggerType.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.cbeTriggerType.Properties.Appearance.Options.UseFont = true;
            this.cbeTriggerType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeTriggerType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeTriggerType.Properties.AutoHeight = false;
            this.cbeTriggerType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeTriggerType.Properties.Items.AddRange(new object[] {
            "价格触发",
            "时间触发",
            "数量触发"});
            this.cbeTriggerType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeTriggerType.Size = new System.Drawing.Size(299, 22);
            this.cbeTriggerType.StyleController = this.layoutControl2;
            this.cbeTriggerType.TabIndex = 7;
            // 
            // cmb_allBasket
            // 
            this.cmb_allBasket.Location = new System.Drawing.Point(94, 194);
            this.cmb_allBasket.Name = "cmb_allBasket";
            this.cmb_allBasket.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.cmb_allBasket.Properties.Appearance.Options.UseFont = true;
            this.cmb_allBasket.Properties.Appearance.Options.UseTextOptions = true;
            this.cmb_allBasket.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cmb_allBasket.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_allBasket.Size = new System.Drawing.Size(245, 22);
            this.cmb_allBasket.StyleController = this.layoutControl2;
            this.cmb_allBasket.TabIndex = 10;
            // 
            // btn_ManageSport
            // 
            this.btn_ManageSport.Location = new System.Drawing.Point(343, 194);
            this.btn_ManageSport.MaximumSize = new System.Drawing.Size(50, 22);
            this.btn_ManageSport.MinimumSize = new System.Drawing.Size(50, 22);
            this.btn_ManageSport.Name = "btn_ManageSport";
            this.btn_ManageSport.Size = new System.Drawing.Size(50, 22);
            this.btn_ManageSport.StyleController = this.layoutControl2;
            this.btn_ManageSport.TabIndex = 9;
            this.btn_ManageSport.Text = "管理";
            // 
            // ceAutoAdjustIncrease
            // 
            this.ceAutoAdjustIncrease.Location = new System.Drawing.Point(7, 530);
            this.ceAutoAdjustIncrease.MaximumSize = new System.Drawing.Size(142, 0);
            this.ceAutoAdjustIncrease.MinimumSize = new System.Drawing.Size(142, 0);
            this.ceAutoAdjustIncrease.Name = "ceAutoAdjustIncrease";
            this.ceAutoAdjustIncrease.Properties.AllowFocused = false;
            this.ceAutoAdjustIncrease.Properties.Caption = "根据停板自动调整幅度";
            this.ceAutoAdjustIncrease.Size = new System.Drawing.Size(142, 19);
            this.ceAutoAdjustIncrease.StyleController = this.layoutControl2;
            this.ceAutoAdjustIncrease.TabIndex = 45;
            // 
            // labelControl1
            // 
            this.labelControl1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.ImageOptions.Image")));
            this.labelControl1.Location = new System.Drawing.Point(153, 531);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(16, 16);
            this.labelControl1.StyleController = this.layoutControl2;
            this.labelControl1.TabIndex = 46;
            this.labelControl1.ToolTip = "以普通股票的停板调整其他股票的比例。ST股为比例的一半，\r\n创业板、科创板为比例的2倍；\r\n例如：\r\n普通：最新价≤【指定幅度】幅度 【-0.8】%\r\nST：最新价≤【指定幅度】 幅度 【-0.4】%\r\n创业板、科创板：最新价≤【指定幅度】幅度 【-1.6】%\r\n北交所：最新价≤【指定幅度】幅度 【-2.4】%\r\n";
            this.labelControl1.ToolTipController = this.toolTipCtrl;
            // 
            // cbeBasketOrderPolicy
            // 
            this.cbeBasketOrderPolicy.EditValue = "";
            this.cbeBasketOrderPolicy.EnterMoveNextControl = true;
            this.cbeBasketOrderPolicy.Location = new System.Drawing.Point(94, 750);
            this.cbeBasketOrderPolicy.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbeBasketOrderPolicy.Name = "cbeBasketOrderPolicy";
            this.cbeBasketOrderPolicy.Properties.AllowFocused = false;
            this.cbeBasketOrderPolicy.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.cbeBasketOrderPolicy.Properties.Appearance.Options.UseFont = true;
            this.cbeBasketOrderPolicy.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeBasketOrderPolicy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeBasketOrderPolicy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeBasketOrderPolicy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeBasketOrderPolicy.Size = new System.Drawing.Size(299, 22);
            this.cbeBasketOrderPolicy.StyleController = this.layoutControl2;
            this.cbeBasketOrderPolicy.TabIndex = 6;
            // 
            // seBasketVolume
            // 
            this.seBasketVolume.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seBasketVolume.EnterMoveNextControl = true;
            this.seBasketVolume.Location = new System.Drawing.Point(94, 776);
            this.seBasketVolume.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.seBasketVolume.Name = "seBasketVolume";
            this.seBasketVolume.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.seBasketVolume.Properties.Appearance.Options.UseFont = true;
            this.seBasketVolume.Properties.Appearance.Options.UseTextOptions = true;
            this.seBasketVolume.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.seBasketVolume.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seBasketVolume.Properties.IsFloatValue = false;
            this.seBasketVolume.Properties.Mask.EditMask = "N00";
            this.seBasketVolume.Properties.MaxValue = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.seBasketVolume.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seBasketVolume.Size = new System.Drawing.Size(283, 22);
            this.seBasketVolume.StyleController = this.layoutControl2;
            this.seBasketVolume.TabIndex = 7;
            // 
            // cbeCondCase
            // 
            this.cbeCondCase.EditValue = "";
            this.cbeCondCase.Location = new System.Drawing.Point(94, 93);
            this.cbeCondCase.Name = "cbeCondCase";
            this.cbeCondCase.Properties.AllowFocused = false;
            this.cbeCondCase.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.cbeCondCase.Properties.Appearance.Options.UseFont = true;
            this.cbeCondCase.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeCondCase.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeCondCase.Properties.AutoHeight = false;
            this.cbeCondCase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeCondCase.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeCondCase.Size = new System.Drawing.Size(279, 22);
            this.cbeCondCase.StyleController = this.layoutControl2;
            this.cbeCondCase.TabIndex = 7;
            // 
            // seReboundTick
            // 
            this.seReboundTick.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seReboundTick.Location = new System.Drawing.Point(207, 478);
            this.seReboundTick.Margin = new System.Windows.Forms.Padding(2);
            this.seReboundTick.Name = "seReboundTick";
            this.seReboundTick.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.seReboundTick.Properties.Appearance.Options.UseFont = true;
            this.seReboundTick.Properties.Appearance.Options.UseTextOptions = true;
            this.seReboundTick.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.seReboundTick.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seReboundTick.Properties.IsFloatValue = false;
            this.seReboundTick.Properties.Mask.EditMask = "N00";
            this.seReboundTick.Properties.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.seReboundTick.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seReboundTick.Size = new System.Drawing.Size(124, 22);
            this.seReboundTick.StyleController = this.layoutControl2;
            this.seReboundTick.TabIndex = 23;
            // 
            // lcReboundTickUnit
            // 
            this.lcReboundTickUnit.Location = new System.Drawing.Point(335, 482);
            this.lcReboundTickUnit.Name = "lcReboundTickUnit";
            this.lcReboundTickUnit.Size = new System.Drawing.Size(58, 14);
            this.lcReboundTickUnit.StyleController = this.layoutControl2;
            this.lcReboundTickUnit.TabIndex = 63;
            this.lcReboundTickUnit.Text = "个Tick触发";
            // 
            // cbeCrossCondType
            // 
            this.cbeCrossCondType.EditValue = "";
            this.cbeCrossCondType.Location = new System.Drawing.Point(94, 390);
            this.cbeCrossCondType.Name = "cbeCrossCondType";
            this.cbeCrossCondType.Properties.AllowFocused = false;
            this.cbeCrossCondType.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.cbeCrossCondType.Properties.Appearance.Options.UseFont = true;
            this.cbeCrossCondType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeCrossCondType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeCrossCondType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeCrossCondType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeCrossCondType.Size = new System.Drawing.Size(109, 22);
            this.cbeCrossCondType.StyleController = this.layoutControl2;
            this.cbeCrossCondType.TabIndex = 8;
            // 
            // cbeReboundCondType
            // 
            this.cbeReboundCondType.EditValue = "";
            this.cbeReboundCondType.Location = new System.Drawing.Point(94, 434);
            this.cbeReboundCondType.Name = "cbeReboundCondType";
            this.cbeReboundCondType.Properties.AllowFocused = false;
            this.cbeReboundCondType.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.cbeReboundCondType.Properties.Appearance.Options.UseFont = true;
            this.cbeReboundCondType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeReboundCondType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeReboundCondType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeReboundCondType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeReboundCondType.Size = new System.Drawing.Size(109, 22);
            this.cbeReboundCondType.StyleController = this.layoutControl2;
            this.cbeReboundCondType.TabIndex = 8;
            // 
            // cbeDynamicCondType
            // 
            this.cbeDynamicCondType.EditValue = "";
            this.cbeDynamicCondType.Location = new System.Drawing.Point(94, 478);
            this.cbeDynamicCondType.Name = "cbeDynamicCondType";
            this.cbeDynamicCondType.Properties.AllowFocused = false;
            this.cbeDynamicCondType.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.cbeDynamicCondType.Properties.Appearance.Options.UseFont = true;
            this.cbeDynamicCondType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeDynamicCondType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeDynamicCondType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeDynamicCondType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeDynamicCondType.Size = new System.Drawing.Size(109, 22);
            this.cbeDynamicCondType.StyleController = this.layoutControl2;
            this.cbeDynamicCondType.TabIndex = 8;
            // 
            // lcMonitorPriceTip
            // 
            this.lcMonitorPriceTip.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lcMonitorPriceTip.ImageOptions.Image")));
            this.lcMonitorPriceTip.Location = new System.Drawing.Point(377, 238);
            this.lcMonitorPriceTip.Name = "lcMonitorPriceTip";
            this.lcMonitorPriceTip.Size = new System.Drawing.Size(16, 16);
            this.lcMonitorPriceTip.StyleController = this.layoutControl2;
            this.lcMonitorPriceTip.TabIndex = 69;
            this.lcMonitorPriceTip.ToolTip = "当行情盘口有监控价格数据时，触发监控";
            this.lcMonitorPriceTip.ToolTipController = this.toolTipController1;
            // 
            // teStartTime
            // 
            this.teStartTime.EditValue = new System.DateTime(2021, 7, 15, 9, 30, 3, 0);
            this.teStartTime.Location = new System.Drawing.Point(94, 504);
            this.teStartTime.Name = "teStartTime";
            this.teStartTime.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.teStartTime.Properties.Appearance.Options.UseFont = true;
            this.teStartTime.Properties.Appearance.Options.UseTextOptions = true;
            this.teStartTime.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teStartTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.teStartTime.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.teStartTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.teStartTime.Size = new System.Drawing.Size(129, 22);
            this.teStartTime.StyleController = this.layoutControl2;
            this.teStartTime.TabIndex = 69;
            // 
            // teEndTime
            // 
            this.teEndTime.EditValue = new System.DateTime(2021, 7, 15, 14, 56, 57, 0);
            this.teEndTime.Location = new System.Drawing.Point(243, 504);
            this.teEndTime.Name = "teEndTime";
            this.teEndTime.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.teEndTime.Properties.Appearance.Options.UseFont = true;
            this.teEndTime.Properties.Appearance.Options.UseTextOptions = true;
            this.teEndTime.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.teEndTime.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            this.teEndTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.teEndTime.Size = new System.Drawing.Size(130, 22);
            this.teEndTime.StyleController = this.layoutControl2;
            this.teEndTime.TabIndex = 70;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(227, 508);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(12, 14);
            this.labelControl5.StyleController = this.layoutControl2;
            this.labelControl5.TabIndex = 71;
            this.labelControl5.Text = "—";
            // 
            // labelControl6
            // 
            this.labelControl6.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl6.ImageOptions.Image")));
            this.labelControl6.Location = new System.Drawing.Point(377, 507);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(16, 16);
            this.labelControl6.StyleController = this.layoutControl2;
            this.labelControl6.TabIndex = 72;
            this.labelControl6.ToolTip = "开盘竞价阶段：9:15 — 9:25\r\n连续竞价阶段：9:30 — 11:30，13:00 — 14:57\r\n收盘竞价阶段：14:57 — 15:00";
            this.labelControl6.ToolTipController = this.toolTipController2;
            // 
            // toolTipController2
            // 
            this.toolTipController2.AutoPopDelay = 30000;
            // 
            // ckbtnHalf
            // 
            this.ckbtnHalf.AllowAllUnchecked = true;
            this.ckbtnHalf.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.ckbtnHalf.Appearance.Options.UseFont = true;
            this.ckbtnHalf.GroupIndex = 1;
            this.ckbtnHalf.Location = new System.Drawing.Point(141, 724);
            this.ckbtnHalf.MinimumSize = new System.Drawing.Size(33, 0);
            this.ckbtnHalf.Name = "ckbtnHalf";
            this.ckbtnHalf.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ckbtnHalf.Size = new System.Drawing.Size(33, 22);
            this.ckbtnHalf.StyleController = this.layoutControl2;
            this.ckbtnHalf.TabIndex = 12;
            this.ckbtnHalf.TabStop = false;
            this.ckbtnHalf.Text = "1/2";
            // 
            // ckbtnOneThird
            // 
            this.ckbtnOneThird.AllowAllUnchecked = true;
            this.ckbtnOneThird.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.ckbtnOneThird.Appearance.Options.UseFont = true;
            this.ckbtnOneThird.GroupIndex = 1;
            this.ckbtnOneThird.Location = new System.Drawing.Point(188, 724);
            this.ckbtnOneThird.MinimumSize = new System.Drawing.Size(33, 0);
            this.ckbtnOneThird.Name = "ckbtnOneThird";
            this.ckbtnOneThird.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ckbtnOneThird.Size = new System.Drawing.Size(33, 22);
            this.ckbtnOneThird.StyleController = this.layoutControl2;
            this.ckbtnOneThird.TabIndex = 13;
            this.ckbtnOneThird.TabStop = false;
            this.ckbtnOneThird.Text = "1/3";
            // 
            // ckbtnQuarter
            // 
            this.ckbtnQuarter.AllowAllUnchecked = true;
            this.ckbtnQuarter.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.ckbtnQuarter.Appearance.Options.UseFont = true;
            this.ckbtnQuarter.GroupIndex = 1;
            this.ckbtnQuarter.Location = new System.Drawing.Point(235, 724);
            this.ckbtnQuarter.MinimumSize = new System.Drawing.Size(33, 0);
            this.ckbtnQuarter.Name = "ckbtnQuarter";
            this.ckbtnQuarter.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ckbtnQuarter.Size = new System.Drawing.Size(33, 22);
            this.ckbtnQuarter.StyleController = this.layoutControl2;
            this.ckbtnQuarter.TabIndex = 14;
            this.ckbtnQuarter.TabStop = false;
            this.ckbtnQuarter.Text = "1/4";
            // 
            // ckbtnAll
            // 
            this.ckbtnAll.AllowAllUnchecked = true;
            this.ckbtnAll.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.ckbtnAll.Appearance.Options.UseFont = true;
            this.ckbtnAll.GroupIndex = 1;
            this.ckbtnAll.Location = new System.Drawing.Point(94, 724);
            this.ckbtnAll.MinimumSize = new System.Drawing.Size(33, 0);
            this.ckbtnAll.Name = "ckbtnAll";
            this.ckbtnAll.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ckbtnAll.Size = new System.Drawing.Size(33, 22);
            this.ckbtnAll.StyleController = this.layoutControl2;
            this.ckbtnAll.TabIndex = 15;
            this.ckbtnAll.TabStop = false;
            this.ckbtnAll.Text = "全部";
            // 
            // ckbtnOneFive
            // 
            this.ckbtnOneFive.AllowAllUnchecked = true;
            this.ckbtnOneFive.Appearance.Font = new System.Drawing.Font("宋体", 9F);
            this.ckbtnOneFive.Appearance.Options.UseFont = true;
            this.ckbtnOneFive.GroupIndex = 1;
            this.ckbtnOneFive.Location = new System.Drawing.Point(282, 724);
            this.ckbtnOneFive.MinimumSize = new System.Drawing.Size(33, 0);
            this.ckbtnOneFive.Name = "ckbtnOneFive";
            this.ckbtnOneFive.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.ckbtnOneFive.Size = new System.Drawing.Size(33, 22);
            this.ckbtnOneFive.StyleController = this.layoutControl2;
            this.ckbtnOneFive.TabIndex = 23;
            this.ckbtnOneFive.TabStop = false;
            this.ckbtnOneFive.Text = "1/5";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem3,
            this.lciTriggerPriceType,
            this.lciTriggerTime,
            this.lciOrderPriceType,
            this.lciOrderPrice,
            this.lciOrderVolume,
            this.lciBtnInsert,
            this.emptySpaceItem4,
            this.lciOrderPriceTypeTip,
            this.lciMultiShareholder,
            this.lciMarketBook,
            this.emptySpaceItem2,
            this.lciPriceTicks,
            this.lciTick,
            this.lciTickCount,
            this.lciProtectPrice,
            this.lciProtectPriceTip,
            this.lciCondPriceType,
            this.lciTriggerPriceTip,
            this.layoutControlItem1,
            this.layoutControlItem15,
            this.layoutControlItem22,
            this.layoutControlItem23,
            this.layoutControlItem24,
            this.lciGotoPosMan,
            this.lciCondBuy,
            this.lciCondSell,
            this.lciCondCancel,
            this.emptySpaceItem6,
            this.lciCondOrderHelp,
            this.lciAutoAdjustIncrease,
            this.lciAutoAdjustIncreaseTip,
            this.lciBasketOrderPolicy,
            this.lciBasketVol,
            this.lciReboundCondType,
            this.lciReboundPrice,
            this.lciReboundPriceUnit,
            this.lciDynamicCondType,
            this.lciReboundTickUnit,
            this.lciReboundTick,
            this.lciMonitorPriceTip,
            this.lciBasketVolUnit,
            this.lciStartTime,
            this.lciTimeLine,
            this.lciEndTime,
            this.lciTimeTip,
            this.lciVolumeUnit,
            this.lciCacheSpot,
            this.lciCondCase,
            this.lciTriggerType,
            this.lciCacheSpotTip,
            this.lciSecurity,
            this.lciBasket,
            this.lciBasetSet,
            this.lciCondCaseTip,
            this.lcickbtnAll,
            this.emptySpaceItem5,
            this.lcickbtnHalf,
            this.emptySpaceItem1,
            this.lcickbtnOneThird,
            this.emptySpaceItem7,
            this.lcickbtnQuarter,
            this.emptySpaceItem8,
            this.lcickbtnOneFive,
            this.lcickbtnTip,
            this.emptySpaceItem10,
            this.lciMaxVolume,
            this.lciTriggerPrice,
            this.lciTriggerPriceText,
            this.lciSuffix,
            this.lciTriggerPriceTips,
            this.lciPositionCost,
            this.lciPriceTip,
            this.lciReboundPriceTip,
            this.lciCrossCondType,
            this.lciCrossPrice,
            this.lciCrossPriceUnit,
            this.lciCrossPriceTip,
            this.lciMonitorPrice,
            this.lciVolumeTrgCond,
            this.lciVolumeTrgCondTip,
            this.lciQueVolume,
            this.lciVolumeTrgUnit,
            this.lciVolumeTrgCond2,
            this.lciQueAmount,
            this.lci_CancelOrder_Normal,
            this.lci_CancelOrder_Basket,
            this.lciMultiInvestor});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup1.Size = new System.Drawing.Size(400, 1146);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 1102);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(390, 20);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciTriggerPriceType
            // 
            this.lciTriggerPriceType.Control = this.cbeTriggerPriceType;
            this.lciTriggerPriceType.Location = new System.Drawing.Point(0, 313);
            this.lciTriggerPriceType.Name = "lciTriggerPriceType";
            this.lciTriggerPriceType.Size = new System.Drawing.Size(179, 26);
            this.lciTriggerPriceType.Text = "   触发价格";
            this.lciTriggerPriceType.TextSize = new System.Drawing.Size(84, 14);
            // 
            // lciTriggerTime
            // 
            this.lciTriggerTime.Control = this.teTriggerTime;
            this.lciTriggerTime.Location = new System.Drawing.Point(0, 357);
            this.lciTriggerTime.Name = "lciTriggerTime";
            this.lciTriggerTime.Size = new System.Drawing.Size(390, 26);
            this.lciTriggerTime.Text = "   触发时间";
            this.lciTriggerTime.TextSize = new System.Drawing.Size(84, 14);
            this.lciTriggerTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciOrderPriceType
            // 
            this.lciOrderPriceType.Control = this.cbeOrderPriceType;
            this.lciOrderPriceType.Location = new System.Drawing.Point(0, 569);
            this.lciOrderPriceType.Name = "lciOrderPriceType";
            this.lciOrderPriceType.Size = new System.Drawing.Size(370, 26);
            this.lciOrderPriceType.Text = "   委托报价";
            this.lciOrderPriceType.TextSize = new System.Drawing.Size(84, 14);
            // 
            // lciOrderPrice
            // 
            this.lciOrderPrice.Control = this.teOrderPrice;
            this.lciOrderPrice.Location = new System.Drawing.Point(0, 595);
            this.lciOrderPrice.Name = "lciOrderPrice";
            this.lciOrderPrice.Size = new System.Drawing.Size(288, 26);
            this.lciOrderPrice.Text = "   价格";
            this.lciOrderPrice.TextSize = new System.Drawing.Size(84, 14);
            // 
            // lciOrderVolume
            // 
            this.lciOrderVolume.Control = this.teOrderVolume;
            this.lciOrderVolume.Location = new System.Drawing.Point(0, 673);
            this.lciOrderVolume.Name = "lciOrderVolume";
            this.lciOrderVolume.Size = new System.Drawing.Size(374, 26);
            this.lciOrderVolume.Text = "   委托数量";
            this.lciOrderVolume.TextSize = new System.Drawing.Size(84, 14);
            // 
            // lciBtnInsert
            // 
            this.lciBtnInsert.Control = this.btnInsert;
            this.lciBtnInsert.Location = new System.Drawing.Point(0, 864);
            this.lciBtnInsert.Name = "lciBtnInsert";
            this.lciBtnInsert.Size = new System.Drawing.Size(390, 34);
            this.lciBtnInsert.TextSize = new System.Drawing.Size(0, 0);
            this.lciBtnInsert.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 844);
            this.emptySpaceItem4.MaxSize = new System.Drawing.Size(0, 20);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(10, 20);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(390, 20);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciOrderPriceTypeTip
            // 
            this.lciOrderPriceTypeTip.Control = this.lcOrderPriceTypeTip;
            this.lciOrderPriceTypeTip.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciOrderPriceTypeTip.CustomizationFormText = "layoutControlItem3";
            this.lciOrderPriceTypeTip.Location = new System.Drawing.Point(370, 569);
            this.lciOrderPriceTypeTip.Name = "lciOrderPriceTypeTip";
            this.lciOrderPriceTypeTip.Size = new System.Drawing.Size(20, 26);
            this.lciOrderPriceTypeTip.Text = "layoutControlItem3";
            this.lciOrderPriceTypeTip.TextSize = new System.Drawing.Size(84, 0);
            this.lciOrderPriceTypeTip.TextVisible = false;
            this.lciOrderPriceTypeTip.TrimClientAreaToControl = false;
            this.lciOrderPriceTypeTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciMultiInvestor
            // 
            this.lciMultiInvestor.Control = this.multiInvestor;
            this.lciMultiInvestor.Location = new System.Drawing.Point(0, 83);
            this.lciMultiInvestor.MaxSize = new System.Drawing.Size(0, 26);
            this.lciMultiInvestor.MinSize = new System.Drawing.Size(104, 26);
            this.lciMultiInvestor.Name = "lciMultiInvestor";
            this.lciMultiInvestor.Size = new System.Drawing.Size(390, 26);
            this.lciMultiInvestor.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciMultiInvestor.TextSize = new System.Drawing.Size(84, 0);
            this.lciMultiInvestor.TextVisible = true;
            this.lciMultiInvestor.Text = "客户";
            this.lciMultiInvestor.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciMultiShareholder
            // 
            this.lciMultiShareholder.Control = this.multiShareholder;
            this.lciMultiShareholder.Location = new System.Drawing.Point(0, 135);
            this.lciMultiShareholder.MaxSize = new System.Drawing.Size(0, 26);
            this.lciMultiShareholder.MinSize = new System.Drawing.Size(104, 26);
            this.lciMultiShareholder.Name = "lciMultiShareholder";
            this.lciMultiShareholder.Size = new System.Drawing.Size(390, 26);
            this.lciMultiShareholder.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciMultiShareholder.TextSize = new System.Drawing.Size(84, 0);
            this.lciMultiShareholder.TextVisible = true;
            this.lciMultiShareholder.Text = "股东";
            this.lciMultiShareholder.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciMarketBook
            // 
            this.lciMarketBook.Control = this.marketBook;
            this.lciMarketBook.Location = new System.Drawing.Point(0, 932);
            this.lciMarketBook.MaxSize = new System.Drawing.Size(0, 170);
            this.lciMarketBook.MinSize = new System.Drawing.Size(104, 170);
            this.lciMarketBook.Name = "lciMarketBook";
            this.lciMarketBook.Size = new System.Drawing.Size(390, 170);
            this.lciMarketBook.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciMarketBook.TextSize = new System.Drawing.Size(0, 0);
            this.lciMarketBook.TextVisible = false;
            this.lciMarketBook.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 922);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(0, 10);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(7, 10);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(390, 10);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.Text = "emptySpaceItem1";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciPriceTicks
            // 
            this.lciPriceTicks.Control = this.sePriceTicks;
            this.lciPriceTicks.Location = new System.Drawing.Point(0, 647);
            this.lciPriceTicks.Name = "lciPriceTicks";
            this.lciPriceTicks.Size = new System.Drawing.Size(302, 26);
            this.lciPriceTicks.Text = "   价格浮动";
            this.lciPriceTicks.TextSize = new System.Drawing.Size(84, 14);
            this.lciPriceTicks.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciTick
            // 
            this.lciTick.Control = this.lcTick;
            this.lciTick.Location = new System.Drawing.Point(340, 647);
            this.lciTick.Name = "lciTick";
            this.lciTick.Size = new System.Drawing.Size(50, 26);
            this.lciTick.TextSize = new System.Drawing.Size(0, 0);
            this.lciTick.TextVisible = false;
            this.lciTick.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciTickCount
            // 
            this.lciTickCount.Control = this.labelControl10;
            this.lciTickCount.Location = new System.Drawing.Point(302, 647);
            this.lciTickCount.Name = "lciTickCount";
            this.lciTickCount.Size = new System.Drawing.Size(38, 26);
            this.lciTickCount.TextSize = new System.Drawing.Size(0, 0);
            this.lciTickCount.TextVisible = false;
            this.lciTickCount.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciProtectPrice
            // 
            this.lciProtectPrice.Control = this.teProtectPrice;
            this.lciProtectPrice.CustomizationFormText = "价格";
            this.lciProtectPrice.Location = new System.Drawing.Point(0, 621);
            this.lciProtectPrice.Name = "lciProtectPrice";
            this.lciProtectPrice.Size = new System.Drawing.Size(370, 26);
            this.lciProtectPrice.Text = "   保护价";
            this.lciProtectPrice.TextSize = new System.Drawing.Size(84, 14);
            this.lciProtectPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciProtectPriceTip
            // 
            this.lciProtectPriceTip.Control = this.labelControl9;
            this.lciProtectPriceTip.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciProtectPriceTip.CustomizationFormText = "layoutControlItem3";
            this.lciProtectPriceTip.Location = new System.Drawing.Point(370, 621);
            this.lciProtectPriceTip.Name = "lciProtectPriceTip";
            this.lciProtectPriceTip.Size = new System.Drawing.Size(20, 26);
            this.lciProtectPriceTip.Text = "layoutControlItem3";
            this.lciProtectPriceTip.TextSize = new System.Drawing.Size(0, 0);
            this.lciProtectPriceTip.TextVisible = false;
            this.lciProtectPriceTip.TrimClientAreaToControl = false;
            this.lciProtectPriceTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciCondPriceType
            // 
            this.lciCondPriceType.Control = this.cbeCondPriceType;
            this.lciCondPriceType.Location = new System.Drawing.Point(179, 313);
            this.lciCondPriceType.Name = "lciCondPriceType";
            this.lciCondPriceType.Size = new System.Drawing.Size(92, 26);
            this.lciCondPriceType.TextSize = new System.Drawing.Size(0, 0);
            this.lciCondPriceType.TextVisible = false;
            // 
            // lciTriggerPriceTip
            // 
            this.lciTriggerPriceTip.Control = this.lcTriggerPriceTip;
            this.lciTriggerPriceTip.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciTriggerPriceTip.Location = new System.Drawing.Point(0, 339);
            this.lciTriggerPriceTip.Name = "lciTriggerPriceTip";
            this.lciTriggerPriceTip.Size = new System.Drawing.Size(390, 18);
            this.lciTriggerPriceTip.Text = " ";
            this.lciTriggerPriceTip.TextSize = new System.Drawing.Size(0, 0);
            this.lciTriggerPriceTip.TextVisible = false;
            this.lciTriggerPriceTip.TrimClientAreaToControl = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lcLine2;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 546);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(390, 5);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.lcLine1;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(390, 5);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.lcLine3;
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 821);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(390, 5);
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.labelControl12;
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 213);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(390, 18);
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.labelControl13;
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 551);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(390, 18);
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextVisible = false;
            // 
            // lciGotoPosMan
            // 
            this.lciGotoPosMan.Control = this.lcGotoPosMan;
            this.lciGotoPosMan.Location = new System.Drawing.Point(0, 831);
            this.lciGotoPosMan.Name = "lciGotoPosMan";
            this.lciGotoPosMan.Size = new System.Drawing.Size(390, 18);
            this.lciGotoPosMan.TextSize = new System.Drawing.Size(0, 0);
            this.lciGotoPosMan.TextVisible = false;
            // 
            // lciCondBuy
            // 
            this.lciCondBuy.Control = this.btnCondBuy;
            this.lciCondBuy.Location = new System.Drawing.Point(0, 0);
            this.lciCondBuy.Name = "lciCondBuy";
            this.lciCondBuy.Size = new System.Drawing.Size(74, 26);
            this.lciCondBuy.TextSize = new System.Drawing.Size(0, 0);
            this.lciCondBuy.TextVisible = false;
            // 
            // lciCondSell
            // 
            this.lciCondSell.Control = this.btnCondSell;
            this.lciCondSell.Location = new System.Drawing.Point(74, 0);
            this.lciCondSell.Name = "lciCondSell";
            this.lciCondSell.Size = new System.Drawing.Size(74, 26);
            this.lciCondSell.TextSize = new System.Drawing.Size(0, 0);
            this.lciCondSell.TextVisible = false;
            // 
            // lciCondCancel
            // 
            this.lciCondCancel.Control = this.btnCondCancel;
            this.lciCondCancel.Location = new System.Drawing.Point(148, 0);
            this.lciCondCancel.Name = "lciCondCancel";
            this.lciCondCancel.Size = new System.Drawing.Size(74, 26);
            this.lciCondCancel.TextSize = new System.Drawing.Size(0, 0);
            this.lciCondCancel.TextVisible = false;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(222, 0);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(168, 26);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciCondOrderHelp
            // 
            this.lciCondOrderHelp.Control = this.lcCondOrderHelp;
            this.lciCondOrderHelp.Location = new System.Drawing.Point(0, 898);
            this.lciCondOrderHelp.Name = "lciCondOrderHelp";
            this.lciCondOrderHelp.Size = new System.Drawing.Size(390, 24);
            this.lciCondOrderHelp.TextSize = new System.Drawing.Size(0, 0);
            this.lciCondOrderHelp.TextVisible = false;
            // 
            // lciAutoAdjustIncrease
            // 
            this.lciAutoAdjustIncrease.Control = this.ceAutoAdjustIncrease;
            this.lciAutoAdjustIncrease.CustomizationFormText = "layoutControlItem8";
            this.lciAutoAdjustIncrease.Location = new System.Drawing.Point(0, 523);
            this.lciAutoAdjustIncrease.Name = "lciAutoAdjustIncrease";
            this.lciAutoAdjustIncrease.Size = new System.Drawing.Size(146, 23);
            this.lciAutoAdjustIncrease.Text = "layoutControlItem8";
            this.lciAutoAdjustIncrease.TextSize = new System.Drawing.Size(0, 0);
            this.lciAutoAdjustIncrease.TextVisible = false;
            // 
            // lciAutoAdjustIncreaseTip
            // 
            this.lciAutoAdjustIncreaseTip.Control = this.labelControl1;
            this.lciAutoAdjustIncreaseTip.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lciAutoAdjustIncreaseTip.CustomizationFormText = "layoutControlItem19";
            this.lciAutoAdjustIncreaseTip.Location = new System.Drawing.Point(146, 523);
            this.lciAutoAdjustIncreaseTip.Name = "lciAutoAdjustIncreaseTip";
            this.lciAutoAdjustIncreaseTip.Size = new System.Drawing.Size(244, 23);
            this.lciAutoAdjustIncreaseTip.Text = "layoutControlItem19";
            this.lciAutoAdjustIncreaseTip.TextSize = new System.Drawing.Size(0, 0);
            this.lciAutoAdjustIncreaseTip.TextVisible = false;
            this.lciAutoAdjustIncreaseTip.TrimClientAreaToControl = false;
            // 
            // lciBasketOrderPolicy
            // 
            this.lciBasketOrderPolicy.Control = this.cbeBasketOrderPolicy;
            this.lciBasketOrderPolicy.CustomizationFormText = "下单类型";
            this.lciBasketOrderPolicy.Location = new System.Drawing.Point(0, 743);
            this.lciBasketOrderPolicy.MaxSize = new System.Drawing.Size(0, 26);
            this.lciBasketOrderPolicy.MinSize = new System.Drawing.Size(113, 26);
            this.lciBasketOrderPolicy.Name = "lciBasketOrderPolicy";
            this.lciBasketOrderPolicy.Size = new System.Drawing.Size(390, 26);
            this.lciBasketOrderPolicy.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciBasketOrderPolicy.Text = "   数量类型";
            this.lciBasketOrderPolicy.TextSize = new System.Drawing.Size(84, 14);
            // 
            // lciBasketVol
            // 
            this.lciBasketVol.Control = this.seBasketVolume;
            this.lciBasketVol.CustomizationFormText = "篮子份数";
            this.lciBasketVol.Location = new System.Drawing.Point(0, 769);
            this.lciBasketVol.MaxSize = new System.Drawing.Size(0, 26);
            this.lciBasketVol.MinSize = new System.Drawing.Size(113, 26);
            this.lciBasketVol.Name = "lciBasketVol";
            this.lciBasketVol.Size = new System.Drawing.Size(374, 26);
            this.lciBasketVol.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciBasketVol.Text = "   比例";
            this.lciBasketVol.TextSize = new System.Drawing.Size(84, 14);
            // 
            // lciReboundCondType
            // 
            this.lciReboundCondType.Control = this.cbeReboundCondType;
            this.lciReboundCondType.CustomizationFormText = "   触发价格";
            this.lciReboundCondType.Location = new System.Drawing.Point(0, 427);
            this.lciReboundCondType.Name = "lciReboundCondType";
            this.lciReboundCondType.Size = new System.Drawing.Size(200, 26);
            this.lciReboundCondType.Text = "   最新价反弹至";
            this.lciReboundCondType.TextSize = new System.Drawing.Size(84, 14);
            // 
            // lciReboundPrice
            // 
            this.lciReboundPrice.Control = this.seReboundPrice;
            this.lciReboundPrice.Location = new System.Drawing.Point(200, 427);
            this.lciReboundPrice.Name = "lciReboundPrice";
            this.lciReboundPrice.Size = new System.Drawing.Size(150, 26);
            this.lciReboundPrice.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciReboundPrice.TextSize = new System.Drawing.Size(0, 0);
            this.lciReboundPrice.TextVisible = false;
            // 
            // lciReboundPriceUnit
            // 
            this.lciReboundPriceUnit.Control = this.lcReboundRateUnit;
            this.lciReboundPriceUnit.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lciReboundPriceUnit.Location = new System.Drawing.Point(350, 427);
            this.lciReboundPriceUnit.Name = "lciReboundPriceUnit";
            this.lciReboundPriceUnit.Size = new System.Drawing.Size(40, 26);
            this.lciReboundPriceUnit.TextSize = new System.Drawing.Size(0, 0);
            this.lciReboundPriceUnit.TextVisible = false;
            this.lciReboundPriceUnit.TrimClientAreaToControl = false;
            // 
            // lciDynamicCondType
            // 
            this.lciDynamicCondType.Control = this.cbeDynamicCondType;
            this.lciDynamicCondType.CustomizationFormText = "   触发价格";
            this.lciDynamicCondType.Location = new System.Drawing.Point(0, 471);
            this.lciDynamicCondType.Name = "lciDynamicCondType";
            this.lciDynamicCondType.Size = new System.Drawing.Size(200, 26);
            this.lciDynamicCondType.Text = "   从最高点回落";
            this.lciDynamicCondType.TextSize = new System.Drawing.Size(84, 14);
            // 
            // lciReboundTickUnit
            // 
            this.lciReboundTickUnit.Control = this.lcReboundTickUnit;
            this.lciReboundTickUnit.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lciReboundTickUnit.CustomizationFormText = "lciReboundRateUnit";
            this.lciReboundTickUnit.Location = new System.Drawing.Point(328, 471);
            this.lciReboundTickUnit.Name = "lciReboundTickUnit";
            this.lciReboundTickUnit.Size = new System.Drawing.Size(62, 26);
            this.lciReboundTickUnit.Text = "lciReboundRateUnit";
            this.lciReboundTickUnit.TextSize = new System.Drawing.Size(0, 0);
            this.lciReboundTickUnit.TextVisible = false;
            this.lciReboundTickUnit.TrimClientAreaToControl = false;
            // 
            // lciReboundTick
            // 
            this.lciReboundTick.Control = this.seReboundTick;
            this.lciReboundTick.Location = new System.Drawing.Point(200, 471);
            this.lciReboundTick.Name = "lciReboundTick";
            this.lciReboundTick.Size = new System.Drawing.Size(128, 26);
            this.lciReboundTick.TextSize = new System.Drawing.Size(0, 0);
            this.lciReboundTick.TextVisible = false;
            // 
            // lciMonitorPriceTip
            // 
            this.lciMonitorPriceTip.Control = this.lcMonitorPriceTip;
            this.lciMonitorPriceTip.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciMonitorPriceTip.CustomizationFormText = "lciMonitorPriceTip";
            this.lciMonitorPriceTip.Location = new System.Drawing.Point(370, 231);
            this.lciMonitorPriceTip.Name = "lciMonitorPriceTip";
            this.lciMonitorPriceTip.Size = new System.Drawing.Size(20, 20);
            this.lciMonitorPriceTip.TextSize = new System.Drawing.Size(0, 0);
            this.lciMonitorPriceTip.TextVisible = false;
            this.lciMonitorPriceTip.TrimClientAreaToControl = false;
            // 
            // lciBasketVolUnit
            // 
            this.lciBasketVolUnit.Control = this.labelControl2;
            this.lciBasketVolUnit.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lciBasketVolUnit.Location = new System.Drawing.Point(374, 769);
            this.lciBasketVolUnit.Name = "lciBasketVolUnit";
            this.lciBasketVolUnit.Size = new System.Drawing.Size(16, 26);
            this.lciBasketVolUnit.TextSize = new System.Drawing.Size(0, 0);
            this.lciBasketVolUnit.TextVisible = false;
            this.lciBasketVolUnit.TrimClientAreaToControl = false;
            // 
            // lciStartTime
            // 
            this.lciStartTime.Control = this.teStartTime;
            this.lciStartTime.CustomizationFormText = "   生效时间";
            this.lciStartTime.Location = new System.Drawing.Point(0, 497);
            this.lciStartTime.Name = "lciStartTime";
            this.lciStartTime.Size = new System.Drawing.Size(220, 26);
            this.lciStartTime.Text = "   生效时间";
            this.lciStartTime.TextSize = new System.Drawing.Size(84, 14);
            // 
            // lciTimeLine
            // 
            this.lciTimeLine.Control = this.labelControl5;
            this.lciTimeLine.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciTimeLine.CustomizationFormText = "lciTimeLine";
            this.lciTimeLine.Location = new System.Drawing.Point(220, 497);
            this.lciTimeLine.Name = "lciTimeLine";
            this.lciTimeLine.Size = new System.Drawing.Size(16, 26);
            this.lciTimeLine.TextSize = new System.Drawing.Size(0, 0);
            this.lciTimeLine.TextVisible = false;
            this.lciTimeLine.TrimClientAreaToControl = false;
            // 
            // lciEndTime
            // 
            this.lciEndTime.Control = this.teEndTime;
            this.lciEndTime.CustomizationFormText = "lciEndTime";
            this.lciEndTime.Location = new System.Drawing.Point(236, 497);
            this.lciEndTime.Name = "lciEndTime";
            this.lciEndTime.Size = new System.Drawing.Size(134, 26);
            this.lciEndTime.TextSize = new System.Drawing.Size(0, 0);
            this.lciEndTime.TextVisible = false;
            // 
            // lciTimeTip
            // 
            this.lciTimeTip.Control = this.labelControl6;
            this.lciTimeTip.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciTimeTip.CustomizationFormText = "lciTimeTip";
            this.lciTimeTip.Location = new System.Drawing.Point(370, 497);
            this.lciTimeTip.Name = "lciTimeTip";
            this.lciTimeTip.Size = new System.Drawing.Size(20, 26);
            this.lciTimeTip.TextSize = new System.Drawing.Size(0, 0);
            this.lciTimeTip.TextVisible = false;
            this.lciTimeTip.TrimClientAreaToControl = false;
            // 
            // lciVolumeUnit
            // 
            this.lciVolumeUnit.Control = this.lcUnit;
            this.lciVolumeUnit.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciVolumeUnit.Location = new System.Drawing.Point(374, 673);
            this.lciVolumeUnit.Name = "lciVolumeUnit";
            this.lciVolumeUnit.Size = new System.Drawing.Size(16, 26);
            this.lciVolumeUnit.TextSize = new System.Drawing.Size(0, 0);
            this.lciVolumeUnit.TextVisible = false;
            this.lciVolumeUnit.TrimClientAreaToControl = false;
            // 
            // lciCacheSpot
            // 
            this.lciCacheSpot.Control = this.cbeCacheSpot;
            this.lciCacheSpot.Location = new System.Drawing.Point(0, 826);
            this.lciCacheSpot.Name = "lciCacheSpot";
            this.lciCacheSpot.Size = new System.Drawing.Size(370, 26);
            this.lciCacheSpot.Text = "   预埋后台";
            this.lciCacheSpot.TextSize = new System.Drawing.Size(84, 14);
            // 
            // lciCondCase
            // 
            this.lciCondCase.Control = this.cbeCondCase;
            this.lciCondCase.CustomizationFormText = "   触发条件";
            this.lciCondCase.Location = new System.Drawing.Point(0, 26);
            this.lciCondCase.MaxSize = new System.Drawing.Size(0, 26);
            this.lciCondCase.MinSize = new System.Drawing.Size(105, 26);
            this.lciCondCase.Name = "lciCondCase";
            this.lciCondCase.Size = new System.Drawing.Size(370, 26);
            this.lciCondCase.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciCondCase.Text = "条件单";
            this.lciCondCase.TextSize = new System.Drawing.Size(84, 14);
            // 
            // lciTriggerType
            // 
            this.lciTriggerType.Control = this.cbeTriggerType;
            this.lciTriggerType.CustomizationFormText = "   触发条件";
            this.lciTriggerType.Location = new System.Drawing.Point(0, 52);
            this.lciTriggerType.MaxSize = new System.Drawing.Size(0, 26);
            this.lciTriggerType.MinSize = new System.Drawing.Size(105, 26);
            this.lciTriggerType.Name = "lciTriggerType";
            this.lciTriggerType.Size = new System.Drawing.Size(390, 26);
            this.lciTriggerType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciTriggerType.Text = "触发类型";
            this.lciTriggerType.TextSize = new System.Drawing.Size(84, 14);
            // 
            // lciCacheSpotTip
            // 
            this.lciCacheSpotTip.Control = this.labelControl4;
            this.lciCacheSpotTip.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciCacheSpotTip.Location = new System.Drawing.Point(370, 826);
            this.lciCacheSpotTip.Name = "lciCacheSpotTip";
            this.lciCacheSpotTip.Size = new System.Drawing.Size(20, 26);
            this.lciCacheSpotTip.TextSize = new System.Drawing.Size(0, 0);
            this.lciCacheSpotTip.TextVisible = false;
            this.lciCacheSpotTip.TrimClientAreaToControl = false;
            // 
            // lciSecurity
            // 
            this.lciSecurity.Control = this.lueSecurity;
            this.lciSecurity.CustomizationFormText = "代码";
            this.lciSecurity.Location = new System.Drawing.Point(0, 109);
            this.lciSecurity.MaxSize = new System.Drawing.Size(0, 26);
            this.lciSecurity.MinSize = new System.Drawing.Size(116, 26);
            this.lciSecurity.Name = "lciSecurity";
            this.lciSecurity.Size = new System.Drawing.Size(390, 26);
            this.lciSecurity.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciSecurity.Text = "代码";
            this.lciSecurity.TextSize = new System.Drawing.Size(84, 14);
            // 
            // lciBasket
            // 
            this.lciBasket.Control = this.cmb_allBasket;
            this.lciBasket.CustomizationFormText = "篮子";
            this.lciBasket.Location = new System.Drawing.Point(0, 187);
            this.lciBasket.Name = "lciBasket";
            this.lciBasket.Size = new System.Drawing.Size(336, 26);
            this.lciBasket.Text = "篮子名称";
            this.lciBasket.TextSize = new System.Drawing.Size(84, 14);
            // 
            // lciBasetSet
            // 
            this.lciBasetSet.Control = this.btn_ManageSport;
            this.lciBasetSet.CustomizationFormText = "layoutControlItem24";
            this.lciBasetSet.Location = new System.Drawing.Point(336, 187);
            this.lciBasetSet.Name = "lciBasetSet";
            this.lciBasetSet.Size = new System.Drawing.Size(54, 26);
            this.lciBasetSet.Text = "layoutControlItem24";
            this.lciBasetSet.TextSize = new System.Drawing.Size(0, 0);
            this.lciBasetSet.TextVisible = false;
            // 
            // lciCondCaseTip
            // 
            this.lciCondCaseTip.Control = this.lcCondCaseTip;
            this.lciCondCaseTip.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciCondCaseTip.Location = new System.Drawing.Point(370, 26);
            this.lciCondCaseTip.Name = "lciCondCaseTip";
            this.lciCondCaseTip.Size = new System.Drawing.Size(20, 26);
            this.lciCondCaseTip.TextSize = new System.Drawing.Size(0, 0);
            this.lciCondCaseTip.TextVisible = false;
            this.lciCondCaseTip.TrimClientAreaToControl = false;
            // 
            // lcickbtnAll
            // 
            this.lcickbtnAll.Control = this.ckbtnAll;
            this.lcickbtnAll.CustomizationFormText = "layoutControlItem10";
            this.lcickbtnAll.Location = new System.Drawing.Point(0, 717);
            this.lcickbtnAll.Name = "lcickbtnAll";
            this.lcickbtnAll.Size = new System.Drawing.Size(124, 26);
            this.lcickbtnAll.Text = " ";
            this.lcickbtnAll.TextSize = new System.Drawing.Size(84, 14);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
            this.emptySpaceItem5.Location = new System.Drawing.Point(124, 717);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(10, 26);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lcickbtnHalf
            // 
            this.lcickbtnHalf.Control = this.ckbtnHalf;
            this.lcickbtnHalf.CustomizationFormText = "layoutControlItem8";
            this.lcickbtnHalf.Location = new System.Drawing.Point(134, 717);
            this.lcickbtnHalf.Name = "lcickbtnHalf";
            this.lcickbtnHalf.Size = new System.Drawing.Size(37, 26);
            this.lcickbtnHalf.TextSize = new System.Drawing.Size(0, 0);
            this.lcickbtnHalf.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(171, 717);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(10, 26);
            this.emptySpaceItem1.Text = "emptySpaceItem6";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lcickbtnOneThird
            // 
            this.lcickbtnOneThird.Control = this.ckbtnOneThird;
            this.lcickbtnOneThird.CustomizationFormText = "layoutControlItem6";
            this.lcickbtnOneThird.Location = new System.Drawing.Point(181, 717);
            this.lcickbtnOneThird.Name = "lcickbtnOneThird";
            this.lcickbtnOneThird.Size = new System.Drawing.Size(37, 26);
            this.lcickbtnOneThird.TextSize = new System.Drawing.Size(0, 0);
            this.lcickbtnOneThird.TextVisible = false;
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.CustomizationFormText = "emptySpaceItem7";
            this.emptySpaceItem7.Location = new System.Drawing.Point(218, 717);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(10, 26);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lcickbtnQuarter
            // 
            this.lcickbtnQuarter.Control = this.ckbtnQuarter;
            this.lcickbtnQuarter.CustomizationFormText = "layoutControlItem9";
            this.lcickbtnQuarter.Location = new System.Drawing.Point(228, 717);
            this.lcickbtnQuarter.Name = "lcickbtnQuarter";
            this.lcickbtnQuarter.Size = new System.Drawing.Size(37, 26);
            this.lcickbtnQuarter.TextSize = new System.Drawing.Size(0, 0);
            this.lcickbtnQuarter.TextVisible = false;
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.CustomizationFormText = "emptySpaceItem8";
            this.emptySpaceItem8.Location = new System.Drawing.Point(265, 717);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(10, 26);
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lcickbtnOneFive
            // 
            this.lcickbtnOneFive.Control = this.ckbtnOneFive;
            this.lcickbtnOneFive.CustomizationFormText = "layoutControlItem1";
            this.lcickbtnOneFive.Location = new System.Drawing.Point(275, 717);
            this.lcickbtnOneFive.Name = "lcickbtnOneFive";
            this.lcickbtnOneFive.Size = new System.Drawing.Size(37, 26);
            this.lcickbtnOneFive.Text = "layoutControlItem1";
            this.lcickbtnOneFive.TextSize = new System.Drawing.Size(0, 0);
            this.lcickbtnOneFive.TextVisible = false;
            // 
            // lcickbtnTip
            // 
            this.lcickbtnTip.Control = this.labelControl7;
            this.lcickbtnTip.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lcickbtnTip.Location = new System.Drawing.Point(370, 717);
            this.lcickbtnTip.Name = "lcickbtnTip";
            this.lcickbtnTip.Size = new System.Drawing.Size(20, 26);
            this.lcickbtnTip.TextSize = new System.Drawing.Size(0, 0);
            this.lcickbtnTip.TextVisible = false;
            this.lcickbtnTip.TrimClientAreaToControl = false;
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.Location = new System.Drawing.Point(312, 717);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(58, 26);
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciMaxVolume
            // 
            this.lciMaxVolume.Control = this.lcMaxVolume;
            this.lciMaxVolume.Location = new System.Drawing.Point(0, 699);
            this.lciMaxVolume.Name = "lciMaxVolume";
            this.lciMaxVolume.Size = new System.Drawing.Size(390, 18);
            this.lciMaxVolume.Text = "   可买";
            this.lciMaxVolume.TextSize = new System.Drawing.Size(84, 14);
            // 
            // lciTriggerPrice
            // 
            this.lciTriggerPrice.Control = this.teTriggerPrice;
            this.lciTriggerPrice.Location = new System.Drawing.Point(271, 313);
            this.lciTriggerPrice.Name = "lciTriggerPrice";
            this.lciTriggerPrice.Size = new System.Drawing.Size(55, 26);
            this.lciTriggerPrice.Text = "   指定价格";
            this.lciTriggerPrice.TextSize = new System.Drawing.Size(0, 0);
            this.lciTriggerPrice.TextVisible = false;
            // 
            // lciTriggerPriceText
            // 
            this.lciTriggerPriceText.Control = this.lcPrice;
            this.lciTriggerPriceText.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lciTriggerPriceText.Location = new System.Drawing.Point(326, 313);
            this.lciTriggerPriceText.Name = "lciTriggerPriceText";
            this.lciTriggerPriceText.Size = new System.Drawing.Size(16, 26);
            this.lciTriggerPriceText.Text = " ";
            this.lciTriggerPriceText.TextSize = new System.Drawing.Size(0, 0);
            this.lciTriggerPriceText.TextVisible = false;
            this.lciTriggerPriceText.TrimClientAreaToControl = false;
            // 
            // lciSuffix
            // 
            this.lciSuffix.Control = this.labelControl3;
            this.lciSuffix.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciSuffix.Location = new System.Drawing.Point(342, 313);
            this.lciSuffix.Name = "lciSuffix";
            this.lciSuffix.Size = new System.Drawing.Size(28, 26);
            this.lciSuffix.TextSize = new System.Drawing.Size(0, 0);
            this.lciSuffix.TextVisible = false;
            this.lciSuffix.TrimClientAreaToControl = false;
            // 
            // lciTriggerPriceTips
            // 
            this.lciTriggerPriceTips.Control = this.lcTriggerPriceTips;
            this.lciTriggerPriceTips.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lciTriggerPriceTips.Location = new System.Drawing.Point(370, 313);
            this.lciTriggerPriceTips.Name = "lciTriggerPriceTips";
            this.lciTriggerPriceTips.Size = new System.Drawing.Size(20, 26);
            this.lciTriggerPriceTips.TextSize = new System.Drawing.Size(0, 0);
            this.lciTriggerPriceTips.TextVisible = false;
            this.lciTriggerPriceTips.TrimClientAreaToControl = false;
            this.lciTriggerPriceTips.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciPositionCost
            // 
            this.lciPositionCost.Control = this.lcPositionCost;
            this.lciPositionCost.Location = new System.Drawing.Point(0, 169);
            this.lciPositionCost.Name = "lciPositionCost";
            this.lciPositionCost.Size = new System.Drawing.Size(390, 18);
            this.lciPositionCost.Text = " ";
            this.lciPositionCost.TextSize = new System.Drawing.Size(84, 14);
            // 
            // lciPriceTip
            // 
            this.lciPriceTip.Control = this.lcPriceTip;
            this.lciPriceTip.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciPriceTip.Location = new System.Drawing.Point(288, 595);
            this.lciPriceTip.Name = "lciPriceTip";
            this.lciPriceTip.Size = new System.Drawing.Size(102, 26);
            this.lciPriceTip.TextSize = new System.Drawing.Size(0, 0);
            this.lciPriceTip.TextVisible = false;
            this.lciPriceTip.TrimClientAreaToControl = false;
            this.lciPriceTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciReboundPriceTip
            // 
            this.lciReboundPriceTip.Control = this.lcReboundPriceTip;
            this.lciReboundPriceTip.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciReboundPriceTip.Location = new System.Drawing.Point(0, 453);
            this.lciReboundPriceTip.Name = "lciReboundPriceTip";
            this.lciReboundPriceTip.Size = new System.Drawing.Size(390, 18);
            this.lciReboundPriceTip.TextSize = new System.Drawing.Size(0, 0);
            this.lciReboundPriceTip.TextVisible = false;
            // 
            // lciCrossCondType
            // 
            this.lciCrossCondType.Control = this.cbeCrossCondType;
            this.lciCrossCondType.CustomizationFormText = "   触发价格";
            this.lciCrossCondType.Location = new System.Drawing.Point(0, 383);
            this.lciCrossCondType.Name = "lciCrossCondType";
            this.lciCrossCondType.Size = new System.Drawing.Size(200, 26);
            this.lciCrossCondType.Text = "   最新价上穿至";
            this.lciCrossCondType.TextSize = new System.Drawing.Size(84, 14);
            // 
            // lciCrossPrice
            // 
            this.lciCrossPrice.Control = this.seCrossPrice;
            this.lciCrossPrice.Location = new System.Drawing.Point(200, 383);
            this.lciCrossPrice.Name = "lciCrossPrice";
            this.lciCrossPrice.Size = new System.Drawing.Size(150, 26);
            this.lciCrossPrice.TextLocation = DevExpress.Utils.Locations.Top;
            this.lciCrossPrice.TextSize = new System.Drawing.Size(0, 0);
            this.lciCrossPrice.TextVisible = false;
            // 
            // lciCrossPriceUnit
            // 
            this.lciCrossPriceUnit.Control = this.lcCrossRateUnit;
            this.lciCrossPriceUnit.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lciCrossPriceUnit.Location = new System.Drawing.Point(350, 383);
            this.lciCrossPriceUnit.Name = "lciCrossPriceUnit";
            this.lciCrossPriceUnit.Size = new System.Drawing.Size(40, 26);
            this.lciCrossPriceUnit.TextSize = new System.Drawing.Size(0, 0);
            this.lciCrossPriceUnit.TextVisible = false;
            this.lciCrossPriceUnit.TrimClientAreaToControl = false;
            // 
            // lciCrossPriceTip
            // 
            this.lciCrossPriceTip.Control = this.lcCrossPriceTip;
            this.lciCrossPriceTip.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciCrossPriceTip.Location = new System.Drawing.Point(0, 409);
            this.lciCrossPriceTip.Name = "lciCrossPriceTip";
            this.lciCrossPriceTip.Size = new System.Drawing.Size(390, 18);
            this.lciCrossPriceTip.TextSize = new System.Drawing.Size(0, 0);
            this.lciCrossPriceTip.TextVisible = false;
            // 
            // lciMonitorPrice
            // 
            this.lciMonitorPrice.Control = this.teMonitorPrice;
            this.lciMonitorPrice.Location = new System.Drawing.Point(0, 231);
            this.lciMonitorPrice.Name = "lciMonitorPrice";
            this.lciMonitorPrice.Size = new System.Drawing.Size(370, 20);
            this.lciMonitorPrice.Text = "   监控价格";
            this.lciMonitorPrice.TextSize = new System.Drawing.Size(84, 14);
            // 
            // lciVolumeTrgCond
            // 
            this.lciVolumeTrgCond.Control = this.lcVolumeTrgCond;
            this.lciVolumeTrgCond.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lciVolumeTrgCond.Location = new System.Drawing.Point(0, 251);
            this.lciVolumeTrgCond.Name = "lciVolumeTrgCond";
            this.lciVolumeTrgCond.Size = new System.Drawing.Size(245, 26);
            this.lciVolumeTrgCond.Text = "   触发条件";
            this.lciVolumeTrgCond.TextSize = new System.Drawing.Size(84, 14);
            this.lciVolumeTrgCond.TrimClientAreaToControl = false;
            // 
            // lciVolumeTrgCondTip
            // 
            this.lciVolumeTrgCondTip.Control = this.labelControl14;
            this.lciVolumeTrgCondTip.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lciVolumeTrgCondTip.Location = new System.Drawing.Point(370, 251);
            this.lciVolumeTrgCondTip.Name = "lciVolumeTrgCondTip";
            this.lciVolumeTrgCondTip.Size = new System.Drawing.Size(20, 26);
            this.lciVolumeTrgCondTip.TextSize = new System.Drawing.Size(0, 0);
            this.lciVolumeTrgCondTip.TextVisible = false;
            this.lciVolumeTrgCondTip.TrimClientAreaToControl = false;
            // 
            // lciQueVolume
            // 
            this.lciQueVolume.Control = this.teQueVolume;
            this.lciQueVolume.Location = new System.Drawing.Point(245, 251);
            this.lciQueVolume.Name = "lciQueVolume";
            this.lciQueVolume.Size = new System.Drawing.Size(109, 26);
            this.lciQueVolume.TextSize = new System.Drawing.Size(0, 0);
            this.lciQueVolume.TextVisible = false;
            // 
            // lciVolumeTrgUnit
            // 
            this.lciVolumeTrgUnit.Control = this.labelControl15;
            this.lciVolumeTrgUnit.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lciVolumeTrgUnit.Location = new System.Drawing.Point(354, 251);
            this.lciVolumeTrgUnit.Name = "lciVolumeTrgUnit";
            this.lciVolumeTrgUnit.Size = new System.Drawing.Size(16, 26);
            this.lciVolumeTrgUnit.TextSize = new System.Drawing.Size(0, 0);
            this.lciVolumeTrgUnit.TextVisible = false;
            this.lciVolumeTrgUnit.TrimClientAreaToControl = false;
            // 
            // lciQueAmount
            // 
            this.lciQueAmount.Control = this.lcQueAmount;
            this.lciQueAmount.Location = new System.Drawing.Point(0, 277);
            this.lciQueAmount.Name = "lciQueAmount";
            this.lciQueAmount.Size = new System.Drawing.Size(390, 18);
            this.lciQueAmount.Text = " ";
            this.lciQueAmount.TextSize = new System.Drawing.Size(84, 14);
            // 
            // lciVolumeTrgCond2
            // 
            this.lciVolumeTrgCond2.Control = this.lcVolumeTrgCond2;
            this.lciVolumeTrgCond2.Location = new System.Drawing.Point(0, 295);
            this.lciVolumeTrgCond2.Name = "lciVolumeTrgCond2";
            this.lciVolumeTrgCond2.Size = new System.Drawing.Size(390, 18);
            this.lciVolumeTrgCond2.Text = " ";
            this.lciVolumeTrgCond2.TextSize = new System.Drawing.Size(84, 14);
            // 
            // lue_CancelOrder
            // 
            this.lue_CancelOrder.Location = new System.Drawing.Point(94, 576);
            this.lue_CancelOrder.Name = "lue_CancelOrder";
            this.lue_CancelOrder.Properties.AllowFocused = false;
            this.lue_CancelOrder.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.lue_CancelOrder.Properties.Appearance.Options.UseFont = true;
            this.lue_CancelOrder.Properties.Appearance.Options.UseTextOptions = true;
            this.lue_CancelOrder.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lue_CancelOrder.Properties.Columns.Clear();
            this.lue_CancelOrder.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DirectionStr", "方向"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("LimitPrice", "委托价"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("VolumeTotal", "数量"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("InsertTime", "委托时间")});
            this.lue_CancelOrder.Properties.ValueMember = "PrmKey";
            this.lue_CancelOrder.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.lue_CancelOrder.Size = new System.Drawing.Size(279, 22);
            this.lue_CancelOrder.StyleController = this.layoutControl2;
            this.lue_CancelOrder.TabIndex = 30;
            this.lue_CancelOrder.Properties.NullText = "";
            this.lue_CancelOrder.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lue_CancelOrder.Properties.DisplayMember = "OrderSysID";
            // 
            // glue_CancelOrder
            // 
            this.glue_CancelOrder.Location = new System.Drawing.Point(94, 576);
            this.glue_CancelOrder.Name = "glue_CancelOrder";
            this.glue_CancelOrder.Properties.AllowFocused = false;
            this.glue_CancelOrder.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.glue_CancelOrder.Properties.Appearance.Options.UseFont = true;
            this.glue_CancelOrder.Properties.Appearance.Options.UseTextOptions = true;
            this.glue_CancelOrder.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.glue_CancelOrder.Properties.ValueMember = "PrmKey";
            this.glue_CancelOrder.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.glue_CancelOrder.Size = new System.Drawing.Size(279, 22);
            this.glue_CancelOrder.StyleController = this.layoutControl2;
            this.glue_CancelOrder.TabIndex = 32;
            this.glue_CancelOrder.Properties.NullText = "";
            this.glue_CancelOrder.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.glue_CancelOrder.Properties.DisplayMember = "OrderSysID";
            this.glue_CancelOrder.Properties.ShowFooter = true;
            this.glue_CancelOrder.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.ContentWidth;
            // 
            // lci_CancelOrder_Normal
            // 
            this.lci_CancelOrder_Normal.Control = this.lue_CancelOrder;
            this.lci_CancelOrder_Normal.Location = new System.Drawing.Point(0, 795);
            this.lci_CancelOrder_Normal.Name = "lci_CancelOrder_Normal";
            this.lci_CancelOrder_Normal.Size = new System.Drawing.Size(370, 26);
            this.lci_CancelOrder_Normal.Text = "   撤单编号";
            this.lci_CancelOrder_Normal.TextSize = new System.Drawing.Size(84, 14);
            // 
            // lci_CancelOrder_Basket
            // 
            this.lci_CancelOrder_Basket.Control = this.glue_CancelOrder;
            this.lci_CancelOrder_Basket.Location = new System.Drawing.Point(0, 795);
            this.lci_CancelOrder_Basket.Name = "lci_CancelOrder_Basket";
            this.lci_CancelOrder_Basket.Size = new System.Drawing.Size(370, 26);
            this.lci_CancelOrder_Basket.Text = "   撤单编号";
            this.lci_CancelOrder_Basket.TextSize = new System.Drawing.Size(84, 14);
            // 
            // ConditionalInputCtrlV2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControl2);
            this.Name = "ConditionalInputCtrlV2";
            this.Size = new System.Drawing.Size(400, 1146);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.teQueVolume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeCacheSpot.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seReboundPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCrossPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeCondPriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePriceTicks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTriggerTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeTriggerPriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeOrderPriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTriggerPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOrderPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOrderVolume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teProtectPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeTriggerType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmb_allBasket.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceAutoAdjustIncrease.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeBasketOrderPolicy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seBasketVolume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeCondCase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seReboundTick.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeCrossCondType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeReboundCondType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeDynamicCondType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teStartTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTriggerPriceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTriggerTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrderPriceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrderPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrderVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBtnInsert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrderPriceTypeTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMultiShareholder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMarketBook)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPriceTicks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTick)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTickCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciProtectPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciProtectPriceTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCondPriceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTriggerPriceTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciGotoPosMan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCondBuy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCondSell)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCondCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCondOrderHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAutoAdjustIncrease)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAutoAdjustIncreaseTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBasketOrderPolicy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBasketVol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReboundCondType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReboundPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReboundPriceUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDynamicCondType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReboundTickUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReboundTick)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMonitorPriceTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBasketVolUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciStartTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTimeLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEndTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTimeTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVolumeUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCacheSpot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCondCase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTriggerType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCacheSpotTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSecurity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBasket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBasetSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCondCaseTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcickbtnAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcickbtnHalf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcickbtnOneThird)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcickbtnQuarter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcickbtnOneFive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcickbtnTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMaxVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTriggerPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTriggerPriceText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSuffix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTriggerPriceTips)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPositionCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPriceTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciReboundPriceTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCrossCondType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCrossPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCrossPriceUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCrossPriceTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMonitorPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVolumeTrgCond)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVolumeTrgCondTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciQueVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVolumeTrgUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciQueAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciVolumeTrgCond2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_CancelOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_CancelOrder_Normal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glue_CancelOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glue_CancelOrderGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_CancelOrder_Basket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMultiInvestor)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
