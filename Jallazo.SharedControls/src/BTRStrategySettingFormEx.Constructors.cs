/*
 * Constructors and setup helpers for a DevExpress strategy-settings form, covering single orders,
 * basket records, batches of settings and the edit of one existing setting. Each constructor calls
 * InitializeComponent first, then a GUI setup routine, then fills the time and price-type
 * controls, applies any passed setting and finally selects the direction radio. Callers then
 * invoke the public Init methods after construction to hide or show buy and sell pages, set tick
 * values, captions and volume limits. The methods share form state: IsHandleBuyDiection decides
 * the sign of DefultRadio, which InitStandPriceType writes into the ratio and tick spinners, and
 * PriceTick is stored before the price-type handler is rerun.
 */
namespace Jallazo.SharedControls
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Utils;
    using Jallazo.Common;
    using Jallazo.Common.MetaData;
    using Jallazo.Common.structs;
    using Jallazo.Common.Utility;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class BTRStrategySettingFormEx : XtraForm
    {
        /// <summary>
        /// Container for designer-created components; starts null and is expected to be filled by
        /// InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public bool ConfomPrice = false;
        public bool DirectionChangeConfimed = false;
        public bool BasketType = false;
        public bool StandBasket = false;
        /// <summary>
        /// True means only one direction is configured. InitBuyAndSell sets it from the direction
        /// list and then marks CnstOneDirReady.
        /// </summary>
        public bool CnstOneDir = true;
        public bool CnstOneDirReady = false;
        public bool IsHandleBuyDiection = true;
        private bool showBuy = false;
        private bool showSell = false;
        public bool ShowNormalPage = true;
        /// <summary>
        /// Buy and sell counts passed by the basket-record constructor; they are only stored here.
        /// </summary>
        private int BuyCnt = 0;
        private int SellCnt = 0;
        private int MinCheckVol = 0;
        public BasketPostionExcuteType ExcuteVolumeType = BasketPostionExcuteType.成交比例;
        /// <summary>
        /// Tick size stored by InitPriceTick before the price-type handler is rerun.
        /// </summary>
        private double PriceTick = 0.0;
        public bool IsStock = true;
        public bool MixType = false;
        public Dictionary<TradeMethodType, BTRStrategySetting> mySettings = null;
        public Dictionary<string, BTRStrategySetting> mySettingsV2 = null;
        private TradeMethodType StandPriceType = TradeMethodType.满足成交量的档位价;
        /// <summary>
        /// This array and priceType hold the same twelve members in the same order, so an index
        /// found in one selects the same member in a combo filled from the other.
        /// </summary>
        private Enum[] priceTypes = new Enum[] { MonitorPriceType.今卖价, MonitorPriceType.买一价, MonitorPriceType.中间价, MonitorPriceType.最新价, MonitorPriceType.卖一价, MonitorPriceType.对手价, MonitorPriceType.叫卖价, MonitorPriceType.叫买价, MonitorPriceType.昨买价, MonitorPriceType.昨卖价, MonitorPriceType.今买价, MonitorPriceType.昨收价 };
        private Enum[] priceType = new Enum[] { MonitorPriceType.今卖价, MonitorPriceType.买一价, MonitorPriceType.中间价, MonitorPriceType.最新价, MonitorPriceType.卖一价, MonitorPriceType.对手价, MonitorPriceType.叫卖价, MonitorPriceType.叫买价, MonitorPriceType.昨买价, MonitorPriceType.昨卖价, MonitorPriceType.今买价, MonitorPriceType.昨收价 };
        private Enum[] suanfaPriceType = new Enum[] { S05OrderPriceType.delayOpen集合竞价时段委托买入指令, S05OrderPriceType.对手方最优, S05OrderPriceType.本方最优, S05OrderPriceType.最新价 };

        /// <summary>
        /// Single-order or basket constructor. MethodType, Price and Volume are assigned before
        /// InitializeComponent, and the direction char uses '0' for the first radio item, '1' for
        /// the second and 'i' for a third item that is added on demand. Any other char, including
        /// the default '\0', selects index 0.
        /// </summary>
        public BTRStrategySettingFormEx(TradeMethodType methodType, bool showNoramalPage, bool isBasket = false, double price = 0.0, int volume = 0, char direction = '\0', MonitorPriceType CurpriceType = MonitorPriceType.中间价)
        {
            this.MethodType = methodType;
            this.BasketType = isBasket;
            this.Price = price;
            this.Volume = volume;
            this.ShowNormalPage = showNoramalPage;
            this.InitializeComponent();
            this.InitGui(methodType);
            this.InitTime();
            this.initSettingForCreation();
            // MixType ends up true only for baskets; the non-basket branch resets it to false
            // straight away.
            this.MixType = true;
            if (!isBasket)
            {
                this.MixType = false;
                if (direction == '0')
                {
                    this.rg_Direction.SelectedIndex = 0;
                }
                else if (direction == '1')
                {
                    this.rg_Direction.SelectedIndex = 1;
                }
                else if (direction == 'i')
                {
                    // The third radio item is added only while the group still has two columns.
                    // Because Columns becomes 3 in the same step, calling this again does not add
                    // a duplicate item.
                    if (this.rg_Direction.Properties.Columns == 2)
                    {
                        this.rg_Direction.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "融资买入"));
                        this.rg_Direction.Properties.Columns = 3;
                    }
                    this.rg_Direction.SelectedIndex = 2;
                }
                else
                {
                    this.rg_Direction.SelectedIndex = 0;
                }
                this.ConfomPrice = true;
                this.lc_DirectionTip2.Visibility = LayoutVisibility.Always;
                this.lc_DirectionTip2.Visibility = LayoutVisibility.Always;
                this.tpovPage.PageVisible = true;
                this.twapPage.PageVisible = false;
                this.vwapPage.PageVisible = true;
                this.VWAPPLUSPage.PageVisible = false;
                this.TWAPPLUSPage.PageVisible = false;
                this.TWAPNPage.PageVisible = true;
                this.ICEPage.PageVisible = true;
                this.NormalTradePage.PageVisible = true;
                this.TWAPAddPage.PageVisible = true;
                // The buy combo is filled from priceType and the sell combo from priceTypes. Both
                // arrays match, so both combos list the same entries in the same order.
                this.InitComboxBoxContent(this.cbeNormalPriceType, this.priceType);
                this.InitComboxBoxContent(this.cbeNormalPriceType_Sell, this.priceTypes);
                this.initSettingForStandBasketCreation();
                // Creates the working setting with the raw direction char and 0 as its second
                // argument.
                this.myBTRSetting = new BTRStrategySetting(direction, 0);
            }
            else
            {
                // Baskets hide all three execute-tip items instead of changing page visibility.
                this.lc_ExcuteTip1.Visibility = lc_ExcuteTip2.Visibility = lc_ExcuteTip3.Visibility = LayoutVisibility.Never;
            }
            if (methodType == TradeMethodType.自定义规则)
            {
                // Looks up the caller's price type in priceTypes and uses that index on the buy
                // combo. For example, the default 中间价 is at index 2, so the combo selects index 2.
                // When the type is missing, FindIndex returns -1, which is mapped to 0, the first
                // entry.
                int priceTypeIndex = DescriptionHelper.FindIndex<Enum>(this.priceTypes, CurpriceType);
                priceTypeIndex = (priceTypeIndex == -1) ? 0 : priceTypeIndex;
                this.cbeNormalPriceType.SelectedIndex = priceTypeIndex;
            }
        }

        /// <summary>
        /// Basket-record constructor. It uses the parameterless initGui rather than
        /// InitGui(methodType), marks the form as a StandBasket and treats the direction as already
        /// confirmed. Page visibility is derived from the setting only when cntsMixType is false.
        /// </summary>
        public BTRStrategySettingFormEx(TradeMethodType methodType, BTRStrategySetting seting, bool cntsMixType, char direction, bool isModify, int buyCnt, int sellCnt, bool showNoramPage)
        {
            this.InitializeComponent();
            this.initGui();
            this.StandBasket = true;
            this.MixType = cntsMixType;
            this.MethodType = methodType;
            this.DirectionChangeConfimed = true;
            this.ShowNormalPage = showNoramPage;
            this.BuyCnt = buyCnt;
            this.SellCnt = sellCnt;
            if (!cntsMixType)
            {
                this.setPageVsbByMultiMethodV2(seting);
            }
            this.InitTime();
            // Both combos are filled before SetStrategySetting runs, and the direction radio is
            // set after it. Because the radio assignment comes last, the direction argument
            // decides the radio's final index.
            this.InitComboxBoxContent(this.cbeNormalPriceType, this.priceTypes);
            this.InitComboxBoxContent(this.cbeNormalPriceType_Sell, this.priceTypes);
            this.SetStrategySetting(seting);
            this.InitSettingBaskeRecordCreation();
            if (isModify)
            {
                // Only the button caption changes for a modify; the direction-tip layout items are
                // left as they are.
                this.btConfirm.Text = "修改";
            }
            if (direction == '0')
            {
                this.rg_Direction.SelectedIndex = 0;
            }
            else if (direction == '1')
            {
                this.rg_Direction.SelectedIndex = 1;
            }
            else if (direction == 'i')
            {
                if (this.rg_Direction.Properties.Columns == 2)
                {
                    this.rg_Direction.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "融资买入"));
                    this.rg_Direction.Properties.Columns = 3;
                }
                this.rg_Direction.SelectedIndex = 2;
            }
            else
            {
                this.rg_Direction.SelectedIndex = 0;
            }
            // Clears both show flags last, whatever the steps above did to them.
            this.showBuy = false;
            this.showSell = false;
        }

        /// <summary>
        /// Same sequence as the basket-record constructor, but without the counts or the
        /// DirectionChangeConfimed flag. There is no 'i' branch here, so a margin-buy direction
        /// char falls through to index 0.
        /// </summary>
        public BTRStrategySettingFormEx(TradeMethodType methodType, BTRStrategySetting seting, bool cntsMixType, char direction, bool isModify)
        {
            this.InitializeComponent();
            this.initGui();
            this.StandBasket = true;
            this.MixType = cntsMixType;
            this.MethodType = methodType;
            if (!cntsMixType)
            {
                this.setPageVsbByMultiMethodV2(seting);
            }
            this.InitTime();
            this.InitComboxBoxContent(this.cbeNormalPriceType, this.priceTypes);
            this.InitComboxBoxContent(this.cbeNormalPriceType_Sell, this.priceTypes);
            this.SetStrategySetting(seting);
            this.InitSettingBaskeRecordCreation();
            if (isModify)
            {
                this.btConfirm.Text = "修改";
                // In this overload a modify also shows both direction-tip items.
                this.lc_DirectionTip2.Visibility = LayoutVisibility.Always;
                this.lc_DirectionTip1.Visibility = LayoutVisibility.Always;
            }
            if (direction == '0')
            {
                this.rg_Direction.SelectedIndex = 0;
            }
            else if (direction == '1')
            {
                this.rg_Direction.SelectedIndex = 1;
            }
            else
            {
                this.rg_Direction.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Batch constructor: page visibility comes from the whole settings array. The button
        /// caption is the meth string, and only an exact "补单" hides the execute tips.
        /// </summary>
        public BTRStrategySettingFormEx(BTRStrategySetting[] settings, string meth = "修改")
        {
            this.InitializeComponent();
            this.initGui();
            this.setPageVsbByMultiMethod(settings);
            this.btConfirm.Text = meth;
            if (meth.Equals("补单"))
            {
                this.lc_ExcuteTip1.Visibility = lc_ExcuteTip2.Visibility = lc_ExcuteTip3.Visibility = LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// Edit constructor for one setting. When setting is null, MethodType is not assigned here
        /// and the GUI is built from the methodType argument instead, but SetStrategySetting is
        /// still called with null. The setting's own TradeMethod takes precedence over methodType
        /// whenever a setting is passed.
        /// </summary>
        public BTRStrategySettingFormEx(BTRStrategySetting setting, string code = "", bool isAllowEidt = true, string msg = "修改", TradeMethodType methodType = TradeMethodType.Iceberg, bool isParentRecod = false, bool showNoram = true)
        {
            this.InitializeComponent();
            if (setting != null)
            {
                this.MethodType = setting.TradeMethod;
                this.InitGui(setting.TradeMethod);
            }
            else
            {
                this.InitGui(methodType);
            }
            this.InitTime();
            this.SetStrategySetting(setting);
            this.btConfirm.Text = msg;
            this.ShowNormalPage = showNoram;
            if (!string.IsNullOrEmpty(code))
            {
                // Appends "_" and the code to the existing window title. An empty or null code
                // leaves the title unchanged.
                base.Text = base.Text + "_" + code;
            }
            if (isAllowEidt)
            {
                this.btConfirm.Enabled = true;
            }
            else
            {
                this.btConfirm.Enabled = false;
            }
            // Uses Contains rather than Equals, so any caption that includes "修改" triggers this
            // branch, unless the setting is a parent record. The default msg qualifies.
            if (!isParentRecod && msg.Contains("修改"))
            {
                this.lc_DirectionTip2.Visibility = LayoutVisibility.Always;
                this.lc_DirectionTip1.Visibility = LayoutVisibility.Always;
                this.tpovPage.PageVisible = true;
                this.twapPage.PageVisible = false;
                this.vwapPage.PageVisible = true;
                this.VWAPPLUSPage.PageVisible = false;
                this.TWAPPLUSPage.PageVisible = false;
                this.TWAPNPage.PageVisible = true;
                this.ICEPage.PageVisible = true;
                this.NormalTradePage.PageVisible = true;
                this.TWAPAddPage.PageVisible = true;
                this.InitComboxBoxContent(this.cbeNormalPriceType, this.priceType);
                this.InitComboxBoxContent(this.cbeNormalPriceType_Sell, this.priceTypes);
                this.initSettingForStandBasketCreation();
            }
            // Exact match only, unlike the Contains test above.
            if (msg.Equals("补单"))
            {
                this.lc_ExcuteTip1.Visibility = lc_ExcuteTip2.Visibility = lc_ExcuteTip3.Visibility = LayoutVisibility.Never;
            }
        }

        public void InitFromCaption(string caption)
        {
            // Turns on the appearance's ForeColor option and then draws the caption through
            // SetTitleCenter.
            base.Appearance.Options.UseForeColor = true;
            this.SetTitleCenter(caption);
        }

        public void InitNormalPriceTick(int priceTk)
        {
            // Zero means no tick was supplied, so the spinner keeps its current value.
            if (priceTk != 0)
            {
                this.spTick.Value = priceTk;
            }
        }

        public void InitNormalSellPriceTick(int priceTk)
        {
            if (priceTk != 0)
            {
                this.spTick_Sell.Value = priceTk;
            }
        }

        /// <summary>
        /// Sets the title and then shows both execute-volume layout items before loading the volume
        /// into the spinner.
        /// </summary>
        public void InitFromCaptionAndVolme(string caption, int vol)
        {
            this.SetTitleCenter(caption);
            base.Appearance.Options.UseForeColor = true;
            this.lcExcuteVol.Visibility = this.lcExcuteVol2.Visibility = LayoutVisibility.Always;
            this.spExcuteVol.Value = vol;
        }

        /// <summary>
        /// Centres the caption by prefixing spaces. The width is measured on the untagged text, so
        /// the color tags do not count. For example, a 400-pixel form and a caption 100 pixels wide
        /// give a target of 200 - 50 = 150. With 4-pixel spaces, the loop runs while paddingWidth +
        /// 4 &lt; 150, which stops at 148 after 37 additions, leaving 38 spaces before the fixed
        /// six.
        /// </summary>
        private void SetTitleCenter(string caption)
        {
            string str = caption;
            string taggedCaption = "<color=yellow>" + caption + "</color>";
            Graphics graphics = base.CreateGraphics();
            // base.Width / 2 is integer division, so an odd width loses half a pixel before the
            // float subtraction.
            double targetWidth = (base.Width / 2) - (graphics.MeasureString(str, this.Font).Width / 2f);
            double spaceWidth = graphics.MeasureString(" ", this.Font).Width;
            string padding = " ";
            double paddingWidth = 0.0;
            // When the caption is as wide as half the form or wider, targetWidth is at most zero,
            // the loop never runs and the padding stays a single space.
            while ((paddingWidth + spaceWidth) < targetWidth)
            {
                padding = padding + " ";
                paddingWidth += spaceWidth;
            }
            base.HtmlText = padding + "      " + taggedCaption;
        }

        /// <summary>
        /// 实际成交比例 selects combo index 1 and hides the direction tips. Every other execute type
        /// selects index 0 and shows them.
        /// </summary>
        public void InitExcuteVolumeType(BasketPostionExcuteType type)
        {
            this.ExcuteVolumeType = type;
            if (this.ExcuteVolumeType == BasketPostionExcuteType.实际成交比例)
            {
                this.lc_DirectionTip1.Visibility = this.lc_DirectionTip2.Visibility = LayoutVisibility.Never;
                this.cbePostionExcuteType.SelectedIndex = 1;
            }
            else
            {
                this.lc_DirectionTip1.Visibility = this.lc_DirectionTip2.Visibility = LayoutVisibility.Always;
                this.cbePostionExcuteType.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// The list must hold at least one entry: with Count 0 the first branch still reads dir[0]
        /// and throws ArgumentOutOfRangeException. With one entry, every buy-side page is retitled
        /// with that string and the sell pages are hidden. With two or more, the sell pages are
        /// shown and the page titles keep their current text.
        /// </summary>
        public void InitBuyAndSell(List<string> dir)
        {
            if (dir.Count <= 1)
            {
                this.tnpPovSellCfg.PageVisible = false;
                this.tnpTWAPSellCfg.PageVisible = false;
                this.tnpVWAPSellCfg.PageVisible = false;
                this.tnpTWAPAddSellCfg.PageVisible = false;
                this.tnpNormalSellCfg.PageVisible = false;
                // The normal trade page follows ShowNormalPage in both branches, so that flag must
                // be set before this call.
                this.NormalTradePage.PageVisible = this.ShowNormalPage;
                this.tnpIceSellCfg.PageVisible = false;
                this.tnpPovBuyCfg.PageText = dir[0];
                this.tnpTWAPBuyCfg.PageText = dir[0];
                this.tnpVWAPBuyCfg.PageText = dir[0];
                this.tnpTWAPAddBuyCfg.PageText = dir[0];
                this.tnpNormalBuyCfg.PageText = dir[0];
                this.tnpIceBuyCfg.PageText = dir[0];
                this.CnstOneDir = true;
            }
            else
            {
                this.tnpPovSellCfg.PageVisible = true;
                this.tnpTWAPSellCfg.PageVisible = true;
                this.tnpVWAPSellCfg.PageVisible = true;
                this.tnpTWAPAddSellCfg.PageVisible = true;
                this.tnpNormalSellCfg.PageVisible = this.ShowNormalPage;
                this.NormalTradePage.PageVisible = this.ShowNormalPage;
                this.CnstOneDir = false;
            }
            this.CnstOneDirReady = true;
        }

        /// <summary>
        /// Each case sets defaults on the controls of the other algorithms, not of the chosen one.
        /// For example, TwapNormal sets the TWAP, VWAP and ICE controls, while TwapAdd leaves ICE
        /// alone. 固定价格 and any type not listed change nothing. The ratio and tick values come from
        /// DefultRadio, so InitExcuteDirectionType must run first for a sell to get -1.
        /// </summary>
        public void InitStandPriceType(TradeMethodType type)
        {
            this.StandPriceType = type;
            switch (type)
            {
                case TradeMethodType.TwapNormal:
                    this.cbeTwapPriceType.SelectedIndex = 3;
                    this.cbVWAPPriceType.SelectedIndex = 1;
                    this.cbICEPriceType.SelectedIndex = 1;
                    this.spTWAPRatio.Value = this.DefultRadio;
                    this.spVWAPRatio.Value = this.DefultRadio;
                    this.spinICEPriceTick.Value = this.DefultRadio;
                    break;

                case TradeMethodType.VwapAdd:
                    this.cbVWAPPriceType.SelectedIndex = 1;
                    this.cbICEPriceType.SelectedIndex = 1;
                    this.spVWAPRatio.Value = this.DefultRadio;
                    this.spinICEPriceTick.Value = this.DefultRadio;
                    break;

                case TradeMethodType.固定价格:
                    break;

                case TradeMethodType.Vwap:
                    this.cbeTwapPriceType.SelectedIndex = 3;
                    this.cbICEPriceType.SelectedIndex = 1;
                    this.spTWAPRatio.Value = this.DefultRadio;
                    this.spinICEPriceTick.Value = this.DefultRadio;
                    break;

                case TradeMethodType.TwapAdd:
                    this.cbeTwapPriceType.SelectedIndex = 3;
                    this.cbVWAPPriceType.SelectedIndex = 1;
                    this.spTWAPRatio.Value = this.DefultRadio;
                    this.spVWAPRatio.Value = this.DefultRadio;
                    break;
            }
        }

        /// <summary>
        /// '1' is the only value that marks a sell. '0', 'i' and any other char leave the buy
        /// default, so DefultRadio becomes -1 only for '1'.
        /// </summary>
        public void InitExcuteDirectionType(char direction)
        {
            bool isBuy = true;
            if (direction == '0')
            {
                isBuy = true;
            }
            else if (direction == '1')
            {
                isBuy = false;
            }
            else if (direction == 'i')
            {
                isBuy = true;
            }
            this.IsHandleBuyDiection = isBuy;
        }

        /// <summary>
        /// Hides a fixed set of 30 layout items by their designer names. Once hidden, nothing in
        /// this code makes them visible again.
        /// </summary>
        public void HideDelayTimeVis()
        {
            this.layoutControlItem200.Visibility = LayoutVisibility.Never;
            this.layoutControlItem198.Visibility = LayoutVisibility.Never;
            this.layoutControlItem199.Visibility = LayoutVisibility.Never;
            this.layoutControlItem201.Visibility = LayoutVisibility.Never;
            this.layoutControlItem206.Visibility = LayoutVisibility.Never;
            this.layoutControlItem208.Visibility = LayoutVisibility.Never;
            this.layoutControlItem211.Visibility = LayoutVisibility.Never;
            this.layoutControlItem210.Visibility = LayoutVisibility.Never;
            this.layoutControlItem13.Visibility = LayoutVisibility.Never;
            this.layoutControlItem144.Visibility = LayoutVisibility.Never;
            this.layoutControlItem214.Visibility = LayoutVisibility.Never;
            this.layoutControlItem216.Visibility = LayoutVisibility.Never;
            this.layoutControlItem218.Visibility = LayoutVisibility.Never;
            this.layoutControlItem219.Visibility = LayoutVisibility.Never;
            this.layoutControlItem247.Visibility = LayoutVisibility.Never;
            this.layoutControlItem248.Visibility = LayoutVisibility.Never;
            this.layoutControlItem249.Visibility = LayoutVisibility.Never;
            this.layoutControlItem250.Visibility = LayoutVisibility.Never;
            this.layoutControlItem222.Visibility = LayoutVisibility.Never;
            this.layoutControlItem224.Visibility = LayoutVisibility.Never;
            this.layoutControlItem226.Visibility = LayoutVisibility.Never;
            this.layoutControlItem228.Visibility = LayoutVisibility.Never;
            this.layoutControlItem230.Visibility = LayoutVisibility.Never;
            this.layoutControlItem232.Visibility = LayoutVisibility.Never;
            this.layoutControlItem234.Visibility = LayoutVisibility.Never;
            this.layoutControlItem236.Visibility = LayoutVisibility.Never;
            this.layoutControlItem238.Visibility = LayoutVisibility.Never;
            this.layoutControlItem240.Visibility = LayoutVisibility.Never;
            this.layoutControlItem242.Visibility = LayoutVisibility.Never;
            this.layoutControlItem244.Visibility = LayoutVisibility.Never;
        }

        public void InitDelayControlVis(bool visAble)
        {
        }

        /// <summary>
        /// Reduces the auto-volume combo to its single "指定" entry and selects it. Both limit
        /// spinners are written only when minVol is positive, so maxVol is ignored whenever minVol
        /// is 0 or negative.
        /// </summary>
        public void InitTwapAddRunParm(int minVol, int maxVol)
        {
            this.cbeTwapAddAutoVol.Properties.Items.Clear();
            this.cbeTwapAddAutoVol.Properties.Items.Add("指定");
            this.cbeTwapAddAutoVol.SelectedIndex = 0;
            this.lcTwapAddRunVol.Visibility = LayoutVisibility.Always;
            this.lcTwapAddRunMinVol.Visibility = this.lcTwapAddRunMaxVol.Visibility = LayoutVisibility.Always;
            if (minVol > 0)
            {
                this.spTWAPAddMinVol.Value = minVol;
                this.spTwapAddMaxVol.Value = maxVol;
            }
        }

        /// <summary>
        /// The tick is stored first because the price-type handler is then rerun directly with null
        /// sender and args so that it picks up the new value.
        /// </summary>
        public void InitPriceTick(double priceTick)
        {
            this.PriceTick = priceTick;
            this.cbePriceType_SelectedIndexChanged(null, null);
        }

        public void InitBTRStrategySetting(BTRStrategySetting buy, BTRStrategySetting sell)
        {
            this.SetStrategySetting(buy, sell);
            // Unchecks the direction check box after both buy and sell settings are loaded.
            this.ck_Direction.Checked = false;
        }

        public void InitMarketType(bool isStock)
        {
            this.IsStock = isStock;
            // Futures (isStock false) get the third radio item. The guard counts items rather than
            // columns, so a group that already has three items is left alone.
            if (!this.IsStock && (this.rg_Direction.Properties.Items.Count <= 2))
            {
                this.rg_Direction.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "融资买入"));
                this.rg_Direction.Properties.Columns = 3;
            }
        }

        /// <summary>
        /// Shows the first three minimum-volume rows for TWAP buy, TWAP sell and VWAP. The fourth
        /// row is shown for TWAP and VWAP only when their combo already sits at index 1, and there
        /// is no fourth row for TWAP sell.
        /// </summary>
        public void InitMinOrderVolVis(int minVol)
        {
            this.MinCheckVol = minVol;
            this.lci_TWAP_CheckMinVol3.Visibility = this.lci_TWAP_CheckMinVol2.Visibility = this.lci_TWAP_CheckMinVol1.Visibility = LayoutVisibility.Always;
            this.lci_TWAPSell_CheckMinVol3.Visibility = this.lci_TWAPSell_CheckMinVol2.Visibility = this.lci_TWAPSell_CheckMinVol1.Visibility = LayoutVisibility.Always;
            this.lci_VWAP_CheckMinVol3.Visibility = this.lci_VWAP_CheckMinVol2.Visibility = this.lci_VWAP_CheckMinVol1.Visibility = LayoutVisibility.Always;
            if (this.cbe_TWAP_CheckMinVol.SelectedIndex == 1)
            {
                this.lci_TWAP_CheckMinVol4.Visibility = LayoutVisibility.Always;
            }
            if (this.cbe_VWAP_CheckMinVol.SelectedIndex == 1)
            {
                this.lci_VWAP_CheckMinVol4.Visibility = LayoutVisibility.Always;
            }
        }

        /// <summary>
        /// Detaches the direction handler while the index changes, so this programmatic selection
        /// does not run rg_Direction_SelectedIndexChanged, and then attaches it again. If the
        /// handler was not attached beforehand, the removal does nothing and the final += still
        /// attaches it.
        /// </summary>
        public void RestertDirection(char direction)
        {
            this.rg_Direction.SelectedIndexChanged -= new EventHandler(this.rg_Direction_SelectedIndexChanged);
            this.lc_DirectionTip2.Visibility = LayoutVisibility.Always;
            this.lc_DirectionTip1.Visibility = LayoutVisibility.Always;
            if (direction == '0')
            {
                this.rg_Direction.SelectedIndex = 0;
            }
            else if (direction == '1')
            {
                this.rg_Direction.SelectedIndex = 1;
            }
            else if (direction == 'i')
            {
                if (this.rg_Direction.Properties.Columns == 2)
                {
                    this.rg_Direction.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "融资买入"));
                    this.rg_Direction.Properties.Columns = 3;
                }
                this.rg_Direction.SelectedIndex = 2;
            }
            else
            {
                this.rg_Direction.SelectedIndex = 0;
            }
            this.rg_Direction.SelectedIndexChanged += new EventHandler(this.rg_Direction_SelectedIndexChanged);
        }

        /// <summary>
        /// Returns +1 when the form handles a buy and -1 for a sell. InitStandPriceType uses it as
        /// the default for the ratio and tick spinners.
        /// </summary>
        public int DefultRadio
        {
            get
            {
                return this.IsHandleBuyDiection ? 1 : -1;
            }
        }
    }
}
