/*
 * Builds and prepares a DevExpress dialog for editing trading-strategy settings, as one part of a
 * partial form class. Each constructor first calls InitializeComponent so the controls exist, then
 * builds the layout, fills the time fields, and either ticks default check boxes or loads an
 * existing setting. It then sets which method pages and direction or execute tips are visible, and
 * the confirm button text. The direction character maps to the radio group the same way
 * everywhere: '1' selects index 1, and '0' or any other value selects index 0. Public helpers let
 * callers adjust the caption, execute volume, TWAP-add volume range and direction after
 * construction.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Jallazo.Stock.Basket;
using DevExpress.XtraEditors;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;

namespace Jallazo.Stock.Basket
{
    public partial class BTRStrategySettingFormEx : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// MethodType is assigned before InitGui and initSettingForCreation because
        /// initSettingForCreation switches on this.MethodType. If that assignment moved later, the
        /// default check boxes for the chosen method would not be ticked.
        /// </summary>
        public BTRStrategySettingFormEx(TradeMethodType methodType, bool isBasket = false, double price = 0, int volume = 0, char direction = '\0', MonitorPriceType CurpriceType = MonitorPriceType.买一价)
        {
            MethodType = methodType;
            BasketType = isBasket;
            Price = price;
            Volume = volume;
            InitializeComponent();
            InitGui(methodType);
            InitTime();
            initSettingForCreation();
            // MixType ends up true only for a basket; the non-basket branch resets it to false
            // straight away.
            MixType = true;
            if (!isBasket)
            {
                MixType = false;
                //方向
                if (direction == '0') rg_Direction.SelectedIndex = 0;
                else if (direction == '1') rg_Direction.SelectedIndex = 1;
                else rg_Direction.SelectedIndex = 0;

                // Price confirmation is switched on only for a single, non-basket order.
                ConfomPrice = true;
                lc_DirectionTip2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lc_DirectionTip1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                //加载TPOV_Page页面
                tpovPage.PageVisible = true;
                // Of the nine method pages, only TWAP, VWAPPLUS and TWAPPLUS are hidden; the other
                // six are shown.
                twapPage.PageVisible = false;
                vwapPage.PageVisible = true;
                VWAPPLUSPage.PageVisible = false;
                TWAPPLUSPage.PageVisible = false;
                TWAPNPage.PageVisible = true;
                ICEPage.PageVisible = true;
                NormalTradePage.PageVisible = true;
                TWAPAddPage.PageVisible = true;
                // The normal price combo is filled from priceType, which holds the same twelve
                // values in the same order as priceTypes. The index lookup below therefore lines
                // up with the combo items.
                InitComboxBoxContent(cbeNormalPriceType, priceType);
                initSettingForStandBasketCreation();
                // The setting object for a single order is created from the same direction
                // character that drove the radio group above.
                myBTRSetting = new BTRStrategySetting(direction);
            }
            else//标准篮子选择 执行数量
            {
                // A standard basket hides all three execute tips.
                lc_ExcuteTip1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lc_ExcuteTip2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lc_ExcuteTip3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            // Preselects the price type for this method by its position in priceTypes. With the
            // default 买一价, that position is 2. A lookup result of -1 falls back to the first
            // entry, 当前价.
            if (methodType == TradeMethodType.盘口狙击定价)
            {
                int index = priceTypes.FindIndex(CurpriceType);
                index = index == -1 ? 0 : index;
                cbeNormalPriceType.SelectedIndex = index;
            }
        }
        /// <summary>
        /// Twelve monitor price types, in the order that the price combo boxes show them and that
        /// the index lookup relies on.
        /// </summary>
        System.Enum[] priceTypes = new Enum[] { MonitorPriceType.当前价, MonitorPriceType.明盘价, MonitorPriceType.买一价, MonitorPriceType.卖一价,
        MonitorPriceType.买二价,MonitorPriceType.卖二价,MonitorPriceType.买三价,MonitorPriceType.对手价,MonitorPriceType.最新价,
        MonitorPriceType.卖三价,MonitorPriceType.买四价,MonitorPriceType.卖四价};

        /// <summary>
        /// Same twelve values and order as priceTypes; used to fill cbeNormalPriceType in the
        /// single-order and modify paths.
        /// </summary>
        System.Enum[] priceType = new Enum[]
        {
            MonitorPriceType.当前价,
            MonitorPriceType.明盘价,
            MonitorPriceType.买一价,
            MonitorPriceType.卖一价,
            MonitorPriceType.买二价,
            MonitorPriceType.卖二价,
            MonitorPriceType.买三价,
            MonitorPriceType.对手价,
            MonitorPriceType.最新价,
            MonitorPriceType.卖三价,
            MonitorPriceType.买四价,
            MonitorPriceType.卖四价
        };

        /// <summary>
        /// Four order price types of the S05 family.
        /// </summary>
        System.Enum[] suanfaPriceType = new Enum[]
        {
            S05OrderPriceType.MY_AskPrice_1,
            S05OrderPriceType.OP_LastPrice,
            S05OrderPriceType.CP_Scheme,
            S05OrderPriceType.OP_ASK,
        };

        /// <summary>
        /// Opens a standard-basket record. The layout is built with the no-argument initGui, and
        /// MethodType is set only afterwards. When cntsMixType is false, page visibility comes from
        /// the given setting. Both buy and sell price combos are filled before SetStrategySetting
        /// is applied. Every check box is then ticked afterwards by InitSettingBaskeRecordCreation.
        /// </summary>
        public BTRStrategySettingFormEx(TradeMethodType methodType, BTRStrategySetting seting, bool cntsMixType, char direction, bool isModify)
        {
            InitializeComponent();
            initGui();
            StandBasket = true;
            MixType = cntsMixType;
            MethodType = methodType;
            if (!cntsMixType)
            {
                setPageVsbByMultiMethodV2(seting);
            }
            InitTime();
            InitComboxBoxContent(cbeNormalPriceType,  priceTypes );
            InitComboxBoxContent(cbeNormalPriceType_Sell, priceTypes);
            SetStrategySetting(seting);
            InitSettingBaskeRecordCreation();
            // In modify mode the button reads 修改 and the direction tips are shown.
            if (isModify)
            {
                btConfirm.Text = "修改";
                lc_DirectionTip2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lc_DirectionTip1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            // The direction is applied last, so it overrides whatever SetStrategySetting selected
            // in the radio group.
            if (direction == '0') rg_Direction.SelectedIndex = 0;
            else if (direction == '1') rg_Direction.SelectedIndex = 1;
            else rg_Direction.SelectedIndex = 0;
        }

        /// <summary>
        /// Creation dialog whose confirm button shows meth; the default check boxes depend on
        /// methodType.
        /// </summary>
        [Obsolete]
        public BTRStrategySettingFormEx(TradeMethodType methodType, string meth)
        {
            MethodType = methodType;
            InitializeComponent();
            InitGui(methodType);
            InitTime();
            btConfirm.Text = meth;
            initSettingForCreation();
            
        }

        /// <summary>
        /// Opens an existing setting. When setting is non-null, its TradeMethod overrides the
        /// methodType argument. When it is null, only the layout is built from methodType and
        /// MethodType is not assigned here. msg must not be null, because Contains and Equals are
        /// called on it below.
        /// </summary>
        public BTRStrategySettingFormEx(BTRStrategySetting setting, string code = "", bool isAllowEidt = true, string msg = "修改", TradeMethodType methodType = TradeMethodType.POV, bool isParentRecod = false)
        {
            InitializeComponent();
            if (setting != null)
            {
                MethodType = setting.TradeMethod;
                InitGui(setting.TradeMethod);
            }
            else
            {
                InitGui(methodType);
            }
            InitTime();
            SetStrategySetting(setting);
            btConfirm.Text = msg;

              // Appends the code to the window caption; for example, code "A1" turns caption T
              // into "T_A1".
              if (string.IsNullOrEmpty(code) == false) this.Text = this.Text + "_" + code;
            // The confirm button is enabled only when editing is allowed.
            if (isAllowEidt == true) btConfirm.Enabled = true;
            else btConfirm.Enabled = false;
            // With the default msg 修改 and isParentRecod false, this shows the same six pages and
            // the same combo content as the single-order creation path.
            if (isParentRecod == false && msg.Contains("修改"))
            {
                lc_DirectionTip2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lc_DirectionTip1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                //加载TPOV_Page页面
                tpovPage.PageVisible = true;
                twapPage.PageVisible = false;
                vwapPage.PageVisible = true;
                VWAPPLUSPage.PageVisible = false;
                TWAPPLUSPage.PageVisible = false;
                TWAPNPage.PageVisible = true;
                ICEPage.PageVisible = true;
                NormalTradePage.PageVisible = true;
                TWAPAddPage.PageVisible = true;

                InitComboxBoxContent(cbeNormalPriceType, priceType);
                initSettingForStandBasketCreation();
            }
            // Only an exact 补单 hides the execute tips; a caption that merely contains it does not.
            if (msg.Equals("补单"))
            {
                lc_ExcuteTip1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lc_ExcuteTip2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lc_ExcuteTip3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            

        }

        /// <summary>
        /// Multi-setting dialog: page visibility is derived from all the given settings. No setting
        /// is loaded and no default check boxes are ticked here. meth must not be null.
        /// </summary>
        public BTRStrategySettingFormEx(BTRStrategySetting[] settings, string meth = "修改")
        {
            InitializeComponent();
            initGui();
            setPageVsbByMultiMethod(settings);
            InitTime();
            btConfirm.Text = meth;
            if (meth.Equals("补单"))
            {
                lc_ExcuteTip1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lc_ExcuteTip2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lc_ExcuteTip3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// Turns on the form's own foreground colour and then centres the caption.
        /// </summary>
        public void InitFromCaption(string caption)
        {
            this.Appearance.Options.UseForeColor = true;
            SetTitleCenter(caption);
        }

        /// <summary>
        /// 设置定制算法 窗体 使用 不含 方向
        /// </summary>
        /// <param name="caption"></param>
        /// <param name="vol"></param>
        public void InitFromCaptionAndVolme(string caption, int vol)
        {
            // The chained assignment shows both execute-volume layout items; the spinner is then
            // set to vol.
            SetTitleCenter(caption);
            this.Appearance.Options.UseForeColor = true;
            lcExcuteVol2.Visibility = lcExcuteVol.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            spExcuteVol.Value = vol;
        }

        /// <summary>
        /// Centres a yellow caption in the HTML title by padding it with leading spaces. The offset
        /// is half the form width minus half the caption's measured width in the form font. For
        /// example, with width 600, a caption of 100 px and a space of 4 px, the offset is 250. The
        /// loop adds 62 spaces to the initial one, giving 63, and six fixed spaces follow. The
        /// colour tags are not measured, only the plain caption.
        /// </summary>
        private void SetTitleCenter(string caption)
        {
            string strcap = caption;//含下划线长度可以自动获取不需手动添加
            string str = "<color=yellow>" + caption + "</color>";
            Graphics g = this.CreateGraphics();
            double w_cap = this.Width / 2 - g.MeasureString(strcap, this.Font).Width / 2;
            double w_blank = g.MeasureString(" ", this.Font).Width;
            string str_blank = " ";
            for (double i = 0; i + w_blank < w_cap; i += w_blank)
            {
                str_blank += " ";
            }
            this.HtmlText =  str_blank + "      "+str;
        }

        /// <summary>
        /// Stores the execute type. For UserSetVolume it hides the direction tips and selects combo
        /// index 1; every other type shows the tips and selects index 0.
        /// </summary>
        public void InitExcuteVolumeType(BasketPostionExcuteType type)
        {
            ExcuteVolumeType = type;
            if (ExcuteVolumeType == BasketPostionExcuteType.UserSetVolume)
            {
                lc_DirectionTip1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lc_DirectionTip2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                cbePostionExcuteType.SelectedIndex = 1;
            }
            else
            {
                lc_DirectionTip1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lc_DirectionTip2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                cbePostionExcuteType.SelectedIndex = 0;
            }
            
        }

        /// <summary>
        /// Replaces the automatic-volume choices with the single entry 指定 and selects it, then
        /// shows the run-volume, min and max items.
        /// </summary>
        public void InitTwapAddRunParm(int minVol, int maxVol)
        {
            cbeTwapAddAutoVol.Properties.Items.Clear();
            cbeTwapAddAutoVol.Properties.Items.Add("指定");
            cbeTwapAddAutoVol.SelectedIndex = 0;
            lcTwapAddRunVol.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lcTwapAddRunMinVol.Visibility = lcTwapAddRunMaxVol.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            // The min and max spinners are written only when minVol is positive, so a zero or
            // negative minVol keeps their current values. maxVol is not compared with minVol.
            if (minVol > 0)
            {
                spTWAPAddMinVol.Value = minVol;
                spTwapAddMaxVol.Value = maxVol;
            }

        }

        /// <summary>
        /// Shows the direction tips and reapplies the direction mapping, for example after the
        /// dialog was built for another direction.
        /// </summary>
        public void RestertDirection(char direction)
        {
            lc_DirectionTip2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            lc_DirectionTip1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            if (direction == '0') rg_Direction.SelectedIndex = 0;
            else if (direction == '1') rg_Direction.SelectedIndex = 1;
            else rg_Direction.SelectedIndex = 0;
        }

        /// <summary>
        /// Ticks the default check boxes of the current MethodType only. It needs
        /// InitializeComponent done and MethodType set. Method types without a case here, such as
        /// 盘口狙击定价, get no ticks.
        /// </summary>
        private void initSettingForCreation()
        {
            switch (this.MethodType)
            {
                case TradeMethodType.POV:
                    foreach (CheckEdit it in new CheckEdit[] { ck_POV_Depth, ck_POV_Radio, ck_POV_Inter })
                    {
                        it.Checked = true;
                    }
                    break;
                case TradeMethodType.TWAP:
                    foreach (CheckEdit it in new CheckEdit[] { ck_TWAP_BeginTime, ck_TWAP_EndTime, ck_TWAP_Inter, ck_TWAP_PriceType, ck_TWAP_PriceFloatTick, ck_TWAP_VolumeType, ck_TWAP_ErrNum })
                    {
                        it.Checked = true;
                    }
                    break;
                case TradeMethodType.TWAPADD:
                    foreach (CheckEdit it in new CheckEdit[] { ck_TWAPAdd_BeginTime, ck_TWAPAdd_EndTime, ck_TWAPAdd_Inter, ck_TWAPAdd_PriceType, ck_TWAPAdd_PriceFloatTick, ck_TWAPAdd_VolumeType, ck_TWAPAdd_FinalTrade ,ck_TwapAddAutoVolType })
                    {
                        it.Checked = true;
                    }
                    break;
                case TradeMethodType.VWAP:
                    foreach (CheckEdit it in new CheckEdit[] { ck_VWAP_BeginDate, ck_VWAP_EndDate, ck_VWAP_BeginTime, ck_VWAP_EndTime, ck_VWAP_Inter, ck_VWAP_PriceType, ck_VWAP_PriceFloatTick, ck_VWAP_VolumeType, ck_VWAP_ErrNum })
                    {
                        it.Checked = true;
                    }
                    break;
                case TradeMethodType.ICE:
                    foreach (CheckEdit it in new CheckEdit[] { ck_Ice_BeginTime, ck_Ice_EndTime,
                         ck_Ice_CancelType, ck_Ice_PriceType, ck_Ice_PriceFloatType, ck_Ice_VolumeType, ck_Ice_MinVol, ck_Ice_MaxVol, ck_Ice_OrderType})
                    {
                        it.Checked = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// Ticks every check box for all method pages on both the buy and sell sides, regardless of
        /// MethodType. It also ticks both normal price types.
        /// </summary>
        private void InitSettingBaskeRecordCreation()
        {
            foreach (CheckEdit it in new CheckEdit[]
                {
                    ck_TWAP_BeginTime, ck_TWAP_EndTime, ck_TWAP_Inter, ck_TWAP_PriceType, ck_TWAP_PriceFloatTick, ck_TWAP_VolumeType, ck_TWAP_ErrNum, 
                    ck_TWAP_BeginTime_Sell, ck_TWAP_EndTime_Sell, ck_TWAP_Inter_Sell, ck_TWAP_PriceType_Sell, ck_TWAP_PriceFloatTick_Sell, ck_TWAP_VolumeType_Sell, ck_TWAP_ErrNum_Sell
                })
            {
                it.Checked = true;
            }

            foreach (CheckEdit it in new CheckEdit[] { ck_TWAPAdd_BeginTime, ck_TWAPAdd_EndTime, ck_TWAPAdd_Inter, ck_TWAPAdd_PriceType, ck_TWAPAdd_PriceFloatTick, ck_TWAPAdd_VolumeType, ck_TWAPAdd_FinalTrade, ck_TwapAddAutoVolType,
                 ck_TWAPAdd_BeginTime_Sell, ck_TWAPAdd_EndTime_Sell, ck_TWAPAdd_Inter_Sell, ck_TWAPAdd_PriceType_Sell, ck_TWAPAdd_PriceFloatTick_Sell, ck_TWAPAdd_VolumeType_Sell, ck_TWAPAdd_FinalTrade_Sell,ck_TwapAddAutoVolType_Sell })
            {
                it.Checked = true;
            }

            foreach (CheckEdit it in new CheckEdit[] { ck_VWAP_BeginDate, ck_VWAP_EndDate, ck_VWAP_BeginTime, ck_VWAP_EndTime, ck_VWAP_Inter, ck_VWAP_PriceType, ck_VWAP_PriceFloatTick, ck_VWAP_VolumeType, ck_VWAP_ErrNum ,
                ck_VWAP_BeginDate_Sell, ck_VWAP_EndDate_Sell, ck_VWAP_BeginTime_Sell, ck_VWAP_EndTime_Sell, ck_VWAP_Inter_Sell, ck_VWAP_PriceType_Sell, ck_VWAP_PriceFloatTick_Sell, ck_VWAP_VolumeType_Sell, ck_VWAP_ErrNum_Sell
            })
            {
                it.Checked = true;
            }

            foreach (CheckEdit it in new CheckEdit[] { ck_Ice_BeginTime, ck_Ice_EndTime,
                         ck_Ice_CancelType, ck_Ice_PriceType, ck_Ice_PriceFloatType, ck_Ice_VolumeType, ck_Ice_MinVol, ck_Ice_MaxVol, ck_Ice_OrderType,
                ck_Ice_BeginTime_Sell, ck_Ice_EndTime_Sell,
                         ck_Ice_CancelType_Sell, ck_Ice_PriceType_Sell, ck_Ice_PriceFloatType_Sell, ck_Ice_VolumeType_Sell, ck_Ice_MinVol_Sell, ck_Ice_MaxVol_Sell, ck_Ice_OrderType_Sell})
            {
                it.Checked = true;
            }

            foreach (CheckEdit it in new CheckEdit[] { ck_Nml_PriceType, ck_Nml_PriceType_Sell })
            {
                it.Checked = true;
            }
            foreach (CheckEdit it in new CheckEdit[] { ck_POV_Depth, ck_POV_Radio, ck_POV_Inter, 
                ck_POV_Depth_Sell, ck_POV_Radio_Sell, ck_POV_Inter_Sell })
            {
                    it.Checked = true;
            }
            // The direction check box is ticked as well, so the basket record carries its
            // direction along with the other settings.
            this.ck_Direction.Checked = true;
        }


    }
}
