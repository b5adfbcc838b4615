namespace Jallazo.Stock.conditional
{
    partial class ConditionalInputCtrl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        
        private System.ComponentModel.IContainer components = null;

        #region 组件设计器生成的代码

        /// <summary> 
        /// 组件设计器生成的代码
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConditionalInputCtrl));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.lcGotoPosMan = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.lcLine3 = new DevExpress.XtraEditors.LabelControl();
            this.lcLine1 = new DevExpress.XtraEditors.LabelControl();
            this.lcLine2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.toolTipCtrl = new DevExpress.Utils.ToolTipController(this.components);
            this.lcPrice = new DevExpress.XtraEditors.LabelControl();
            this.lcTriggerPriceTip = new DevExpress.XtraEditors.LabelControl();
            this.cbeCondPriceType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.lcTick = new DevExpress.XtraEditors.LabelControl();
            this.sePriceTicks = new DevExpress.XtraEditors.SpinEdit();
            this.marketBook = new Jallazo.SharedControls.MarketBookControlOfUserControl();
            this.btnBasket = new DevExpress.XtraEditors.SimpleButton();
            this.multiShareholder = new Jallazo.SharedControls.MultiShareholderCtrl();
            this.dtEndTime = new DevExpress.XtraEditors.DateEdit();
            this.cbeOrderType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panelStockPrice = new System.Windows.Forms.Panel();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.ceReboundSellTrans = new DevExpress.XtraEditors.CheckEdit();
            this.seReboundRate = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.seReboundPrice = new DevExpress.XtraEditors.SpinEdit();
            this.seReboundBrokenRate = new DevExpress.XtraEditors.SpinEdit();
            this.seReboundBrokenPrice = new DevExpress.XtraEditors.SpinEdit();
            this.seBrokenRate = new DevExpress.XtraEditors.SpinEdit();
            this.seBrokenPrice = new DevExpress.XtraEditors.SpinEdit();
            this.seCrossRate = new DevExpress.XtraEditors.SpinEdit();
            this.seCrossPrice = new DevExpress.XtraEditors.SpinEdit();
            this.ceReboundBuyTrans = new DevExpress.XtraEditors.CheckEdit();
            this.ceBrokenTrans = new DevExpress.XtraEditors.CheckEdit();
            this.ceCrossTrans = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.teTriggerTime = new DevExpress.XtraEditors.TimeEdit();
            this.cbeTriggerPriceType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbeOrderPriceType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.teTriggerPrice = new DevExpress.XtraEditors.TextEdit();
            this.teOrderPrice = new DevExpress.XtraEditors.TextEdit();
            this.teOrderVolume = new DevExpress.XtraEditors.TextEdit();
            this.btnBuy = new DevExpress.XtraEditors.SimpleButton();
            this.btnSell = new DevExpress.XtraEditors.SimpleButton();
            this.rgPrePayArea = new DevExpress.XtraEditors.RadioGroup();
            this.cbeTriggerType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.rgDepTime = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lueSecurity = new Jallazo.SharedControls.SecurityLookupEditor();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.teProtectPrice = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciTriggerType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTriggerPriceType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTriggerTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciOrderPriceType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciOrderPrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciBtnBuy = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciBtnSell = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciPrePayArea = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciStockPriceCond = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciOrderType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciDepTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.LciEndTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciOrderPriceTypeTip = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMultiShareholder = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcBtnBasket = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciMarketBook = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciPriceTicks = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTick = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTickCount = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciProtectPrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciProtectPriceTip = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTriggerPrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciCondPriceType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTriggerPriceTips = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTriggerPriceText = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTriggerPriceTip = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciGotoPosMan = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbeCondPriceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePriceTicks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeOrderType.Properties)).BeginInit();
            this.panelStockPrice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceReboundSellTrans.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seReboundRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seReboundPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seReboundBrokenRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seReboundBrokenPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seBrokenRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seBrokenPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCrossRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCrossPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceReboundBuyTrans.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceBrokenTrans.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceCrossTrans.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTriggerTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeTriggerPriceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeOrderPriceType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTriggerPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOrderPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOrderVolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPrePayArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeTriggerType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgDepTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teProtectPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTriggerType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTriggerPriceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTriggerTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrderPriceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrderPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBtnBuy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBtnSell)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPrePayArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciStockPriceCond)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrderType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDepTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciEndTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrderPriceTypeTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMultiShareholder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcBtnBasket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMarketBook)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPriceTicks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTick)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTickCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciProtectPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciProtectPriceTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTriggerPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCondPriceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTriggerPriceTips)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTriggerPriceText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTriggerPriceTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciGotoPosMan)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl2
            // 
            this.layoutControl2.AllowCustomization = false;
            this.layoutControl2.BackColor = System.Drawing.Color.Transparent;
            this.layoutControl2.Controls.Add(this.lcGotoPosMan);
            this.layoutControl2.Controls.Add(this.labelControl13);
            this.layoutControl2.Controls.Add(this.labelControl12);
            this.layoutControl2.Controls.Add(this.lcLine3);
            this.layoutControl2.Controls.Add(this.lcLine1);
            this.layoutControl2.Controls.Add(this.lcLine2);
            this.layoutControl2.Controls.Add(this.labelControl4);
            this.layoutControl2.Controls.Add(this.lcPrice);
            this.layoutControl2.Controls.Add(this.lcTriggerPriceTip);
            this.layoutControl2.Controls.Add(this.cbeCondPriceType);
            this.layoutControl2.Controls.Add(this.labelControl10);
            this.layoutControl2.Controls.Add(this.lcTick);
            this.layoutControl2.Controls.Add(this.sePriceTicks);
            this.layoutControl2.Controls.Add(this.marketBook);
            this.layoutControl2.Controls.Add(this.btnBasket);
            this.layoutControl2.Controls.Add(this.multiShareholder);
            this.layoutControl2.Controls.Add(this.dtEndTime);
            this.layoutControl2.Controls.Add(this.cbeOrderType);
            this.layoutControl2.Controls.Add(this.panelStockPrice);
            this.layoutControl2.Controls.Add(this.labelControl1);
            this.layoutControl2.Controls.Add(this.teTriggerTime);
            this.layoutControl2.Controls.Add(this.cbeTriggerPriceType);
            this.layoutControl2.Controls.Add(this.cbeOrderPriceType);
            this.layoutControl2.Controls.Add(this.teTriggerPrice);
            this.layoutControl2.Controls.Add(this.teOrderPrice);
            this.layoutControl2.Controls.Add(this.teOrderVolume);
            this.layoutControl2.Controls.Add(this.btnBuy);
            this.layoutControl2.Controls.Add(this.btnSell);
            this.layoutControl2.Controls.Add(this.rgPrePayArea);
            this.layoutControl2.Controls.Add(this.cbeTriggerType);
            this.layoutControl2.Controls.Add(this.rgDepTime);
            this.layoutControl2.Controls.Add(this.labelControl2);
            this.layoutControl2.Controls.Add(this.lueSecurity);
            this.layoutControl2.Controls.Add(this.labelControl9);
            this.layoutControl2.Controls.Add(this.teProtectPrice);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(331, 1080);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // lcGotoPosMan
            // 
            this.lcGotoPosMan.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.lcGotoPosMan.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.lcGotoPosMan.Appearance.Options.UseFont = true;
            this.lcGotoPosMan.Appearance.Options.UseForeColor = true;
            this.lcGotoPosMan.Appearance.Options.UseTextOptions = true;
            this.lcGotoPosMan.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lcGotoPosMan.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lcGotoPosMan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lcGotoPosMan.Location = new System.Drawing.Point(7, 710);
            this.lcGotoPosMan.Name = "lcGotoPosMan";
            this.lcGotoPosMan.Size = new System.Drawing.Size(317, 14);
            this.lcGotoPosMan.StyleController = this.layoutControl2;
            this.lcGotoPosMan.TabIndex = 53;
            this.lcGotoPosMan.Text = "定时策略，试试定时单";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.ForeColor = System.Drawing.Color.Gold;
            this.labelControl13.Appearance.Options.UseForeColor = true;
            this.labelControl13.Location = new System.Drawing.Point(7, 471);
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
            this.labelControl12.Location = new System.Drawing.Point(7, 124);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(48, 14);
            this.labelControl12.StyleController = this.layoutControl2;
            this.labelControl12.TabIndex = 51;
            this.labelControl12.Text = "触发设置";
            // 
            // lcLine3
            // 
            this.lcLine3.Location = new System.Drawing.Point(7, 619);
            this.lcLine3.MaximumSize = new System.Drawing.Size(0, 1);
            this.lcLine3.MinimumSize = new System.Drawing.Size(0, 1);
            this.lcLine3.Name = "lcLine3";
            this.lcLine3.Size = new System.Drawing.Size(317, 1);
            this.lcLine3.StyleController = this.layoutControl2;
            this.lcLine3.TabIndex = 50;
            // 
            // lcLine1
            // 
            this.lcLine1.Location = new System.Drawing.Point(7, 119);
            this.lcLine1.MaximumSize = new System.Drawing.Size(0, 1);
            this.lcLine1.MinimumSize = new System.Drawing.Size(0, 1);
            this.lcLine1.Name = "lcLine1";
            this.lcLine1.Size = new System.Drawing.Size(317, 1);
            this.lcLine1.StyleController = this.layoutControl2;
            this.lcLine1.TabIndex = 49;
            // 
            // lcLine2
            // 
            this.lcLine2.Location = new System.Drawing.Point(7, 466);
            this.lcLine2.MaximumSize = new System.Drawing.Size(0, 1);
            this.lcLine2.MinimumSize = new System.Drawing.Size(0, 1);
            this.lcLine2.Name = "lcLine2";
            this.lcLine2.Size = new System.Drawing.Size(317, 1);
            this.lcLine2.StyleController = this.layoutControl2;
            this.lcLine2.TabIndex = 48;
            // 
            // labelControl4
            // 
            this.labelControl4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl4.ImageOptions.Image")));
            this.labelControl4.Location = new System.Drawing.Point(308, 197);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(16, 16);
            this.labelControl4.StyleController = this.layoutControl2;
            this.labelControl4.TabIndex = 43;
            this.labelControl4.ToolTip = "触发价格 = 成本价 + 浮动比例 / 100  *  成本价\r\n\r\n注：成本价为摊薄成本价或开仓成本价。浮动比例\r\n为0时触发价格 = 成本价";
            this.labelControl4.ToolTipController = this.toolTipCtrl;
            this.toolTipCtrl.AutoPopDelay = 30000;
            // 
            // lcPrice
            // 
            this.lcPrice.Location = new System.Drawing.Point(278, 198);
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
            this.lcTriggerPriceTip.Location = new System.Drawing.Point(294, 198);
            this.lcTriggerPriceTip.Name = "lcTriggerPriceTip";
            this.lcTriggerPriceTip.Size = new System.Drawing.Size(10, 14);
            this.lcTriggerPriceTip.StyleController = this.layoutControl2;
            this.lcTriggerPriceTip.TabIndex = 41;
            this.lcTriggerPriceTip.Text = "()";
            // 
            // cbeCondPriceType
            // 
            this.cbeCondPriceType.EditValue = "";
            this.cbeCondPriceType.Location = new System.Drawing.Point(184, 168);
            this.cbeCondPriceType.Name = "cbeCondPriceType";
            this.cbeCondPriceType.Properties.AllowFocused = false;
            this.cbeCondPriceType.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.cbeCondPriceType.Properties.Appearance.Options.UseFont = true;
            this.cbeCondPriceType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeCondPriceType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeCondPriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeCondPriceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeCondPriceType.Size = new System.Drawing.Size(140, 22);
            this.cbeCondPriceType.StyleController = this.layoutControl2;
            this.cbeCondPriceType.TabIndex = 40;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(243, 567);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelControl10.Size = new System.Drawing.Size(31, 17);
            this.labelControl10.StyleController = this.layoutControl2;
            this.labelControl10.TabIndex = 37;
            this.labelControl10.Text = "个tick";
            // 
            // lcTick
            // 
            this.lcTick.Location = new System.Drawing.Point(278, 567);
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
            this.sePriceTicks.Location = new System.Drawing.Point(70, 567);
            this.sePriceTicks.Name = "sePriceTicks";
            this.sePriceTicks.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.sePriceTicks.Properties.Appearance.Options.UseFont = true;
            this.sePriceTicks.Properties.Appearance.Options.UseTextOptions = true;
            this.sePriceTicks.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.sePriceTicks.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sePriceTicks.Properties.IsFloatValue = false;
            this.sePriceTicks.Properties.Mask.EditMask = "N00";
            this.sePriceTicks.Size = new System.Drawing.Size(169, 22);
            this.sePriceTicks.StyleController = this.layoutControl2;
            this.sePriceTicks.TabIndex = 35;
            // 
            // marketBook
            // 
            this.marketBook.BackColor = System.Drawing.Color.Transparent;
            this.marketBook.Font = new System.Drawing.Font("宋体", 9F);
            this.marketBook.Location = new System.Drawing.Point(7, 890);
            this.marketBook.Margin = new System.Windows.Forms.Padding(2);
            this.marketBook.Name = "marketBook";
            this.marketBook.Padding = new System.Windows.Forms.Padding(1);
            this.marketBook.Size = new System.Drawing.Size(317, 154);
            this.marketBook.TabIndex = 31;
            // 
            // btnBasket
            // 
            this.btnBasket.Appearance.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnBasket.Appearance.Options.UseFont = true;
            this.btnBasket.Location = new System.Drawing.Point(7, 846);
            this.btnBasket.MaximumSize = new System.Drawing.Size(0, 30);
            this.btnBasket.MinimumSize = new System.Drawing.Size(0, 30);
            this.btnBasket.Name = "btnBasket";
            this.btnBasket.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnBasket.Size = new System.Drawing.Size(317, 30);
            this.btnBasket.StyleController = this.layoutControl2;
            this.btnBasket.TabIndex = 30;
            this.btnBasket.Text = "篮子卖出";
            this.btnBasket.Click += new System.EventHandler(this.lblBasket_Click);
            // 
            // multiShareholder
            // 
            this.multiShareholder.Location = new System.Drawing.Point(7, 7);
            this.multiShareholder.Margin = new System.Windows.Forms.Padding(4);
            this.multiShareholder.Name = "multiShareholder";
            this.multiShareholder.Size = new System.Drawing.Size(317, 56);
            this.multiShareholder.TabIndex = 29;
            // 
            // dtEndTime
            // 
            this.dtEndTime.EditValue = null;
            this.dtEndTime.Location = new System.Drawing.Point(70, 684);
            this.dtEndTime.Margin = new System.Windows.Forms.Padding(2);
            this.dtEndTime.Name = "dtEndTime";
            this.dtEndTime.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.dtEndTime.Properties.Appearance.Options.UseFont = true;
            this.dtEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEndTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEndTime.Size = new System.Drawing.Size(254, 22);
            this.dtEndTime.StyleController = this.layoutControl2;
            this.dtEndTime.TabIndex = 27;
            // 
            // cbeOrderType
            // 
            this.cbeOrderType.EditValue = "止盈单";
            this.cbeOrderType.Location = new System.Drawing.Point(70, 93);
            this.cbeOrderType.Margin = new System.Windows.Forms.Padding(2);
            this.cbeOrderType.Name = "cbeOrderType";
            this.cbeOrderType.Properties.AllowFocused = false;
            this.cbeOrderType.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.cbeOrderType.Properties.Appearance.Options.UseFont = true;
            this.cbeOrderType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeOrderType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeOrderType.Properties.AutoHeight = false;
            this.cbeOrderType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeOrderType.Properties.Items.AddRange(new object[] {
            "止盈单",
            "止损单"});
            this.cbeOrderType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeOrderType.Size = new System.Drawing.Size(254, 22);
            this.cbeOrderType.StyleController = this.layoutControl2;
            this.cbeOrderType.TabIndex = 23;
            // 
            // panelStockPrice
            // 
            this.panelStockPrice.Controls.Add(this.layoutControl1);
            this.panelStockPrice.Location = new System.Drawing.Point(7, 246);
            this.panelStockPrice.Margin = new System.Windows.Forms.Padding(2);
            this.panelStockPrice.Name = "panelStockPrice";
            this.panelStockPrice.Size = new System.Drawing.Size(317, 216);
            this.panelStockPrice.TabIndex = 20;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.ceReboundSellTrans);
            this.layoutControl1.Controls.Add(this.seReboundRate);
            this.layoutControl1.Controls.Add(this.labelControl3);
            this.layoutControl1.Controls.Add(this.labelControl8);
            this.layoutControl1.Controls.Add(this.labelControl7);
            this.layoutControl1.Controls.Add(this.labelControl6);
            this.layoutControl1.Controls.Add(this.seReboundPrice);
            this.layoutControl1.Controls.Add(this.seReboundBrokenRate);
            this.layoutControl1.Controls.Add(this.seReboundBrokenPrice);
            this.layoutControl1.Controls.Add(this.seBrokenRate);
            this.layoutControl1.Controls.Add(this.seBrokenPrice);
            this.layoutControl1.Controls.Add(this.seCrossRate);
            this.layoutControl1.Controls.Add(this.seCrossPrice);
            this.layoutControl1.Controls.Add(this.ceReboundBuyTrans);
            this.layoutControl1.Controls.Add(this.ceBrokenTrans);
            this.layoutControl1.Controls.Add(this.ceCrossTrans);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(748, 48, 812, 500);
            this.layoutControl1.Root = this.layoutControlGroup2;
            this.layoutControl1.Size = new System.Drawing.Size(317, 216);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // ceReboundSellTrans
            // 
            this.ceReboundSellTrans.Location = new System.Drawing.Point(2, 132);
            this.ceReboundSellTrans.Margin = new System.Windows.Forms.Padding(2);
            this.ceReboundSellTrans.Name = "ceReboundSellTrans";
            this.ceReboundSellTrans.Properties.AllowFocused = false;
            this.ceReboundSellTrans.Properties.Caption = "回落卖出";
            this.ceReboundSellTrans.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckbox1;
            this.ceReboundSellTrans.Properties.RadioGroupIndex = 1;
            this.ceReboundSellTrans.Size = new System.Drawing.Size(313, 22);
            this.ceReboundSellTrans.StyleController = this.layoutControl1;
            this.ceReboundSellTrans.TabIndex = 21;
            this.ceReboundSellTrans.TabStop = false;
            this.ceReboundSellTrans.CheckedChanged += new System.EventHandler(this.ceReboundSellTrans_CheckedChanged);
            // 
            // seReboundRate
            // 
            this.seReboundRate.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seReboundRate.Location = new System.Drawing.Point(181, 184);
            this.seReboundRate.Margin = new System.Windows.Forms.Padding(2);
            this.seReboundRate.Name = "seReboundRate";
            this.seReboundRate.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.seReboundRate.Properties.Appearance.Options.UseFont = true;
            this.seReboundRate.Properties.Appearance.Options.UseTextOptions = true;
            this.seReboundRate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.seReboundRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seReboundRate.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.seReboundRate.Size = new System.Drawing.Size(59, 22);
            this.seReboundRate.StyleController = this.layoutControl1;
            this.seReboundRate.TabIndex = 29;
            this.seReboundRate.EditValueChanged += new System.EventHandler(this.seReboundRate_EditValueChanged);
            this.seReboundRate.Enter += new System.EventHandler(this.seSPCTriggerRate_Enter);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(136, 184);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelControl3.Size = new System.Drawing.Size(41, 17);
            this.labelControl3.StyleController = this.layoutControl1;
            this.labelControl3.TabIndex = 28;
            this.labelControl3.Text = "元/涨幅";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(136, 158);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelControl8.Size = new System.Drawing.Size(41, 17);
            this.labelControl8.StyleController = this.layoutControl1;
            this.labelControl8.TabIndex = 26;
            this.labelControl8.Text = "元/涨幅";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(136, 80);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelControl7.Size = new System.Drawing.Size(41, 17);
            this.labelControl7.StyleController = this.layoutControl1;
            this.labelControl7.TabIndex = 25;
            this.labelControl7.Text = "元/涨幅";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(136, 28);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(2);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.labelControl6.Size = new System.Drawing.Size(41, 17);
            this.labelControl6.StyleController = this.layoutControl1;
            this.labelControl6.TabIndex = 24;
            this.labelControl6.Text = "元/涨幅";
            // 
            // seReboundPrice
            // 
            this.seReboundPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seReboundPrice.Location = new System.Drawing.Point(77, 184);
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
            this.seReboundPrice.Properties.MaxValue = new decimal(new int[] {
            -1530494976,
            232830,
            0,
            0});
            this.seReboundPrice.Size = new System.Drawing.Size(56, 22);
            this.seReboundPrice.StyleController = this.layoutControl1;
            this.seReboundPrice.TabIndex = 23;
            this.seReboundPrice.EditValueChanged += new System.EventHandler(this.seReboundPrice_EditValueChanged);
            this.seReboundPrice.Enter += new System.EventHandler(this.seSPCTriggerPrice_Enter);
            // 
            // seReboundBrokenRate
            // 
            this.seReboundBrokenRate.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seReboundBrokenRate.Location = new System.Drawing.Point(181, 158);
            this.seReboundBrokenRate.Margin = new System.Windows.Forms.Padding(2);
            this.seReboundBrokenRate.Name = "seReboundBrokenRate";
            this.seReboundBrokenRate.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.seReboundBrokenRate.Properties.Appearance.Options.UseFont = true;
            this.seReboundBrokenRate.Properties.Appearance.Options.UseTextOptions = true;
            this.seReboundBrokenRate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.seReboundBrokenRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seReboundBrokenRate.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.seReboundBrokenRate.Size = new System.Drawing.Size(59, 22);
            this.seReboundBrokenRate.StyleController = this.layoutControl1;
            this.seReboundBrokenRate.TabIndex = 22;
            this.seReboundBrokenRate.EditValueChanged += new System.EventHandler(this.seReboundBrokenRate_EditValueChanged);
            this.seReboundBrokenRate.Enter += new System.EventHandler(this.seSPCTriggerRate_Enter);
            // 
            // seReboundBrokenPrice
            // 
            this.seReboundBrokenPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seReboundBrokenPrice.Location = new System.Drawing.Point(77, 158);
            this.seReboundBrokenPrice.Margin = new System.Windows.Forms.Padding(2);
            this.seReboundBrokenPrice.Name = "seReboundBrokenPrice";
            this.seReboundBrokenPrice.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.seReboundBrokenPrice.Properties.Appearance.Options.UseFont = true;
            this.seReboundBrokenPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.seReboundBrokenPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.seReboundBrokenPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seReboundBrokenPrice.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.seReboundBrokenPrice.Properties.MaxValue = new decimal(new int[] {
            -1530494976,
            232830,
            0,
            0});
            this.seReboundBrokenPrice.Size = new System.Drawing.Size(56, 22);
            this.seReboundBrokenPrice.StyleController = this.layoutControl1;
            this.seReboundBrokenPrice.TabIndex = 21;
            this.seReboundBrokenPrice.EditValueChanged += new System.EventHandler(this.seReboundBrokenPrice_EditValueChanged);
            this.seReboundBrokenPrice.Enter += new System.EventHandler(this.seSPCTriggerPrice_Enter);
            // 
            // seBrokenRate
            // 
            this.seBrokenRate.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seBrokenRate.Location = new System.Drawing.Point(181, 80);
            this.seBrokenRate.Margin = new System.Windows.Forms.Padding(2);
            this.seBrokenRate.Name = "seBrokenRate";
            this.seBrokenRate.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.seBrokenRate.Properties.Appearance.Options.UseFont = true;
            this.seBrokenRate.Properties.Appearance.Options.UseTextOptions = true;
            this.seBrokenRate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.seBrokenRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seBrokenRate.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.seBrokenRate.Size = new System.Drawing.Size(59, 22);
            this.seBrokenRate.StyleController = this.layoutControl1;
            this.seBrokenRate.TabIndex = 20;
            this.seBrokenRate.EditValueChanged += new System.EventHandler(this.seBrokenRate_EditValueChanged);
            this.seBrokenRate.Enter += new System.EventHandler(this.seSPCTriggerRate_Enter);
            // 
            // seBrokenPrice
            // 
            this.seBrokenPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seBrokenPrice.Location = new System.Drawing.Point(77, 80);
            this.seBrokenPrice.Margin = new System.Windows.Forms.Padding(2);
            this.seBrokenPrice.Name = "seBrokenPrice";
            this.seBrokenPrice.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.seBrokenPrice.Properties.Appearance.Options.UseFont = true;
            this.seBrokenPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.seBrokenPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.seBrokenPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seBrokenPrice.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.seBrokenPrice.Properties.MaxValue = new decimal(new int[] {
            -1530494976,
            232830,
            0,
            0});
            this.seBrokenPrice.Size = new System.Drawing.Size(56, 22);
            this.seBrokenPrice.StyleController = this.layoutControl1;
            this.seBrokenPrice.TabIndex = 19;
            this.seBrokenPrice.EditValueChanged += new System.EventHandler(this.seBrokenPrice_EditValueChanged);
            this.seBrokenPrice.Enter += new System.EventHandler(this.seSPCTriggerPrice_Enter);
            // 
            // seCrossRate
            // 
            this.seCrossRate.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seCrossRate.Location = new System.Drawing.Point(181, 28);
            this.seCrossRate.Margin = new System.Windows.Forms.Padding(2);
            this.seCrossRate.Name = "seCrossRate";
            this.seCrossRate.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.seCrossRate.Properties.Appearance.Options.UseFont = true;
            this.seCrossRate.Properties.Appearance.Options.UseTextOptions = true;
            this.seCrossRate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.seCrossRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seCrossRate.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.seCrossRate.Size = new System.Drawing.Size(59, 22);
            this.seCrossRate.StyleController = this.layoutControl1;
            this.seCrossRate.TabIndex = 18;
            this.seCrossRate.EditValueChanged += new System.EventHandler(this.seCrossRate_EditValueChanged);
            this.seCrossRate.Enter += new System.EventHandler(this.seSPCTriggerRate_Enter);
            // 
            // seCrossPrice
            // 
            this.seCrossPrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seCrossPrice.Location = new System.Drawing.Point(77, 28);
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
            this.seCrossPrice.Properties.MaxValue = new decimal(new int[] {
            -1530494976,
            232830,
            0,
            0});
            this.seCrossPrice.Size = new System.Drawing.Size(56, 22);
            this.seCrossPrice.StyleController = this.layoutControl1;
            this.seCrossPrice.TabIndex = 17;
            this.seCrossPrice.EditValueChanged += new System.EventHandler(this.seCrossPrice_EditValueChanged);
            this.seCrossPrice.Enter += new System.EventHandler(this.seSPCTriggerPrice_Enter);
            // 
            // ceReboundBuyTrans
            // 
            this.ceReboundBuyTrans.Location = new System.Drawing.Point(2, 106);
            this.ceReboundBuyTrans.Margin = new System.Windows.Forms.Padding(2);
            this.ceReboundBuyTrans.Name = "ceReboundBuyTrans";
            this.ceReboundBuyTrans.Properties.AllowFocused = false;
            this.ceReboundBuyTrans.Properties.Caption = "反弹买入";
            this.ceReboundBuyTrans.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckbox1;
            this.ceReboundBuyTrans.Properties.RadioGroupIndex = 1;
            this.ceReboundBuyTrans.Size = new System.Drawing.Size(313, 22);
            this.ceReboundBuyTrans.StyleController = this.layoutControl1;
            this.ceReboundBuyTrans.TabIndex = 16;
            this.ceReboundBuyTrans.TabStop = false;
            this.ceReboundBuyTrans.CheckedChanged += new System.EventHandler(this.ceReboundTrans_CheckedChanged);
            // 
            // ceBrokenTrans
            // 
            this.ceBrokenTrans.Location = new System.Drawing.Point(2, 54);
            this.ceBrokenTrans.Margin = new System.Windows.Forms.Padding(2);
            this.ceBrokenTrans.Name = "ceBrokenTrans";
            this.ceBrokenTrans.Properties.AllowFocused = false;
            this.ceBrokenTrans.Properties.Caption = "下破买卖";
            this.ceBrokenTrans.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckbox1;
            this.ceBrokenTrans.Properties.RadioGroupIndex = 1;
            this.ceBrokenTrans.Size = new System.Drawing.Size(313, 22);
            this.ceBrokenTrans.StyleController = this.layoutControl1;
            this.ceBrokenTrans.TabIndex = 15;
            this.ceBrokenTrans.TabStop = false;
            this.ceBrokenTrans.CheckedChanged += new System.EventHandler(this.ceBrokenTrans_CheckedChanged);
            // 
            // ceCrossTrans
            // 
            this.ceCrossTrans.EditValue = true;
            this.ceCrossTrans.Location = new System.Drawing.Point(2, 2);
            this.ceCrossTrans.Margin = new System.Windows.Forms.Padding(2);
            this.ceCrossTrans.Name = "ceCrossTrans";
            this.ceCrossTrans.Properties.AllowFocused = false;
            this.ceCrossTrans.Properties.Caption = "上穿买卖";
            this.ceCrossTrans.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckbox1;
            this.ceCrossTrans.Properties.RadioGroupIndex = 1;
            this.ceCrossTrans.Size = new System.Drawing.Size(313, 22);
            this.ceCrossTrans.StyleController = this.layoutControl1;
            this.ceCrossTrans.TabIndex = 14;
            this.ceCrossTrans.CheckedChanged += new System.EventHandler(this.ceCrossTrans_CheckedChanged);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem16,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem17,
            this.layoutControlItem9,
            this.layoutControlItem18,
            this.layoutControlItem10,
            this.layoutControlItem19,
            this.layoutControlItem20,
            this.layoutControlItem21,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem12});
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(317, 216);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.ceCrossTrans;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(317, 26);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.ceBrokenTrans;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(317, 26);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.ceReboundBuyTrans;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(317, 26);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.seCrossPrice;
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 1, 2, 2);
            this.layoutControlItem16.Size = new System.Drawing.Size(134, 26);
            this.layoutControlItem16.Text = "最新价上穿至";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.seCrossRate;
            this.layoutControlItem7.CustomizationFormText = "%执行";
            this.layoutControlItem7.Location = new System.Drawing.Point(179, 26);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(138, 26);
            this.layoutControlItem7.Text = "%执行";
            this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.seBrokenPrice;
            this.layoutControlItem8.Enabled = false;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 1, 2, 2);
            this.layoutControlItem8.Size = new System.Drawing.Size(134, 26);
            this.layoutControlItem8.Text = "最新价下破至";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.seBrokenRate;
            this.layoutControlItem17.CustomizationFormText = "元涨幅";
            this.layoutControlItem17.Enabled = false;
            this.layoutControlItem17.Location = new System.Drawing.Point(179, 78);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(138, 26);
            this.layoutControlItem17.Text = "%执行";
            this.layoutControlItem17.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.seReboundBrokenPrice;
            this.layoutControlItem9.Enabled = false;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 156);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 1, 2, 2);
            this.layoutControlItem9.Size = new System.Drawing.Size(134, 26);
            this.layoutControlItem9.Text = "最新价下破至";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.seReboundBrokenRate;
            this.layoutControlItem18.Enabled = false;
            this.layoutControlItem18.Location = new System.Drawing.Point(179, 156);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(138, 26);
            this.layoutControlItem18.Text = "%之后";
            this.layoutControlItem18.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.seReboundPrice;
            this.layoutControlItem10.Enabled = false;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 182);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 1, 2, 2);
            this.layoutControlItem10.Size = new System.Drawing.Size(134, 34);
            this.layoutControlItem10.Text = "此价格反弹至";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.labelControl6;
            this.layoutControlItem19.Location = new System.Drawing.Point(134, 26);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(45, 26);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.labelControl7;
            this.layoutControlItem20.Location = new System.Drawing.Point(134, 78);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(45, 26);
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.labelControl8;
            this.layoutControlItem21.Location = new System.Drawing.Point(134, 156);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(45, 26);
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.labelControl3;
            this.layoutControlItem13.Location = new System.Drawing.Point(134, 182);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(45, 34);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.seReboundRate;
            this.layoutControlItem14.Enabled = false;
            this.layoutControlItem14.Location = new System.Drawing.Point(179, 182);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(138, 34);
            this.layoutControlItem14.Text = "%执行";
            this.layoutControlItem14.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(72, 14);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.ceReboundSellTrans;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(317, 26);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // labelControl1
            // 
            this.labelControl1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.ImageOptions.Image")));
            this.labelControl1.Location = new System.Drawing.Point(308, 629);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(16, 16);
            this.labelControl1.StyleController = this.layoutControl2;
            this.labelControl1.TabIndex = 19;
            this.labelControl1.ToolTip = "极星：下单时不检查和占用当前的资金/持仓，触发时可能因资金/持仓变动而失败\r\n奇点：下单时检查并占用资金/持仓，满足条件即可触发，且速度更快";
            // 
            // teTriggerTime
            // 
            this.teTriggerTime.EditValue = new System.DateTime(2021, 6, 30, 0, 0, 0, 0);
            this.teTriggerTime.Location = new System.Drawing.Point(70, 220);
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
            this.teTriggerTime.Size = new System.Drawing.Size(254, 22);
            this.teTriggerTime.StyleController = this.layoutControl2;
            this.teTriggerTime.TabIndex = 10;
            // 
            // cbeTriggerPriceType
            // 
            this.cbeTriggerPriceType.EditValue = "";
            this.cbeTriggerPriceType.Location = new System.Drawing.Point(70, 168);
            this.cbeTriggerPriceType.Name = "cbeTriggerPriceType";
            this.cbeTriggerPriceType.Properties.AllowFocused = false;
            this.cbeTriggerPriceType.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.cbeTriggerPriceType.Properties.Appearance.Options.UseFont = true;
            this.cbeTriggerPriceType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeTriggerPriceType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeTriggerPriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeTriggerPriceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeTriggerPriceType.Size = new System.Drawing.Size(110, 22);
            this.cbeTriggerPriceType.StyleController = this.layoutControl2;
            this.cbeTriggerPriceType.TabIndex = 8;
            // 
            // cbeOrderPriceType
            // 
            this.cbeOrderPriceType.Location = new System.Drawing.Point(70, 489);
            this.cbeOrderPriceType.Name = "cbeOrderPriceType";
            this.cbeOrderPriceType.Properties.AllowFocused = false;
            this.cbeOrderPriceType.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.cbeOrderPriceType.Properties.Appearance.Options.UseFont = true;
            this.cbeOrderPriceType.Properties.Appearance.Options.UseTextOptions = true;
            this.cbeOrderPriceType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.cbeOrderPriceType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeOrderPriceType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeOrderPriceType.Size = new System.Drawing.Size(234, 22);
            this.cbeOrderPriceType.StyleController = this.layoutControl2;
            this.cbeOrderPriceType.TabIndex = 11;
            // 
            // teTriggerPrice
            // 
            this.teTriggerPrice.Location = new System.Drawing.Point(70, 194);
            this.teTriggerPrice.Name = "teTriggerPrice";
            this.teTriggerPrice.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.teTriggerPrice.Properties.Appearance.Options.UseFont = true;
            this.teTriggerPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.teTriggerPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teTriggerPrice.Size = new System.Drawing.Size(204, 22);
            this.teTriggerPrice.StyleController = this.layoutControl2;
            this.teTriggerPrice.TabIndex = 12;
            // 
            // teOrderPrice
            // 
            this.teOrderPrice.Location = new System.Drawing.Point(70, 515);
            this.teOrderPrice.Name = "teOrderPrice";
            this.teOrderPrice.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.teOrderPrice.Properties.Appearance.Options.UseFont = true;
            this.teOrderPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.teOrderPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teOrderPrice.Size = new System.Drawing.Size(254, 22);
            this.teOrderPrice.StyleController = this.layoutControl2;
            this.teOrderPrice.TabIndex = 13;
            // 
            // teOrderVolume
            // 
            this.teOrderVolume.Location = new System.Drawing.Point(70, 593);
            this.teOrderVolume.Name = "teOrderVolume";
            this.teOrderVolume.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.teOrderVolume.Properties.Appearance.Options.UseFont = true;
            this.teOrderVolume.Properties.Appearance.Options.UseTextOptions = true;
            this.teOrderVolume.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teOrderVolume.Size = new System.Drawing.Size(254, 22);
            this.teOrderVolume.StyleController = this.layoutControl2;
            this.teOrderVolume.TabIndex = 14;
            // 
            // btnBuy
            // 
            this.btnBuy.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.btnBuy.Appearance.Options.UseFont = true;
            this.btnBuy.Location = new System.Drawing.Point(7, 748);
            this.btnBuy.MaximumSize = new System.Drawing.Size(0, 30);
            this.btnBuy.MinimumSize = new System.Drawing.Size(0, 30);
            this.btnBuy.Name = "btnBuy";
            this.btnBuy.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnBuy.Size = new System.Drawing.Size(317, 30);
            this.btnBuy.StyleController = this.layoutControl2;
            this.btnBuy.TabIndex = 15;
            this.btnBuy.Text = "买入";
            // 
            // btnSell
            // 
            this.btnSell.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.btnSell.Appearance.Options.UseFont = true;
            this.btnSell.Location = new System.Drawing.Point(7, 797);
            this.btnSell.MaximumSize = new System.Drawing.Size(0, 30);
            this.btnSell.MinimumSize = new System.Drawing.Size(0, 30);
            this.btnSell.Name = "btnSell";
            this.btnSell.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnSell.Size = new System.Drawing.Size(317, 30);
            this.btnSell.StyleController = this.layoutControl2;
            this.btnSell.TabIndex = 16;
            this.btnSell.Text = "卖出";
            // 
            // rgPrePayArea
            // 
            this.rgPrePayArea.Location = new System.Drawing.Point(70, 624);
            this.rgPrePayArea.Name = "rgPrePayArea";
            this.rgPrePayArea.Properties.AllowFocused = false;
            this.rgPrePayArea.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.rgPrePayArea.Properties.Appearance.Options.UseFont = true;
            this.rgPrePayArea.Properties.Columns = 2;
            this.rgPrePayArea.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rgPrePayArea.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "极星"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "奇点")});
            this.rgPrePayArea.Size = new System.Drawing.Size(234, 26);
            this.rgPrePayArea.StyleController = this.layoutControl2;
            this.rgPrePayArea.TabIndex = 17;
            // 
            // cbeTriggerType
            // 
            this.cbeTriggerType.EditValue = "价格触发";
            this.cbeTriggerType.Location = new System.Drawing.Point(70, 142);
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
            "时间触发"});
            this.cbeTriggerType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbeTriggerType.Size = new System.Drawing.Size(254, 22);
            this.cbeTriggerType.StyleController = this.layoutControl2;
            this.cbeTriggerType.TabIndex = 7;
            // 
            // rgDepTime
            // 
            this.rgDepTime.Location = new System.Drawing.Point(70, 654);
            this.rgDepTime.Name = "rgDepTime";
            this.rgDepTime.Properties.AllowFocused = false;
            this.rgDepTime.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.rgDepTime.Properties.Appearance.Options.UseFont = true;
            this.rgDepTime.Properties.Columns = 2;
            this.rgDepTime.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.rgDepTime.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "当日"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "跨日预埋")});
            this.rgDepTime.Size = new System.Drawing.Size(254, 26);
            this.rgDepTime.StyleController = this.layoutControl2;
            this.rgDepTime.TabIndex = 17;
            // 
            // labelControl2
            // 
            this.labelControl2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl2.ImageOptions.Image")));
            this.labelControl2.Location = new System.Drawing.Point(308, 492);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(16, 16);
            this.labelControl2.StyleController = this.layoutControl2;
            this.labelControl2.TabIndex = 19;
            this.labelControl2.ToolTip = "限价没有滑点，成交几率最低\r\n五档价有滑点，在急速下跌时可能无法成交\r\n涨跌停价有滑点，最大程度保证成交";
            this.labelControl2.ToolTipController = this.toolTipCtrl;
            // 
            // lueSecurity
            // 
            this.lueSecurity.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lueSecurity.Location = new System.Drawing.Point(70, 67);
            this.lueSecurity.Margin = new System.Windows.Forms.Padding(4);
            this.lueSecurity.Name = "lueSecurity";
            this.lueSecurity.Size = new System.Drawing.Size(254, 22);
            this.lueSecurity.TabIndex = 4;
            // 
            // labelControl9
            // 
            this.labelControl9.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("labelControl9.ImageOptions.Image")));
            this.labelControl9.Location = new System.Drawing.Point(308, 544);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(16, 16);
            this.labelControl9.StyleController = this.layoutControl2;
            this.labelControl9.TabIndex = 19;
            this.labelControl9.ToolTip = "上交所、北交所市价单需要填写保护价。您可以选择不填写，\r\n下条件单时系统会默认根据买入填入涨停价，卖出\r\n填入跌停价。";
            this.labelControl9.ToolTipController = this.toolTipCtrl;
            // 
            // teProtectPrice
            // 
            this.teProtectPrice.Location = new System.Drawing.Point(70, 541);
            this.teProtectPrice.Name = "teProtectPrice";
            this.teProtectPrice.Properties.Appearance.Font = new System.Drawing.Font("宋体", 12F);
            this.teProtectPrice.Properties.Appearance.Options.UseFont = true;
            this.teProtectPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.teProtectPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.teProtectPrice.Size = new System.Drawing.Size(234, 22);
            this.teProtectPrice.StyleController = this.layoutControl2;
            this.teProtectPrice.TabIndex = 13;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem3,
            this.lciTriggerType,
            this.lciTriggerPriceType,
            this.lciTriggerTime,
            this.lciOrderPriceType,
            this.lciOrderPrice,
            this.layoutControlItem11,
            this.lciBtnBuy,
            this.lciBtnSell,
            this.emptySpaceItem4,
            this.emptySpaceItem5,
            this.lciPrePayArea,
            this.layoutControlItem3,
            this.lciStockPriceCond,
            this.lciOrderType,
            this.lciDepTime,
            this.LciEndTime,
            this.lciOrderPriceTypeTip,
            this.lciMultiShareholder,
            this.layoutControlItem2,
            this.lcBtnBasket,
            this.emptySpaceItem1,
            this.lciMarketBook,
            this.emptySpaceItem2,
            this.lciPriceTicks,
            this.lciTick,
            this.lciTickCount,
            this.lciProtectPrice,
            this.lciProtectPriceTip,
            this.lciTriggerPrice,
            this.lciCondPriceType,
            this.lciTriggerPriceTips,
            this.lciTriggerPriceText,
            this.lciTriggerPriceTip,
            this.layoutControlItem1,
            this.layoutControlItem15,
            this.layoutControlItem22,
            this.layoutControlItem23,
            this.layoutControlItem24,
            this.lciGotoPosMan});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup1.Size = new System.Drawing.Size(331, 1080);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 1041);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(321, 29);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciTriggerType
            // 
            this.lciTriggerType.Control = this.cbeTriggerType;
            this.lciTriggerType.Location = new System.Drawing.Point(0, 135);
            this.lciTriggerType.MaxSize = new System.Drawing.Size(0, 26);
            this.lciTriggerType.MinSize = new System.Drawing.Size(105, 26);
            this.lciTriggerType.Name = "lciTriggerType";
            this.lciTriggerType.Size = new System.Drawing.Size(321, 26);
            this.lciTriggerType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciTriggerType.Text = "   触发条件";
            this.lciTriggerType.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lciTriggerPriceType
            // 
            this.lciTriggerPriceType.Control = this.cbeTriggerPriceType;
            this.lciTriggerPriceType.Location = new System.Drawing.Point(0, 161);
            this.lciTriggerPriceType.Name = "lciTriggerPriceType";
            this.lciTriggerPriceType.Size = new System.Drawing.Size(177, 26);
            this.lciTriggerPriceType.Text = "   触发价格";
            this.lciTriggerPriceType.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lciTriggerTime
            // 
            this.lciTriggerTime.Control = this.teTriggerTime;
            this.lciTriggerTime.Location = new System.Drawing.Point(0, 213);
            this.lciTriggerTime.Name = "lciTriggerTime";
            this.lciTriggerTime.Size = new System.Drawing.Size(321, 26);
            this.lciTriggerTime.Text = "   触发时间";
            this.lciTriggerTime.TextSize = new System.Drawing.Size(60, 14);
            this.lciTriggerTime.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciOrderPriceType
            // 
            this.lciOrderPriceType.Control = this.cbeOrderPriceType;
            this.lciOrderPriceType.Location = new System.Drawing.Point(0, 482);
            this.lciOrderPriceType.Name = "lciOrderPriceType";
            this.lciOrderPriceType.Size = new System.Drawing.Size(301, 26);
            this.lciOrderPriceType.Text = "   委托报价";
            this.lciOrderPriceType.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lciOrderPrice
            // 
            this.lciOrderPrice.Control = this.teOrderPrice;
            this.lciOrderPrice.Location = new System.Drawing.Point(0, 508);
            this.lciOrderPrice.Name = "lciOrderPrice";
            this.lciOrderPrice.Size = new System.Drawing.Size(321, 26);
            this.lciOrderPrice.Text = "   价格";
            this.lciOrderPrice.TextSize = new System.Drawing.Size(60, 14);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.teOrderVolume;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 586);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(321, 26);
            this.layoutControlItem11.Text = "   委托数量";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lciBtnBuy
            // 
            this.lciBtnBuy.Control = this.btnBuy;
            this.lciBtnBuy.Location = new System.Drawing.Point(0, 741);
            this.lciBtnBuy.Name = "lciBtnBuy";
            this.lciBtnBuy.Size = new System.Drawing.Size(321, 34);
            this.lciBtnBuy.TextSize = new System.Drawing.Size(0, 0);
            this.lciBtnBuy.TextVisible = false;
            // 
            // lciBtnSell
            // 
            this.lciBtnSell.Control = this.btnSell;
            this.lciBtnSell.Location = new System.Drawing.Point(0, 790);
            this.lciBtnSell.Name = "lciBtnSell";
            this.lciBtnSell.Size = new System.Drawing.Size(321, 34);
            this.lciBtnSell.TextSize = new System.Drawing.Size(0, 0);
            this.lciBtnSell.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 721);
            this.emptySpaceItem4.MaxSize = new System.Drawing.Size(0, 20);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(10, 20);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(321, 20);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 775);
            this.emptySpaceItem5.MaxSize = new System.Drawing.Size(0, 15);
            this.emptySpaceItem5.MinSize = new System.Drawing.Size(10, 15);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(321, 15);
            this.emptySpaceItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciPrePayArea
            // 
            this.lciPrePayArea.Control = this.rgPrePayArea;
            this.lciPrePayArea.Location = new System.Drawing.Point(0, 617);
            this.lciPrePayArea.MaxSize = new System.Drawing.Size(0, 30);
            this.lciPrePayArea.MinSize = new System.Drawing.Size(105, 30);
            this.lciPrePayArea.Name = "lciPrePayArea";
            this.lciPrePayArea.Size = new System.Drawing.Size(301, 30);
            this.lciPrePayArea.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciPrePayArea.Text = "条件单类型";
            this.lciPrePayArea.TextSize = new System.Drawing.Size(60, 14);
            this.lciPrePayArea.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.labelControl1;
            this.layoutControlItem3.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem3.Location = new System.Drawing.Point(301, 617);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(20, 30);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            this.layoutControlItem3.TrimClientAreaToControl = false;
            this.layoutControlItem3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciStockPriceCond
            // 
            this.lciStockPriceCond.Control = this.panelStockPrice;
            this.lciStockPriceCond.Location = new System.Drawing.Point(0, 239);
            this.lciStockPriceCond.MaxSize = new System.Drawing.Size(0, 220);
            this.lciStockPriceCond.MinSize = new System.Drawing.Size(26, 220);
            this.lciStockPriceCond.Name = "lciStockPriceCond";
            this.lciStockPriceCond.Size = new System.Drawing.Size(321, 220);
            this.lciStockPriceCond.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciStockPriceCond.TextSize = new System.Drawing.Size(0, 0);
            this.lciStockPriceCond.TextVisible = false;
            // 
            // lciOrderType
            // 
            this.lciOrderType.Control = this.cbeOrderType;
            this.lciOrderType.Location = new System.Drawing.Point(0, 86);
            this.lciOrderType.MaxSize = new System.Drawing.Size(0, 26);
            this.lciOrderType.MinSize = new System.Drawing.Size(105, 26);
            this.lciOrderType.Name = "lciOrderType";
            this.lciOrderType.Size = new System.Drawing.Size(321, 26);
            this.lciOrderType.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciOrderType.Text = "报单类型";
            this.lciOrderType.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lciDepTime
            // 
            this.lciDepTime.Control = this.rgDepTime;
            this.lciDepTime.CustomizationFormText = "预埋日期";
            this.lciDepTime.Location = new System.Drawing.Point(0, 647);
            this.lciDepTime.MaxSize = new System.Drawing.Size(0, 30);
            this.lciDepTime.MinSize = new System.Drawing.Size(105, 30);
            this.lciDepTime.Name = "lciDepTime";
            this.lciDepTime.Size = new System.Drawing.Size(321, 30);
            this.lciDepTime.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciDepTime.Text = "执行日期";
            this.lciDepTime.TextSize = new System.Drawing.Size(60, 14);
            // 
            // LciEndTime
            // 
            this.LciEndTime.Control = this.dtEndTime;
            this.LciEndTime.Location = new System.Drawing.Point(0, 677);
            this.LciEndTime.MaxSize = new System.Drawing.Size(0, 26);
            this.LciEndTime.MinSize = new System.Drawing.Size(97, 26);
            this.LciEndTime.Name = "LciEndTime";
            this.LciEndTime.Size = new System.Drawing.Size(321, 26);
            this.LciEndTime.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LciEndTime.Text = "截止日期";
            this.LciEndTime.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lciOrderPriceTypeTip
            // 
            this.lciOrderPriceTypeTip.Control = this.labelControl2;
            this.lciOrderPriceTypeTip.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciOrderPriceTypeTip.CustomizationFormText = "layoutControlItem3";
            this.lciOrderPriceTypeTip.Location = new System.Drawing.Point(301, 482);
            this.lciOrderPriceTypeTip.Name = "lciOrderPriceTypeTip";
            this.lciOrderPriceTypeTip.Size = new System.Drawing.Size(20, 26);
            this.lciOrderPriceTypeTip.Text = "layoutControlItem3";
            this.lciOrderPriceTypeTip.TextSize = new System.Drawing.Size(0, 0);
            this.lciOrderPriceTypeTip.TextVisible = false;
            this.lciOrderPriceTypeTip.TrimClientAreaToControl = false;
            this.lciOrderPriceTypeTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciMultiShareholder
            // 
            this.lciMultiShareholder.Control = this.multiShareholder;
            this.lciMultiShareholder.Location = new System.Drawing.Point(0, 0);
            this.lciMultiShareholder.MaxSize = new System.Drawing.Size(0, 60);
            this.lciMultiShareholder.MinSize = new System.Drawing.Size(104, 60);
            this.lciMultiShareholder.Name = "lciMultiShareholder";
            this.lciMultiShareholder.Size = new System.Drawing.Size(321, 60);
            this.lciMultiShareholder.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciMultiShareholder.TextSize = new System.Drawing.Size(0, 0);
            this.lciMultiShareholder.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lueSecurity;
            this.layoutControlItem2.CustomizationFormText = "代码";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(0, 26);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(116, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(321, 26);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "代码";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lcBtnBasket
            // 
            this.lcBtnBasket.Control = this.btnBasket;
            this.lcBtnBasket.Location = new System.Drawing.Point(0, 839);
            this.lcBtnBasket.Name = "lcBtnBasket";
            this.lcBtnBasket.Size = new System.Drawing.Size(321, 34);
            this.lcBtnBasket.TextSize = new System.Drawing.Size(0, 0);
            this.lcBtnBasket.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 824);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 15);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(7, 15);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(321, 15);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciMarketBook
            // 
            this.lciMarketBook.Control = this.marketBook;
            this.lciMarketBook.Location = new System.Drawing.Point(0, 883);
            this.lciMarketBook.MaxSize = new System.Drawing.Size(0, 158);
            this.lciMarketBook.MinSize = new System.Drawing.Size(104, 158);
            this.lciMarketBook.Name = "lciMarketBook";
            this.lciMarketBook.Size = new System.Drawing.Size(321, 158);
            this.lciMarketBook.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lciMarketBook.TextSize = new System.Drawing.Size(0, 0);
            this.lciMarketBook.TextVisible = false;
            this.lciMarketBook.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 873);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(0, 10);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(7, 10);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(321, 10);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.Text = "emptySpaceItem1";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciPriceTicks
            // 
            this.lciPriceTicks.Control = this.sePriceTicks;
            this.lciPriceTicks.Location = new System.Drawing.Point(0, 560);
            this.lciPriceTicks.Name = "lciPriceTicks";
            this.lciPriceTicks.Size = new System.Drawing.Size(236, 26);
            this.lciPriceTicks.Text = "   价格浮动";
            this.lciPriceTicks.TextSize = new System.Drawing.Size(60, 14);
            this.lciPriceTicks.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciTick
            // 
            this.lciTick.Control = this.lcTick;
            this.lciTick.Location = new System.Drawing.Point(271, 560);
            this.lciTick.Name = "lciTick";
            this.lciTick.Size = new System.Drawing.Size(50, 26);
            this.lciTick.TextSize = new System.Drawing.Size(0, 0);
            this.lciTick.TextVisible = false;
            this.lciTick.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciTickCount
            // 
            this.lciTickCount.Control = this.labelControl10;
            this.lciTickCount.Location = new System.Drawing.Point(236, 560);
            this.lciTickCount.Name = "lciTickCount";
            this.lciTickCount.Size = new System.Drawing.Size(35, 26);
            this.lciTickCount.TextSize = new System.Drawing.Size(0, 0);
            this.lciTickCount.TextVisible = false;
            this.lciTickCount.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciProtectPrice
            // 
            this.lciProtectPrice.Control = this.teProtectPrice;
            this.lciProtectPrice.CustomizationFormText = "价格";
            this.lciProtectPrice.Location = new System.Drawing.Point(0, 534);
            this.lciProtectPrice.Name = "lciProtectPrice";
            this.lciProtectPrice.Size = new System.Drawing.Size(301, 26);
            this.lciProtectPrice.Text = "   保护价";
            this.lciProtectPrice.TextSize = new System.Drawing.Size(60, 14);
            this.lciProtectPrice.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciProtectPriceTip
            // 
            this.lciProtectPriceTip.Control = this.labelControl9;
            this.lciProtectPriceTip.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciProtectPriceTip.CustomizationFormText = "layoutControlItem3";
            this.lciProtectPriceTip.Location = new System.Drawing.Point(301, 534);
            this.lciProtectPriceTip.Name = "lciProtectPriceTip";
            this.lciProtectPriceTip.Size = new System.Drawing.Size(20, 26);
            this.lciProtectPriceTip.Text = "layoutControlItem3";
            this.lciProtectPriceTip.TextSize = new System.Drawing.Size(0, 0);
            this.lciProtectPriceTip.TextVisible = false;
            this.lciProtectPriceTip.TrimClientAreaToControl = false;
            this.lciProtectPriceTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciTriggerPrice
            // 
            this.lciTriggerPrice.Control = this.teTriggerPrice;
            this.lciTriggerPrice.Location = new System.Drawing.Point(0, 187);
            this.lciTriggerPrice.Name = "lciTriggerPrice";
            this.lciTriggerPrice.Size = new System.Drawing.Size(271, 26);
            this.lciTriggerPrice.Text = "   指定价格";
            this.lciTriggerPrice.TextSize = new System.Drawing.Size(60, 14);
            // 
            // lciCondPriceType
            // 
            this.lciCondPriceType.Control = this.cbeCondPriceType;
            this.lciCondPriceType.Location = new System.Drawing.Point(177, 161);
            this.lciCondPriceType.Name = "lciCondPriceType";
            this.lciCondPriceType.Size = new System.Drawing.Size(144, 26);
            this.lciCondPriceType.TextSize = new System.Drawing.Size(0, 0);
            this.lciCondPriceType.TextVisible = false;
            // 
            // lciTriggerPriceTips
            // 
            this.lciTriggerPriceTips.Control = this.labelControl4;
            this.lciTriggerPriceTips.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lciTriggerPriceTips.Location = new System.Drawing.Point(301, 187);
            this.lciTriggerPriceTips.Name = "lciTriggerPriceTips";
            this.lciTriggerPriceTips.Size = new System.Drawing.Size(20, 26);
            this.lciTriggerPriceTips.TextSize = new System.Drawing.Size(0, 0);
            this.lciTriggerPriceTips.TextVisible = false;
            this.lciTriggerPriceTips.TrimClientAreaToControl = false;
            this.lciTriggerPriceTips.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lciTriggerPriceText
            // 
            this.lciTriggerPriceText.Control = this.lcPrice;
            this.lciTriggerPriceText.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.lciTriggerPriceText.Location = new System.Drawing.Point(271, 187);
            this.lciTriggerPriceText.Name = "lciTriggerPriceText";
            this.lciTriggerPriceText.Size = new System.Drawing.Size(16, 26);
            this.lciTriggerPriceText.Text = " ";
            this.lciTriggerPriceText.TextSize = new System.Drawing.Size(0, 0);
            this.lciTriggerPriceText.TextVisible = false;
            this.lciTriggerPriceText.TrimClientAreaToControl = false;
            // 
            // lciTriggerPriceTip
            // 
            this.lciTriggerPriceTip.Control = this.lcTriggerPriceTip;
            this.lciTriggerPriceTip.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lciTriggerPriceTip.Location = new System.Drawing.Point(287, 187);
            this.lciTriggerPriceTip.Name = "lciTriggerPriceTip";
            this.lciTriggerPriceTip.Size = new System.Drawing.Size(14, 26);
            this.lciTriggerPriceTip.Text = " ";
            this.lciTriggerPriceTip.TextSize = new System.Drawing.Size(0, 0);
            this.lciTriggerPriceTip.TextVisible = false;
            this.lciTriggerPriceTip.TrimClientAreaToControl = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lcLine2;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 459);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(321, 5);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.lcLine1;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 112);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(321, 5);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.lcLine3;
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 612);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(321, 5);
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.labelControl12;
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 117);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(321, 18);
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.labelControl13;
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 464);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(321, 18);
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextVisible = false;
            // 
            // lciGotoPosMan
            // 
            this.lciGotoPosMan.Control = this.lcGotoPosMan;
            this.lciGotoPosMan.Location = new System.Drawing.Point(0, 703);
            this.lciGotoPosMan.Name = "lciGotoPosMan";
            this.lciGotoPosMan.Size = new System.Drawing.Size(321, 18);
            this.lciGotoPosMan.TextSize = new System.Drawing.Size(0, 0);
            this.lciGotoPosMan.TextVisible = false;
            // 
            // ConditionalInputCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControl2);
            this.Name = "ConditionalInputCtrl";
            this.Size = new System.Drawing.Size(331, 1080);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbeCondPriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sePriceTicks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeOrderType.Properties)).EndInit();
            this.panelStockPrice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ceReboundSellTrans.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seReboundRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seReboundPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seReboundBrokenRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seReboundBrokenPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seBrokenRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seBrokenPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCrossRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seCrossPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceReboundBuyTrans.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceBrokenTrans.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceCrossTrans.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTriggerTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeTriggerPriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeOrderPriceType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teTriggerPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOrderPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teOrderVolume.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPrePayArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeTriggerType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgDepTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teProtectPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTriggerType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTriggerPriceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTriggerTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrderPriceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrderPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBtnBuy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciBtnSell)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPrePayArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciStockPriceCond)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrderType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciDepTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LciEndTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrderPriceTypeTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMultiShareholder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcBtnBasket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMarketBook)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPriceTicks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTick)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTickCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciProtectPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciProtectPriceTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTriggerPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciCondPriceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTriggerPriceTips)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTriggerPriceText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTriggerPriceTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciGotoPosMan)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
