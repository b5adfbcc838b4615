/*
 * Builds the strategy parameter form for several ways of opening it: a standard basket with mixed
 * or single-algorithm counts, a single order with price and direction, and an edit or re-order
 * ("补单") session from one or many existing settings. Every constructor calls InitializeComponent,
 * then a GUI initialiser and InitTime, applies any passed setting, and then sets which algorithm
 * tabs, direction rows and confirm caption are shown. The two MonitorPriceType arrays fill
 * cbeNormalPriceType, and any later lookup by value has to search the same array that filled the
 * combo. After construction, callers use the public Init and Restert methods to reset direction
 * and open/close mode; IsHandleBuyDiection, which they write, drives DefultRadio.
 */
using DevExpress.XtraEditors.Controls;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.Credit.Basket
{ 
    /// <summary>
    /// 策略参数设置窗体
    /// </summary>
    public partial class BTRStrategySettingForm : DevExpress.XtraEditors.XtraForm
{
              
        /// <summary>
        /// Maps the direction flag to a signed value. It returns 1 while IsHandleBuyDiection is
        /// true (buy, including credit buy 'i') and -1 once a sell has been set, for example by
        /// RestertDirection('1').
        /// </summary>
        public int DefultRadio
        {
        get 
       {
            if (!IsHandleBuyDiection)
            {
                return -1;
                
            }
            return 1;
        }
           }

        /// <summary>
        /// Price types offered for basket orders. Unlike priceType, this list has no Fixed_100
        /// entry, so every position after Midline is one lower than in priceType; abUp is index 5
        /// here and index 6 there.
        /// </summary>
        private Enum[] priceTypes = new Enum[]
        {
                MonitorPriceType.Fxied,
                MonitorPriceType.Ask1,
                MonitorPriceType.Average_Way1,
                MonitorPriceType.Bid1,
                MonitorPriceType.Midline,
                MonitorPriceType.abUp,
                MonitorPriceType.Ask5,
                MonitorPriceType.Bid5,
                MonitorPriceType.Ask4,
                MonitorPriceType.Ask3,
                MonitorPriceType.Ask2

        };
        /// <summary>
        /// Price types offered for single orders, with Fixed_100 at index 5. Whichever array fills
        /// cbeNormalPriceType must also be the one searched when selecting by value, or the index
        /// points at a different type.
        /// </summary>
        private Enum[] priceType = new Enum[]
{
                MonitorPriceType.Fxied,
                MonitorPriceType.Ask1,
                MonitorPriceType.Average_Way1,
                MonitorPriceType.Bid1,
                MonitorPriceType.Midline,
                MonitorPriceType.Fixed_100,
                MonitorPriceType.abUp,
                MonitorPriceType.Ask5,
                MonitorPriceType.Bid5,
                MonitorPriceType.Ask4,
                MonitorPriceType.Ask3,
                MonitorPriceType.Ask2
};
        /// <summary>
        /// Four S05 order price types, kept apart from the MonitorPriceType lists above.
        /// </summary>
        private Enum[] suanfaPriceType = new Enum[]
        {
		S05OrderPriceType.BID1,S05OrderPriceType.ASKORLAST,S05OrderPriceType.ASK1,S05OrderPriceType.BIDORLAST
        };

        /// <summary>
        /// True means buy or credit buy, false means sell; it starts as buy. RestertDirection and
        /// InitExcuteDirectionType write it, and DefultRadio reads it.
        /// </summary>
        public bool IsHandleBuyDiection = true;

        #region 构造函数

        private TradeMethodType StandPriceType = TradeMethodType.StandBasketNormal;

        /// <summary>
        /// 策略参数设置窗体构造函数
        /// </summary>
        /// <param name="methodType">算法类型</param>
        /// <param name="seting">策略参数设置类</param>
        /// <param name="cntsMixType">是否混合参数设置模式</param>
        /// <param name="direction">委托方向</param>
        /// <param name="isModify">是否修改窗体</param>
        /// <param name="buyCnt">买入数量</param>
        /// <param name="sellCnt">卖出数量</param>
        /// <param name="creditBuyCnt">担保品买入数量</param>
        public BTRStrategySettingForm( TradeMethodType methodType, BTRStrategySetting seting, bool cntsMixType, char direction, bool isModify, int buyCnt, int sellCnt, int creditBuyCnt)
        {
            // Opens a standard basket. Controls exist only after InitializeComponent, so it must
            // run before initGui and the property assignments below.
            this.InitializeComponent();
            initGui();
            StandBasket = true;
            BasketType = true;
            MixType = cntsMixType;
            MethodType = methodType;
            ShowDirection = true;
            this.BuyCnt = buyCnt;
            this.SellCnt = sellCnt;
            this.CreditBuyCnt = creditBuyCnt;
            // Only a non-mixed basket focuses its page layout on the single method of the passed
            // setting; a mixed basket keeps the layout produced by initGui.
            if (!cntsMixType)
            {
                setPageVsbByMultiMethodV2(seting);
            }
            this.InitTime();
            // The basket price list, which has no Fixed_100, is loaded before SetStrategySetting
            // runs, so the setting is applied against that list.
            InitComboxBoxContent(cbeNormalPriceType, priceTypes);
            this.SetStrategySetting(seting);
            InitSettingBaskeRecordCreation();
            // isModify changes only the confirm caption to "修改"; the setting is applied the same
            // way in both cases.
            if (isModify)
            {
                this.btConfirm.Text = "修改";
            }
            InitiaStragegyParameters();
        }

        /// <summary>
        /// 策略参数设置窗体构造函数
        /// </summary>
        /// <param name="methodType">算法类型</param>
        /// <param name="isBasket">是否一篮子</param>
        /// <param name="price">价格</param>
        /// <param name="volume">数量</param>
        /// <param name="direction">委托方向</param>
        public BTRStrategySettingForm(TradeMethodType methodType, bool isBasket = false, double price = 0.0, int volume = 0, char direction = '\0', MonitorPriceType CurpriceType = MonitorPriceType.Average_Way1, int priceTick = 0)
        {
            // These values are stored before InitializeComponent and InitGui, so BasketType is
            // already set when the price lookup further down reads it.
            this.MethodType = methodType;
            this.BasketType = isBasket;
            this.Price = price;
            this.Volume = volume;

            this.InitializeComponent();
            this.InitGui(methodType);
            this.InitTime();
            this.initSettingForCreation();
            // Mixed mode is the default here; the single-order branch below switches it off.
            MixType = true;
            if (!isBasket)
            {
                this.lc_DirectionTp1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lc_DirectionTip2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                // Direction codes: '0' selects the first radio item, '1' the second and 'i'
                // (credit buy) the third. Any other code, including the default '\0', leaves the
                // existing selection.
                if (direction == '0')
                    this.rg_Direction.SelectedIndex = 0;
                else if (direction == '1')
                    this.rg_Direction.SelectedIndex = 1;
                else if (direction == 'i')
                    this.rg_Direction.SelectedIndex = 2;

				this.ConfomPrice = true;

				this.lc_DirectionTip2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lc_DirectionTip2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                MixType = false;
                this.tpovPage.PageVisible = true;
                this.twapPage.PageVisible = false;
                this.vwapPage.PageVisible = true;
                this.VWAPPLUSPage.PageVisible = false;
                this.TWAPAddPage.PageVisible = false;
                this.TWAPNPage.PageVisible = true;
                this.ICEPage.PageVisible = true;
                this.TWAPAddPage.PageVisible = true;
                this.NormalTradePage.PageVisible = true;
                // The single-order list, which includes Fixed_100, is loaded only in this branch;
                // the basket branch does not reload the combo in this constructor.
                InitComboxBoxContent(cbeNormalPriceType, priceType);
                initSettingForStandBasketCreation();
                // A new setting is built from the direction code and 0 and kept in myBTRSetting;
                // the basket branch creates none here.
                myBTRSetting = new BTRStrategySetting(direction, 0);
            }
            else
            {
                // A basket hides all three direction rows instead of selecting a direction.
                this.lc_Dir1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lc_Dir2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lc_Dir3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            if (methodType == TradeMethodType.BatchMetaOrderNormal)
            {
				//主单价格考虑Fixed_100类型
                MonitorPriceType tempPt = CurpriceType;
                // Fixed_Tick and Fixed_100 are both shown as Fixed_100, and only these two fixed
                // types copy the passed price into tePrice. For example, Fixed_Tick with price
                // 10.5 shows Fixed_100 and 10.5.
                if (CurpriceType == MonitorPriceType.Fixed_Tick || CurpriceType == MonitorPriceType.Fixed_100)
                {
                    tempPt = MonitorPriceType.Fixed_100;
                    //Bug_Falg 423
                    this.tePrice.Value =(decimal)price;
				}

                // The lookup array follows BasketType so that it matches the list in the combo. In
                // a basket, Fixed_100 is absent, so if FindIndex leaves the combo at -1, the check
                // below falls back to index 0, which is Fxied.
                var priceTypes = BasketType ? this.priceTypes : this.priceType;
                cbeNormalPriceType.SelectedIndex = DescriptionHelper.FindIndex(priceTypes, tempPt);
				//主单价格类型考虑更新后颁布的价格类型
				if (cbeNormalPriceType.SelectedIndex == -1)
                {
                    cbeNormalPriceType.SelectedIndex = 0;
                }

				// The tick offset is copied for every BatchMetaOrderNormal order, whatever its
				// price type; the default priceTick is 0.
				this.spTick.Value = priceTick;

            }
        }

        /// <summary>
        /// 策略参数设置窗体构造函数
        /// </summary>
        /// <param name="methodType">算法类型</param>
        /// <param name="meth">鉴于补单并非算法类型，该参数为label1说明变量</param>
        [Obsolete]
        public BTRStrategySettingForm(TradeMethodType methodType, string meth)
        {
            // Re-order entry marked Obsolete. meth becomes the confirm button text, and no setting
            // is applied.
            this.MethodType = methodType;

            this.InitializeComponent();
            this.InitGui(methodType);
            this.InitTime();
            this.btConfirm.Text = meth;
            this.initSettingForCreation();
        }

        /// <summary>
        /// 策略参数设置窗体构造函数
        /// </summary>
        /// <param name="setting">策略参数设置类</param>
        /// <param name="isAllowEidt">是否允许修改参数</param>
        /// <param name="code">证券/期货代码</param>
        /// <param name="methodType">算法类型</param>
        public BTRStrategySettingForm(BTRStrategySetting setting, string code = "", bool isAllowEidt = true, string msg = "修改", TradeMethodType methodType = TradeMethodType.BasketPercent)
        {
            this.InitializeComponent();

            // When a setting is given, its own TradeMethod takes priority over the methodType
            // argument and is stored in MethodType. Without one, methodType only chooses the GUI
            // layout, and MethodType is not assigned here.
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
            if (!string.IsNullOrEmpty(code))
            {
                // A non-empty code is appended to the window title; for example, title T with code
                // ABC gives T_ABC.
                this.Text = this.Text + "_" + code;
            }
            // With editing not allowed, the form still shows the setting, but the confirm button
            // is disabled.
            if (isAllowEidt)
            {
                this.btConfirm.Enabled = true;
            }
            else
            {
                this.btConfirm.Enabled = false;
            }
            // The two caption checks are independent. Any caption containing "修改" shows the full
            // page set with the single-order price list, and only the exact caption "补单" hides the
            // direction rows.
            if (msg.Contains("修改")) {
                this.lc_DirectionTp1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.lc_DirectionTip2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                this.tpovPage.PageVisible = true;
                this.TWAPNPage.PageVisible = true;
                this.vwapPage.PageVisible = true;
                this.VWAPPLUSPage.PageVisible = false;
                this.TWAPAddPage.PageVisible = true;
                this.twapPage.PageVisible = false;
                this.ICEPage.PageVisible = true;
                this.NormalTradePage.PageVisible = true;
                InitComboxBoxContent(cbeNormalPriceType, priceType);
                initSettingForStandBasketCreation();
            }
            if (msg.Equals("补单"))
            {
                this.lc_Dir1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lc_Dir2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lc_Dir3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// 策略参数设置窗体构造函数
        /// </summary>
        /// <param name="methodType">算法类型</param>
        /// <param name="seting">策略参数</param>
        public BTRStrategySettingForm(TradeMethodType methodType, BTRStrategySetting seting)
        {

            // Edit mode for a standard basket. Pages are set from the setting before
            // SetStrategySetting runs, and the other algorithms' checkboxes are ticked afterwards,
            // based on the MethodType assigned just above.
            this.InitializeComponent();
            this.initGui();
            StandBasket = true;
            MethodType = methodType;
            this.setPageVsbByMultiMethod(seting);
            this.InitTime();
            this.SetStrategySetting(seting);
            initSettingForStandBasketCreation();
            this.btConfirm.Text = "修改";
        }
        
        /// <summary>
        /// 策略参数设置窗体构造函数
        /// </summary>
        /// <param name="settings">策略参数设置类数组</param>
        /// <param name="meth">补单标志，默认为“修改”</param>
        public BTRStrategySettingForm(BTRStrategySetting[] settings, string meth = "修改")
        {
            // For several settings, page visibility comes from the whole array, and no single
            // setting is applied through SetStrategySetting here.
            this.InitializeComponent();
            this.initGui();
            this.setPageVsbByMultiMethod(settings);
            this.InitTime();
            this.btConfirm.Text = meth;
            // Same caption rule as the single-setting editor: only the exact caption "补单" hides
            // the direction rows.
            if (meth.Equals("补单"))
            {
                this.lc_Dir1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lc_Dir2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lc_Dir3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        #endregion

        public void InitTwapAddRunParm(int minVol, int maxVol)
        {
            // Resets the auto-volume choice to the single item "指定" and shows the run-volume rows,
            // so the explicit minimum and maximum spinners are the ones in use.
            this.cbeTwapAddAutoVol.Properties.Items.Clear();
            this.cbeTwapAddAutoVol.Properties.Items.Add("指定");
            this.cbeTwapAddAutoVol.SelectedIndex = 0;
            this.lcTwapAddRunVol.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            this.lcTwapAddRunMinVol.Visibility = this.lcTwapAddRunMaxVol.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // The bounds are copied only when minVol is positive; a minVol of 0 leaves both
            // spinners unchanged. maxVol is copied exactly as given.
            if (minVol > 0)
            {
                this.spTWAPAddMinVol.Value = minVol;
                this.spTwapAddMaxVol.Value = maxVol;
            }
        }

	//传入重设方向的方法
	public void RestertDirection(char direction)
	{
		// The direction tips are always shown. Then the radio index and the flag follow the code:
		// '0' gives index 0 and buy, '1' gives index 1 and sell, 'i' gives index 2 and buy.
		this.lc_DirectionTp1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
		this.lc_DirectionTip2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

		if (direction == '0')
		{
			rg_Direction.SelectedIndex = 0;
			IsHandleBuyDiection = true;
		}
		else if (direction == '1')
		{
			rg_Direction.SelectedIndex = 1;
			IsHandleBuyDiection = false;
		}
		else if (direction == 'i')
		{
			rg_Direction.SelectedIndex = 2;
			IsHandleBuyDiection = true;
		}
		else
		{
			// An unknown code selects index 0 but leaves IsHandleBuyDiection at its previous
			// value.
			rg_Direction.SelectedIndex = 0;
		}
    }

    //传入开平仓类型的方法
    public void InitExcuteVolumeType(BasketPostionExcuteType type)
    {
        // Opening (BAT_TradeOpen) hides the direction tips and selects combo index 1; every other
        // type shows the tips and selects index 0.
        ExcuteVolumeType = type;
        if (ExcuteVolumeType == BasketPostionExcuteType.BAT_TradeOpen)
        {
            this.lc_DirectionTp1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lc_DirectionTip2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.cbePostionExcuteType.SelectedIndex = 1;
        }
        else
        {
            this.lc_DirectionTp1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            this.lc_DirectionTip2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			this.cbePostionExcuteType.SelectedIndex = 0;
        }
    }
    //传入买卖方向（买与信用买一致，卖与信用合并）照顾IDataset
    public void InitExcuteDirectionType(char direction)
    {
        // Unlike RestertDirection, an unknown code here counts as buy, because isBuy starts true;
        // only '1' gives sell. The radio group is not touched.
        bool isBuy = true;
        if (direction == '0' || direction == 'i')
        {
            isBuy = true;
        }
        else if (direction == '1')
        {
            isBuy =  false;
        }
        IsHandleBuyDiection = isBuy;
    }

	#region 基于混合算法界面模式的业务逻辑
	/// <summary>
	/// 设置基于混合算法界面模式的页面可见性
	/// </summary>
	/// <param name="settings"></param>
	private void setPageVsbByMultiMethodV2(BTRStrategySetting settings)
        {
            // The map starts empty and then holds only a copy of the passed setting, keyed by its
            // TradeMethod; settings must be non-null because its TradeMethod is read. CopyFrom
            // fills a new object, so the caller's instance is not the one stored.
            Dictionary<TradeMethodType, BTRStrategySetting> strategySettingessDic = new Dictionary<TradeMethodType, BTRStrategySetting>(10);
            if (!strategySettingessDic.ContainsKey(settings.TradeMethod))
            {
                var newSetting = new BTRStrategySetting();
                newSetting.CopyFrom(settings);
                strategySettingessDic[settings.TradeMethod] = newSetting;
            }
            // Six methods map to their pages. Every listed page is made visible, and the selected
            // page becomes the one whose method matches the setting; for example, Ice selects
            // ICEPage. A method not in this map leaves the selection unchanged.
            Dictionary<TradeMethodType, DevExpress.XtraBars.Navigation.TabNavigationPage> pageDic = new Dictionary<TradeMethodType, DevExpress.XtraBars.Navigation.TabNavigationPage>();
            pageDic.Add(TradeMethodType.BasketPercent, this.tpovPage);
            pageDic.Add(TradeMethodType.TWAP, this.TWAPNPage);
            pageDic.Add(TradeMethodType.VWAP, this.vwapPage);
            pageDic.Add(TradeMethodType.Ice, this.ICEPage);
            pageDic.Add(TradeMethodType.BatchMetaOrderNormal, this.NormalTradePage);
            pageDic.Add(TradeMethodType.AdaptiveIce, this.TWAPAddPage);

            foreach (var item in pageDic)
            {
                if (strategySettingessDic.ContainsKey(item.Key))
                {
                    this.sfTabPanel.SelectedPage = item.Value;
                }
                item.Value.PageVisible = true;
            }
            // VWAPPLUSPage and twapPage are hidden whatever the setting is.
            this.VWAPPLUSPage.PageVisible = false;
            this.twapPage.PageVisible = false;
        }

        /// <summary>
        /// 根据混合模式或算法类型勾选其他算法页面的参数项
        /// </summary>
        private void initSettingForStandBasketCreation()
        {
            // Each array holds the parameter checkboxes of one algorithm page.
            DevExpress.XtraEditors.CheckEdit[] twapChecks = { ck_TWAP_BeginTime, ck_TWAP_EndTime, ck_TWAP_Inter, ck_TWAP_PriceType, ck_TWAP_PriceFloatTick, ck_TWAP_VolumeType, ck_TWAP_ErrNum };
            DevExpress.XtraEditors.CheckEdit[] vwapChecks = { ck_VWAP_BeginDate, ck_VWAP_EndDate, ck_VWAP_BeginTime, ck_VWAP_EndTime, ck_VWAP_Inter, ck_VWAP_PriceType, ck_VWAP_PriceFloatTick, ck_VWAP_VolumeType, ck_VWAP_ErrNum };
            DevExpress.XtraEditors.CheckEdit[] twapAddChecks = { ck_TWAPAdd_BeginTime, ck_TWAPAdd_EndTime, ck_TWAPAdd_Inter, ck_TWAPAdd_PriceType, ck_TWAPAdd_PriceFloatTick, ck_TWAPAdd_VolumeType, ck_TWAPAdd_FinalTrade, ck_TwapAddAutoVolType };
            DevExpress.XtraEditors.CheckEdit[] iceChecks = { ck_Ice_BeginTime, ck_Ice_EndTime, ck_Ice_CancelType, ck_Ice_PriceType, ck_Ice_PriceFloatType, ck_Ice_VolumeType, ck_Ice_MinVol, ck_Ice_MaxVol, ck_Ice_OrderType };
            DevExpress.XtraEditors.CheckEdit[] normalChecks = { ck_Nml_PriceType };
            DevExpress.XtraEditors.CheckEdit[] povChecks = { ck_POV_Depth, ck_POV_Radio, ck_POV_Inter };

            // In mixed mode every group is ticked, so the parameters of all algorithms are active.
            if (MixType)
            {
                CheckAll(twapChecks, vwapChecks, twapAddChecks, iceChecks, normalChecks, povChecks);
                return;
            }
            // Otherwise every group except the current method's own is ticked. For example, TWAP
            // ticks the POV, TWAP-add, VWAP, Ice and normal groups and leaves the TWAP boxes as
            // they were; a MethodType not listed ticks nothing.
            switch (MethodType)
            {
                case TradeMethodType.BasketPercent:
                    CheckAll(twapChecks, twapAddChecks, vwapChecks, iceChecks, normalChecks);
                    break;
                case TradeMethodType.TWAP:
                    CheckAll(povChecks, twapAddChecks, vwapChecks, iceChecks, normalChecks);
                    break;
                case TradeMethodType.Ice:
                    CheckAll(twapChecks, povChecks, twapAddChecks, vwapChecks, normalChecks);
                    break;
                case TradeMethodType.VWAP:
                    CheckAll(twapChecks, twapAddChecks, povChecks, iceChecks, normalChecks);
                    break;
                case TradeMethodType.BatchMetaOrderNormal:
                    CheckAll(twapChecks, povChecks, twapAddChecks, vwapChecks, iceChecks);
                    break;
                case TradeMethodType.AdaptiveIce:
                    CheckAll(povChecks, twapChecks, vwapChecks, iceChecks, normalChecks);
                    break;
            }
        }

        /// <summary>
        /// 依次勾选各组参数项
        /// </summary>
        private static void CheckAll(params DevExpress.XtraEditors.CheckEdit[][] groups)
        {
            // Only sets Checked to true and never clears it, so boxes ticked earlier stay ticked.
            foreach (var group in groups)
            {
                foreach (var item in group)
                {
                    item.Checked = true;
                }
            }
        }
        
        #endregion
    }
}
