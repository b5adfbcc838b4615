namespace Jallazo.Credit.conditional
{
    partial class ConditionalInputCtrlV2
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConditionalInputCtrlV2));
            this.toolTipCtrl = new DevExpress.Utils.ToolTipController(this.components);
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.toolTipController2 = new DevExpress.Utils.ToolTipController(this.components);
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.btnCondCreditBuy = new DevExpress.XtraEditors.SimpleButton();
            this.lcVolumeTrgCond2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.teQueVolume = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.lcVolumeTrgCond = new DevExpress.XtraEditors.LabelControl();
            this.teMonitorPrice = new DevExpress.XtraEditors.LabelControl();
            this.lcCrossPriceTip = new DevExpress.XtraEditors.LabelControl();
            this.lcReboundPriceTip = new DevExpress.XtraEditors.LabelControl();
            this.lcPriceTip = new DevExpress.XtraEditors.LabelControl();
            this.lcPositionCost = new DevExpress.XtraEditors.LabelControl();
            this.lcDynamicFallTip = new DevExpress.XtraEditors.LabelControl();
            this.lcMaxVolume = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.lcCondCaseTip = new DevExpress.XtraEditors.LabelControl();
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
            this.ckbtnHalf = new DevExpress.XtraEditors.CheckButton();
            this.ckbtnOneThird = new DevExpress.XtraEditors.CheckButton();
            this.ckbtnQuarter = new DevExpress.XtraEditors.CheckButton();
            this.ckbtnAll = new DevExpress.XtraEditors.CheckButton();
            this.ckbtnOneFive = new DevExpress.XtraEditors.CheckButton();
            this.btnCondCancel = new DevExpress.XtraEditors.SimpleButton();
            this.lue_CancelOrder = new DevExpress.XtraEditors.LookUpEdit();
            this.glue_CancelOrder = new DevExpress.XtraEditors.GridLookUpEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciTriggerPriceType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTriggerTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciOrderPriceType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciOrderPrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciOrderVolume = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciBtnBuy = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciOrderPriceTypeTip = new DevExpress.XtraLayout.LayoutControlItem();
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
            this.lciDynamicFallTip = new DevExpress.XtraLayout.LayoutControlItem();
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
            this.lciVolumeTrgCond2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCondCreditBuy = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciQueAmount = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCondCancel = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_CancelOrder_Normal = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_CancelOrder_Basket = new DevExpress.XtraLayout.LayoutControlItem();
            this.glue_CancelOrderGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lciMultiShareholder = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMarketBook = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSecurity = new DevExpress.XtraLayout.LayoutControlItem();
            this.multiInvestor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lciMultiInvestor = new DevExpress.XtraLayout.LayoutControlItem();
            this.cbeNode = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lciNode = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcLine4 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlItem110 = new DevExpress.XtraLayout.LayoutControlItem();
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
            ((System.ComponentModel.ISupportInitialize)(this.lue_CancelOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glue_CancelOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTriggerPriceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTriggerTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrderPriceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrderPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrderVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBtnBuy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrderPriceTypeTip)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.lciDynamicFallTip)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.lciVolumeTrgCond2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCondCreditBuy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciQueAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCondCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_CancelOrder_Normal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_CancelOrder_Basket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glue_CancelOrderGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMultiShareholder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMarketBook)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSecurity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiShareholder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.multiInvestor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMultiInvestor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeNode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciNode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem110)).BeginInit();
            this.SuspendLayout();
            // 
            // toolTipCtrl
            // 
            this.toolTipCtrl.AutoPopDelay = 30000;
            // 
            // toolTipController1
            // 
            this.toolTipController1.AutoPopDelay = 30000;
            // 
            // toolTipController2
            // 
            this.toolTipController2.AutoPopDelay = 30000;
            // 
            // layoutControl2
            // 
            this.layoutControl2.AllowCustomization = false;
            this.layoutControl2.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl2.Controls.Add(this.btnCondCreditBuy);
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
            this.layoutControl2.Controls.Add(this.lcDynamicFallTip);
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
            this.layoutControl2.Controls.Add(this.btnCondCancel);
            this.layoutControl2.Controls.Add(this.lue_CancelOrder);
            this.layoutControl2.Controls.Add(this.glue_CancelOrder);
            this.layoutControl2.Controls.Add(this.multiInvestor);
            this.layoutControl2.Controls.Add(this.cbeNode);
            this.layoutControl2.Controls.Add(this.lcLine4);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Margin = new System.Windows.Forms.Padding(6);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(800, 2292);
            this.layoutControl2.TabIndex = 2;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // btnCondCreditBuy
            // 
            this.btnCondCreditBuy.Location = new System.Drawing.Point(310, 14);
            this.btnCondCreditBuy.Margin = new System.Windows.Forms.Padding(6);
            this.btnCondCreditBuy.MaximumSize = new System.Drawing.Size(140, 44);
            this.btnCondCreditBuy.MinimumSize = new System.Drawing.Size(140, 44);
            this.btnCondCreditBuy.Name = "btnCondCreditBuy";
            this.btnCondCreditBuy.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnCondCreditBuy.Size = new System.Drawing.Size(140, 44);
            this.btnCondCreditBuy.StyleController = this.layoutControl2;
            this.btnCondCreditBuy.TabIndex = 90;
            this.btnCondCreditBuy.Text = "条件融买";
            // 
            // lcVolumeTrgCond2
            // 
            this.lcVolumeTrgCond2.Location = new System.Drawing.Point(206, 784);
            this.lcVolumeTrgCond2.Margin = new System.Windows.Forms.Padding(6);
            this.lcVolumeTrgCond2.Name = "lcVolumeTrgCond2";
            this.lcVolumeTrgCond2.Size = new System.Drawing.Size(217, 29);
            this.lcVolumeTrgCond2.StyleController = this.layoutControl2;
            this.lcVolumeTrgCond2.TabIndex = 89;
            this.lcVolumeTrgCond2.Text = "或 买一价 < 涨停价 ";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(704, 700);
            this.labelControl15.Margin = new System.Windows.Forms.Padding(6);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(24, 29);
            this.labelControl15.StyleController = this.layoutControl2;
            this.labelControl15.TabIndex = 88;
            this.labelControl15.Text = "股";
            // 
            // teQueVolume
            // 
            this.teQueVolume.Location = new System.Drawing.Point(520, 691);
            this.teQueVolume.Margin = new System.Windows.Forms.Padding(6);
            this.teQueVolume.Name = "teQueVolume";
            this.teQueVolume.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.teQueVolume.Properties.Appearance.Options.UseFont = true;
            this.teQueVolume.Properties.Appearance.Options.UseTextOptions = true;
            this.teQueVolume.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teQueVolume.Size = new System.Drawing.Size(176, 48);
            this.teQueVolume.StyleController = this.layoutControl2;
            this.teQueVolume.TabIndex = 87;
            // 
            // labelControl14
            // 
            this.labelControl14.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl14.ImageOptions.Image")));
            this.labelControl14.Location = new System.Drawing.Point(736, 700);
            this.labelControl14.Margin = new System.Windows.Forms.Padding(6);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(16, 29);
            this.labelControl14.StyleController = this.layoutControl2;
            this.labelControl14.TabIndex = 86;
            this.labelControl14.ToolTip = "行情监控价格所对应的排队量";
            this.labelControl14.ToolTipController = this.toolTipCtrl;
            // 
            // lcVolumeTrgCond
            // 
            this.lcVolumeTrgCond.Location = new System.Drawing.Point(206, 700);
            this.lcVolumeTrgCond.Margin = new System.Windows.Forms.Padding(6);
            this.lcVolumeTrgCond.Name = "lcVolumeTrgCond";
            this.lcVolumeTrgCond.Size = new System.Drawing.Size(306, 29);
            this.lcVolumeTrgCond.StyleController = this.layoutControl2;
            this.lcVolumeTrgCond.TabIndex = 85;
            this.lcVolumeTrgCond.Text = "买一价=涨停价 且  排队量 ≤";
            // 
            // teMonitorPrice
            // 
            this.teMonitorPrice.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.teMonitorPrice.Location = new System.Drawing.Point(206, 654);
            this.teMonitorPrice.Margin = new System.Windows.Forms.Padding(6);
            this.teMonitorPrice.Name = "teMonitorPrice";
            this.teMonitorPrice.Size = new System.Drawing.Size(522, 29);
            this.teMonitorPrice.StyleController = this.layoutControl2;
            this.teMonitorPrice.TabIndex = 84;
            this.teMonitorPrice.Text = "涨停价时 开始监控 ";
            // 
            // lcCrossPriceTip
            // 
            this.lcCrossPriceTip.Location = new System.Drawing.Point(266, 1026);
            this.lcCrossPriceTip.Margin = new System.Windows.Forms.Padding(6);
            this.lcCrossPriceTip.Name = "lcCrossPriceTip";
            this.lcCrossPriceTip.Size = new System.Drawing.Size(233, 29);
            this.lcCrossPriceTip.StyleController = this.layoutControl2;
            this.lcCrossPriceTip.TabIndex = 83;
            this.lcCrossPriceTip.Text = "最新价 ≥ 0(0, 0.00%)";
            // 
            // lcReboundPriceTip
            // 
            this.lcReboundPriceTip.Location = new System.Drawing.Point(266, 1119);
            this.lcReboundPriceTip.Margin = new System.Windows.Forms.Padding(6);
            this.lcReboundPriceTip.Name = "lcReboundPriceTip";
            this.lcReboundPriceTip.Size = new System.Drawing.Size(233, 29);
            this.lcReboundPriceTip.StyleController = this.layoutControl2;
            this.lcReboundPriceTip.TabIndex = 82;
            this.lcReboundPriceTip.Text = "最新价 ≤ 0(0, 0.00%)";
            // 
            // lcPriceTip
            // 
            this.lcPriceTip.Location = new System.Drawing.Point(565, 1465);
            this.lcPriceTip.Margin = new System.Windows.Forms.Padding(6);
            this.lcPriceTip.Name = "lcPriceTip";
            this.lcPriceTip.Size = new System.Drawing.Size(187, 29);
            this.lcPriceTip.StyleController = this.layoutControl2;
            this.lcPriceTip.TabIndex = 81;
            this.lcPriceTip.Text = "触发价(0, 0.00%)";
            // 
            // lcPositionCost
            // 
            this.lcPositionCost.Location = new System.Drawing.Point(206, 524);
            this.lcPositionCost.Margin = new System.Windows.Forms.Padding(6);
            this.lcPositionCost.Name = "lcPositionCost";
            this.lcPositionCost.Size = new System.Drawing.Size(133, 29);
            this.lcPositionCost.StyleController = this.layoutControl2;
            this.lcPositionCost.TabIndex = 80;
            this.lcPositionCost.Text = "摊薄成本：0";
            // 
            // lcDynamicFallTip
            // 
            this.lcDynamicFallTip.Appearance.Options.UseTextOptions = true;
            this.lcDynamicFallTip.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lcDynamicFallTip.Location = new System.Drawing.Point(281, 1212);
            this.lcDynamicFallTip.Margin = new System.Windows.Forms.Padding(6);
            this.lcDynamicFallTip.Name = "lcDynamicFallTip";
            this.lcDynamicFallTip.Size = new System.Drawing.Size(204, 29);
            this.lcDynamicFallTip.StyleController = this.layoutControl2;
            this.lcDynamicFallTip.TabIndex = 81;
            this.lcDynamicFallTip.Text = "最高价-最新价 > --";
            // 
            // lcMaxVolume
            // 
            this.lcMaxVolume.Location = new System.Drawing.Point(206, 1680);
            this.lcMaxVolume.Margin = new System.Windows.Forms.Padding(6);
            this.lcMaxVolume.Name = "lcMaxVolume";
            this.lcMaxVolume.Size = new System.Drawing.Size(37, 29);
            this.lcMaxVolume.StyleController = this.layoutControl2;
            this.lcMaxVolume.TabIndex = 79;
            this.lcMaxVolume.Text = "0股";
            // 
            // labelControl7
            // 
            this.labelControl7.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl7.ImageOptions.Image")));
            this.labelControl7.Location = new System.Drawing.Point(736, 1724);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(6);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(16, 29);
            this.labelControl7.StyleController = this.layoutControl2;
            this.labelControl7.TabIndex = 78;
            this.labelControl7.ToolTip = "条件单委托时不冻结资金和持仓数量。当条件单连续委托时，数量仅供参考。";
            this.labelControl7.ToolTipController = this.toolTipCtrl;
            // 
            // lcCondCaseTip
            // 
            this.lcCondCaseTip.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lcCondCaseTip.ImageOptions.Image")));
            this.lcCondCaseTip.Location = new System.Drawing.Point(736, 313);
            this.lcCondCaseTip.Margin = new System.Windows.Forms.Padding(6);
            this.lcCondCaseTip.Name = "lcCondCaseTip";
            this.lcCondCaseTip.Size = new System.Drawing.Size(16, 29);
            this.lcCondCaseTip.StyleController = this.layoutControl2;
            this.lcCondCaseTip.TabIndex = 77;
            this.lcCondCaseTip.ToolTip = "止盈单：行情价格高于指定价格时，卖出\r\n止损单：行情价格低于指定价格时，卖出\r\n动态止盈单：行情价格从最高点回落指定价差时，卖出";
            this.lcCondCaseTip.ToolTipController = this.toolTipController1;
            // 
            // lcQueAmount
            // 
            this.lcQueAmount.Appearance.Options.UseTextOptions = true;
            this.lcQueAmount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lcQueAmount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lcQueAmount.Location = new System.Drawing.Point(206, 747);
            this.lcQueAmount.Margin = new System.Windows.Forms.Padding(6);
            this.lcQueAmount.Name = "lcQueAmount";
            this.lcQueAmount.Size = new System.Drawing.Size(546, 29);
            this.lcQueAmount.StyleController = this.layoutControl2;
            this.lcQueAmount.TabIndex = 76;
            this.lcQueAmount.Text = "排队金额 ≤ 0.00 ";
            // 
            // labelControl4
            // 
            this.labelControl4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl4.ImageOptions.Image")));
            this.labelControl4.Location = new System.Drawing.Point(736, 2004);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(6);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(16, 29);
            this.labelControl4.StyleController = this.layoutControl2;
            this.labelControl4.TabIndex = 75;
            this.labelControl4.ToolTip = "快速柜台条件单：预埋在交易系统后台，普通行情触发后通过交易系统报送到交易所\r\n极星后台条件单：预埋在极星后台，普通行情触发后通过交易系统报送到交易所\r\n极星快速后台条件单：预埋在极星后台，快速行情触发后通过交易系统报送到交易所";
            this.labelControl4.ToolTipController = this.toolTipCtrl;
            // 
            // cbeCacheSpot
            // 
            this.cbeCacheSpot.Location = new System.Drawing.Point(206, 1995);
            this.cbeCacheSpot.Margin = new System.Windows.Forms.Padding(6);
            this.cbeCacheSpot.Name = "cbeCacheSpot";
            this.cbeCacheSpot.Properties.AllowFocused = false;
            this.cbeCacheSpot.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.cbeCacheSpot.Properties.Appearance.Options.UseFont = true;
            this.cbeCacheSpot.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeCacheSpot.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeCacheSpot.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeCacheSpot.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeCacheSpot.Size = new System.Drawing.Size(522, 48);
            this.cbeCacheSpot.StyleController = this.layoutControl2;
            this.cbeCacheSpot.TabIndex = 74;
            // 
            // lcUnit
            // 
            this.lcUnit.Location = new System.Drawing.Point(728, 1633);
            this.lcUnit.Margin = new System.Windows.Forms.Padding(6);
            this.lcUnit.Name = "lcUnit";
            this.lcUnit.Size = new System.Drawing.Size(24, 29);
            this.lcUnit.StyleController = this.layoutControl2;
            this.lcUnit.TabIndex = 73;
            this.lcUnit.Text = "股";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(624, 830);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(6);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(104, 29);
            this.labelControl3.StyleController = this.layoutControl2;
            this.labelControl3.TabIndex = 67;
            this.labelControl3.Text = "之后 触发";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(729, 1828);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(6, 4, 6, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(23, 29);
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
            this.lcCondOrderHelp.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lcCondOrderHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lcCondOrderHelp.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lcCondOrderHelp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lcCondOrderHelp.ImageOptions.SvgImage")));
            this.lcCondOrderHelp.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.lcCondOrderHelp.Location = new System.Drawing.Point(14, 2196);
            this.lcCondOrderHelp.Margin = new System.Windows.Forms.Padding(6);
            this.lcCondOrderHelp.Name = "lcCondOrderHelp";
            this.lcCondOrderHelp.Size = new System.Drawing.Size(738, 40);
            this.lcCondOrderHelp.StyleController = this.layoutControl2;
            this.lcCondOrderHelp.TabIndex = 64;
            this.lcCondOrderHelp.Text = "什么是快速柜台条件单？";
            // 
            // lcReboundRateUnit
            // 
            this.lcReboundRateUnit.Location = new System.Drawing.Point(681, 1072);
            this.lcReboundRateUnit.Margin = new System.Windows.Forms.Padding(6);
            this.lcReboundRateUnit.Name = "lcReboundRateUnit";
            this.lcReboundRateUnit.Size = new System.Drawing.Size(71, 29);
            this.lcReboundRateUnit.StyleController = this.layoutControl2;
            this.lcReboundRateUnit.TabIndex = 63;
            this.lcReboundRateUnit.Text = "%触发";
            // 
            // lcCrossRateUnit
            // 
            this.lcCrossRateUnit.Location = new System.Drawing.Point(681, 979);
            this.lcCrossRateUnit.Margin = new System.Windows.Forms.Padding(6);
            this.lcCrossRateUnit.Name = "lcCrossRateUnit";
            this.lcCrossRateUnit.Size = new System.Drawing.Size(71, 29);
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
            this.seReboundPrice.Location = new System.Drawing.Point(396, 1063);
            this.seReboundPrice.Margin = new System.Windows.Forms.Padding(4);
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
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
        #endregion
    }
}
