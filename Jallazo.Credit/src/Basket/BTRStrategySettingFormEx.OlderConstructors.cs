/*
 * Builds the strategy-settings dialog for a basket or single order, with several constructors.
 * Every constructor first runs InitializeComponent, then GUI setup (initGui directly, or InitGui,
 * which also picks tab pages by method), then InitTime. After that each one loads a setting, fills
 * the price-type combos, or pre-checks groups of option boxes. The button caption also acts as a
 * mode: "修改" shows the direction tips and a fixed set of tab pages, and "补单" hides the three
 * direction rows. Two helpers pre-check the CheckEdit groups and read the shared MethodType and
 * MixType state.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using Google.Protobuf;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Common.structs;
using Jallazo.Framework;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.Credit.Basket
{
    public partial class BTRStrategySettingFormEx : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Twelve MonitorPriceType values in a fixed order; a combo index is a position in this
        /// array, e.g. LastPrice sits at index 2, and the new-order constructor looks CurpriceType
        /// up here by position.
        /// </summary>
        System.Enum[] priceTypes = new System.Enum[]{
                    MonitorPriceType.SellOneOne,
                    MonitorPriceType.FiveTick,
                    MonitorPriceType.LastPrice,
                    MonitorPriceType.BuyActive,
                    MonitorPriceType.SellCnar,
                    MonitorPriceType.BuyCnar,
       
                    MonitorPriceType.SellDepCnar,
                    MonitorPriceType.BuyDepCnar,
                    
                    MonitorPriceType.FiveUp,
                    MonitorPriceType.FiveDown,
                    MonitorPriceType.ThreeUp,
                    MonitorPriceType.ThreeDown};

        /// <summary>
        /// Holds the same twelve values in the same order as priceTypes; the non-basket and modify
        /// paths fill cbeNormalPriceType from this array, so an index found in priceTypes still
        /// names the same item.
        /// </summary>
        System.Enum[] priceType = new System.Enum[]{
         
                    MonitorPriceType.SellOneOne,
                    MonitorPriceType.FiveTick,
                    MonitorPriceType.LastPrice,
                    MonitorPriceType.BuyActive,
                    MonitorPriceType.SellCnar,
                    MonitorPriceType.BuyCnar,
       
                    MonitorPriceType.SellDepCnar,
                    MonitorPriceType.BuyDepCnar,
                    
                    MonitorPriceType.FiveUp,
                    MonitorPriceType.FiveDown,
                    MonitorPriceType.ThreeUp,
                    MonitorPriceType.ThreeDown
        };
        /// <summary>
        /// Four S05OrderPriceType values, kept as Enum[] like the other price lists, which is the
        /// shape InitComboxBoxContent takes.
        /// </summary>
        private System.Enum[] suanfaPriceType = new System.Enum[]
        {            
            S05OrderPriceType.ThisTimeMarket,
            S05OrderPriceType.FiveUp,
            S05OrderPriceType.TicAdd,
            S05OrderPriceType.Last

        };
        /// <summary>
        /// Opens an existing setting: it is loaded into the form, the tab pages follow its method
        /// when cntsMixType is false, and isModify turns the dialog into modify mode.
        /// </summary>
        public BTRStrategySettingFormEx(TradeMethodType methodType, BTRStrategySetting seting, bool cntsMixType, char direction, bool isModify)
        {
            // Creates the controls; every later line in each constructor touches them, so this
            // call has to come first.
            this.InitializeComponent();
            this.initGui();
            this.StandBasket = true;
            this.MixType = cntsMixType; //这里是mix代表的是默认窗口启动为主界面
            this.MethodType = methodType;
            // Only in non-mixed mode are the six method pages shown and the page for seting's
            // method selected; in mixed mode the pages stay as initGui left them.
            if (cntsMixType == false)
            {
                this.setPageVsbByMultiMethodV2(seting);
            }

            this.InitTime();
            // The buy and sell price combos get the same list, and both are filled before
            // SetStrategySetting runs.
            this.InitComboxBoxContent(this.cbeNormalPriceType, priceTypes);
            this.InitComboxBoxContent(this.cbeNormalPriceType_Sell, priceTypes);
            this.SetStrategySetting(seting);
            this.InitSettingBaskeRecordCreation(); //五分钟选择项

            // Modify mode changes the caption and shows both direction tip rows.
            if (isModify)
            {
                this.btConfirm.Text = "修改";
                this.lc_DirectionTp1.Visibility = LayoutVisibility.Always;
                this.lc_DirectionTip2.Visibility = LayoutVisibility.Always;
            }
        }

        /// <summary>
        /// Opens the dialog for a new order; when price, volume or direction are left at their
        /// defaults, the form starts from 0, 0 and '\0'.
        /// </summary>
        public BTRStrategySettingFormEx(TradeMethodType methodType, bool isBasket = false, double price = 0, int volume = 0, char direction = '\0', MonitorPriceType CurpriceType = MonitorPriceType.LastPrice)
        {
            this.MethodType = methodType;
            this.BasketType = isBasket;
            this.Price = price;
            this.Volume = volume;
            this.InitializeComponent();
            this.InitGui(methodType);
            this.InitTime();
            // Checks only the option group of MethodType; the non-basket branch below then checks
            // the rest.
            this.initSettingForCreation();
            this.MixType = true;
            // Non-basket orders get the direction controls and a fixed page set; basket orders
            // lose the three direction rows.
            if (isBasket == false)
            {

                this.lc_DirectionTp1.Visibility = LayoutVisibility.Always;
                this.lc_DirectionTip2.Visibility = LayoutVisibility.Always;
                //加入方向的控制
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
                    this.rg_Direction.SelectedIndex = 2;
                }

                this.ConfomPrice = true;

                this.lc_DirectionTip2.Visibility = LayoutVisibility.Always;
                this.lc_DirectionTip2.Visibility = LayoutVisibility.Always;
                // MixType was set true just above and is switched to false here, so
                // initSettingForStandBasketCreation takes its per-method branch. For example, with
                // NormalTrade the TWAP, POV, VWAP and Ice groups end up checked, while
                // ck_Nml_PriceType is checked by neither helper.
                MixType = false;

                // Shows POV, TWAPN, VWAP, ICE and NormalTrade and hides the TWAP, VWAP-plus and
                // TWAP-plus pages.
                this.tpovPage.PageVisible = true;
                this.twapPage.PageVisible = false;
                this.vwapPage.PageVisible = true;
                this.VWAPPLUSPage.PageVisible = false;
                this.TWAPPLUSPage.PageVisible = false;
                this.TWAPNPage.PageVisible = true;
                this.ICEPage.PageVisible = true;
                this.NormalTradePage.PageVisible = true;


                this.InitComboxBoxContent(this.cbeNormalPriceType, priceType);
                this.initSettingForStandBasketCreation();

                // Starts a fresh setting carrying the passed direction for this non-basket order.
                this.myBTRSetting = new BTRStrategySetting(direction, 0);
            }
            else
            {
                // In basket mode the direction rows are hidden, and cbeNormalPriceType is not
                // filled in this constructor.
                this.lc_Dir1.Visibility = LayoutVisibility.Never;
                this.lc_Dir2.Visibility = LayoutVisibility.Never;
                this.lc_Dir3.Visibility = LayoutVisibility.Never;
            }

            // Preselects the monitor price for a plain order by position, e.g. the default
            // LastPrice gives index 2; if CurpriceType is not in priceTypes, the -1 result is
            // replaced by the first entry.
            if (methodType == TradeMethodType.NormalTrade)
            {
                cbeNormalPriceType.SelectedIndex = priceTypes.FindIndex<Enum>(CurpriceType);
                if (cbeNormalPriceType.SelectedIndex == -1)
                {
                    cbeNormalPriceType.SelectedIndex = 0;
                }
            }
        }


        /// <summary>
        /// Sets only the method, GUI, time and default checks; meth becomes the button caption but
        /// triggers none of the caption modes used by the other constructors.
        /// </summary>
        [Obsolete]
        public BTRStrategySettingFormEx(TradeMethodType methodType, string meth)
        {
            this.MethodType = methodType;

            this.InitializeComponent();
            this.InitGui(methodType);
            this.InitTime();
            btConfirm.Text = meth;
            this.initSettingForCreation();
        }

        /// <summary>
        /// Opens a given setting, or an empty form for methodType when setting is null; msg is both
        /// the caption and the mode switch, so it must not be null.
        /// </summary>
        public BTRStrategySettingFormEx(BTRStrategySetting setting, string code = "", bool isAllowEidt = true, string msg = "修改", TradeMethodType methodType = TradeMethodType.POV)
        {


            this.InitializeComponent();
            // When a setting is given, its method decides MethodType and the pages; in the null
            // case MethodType is not assigned here and only the GUI follows methodType.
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

            // Appends the code to the title, e.g. a title T with code "ABC" becomes "T_ABC"; an
            // empty or null code leaves it unchanged.
            if (string.IsNullOrEmpty(code) == false)
            {
                this.Text = this.Text + "_" + code;
            }
            // Edit permission is applied only to the confirm button; the input controls are left
            // as they are.
            if (isAllowEidt)
            {
                this.btConfirm.Enabled = true;
            }
            else
            {
                this.btConfirm.Enabled = false;
            }
            // Contains rather than Equals, so any caption that includes "修改" turns on modify mode
            // with its fixed page set and the non-mixed default checks.
            if (msg.Contains("修改"))
            {
                this.lc_DirectionTp1.Visibility = LayoutVisibility.Always;
                this.lc_DirectionTip2.Visibility = LayoutVisibility.Always;
                this.tpovPage.PageVisible = true;
                this.TWAPNPage.PageVisible = true;
                this.vwapPage.PageVisible = true;
                this.VWAPPLUSPage.PageVisible = false;
                this.TWAPPLUSPage.PageVisible = false;
                this.twapPage.PageVisible = false;
                this.ICEPage.PageVisible = true;
                this.NormalTradePage.PageVisible = true;

                this.InitComboxBoxContent(this.cbeNormalPriceType, priceType);
                this.initSettingForStandBasketCreation();
            }

            // Exact match only; "补单" hides the three direction rows, and it can combine with the
            // block above only if the caption also contains "修改".
            if (msg.Equals("补单"))
            {
                this.lc_Dir1.Visibility = LayoutVisibility.Never;
                this.lc_Dir2.Visibility = LayoutVisibility.Never;
                this.lc_Dir3.Visibility = LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// Modify constructor for one setting in standard-basket mode. MixType is not assigned
        /// here, so initSettingForStandBasketCreation branches on whatever value MixType already
        /// holds.
        /// </summary>
        public BTRStrategySettingFormEx(TradeMethodType methodType, BTRStrategySetting seting)
        {
            this.InitializeComponent();
            this.initGui();
            this.StandBasket = true;
            this.MethodType = methodType;
            this.setPageVsbByMultiMethod(seting);
            this.InitTime();
            this.SetStrategySetting(seting);
            this.initSettingForStandBasketCreation();
            this.btConfirm.Text = "修改";
        }

        /// <summary>
        /// Shows pages for several settings; MethodType is not set and no setting is loaded, so
        /// only the pages, time and caption are prepared.
        /// </summary>
        public BTRStrategySettingFormEx(BTRStrategySetting[] settings, string meth = "修改")
        {
            this.InitializeComponent();
            this.initGui();
            this.setPageVsbByMultiMethod(settings);
            this.InitTime();
            this.btConfirm.Text = meth;
            if (meth.Equals("补单"))
            {
                this.lc_Dir1.Visibility = LayoutVisibility.Never;
                this.lc_Dir2.Visibility = LayoutVisibility.Never;
                this.lc_Dir3.Visibility = LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// 重新设置方向
        /// </summary>
        /// <param name="direction">买进(建仓)： 0   卖出(平仓)：1  </param>
        public void RestertDirection(char direction)
        {
            // Both tip rows are shown first, whatever the direction.
            this.lc_DirectionTp1.Visibility = LayoutVisibility.Always;
            this.lc_DirectionTip2.Visibility = LayoutVisibility.Always;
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
                this.rg_Direction.SelectedIndex = 2;
            }
            else
            {
                // An unknown direction char falls back to the first option, so the radio group
                // always ends with a selection.
                this.rg_Direction.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// 初始化执行下单方式
        /// </summary>
        /// <param name="type"></param>
        public void InitExcuteVolumeType(BasketPostionExcuteType type)
        {
            // Range hides the direction tips and selects combo index 1; every other type shows
            // them and selects index 0, so the combo items must keep that order.
            this.ExcuteVolumeType = type;
            if (this.ExcuteVolumeType == BasketPostionExcuteType.Range)
            {
                this.lc_DirectionTp1.Visibility = LayoutVisibility.Never;
                this.lc_DirectionTip2.Visibility = LayoutVisibility.Never;
                this.cbePostionExcuteType.SelectedIndex = 1;
            }
            else
            {
                this.lc_DirectionTp1.Visibility = LayoutVisibility.Always;
                this.lc_DirectionTip2.Visibility = LayoutVisibility.Always;
                this.cbePostionExcuteType.SelectedIndex = 0;
            }
        }


        /// <summary>
        /// 根据策略窗口选择类型显示策略界面控件
        /// </summary>
        private void setPageVsbByMultiMethodV2(BTRStrategySetting settings)
        {
            // The dictionary is new, so the ContainsKey test always passes and d ends with exactly
            // one entry: a copy of settings under its TradeMethod. A null settings throws when
            // TradeMethod is read.
            Dictionary<TradeMethodType, BTRStrategySetting> d = new Dictionary<TradeMethodType, BTRStrategySetting>(10);
            if (d.ContainsKey(settings.TradeMethod) == false)
            {
                BTRStrategySetting setting = new BTRStrategySetting();
                // A new object filled through CopyFrom is stored, not the caller's instance.
                setting.CopyFrom(settings);
                d[settings.TradeMethod] = setting;
            }
            // Maps six methods to their pages; TWAP goes to TWAPNPage and KWAP to TWAPAddPage, not
            // to twapPage.
            var d_tmm_tpn = new Dictionary<TradeMethodType, DevExpress.XtraBars.Navigation.TabNavigationPage>();
            d_tmm_tpn.Add(TradeMethodType.POV, this.tpovPage);
            d_tmm_tpn.Add(TradeMethodType.TWAP, this.TWAPNPage);
            d_tmm_tpn.Add(TradeMethodType.VWAP, this.vwapPage);
            d_tmm_tpn.Add(TradeMethodType.Ice, this.ICEPage);
            d_tmm_tpn.Add(TradeMethodType.KWAP, this.TWAPAddPage);
            d_tmm_tpn.Add(TradeMethodType.NormalTrade, this.NormalTradePage);
            // Every mapped page becomes visible, and only the one for settings' method is
            // selected. Because d holds one key, enumeration order does not matter, and a method
            // outside this map leaves the selected page unchanged.
            foreach (var kvp in d_tmm_tpn)
            {
                if (d.ContainsKey(kvp.Key))
                {
                    this.sfTabPanel.SelectedPage = kvp.Value;
                }
                kvp.Value.PageVisible = true;
            }
            // These three pages are hidden after the loop regardless of the method.
            this.VWAPPLUSPage.PageVisible = false;
            this.TWAPPLUSPage.PageVisible = false;
            this.twapPage.PageVisible = false;
        }

        /// <summary>
        /// 初始化转属单创建选项
        /// </summary>
        private void initSettingForStandBasketCreation()
        {
            // In mixed mode all five groups (TWAP, VWAP, Ice, plain, POV) are checked and the
            // method switch is skipped.
            if (this.MixType)
            {
                foreach (var c in new CheckEdit[] { ck_TWAP_BeginTime, ck_TWAP_EndTime, ck_TWAP_Inter, ck_TWAP_PriceType, ck_TWAP_PriceFloatTick, ck_TWAP_VolumeType, ck_TWAP_ErrNum })
                {
                    c.Checked = true;
                }

                foreach (var c in new CheckEdit[] { ck_VWAP_BeginDate, ck_VWAP_EndDate, ck_VWAP_BeginTime, ck_VWAP_EndTime, ck_VWAP_Inter, ck_VWAP_PriceType, ck_VWAP_PriceFloatTick, ck_VWAP_VolumeType, ck_VWAP_ErrNum })
                {
                    c.Checked = true;
                }


                foreach (var c in new CheckEdit[] { ck_Ice_BeginTime, ck_Ice_EndTime, ck_Ice_CancelType, ck_Ice_PriceType, ck_Ice_PriceFloatType, ck_Ice_VolumeType, ck_Ice_MinVol, ck_Ice_MaxVol, ck_Ice_OrderType })
                {
                    c.Checked = true;
                }

                foreach (var c in new CheckEdit[] { ck_Nml_PriceType })
                {
                    c.Checked = true;
                }

                foreach (var c in new CheckEdit[] { ck_POV_Depth, ck_POV_Radio, ck_POV_Inter })
                {
                    c.Checked = true;
                }
                return;
            }
            // Checks every group except the current method's own, e.g. VWAP checks the TWAP, POV,
            // Ice and plain groups. Methods without a case, such as KWAP, check nothing, and boxes
            // are only ever set to true, never cleared.
            switch (this.MethodType)
            {
                case TradeMethodType.TWAP:
                    {
                        foreach (var c in new CheckEdit[] { ck_POV_Depth, ck_POV_Radio, ck_POV_Inter })
                        {
                            c.Checked = true;
                        }

                        foreach (var c in new CheckEdit[] { ck_VWAP_BeginDate, ck_VWAP_EndDate, ck_VWAP_BeginTime, ck_VWAP_EndTime, ck_VWAP_Inter, ck_VWAP_PriceType, ck_VWAP_PriceFloatTick, ck_VWAP_VolumeType, ck_VWAP_ErrNum })
                        {
                            c.Checked = true;
                        }

                        foreach (var c in new CheckEdit[] { ck_Ice_BeginTime, ck_Ice_EndTime, ck_Ice_CancelType, ck_Ice_PriceType, ck_Ice_PriceFloatType, ck_Ice_VolumeType, ck_Ice_MinVol, ck_Ice_MaxVol, ck_Ice_OrderType })
                        {
                            c.Checked = true;
                        }

                        foreach (var c in new CheckEdit[] { ck_Nml_PriceType })
                        {
                            c.Checked = true;
                        }
                    }
                    break;
                case TradeMethodType.VWAP:
                    foreach (var c in new CheckEdit[] { ck_TWAP_BeginTime, ck_TWAP_EndTime, ck_TWAP_Inter, ck_TWAP_PriceType, ck_TWAP_PriceFloatTick, ck_TWAP_VolumeType, ck_TWAP_ErrNum })
                    {
                        c.Checked = true;
                    }

                    foreach (var c in new CheckEdit[] { ck_POV_Depth, ck_POV_Radio, ck_POV_Inter })
                    {
                        c.Checked = true;
                    }

                    foreach (var c in new CheckEdit[] { ck_Ice_BeginTime, ck_Ice_EndTime, ck_Ice_CancelType, ck_Ice_PriceType, ck_Ice_PriceFloatType, ck_Ice_VolumeType, ck_Ice_MinVol, ck_Ice_MaxVol, ck_Ice_OrderType })
                    {
                        c.Checked = true;
                    }

                    foreach (var c in new CheckEdit[] { ck_Nml_PriceType })
                    {
                        c.Checked = true;
                    }
                    break;
                case TradeMethodType.POV:
                    foreach (var c in new CheckEdit[] { ck_TWAP_BeginTime, ck_TWAP_EndTime, ck_TWAP_Inter, ck_TWAP_PriceType, ck_TWAP_PriceFloatTick, ck_TWAP_VolumeType, ck_TWAP_ErrNum })
                    {
                        c.Checked = true;
                    }
                    foreach (var c in new CheckEdit[] { ck_VWAP_BeginDate, ck_VWAP_EndDate, ck_VWAP_BeginTime, ck_VWAP_EndTime, ck_VWAP_Inter, ck_VWAP_PriceType, ck_VWAP_PriceFloatTick, ck_VWAP_VolumeType, ck_VWAP_ErrNum })
                    {
                        c.Checked = true;
                    }

                    foreach (var c in new CheckEdit[] { ck_Ice_BeginTime, ck_Ice_EndTime, ck_Ice_CancelType, ck_Ice_PriceType, ck_Ice_PriceFloatType, ck_Ice_VolumeType, ck_Ice_MinVol, ck_Ice_MaxVol, ck_Ice_OrderType })
                    {
                        c.Checked = true;
                    }

                    foreach (var c in new CheckEdit[] { ck_Nml_PriceType })
                    {
                        c.Checked = true;
                    }
                    break;
                case TradeMethodType.Ice:
                    {
                        foreach (var c in new CheckEdit[] { ck_TWAP_BeginTime, ck_TWAP_EndTime, ck_TWAP_Inter, ck_TWAP_PriceType, ck_TWAP_PriceFloatTick, ck_TWAP_VolumeType, ck_TWAP_ErrNum })
                        {
                            c.Checked = true;
                        }

                        foreach (var c in new CheckEdit[] { ck_POV_Depth, ck_POV_Radio, ck_POV_Inter })
                        {
                            c.Checked = true;
                        }

                        foreach (var c in new CheckEdit[] { ck_VWAP_BeginDate, ck_VWAP_EndDate, ck_VWAP_BeginTime, ck_VWAP_EndTime, ck_VWAP_Inter, ck_VWAP_PriceType, ck_VWAP_PriceFloatTick, ck_VWAP_VolumeType, ck_VWAP_ErrNum })
                        {
                            c.Checked = true;
                        }

                        foreach (var c in new CheckEdit[] { ck_Nml_PriceType })
                        {
                            c.Checked = true;
                        }
                        break;

                    }
                case TradeMethodType.NormalTrade:
                    {
                        foreach (var c in new CheckEdit[] { ck_TWAP_BeginTime, ck_TWAP_EndTime, ck_TWAP_Inter, ck_TWAP_PriceType, ck_TWAP_PriceFloatTick, ck_TWAP_VolumeType, ck_TWAP_ErrNum })
                        {
                            c.Checked = true;
                        }

                        foreach (var c in new CheckEdit[] { ck_POV_Depth, ck_POV_Radio, ck_POV_Inter })
                        {
                            c.Checked = true;
                        }

                        foreach (var c in new CheckEdit[] { ck_VWAP_BeginDate, ck_VWAP_EndDate, ck_VWAP_BeginTime, ck_VWAP_EndTime, ck_VWAP_Inter, ck_VWAP_PriceType, ck_VWAP_PriceFloatTick, ck_VWAP_VolumeType, ck_VWAP_ErrNum })
                        {
                            c.Checked = true;
                        }

                        foreach (var c in new CheckEdit[] { ck_Ice_BeginTime, ck_Ice_EndTime, ck_Ice_CancelType, ck_Ice_PriceType, ck_Ice_PriceFloatType, ck_Ice_VolumeType, ck_Ice_MinVol, ck_Ice_MaxVol, ck_Ice_OrderType })
                        {
                            c.Checked = true;
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// executer创建普通策略单时默认勾选项
        /// </summary>
        private void initSettingForCreation()
        {
            // Checks only the group that belongs to MethodType; NormalTrade and any other method
            // get no default checks here.
            switch (this.MethodType)
            {

                case TradeMethodType.POV:
                    foreach (var c in new CheckEdit[] { ck_POV_Depth, ck_POV_Radio, ck_POV_Inter })
                    {
                        c.Checked = true;
                    }
                    break;
                case TradeMethodType.TWAP:
                    foreach (var c in new CheckEdit[] { ck_TWAP_BeginTime, ck_TWAP_EndTime, ck_TWAP_Inter, ck_TWAP_PriceType, ck_TWAP_PriceFloatTick, ck_TWAP_VolumeType, ck_TWAP_ErrNum })
                    {
                        c.Checked = true;
                    }
                    break;
                case TradeMethodType.VWAP:
                    foreach (var c in new CheckEdit[] { ck_VWAP_BeginDate, ck_VWAP_EndDate, ck_VWAP_BeginTime, ck_VWAP_EndTime, ck_VWAP_Inter, ck_VWAP_PriceType, ck_VWAP_PriceFloatTick, ck_VWAP_VolumeType, ck_VWAP_ErrNum })
                    {
                        c.Checked = true;
                    }
                    break;
                case TradeMethodType.Ice:
                    foreach (var c in new CheckEdit[] { ck_Ice_BeginTime, ck_Ice_EndTime, ck_Ice_CancelType, ck_Ice_PriceType, ck_Ice_PriceFloatType, ck_Ice_VolumeType, ck_Ice_MinVol, ck_Ice_MaxVol, ck_Ice_OrderType })
                    {
                        c.Checked = true;
                    }
                    break;
            }
        }
        /// <summary>
        /// Runs the shared GUI setup and then chooses pages from a single method; constructors that
        /// choose pages from settings call initGui directly instead.
        /// </summary>
        private void InitGui(TradeMethodType methodType)
        {
            initGui();
            this.setPageVsbByMethod(methodType);
        }
    }
}
