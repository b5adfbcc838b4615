/*
 * Sets up a DevExpress dialog for editing trade strategy parameters. The constructors choose which
 * algorithm tab pages are visible, fill the normal price-type combo, tick parameter check boxes
 * and map a '0'/'1' direction character onto the direction radio group. After construction,
 * callers can adjust the dialog with the public Init* and RestertDirection methods: the title, the
 * execution-volume rows, the delay rows, the volume-type tips and the TWAP-add run volumes. Every
 * constructor except the first calls InitializeComponent before touching any control. The first
 * assigns plain properties beforehand and sets MethodType before initSettingForCreation switches
 * on it.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using System;
using System.Drawing;
using System.Linq;

namespace Jallazo.Stock.Basket
{
    public partial class BTRStrategySettingForm : XtraForm
    {


        /// <summary>
        /// Price-type choices used by the NiuxTrade index lookup and by the basket-record
        /// constructor's combo; indexes into this array are used directly as combo indexes.
        /// </summary>
        private Enum[] priceTypes = new Enum[] { MonitorPriceType.买一价, MonitorPriceType.卖一价, MonitorPriceType.最新价, MonitorPriceType.前收价, MonitorPriceType.最高价, MonitorPriceType.最新加二档, MonitorPriceType.涨停价, MonitorPriceType.跌停价, MonitorPriceType.对方一档, MonitorPriceType.对方二档, MonitorPriceType.对方三档, MonitorPriceType.对方四档};
        /// <summary>
        /// Same members in the same order as priceTypes, so an index found in either array selects
        /// the same combo entry; filled into the combo on the non-basket creation and modify paths.
        /// </summary>
        private Enum[] priceType = new Enum[] { MonitorPriceType.买一价, MonitorPriceType.卖一价, MonitorPriceType.最新价, MonitorPriceType.前收价, MonitorPriceType.最高价, MonitorPriceType.最新加二档, MonitorPriceType.涨停价, MonitorPriceType.跌停价, MonitorPriceType.对方一档, MonitorPriceType.对方二档, MonitorPriceType.对方三档, MonitorPriceType.对方四档 };

        /// <summary>
        /// Four S05OrderPriceType options, kept apart from the monitor price lists above.
        /// </summary>
        private Enum[] suanfaPriceType = new Enum[] { S05OrderPriceType.限价单, S05OrderPriceType.止损限价单, S05OrderPriceType.五档即成剩撤, S05OrderPriceType.止损市价单 };
        /// <summary>
        /// Buy-side flag, true by default; InitExcuteDirectionType and RestertDirection set it
        /// false only for direction '1'.
        /// </summary>
        public bool IsHandleBuyDiection = true;
        public BTRStrategySettingForm(TradeMethodType methodType, bool isBasket = false,double price = 0.0,int volume = 0,Char direction='\0',MonitorPriceType CurpriceType = MonitorPriceType.最新价)
        {
            // initSettingForCreation switches on MethodType, so it has to be assigned before that
            // call.
            MethodType = methodType;
            BasketType = isBasket;
            Price = price;
            Volume = volume;
            InitializeComponent();
            InitGui(methodType);
            InitTime();
            initSettingForCreation();
            // MixType stays true only for a basket; the non-basket branch clears it immediately.
            MixType = true;
            if (!isBasket)
            {
                MixType = false;

                // '0' selects index 0 and '1' selects index 1; any other character, including the
                // default '\0', falls back to index 0.
                if (direction == '0')
                {
                    rg_Direction.SelectedIndex = 0;
                }
                else if (direction == '1')
                {
                    rg_Direction.SelectedIndex = 1;
                }
                else
                {
                    rg_Direction.SelectedIndex = 0;
                }
                // ConfomPrice is set only on this non-basket path.
                ConfomPrice = true;

                lc_DirectionTip2.Visibility = LayoutVisibility.Always;
                lc_DirectionTip2.Visibility = LayoutVisibility.Always;
                // Non-basket creation shows POV, VWAP, TWAPN, ICE, normal and TWAP-add pages and
                // hides the TWAP, VWAP-plus and TWAP-plus pages.
                tpovPage.PageVisible = true;
                twapPage.PageVisible = false;
                vwapPage.PageVisible = true;
                VWAPPLUSPage.PageVisible = false;
                TWAPPLUSPage.PageVisible = false;
                TWAPNPage.PageVisible = true;
                ICEPage.PageVisible = true;
                NormalTradePage.PageVisible = true;
                TWAPAddPage.PageVisible = true;
                // The combo is filled before initSettingForStandBasketCreation runs, so the
                // standard-basket setup works with a populated list.
                InitComboxBoxContent(cbeNormalPriceType, priceType);
                initSettingForStandBasketCreation();
                // The new setting carries the raw direction character and 0, even when the radio
                // group fell back to index 0 for an unknown character.
                myBTRSetting = new BTRStrategySetting(direction, 0);
            }
            else
            {
                // Basket creation hides all three execution tip items instead of changing page
                // visibility.
                lc_ExcuteTip1.Visibility = LayoutVisibility.Never;
                lc_ExcuteTip2.Visibility = LayoutVisibility.Never;
                lc_ExcuteTip3.Visibility = LayoutVisibility.Never;
            }
            if (methodType == TradeMethodType.NiuxTrade)
            {
                // Runs after the combo is filled; a price type not in priceTypes (index -1)
                // selects the first entry instead of leaving no selection.
                var idx = DescriptionHelper.FindIndex(priceTypes, (Enum)CurpriceType);
                idx = idx == -1 ? 0 : idx;
                cbeNormalPriceType.SelectedIndex = idx;
            }
        }

        public BTRStrategySettingForm(TradeMethodType methodType, BTRStrategySetting seting,
            bool cntsMixType, char direction, bool isModify,int buyCnt,int sellCnt)
        {
            // Uses the parameterless initGui rather than InitGui(methodType), and page visibility
            // comes from the passed setting.
            InitializeComponent();
            initGui();
            StandBasket = true;
            MixType = cntsMixType;
            MethodType = methodType;
            DirectionChangeConfimed = true;
            BuyCnt = buyCnt;
            SellCnt = sellCnt;
            // Page visibility is derived from the setting only when the basket is not mixed; a
            // mixed basket keeps the layout from initGui.
            if (!cntsMixType)
                setPageVsbByMultiMethodV2(seting);
            InitTime();
            // This path fills the combo from priceTypes before SetStrategySetting applies the
            // stored values.
            InitComboxBoxContent(this.cbeNormalPriceType, priceTypes);
            SetStrategySetting(seting);
            // Runs after SetStrategySetting and ticks every parameter check box in all groups,
            // whatever the setting held.
            InitSettingBaskeRecordCreation();
            // When modifying, the confirm button reads "修改".
            if (isModify)
                this.btConfirm.Text = "修改";
            // Same direction mapping as the creation constructor: only '1' selects index 1.
            if (direction == '0')
            {
                rg_Direction.SelectedIndex = 0;
            }
            else if (direction == '1')
            {
                rg_Direction.SelectedIndex = 1;
            }
            else
            {
                rg_Direction.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// The meth string becomes the confirm button caption; otherwise this follows the creation
        /// path without the basket or direction handling.
        /// </summary>
        [Obsolete]
        public BTRStrategySettingForm(TradeMethodType methodType, string meth)
        {
            MethodType = methodType;
            InitializeComponent();
            InitGui(methodType);
            InitTime();
            btConfirm.Text = meth;
            initSettingForCreation();
        }

        public BTRStrategySettingForm(BTRStrategySetting setting, string code = "", bool isAllowEidt = true, string msg = "修改", TradeMethodType methodType = TradeMethodType.ProportionOfVolume, bool isParentRecod = false)
        {
            InitializeComponent();
            // A null setting falls back to the methodType argument for the GUI, but MethodType
            // itself is then left unassigned here.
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
            if (!string.IsNullOrEmpty(code))
            {
                // With code "ABC", a title "X" becomes "X_ABC".
                this.Text += "_" + code;
            }
            // With editing disallowed, the form still loads the setting but the confirm button
            // cannot be pressed.
            if (isAllowEidt)
            {
                btConfirm.Enabled = true;
            }
            else
            {
                btConfirm.Enabled = false;
            }
            // The default msg is "修改", so a default call that is not a parent record takes this
            // path and gets the same page layout as non-basket creation.
            if (!isParentRecod && msg.Contains("修改"))
            {
                lc_DirectionTip2.Visibility = LayoutVisibility.Always;
                lc_DirectionTip1.Visibility = LayoutVisibility.Always;
                tpovPage.PageVisible = true;
                twapPage.PageVisible = false;
                vwapPage.PageVisible = true;
                VWAPPLUSPage.PageVisible = false;
                TWAPPLUSPage.PageVisible = false;
                TWAPNPage.PageVisible = true;
                ICEPage.PageVisible = true;
                NormalTradePage.PageVisible = true;
                TWAPAddPage.PageVisible = true;
                InitComboxBoxContent(this.cbeNormalPriceType, priceType);
                initSettingForStandBasketCreation();
            }
            // This test needs an exact match, unlike the Contains test above.
            if (msg.Equals("补单"))
            {
                lc_ExcuteTip1.Visibility = LayoutVisibility.Never;
                lc_ExcuteTip2.Visibility = LayoutVisibility.Never;
                lc_ExcuteTip3.Visibility = LayoutVisibility.Never;
            }

        }

        /// <summary>
        /// Takes several settings; setPageVsbByMultiMethod decides which pages show, and this
        /// constructor loads no values itself.
        /// </summary>
        public BTRStrategySettingForm(BTRStrategySetting[] settings, string meth = "修改")
        {
            InitializeComponent();
            initGui();
            setPageVsbByMultiMethod(settings);
            InitTime();
            btConfirm.Text = meth;
            if (meth.Equals("补单"))
            {
                lc_ExcuteTip1.Visibility = LayoutVisibility.Never;
                lc_ExcuteTip2.Visibility = LayoutVisibility.Never;
                lc_ExcuteTip3.Visibility = LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// Only recolours and centres the caption; InitFromCaptionAndVolme also shows the volume
        /// rows.
        /// </summary>
        public void InitFromCaption(string caption)
        {
            this.Appearance.Options.UseForeColor = true;
            SetTitleCenter(caption);
        }

        public void InitFromCaptionAndVolme(string caption, int vol)
        {
            SetTitleCenter(caption);

            this.Appearance.Options.UseForeColor = true;
            // The chained assignment shows both volume layout items before the spinner is set to
            // vol.
            lcExcuteVol.Visibility = lcExcuteVol2.Visibility = LayoutVisibility.Always;
            spExcuteVol.Value = vol;
        }

        public void InitDelayControlVis(bool visAble)
        {
            // In each group the first delay item is always hidden, and items two to five follow
            // visAble.
            this.lc_TWAP_Delay1.Visibility = LayoutVisibility.Never;
            lc_TWAP_Delay2.Visibility = lc_TWAP_Delay3.Visibility = lc_TWAP_Delay4.Visibility = lc_TWAP_Delay5.Visibility =
                visAble ? LayoutVisibility.Always : LayoutVisibility.Never;

            this.lc_TWAP_EndDelay1.Visibility = LayoutVisibility.Never;
            lc_TWAP_EndDelay2.Visibility = lc_TWAP_EndDelay3.Visibility = lc_TWAP_EndDelay4.Visibility = lc_TWAP_EndDelay5.Visibility =
                visAble ? LayoutVisibility.Always : LayoutVisibility.Never;

            this.lc_TWAPAdd_Delay1.Visibility = LayoutVisibility.Never;
            lc_TWAPAdd_Delay2.Visibility = lc_TWAPAdd_Delay3.Visibility = lc_TWAPAdd_Delay4.Visibility = lc_TWAPAdd_Delay5.Visibility =
                visAble ? LayoutVisibility.Always : LayoutVisibility.Never;

            this.lc_TWAPAdd_EndDelay1.Visibility = LayoutVisibility.Never;
            lc_TWAPAdd_EndDelay2.Visibility = lc_TWAPAdd_EndDelay3.Visibility = lc_TWAPAdd_EndDelay4.Visibility = lc_TWAPAdd_EndDelay5.Visibility =
                visAble ? LayoutVisibility.Always : LayoutVisibility.Never;

            this.lc_VWAP_Delay1.Visibility = LayoutVisibility.Never;
            lc_VWAP_Delay2.Visibility = lc_VWAP_Delay3.Visibility = lc_VWAP_Delay4.Visibility = lc_VWAP_Delay5.Visibility =
                visAble ? LayoutVisibility.Always : LayoutVisibility.Never;

            this.lc_VWAP_EndDelay1.Visibility = LayoutVisibility.Never;
            lc_VWAP_EndDelay2.Visibility = lc_VWAP_EndDelay3.Visibility = lc_VWAP_EndDelay4.Visibility = lc_VWAP_EndDelay5.Visibility =
                visAble ? LayoutVisibility.Always : LayoutVisibility.Never;

            // Records the choice so the rest of the form can tell whether delay values are wanted.
            this.NeedAppendDelay = visAble;
        }

        /// <summary>
        /// Pads the caption with leading spaces so it sits roughly centred in the title, then wraps
        /// it in a yellow colour tag for HtmlText.
        /// </summary>
        private void SetTitleCenter(string caption)
        {
            string noHtmlTemp = caption;
            string tempStr = "<color=yellow>" + caption + "</color>";
            Graphics g = this.CreateGraphics();
            // this.Width / 2 is integer division. With width 400 and a 100-pixel caption this
            // gives 200 - 50 = 150.
            double pinDatX = this.Width / 2 - g.MeasureString(noHtmlTemp, this.Font).Width / 2;
            double nbspWidth = g.MeasureString(" ", this.Font).Width;
            string rtResult = " ";
            // With 4-pixel spaces and pinDatX 150, the loop runs for i = 0 to 144, adding 37
            // spaces to the initial one, for 38 in all.
            for (double i = 0; i + nbspWidth < pinDatX; i += nbspWidth)
            {
                rtResult += " ";
            }

            // Six extra spaces are added after the computed padding, so the caption sits somewhat
            // right of the computed centre.
            this.HtmlText = rtResult + "      " + tempStr;
        }

        /// <summary>
        /// Only sets IsHandleBuyDiection and leaves the radio group unchanged; '1' gives false, and
        /// '0' or any other character gives true.
        /// </summary>
        public void InitExcuteDirectionType(Char direction)
        {
            bool verDirection = true;
            if (direction == '0')
            {
                verDirection = true;
            }
            else if (direction == '1')
            {
                verDirection = false;
            }
            IsHandleBuyDiection = verDirection;
        }

        /// <summary>
        /// The 指定 type hides both direction tips and selects combo index 1; every other type shows
        /// them and selects index 0.
        /// </summary>
        public void InitExcuteVolumeType(BasketPostionExcuteType type)
        {
            this.ExcuteVolumeType = type;
            if (ExcuteVolumeType == BasketPostionExcuteType.指定)
            {
                lc_DirectionTip1.Visibility = LayoutVisibility.Never;
                lc_DirectionTip2.Visibility = LayoutVisibility.Never;
                cbePostionExcuteType.SelectedIndex = 1;
            }
            else
            {
                lc_DirectionTip1.Visibility = LayoutVisibility.Always;
                lc_DirectionTip2.Visibility = LayoutVisibility.Always;
                cbePostionExcuteType.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Replaces the auto-volume choices with the single 指定 entry and shows the run-volume rows.
        /// </summary>
        public void InitTwapAddRunParm(int minVol, int maxVol)
        {
            this.cbeTwapAddAutoVol.Properties.Items.Clear();
            this.cbeTwapAddAutoVol.Properties.Items.Add("指定");
            cbeTwapAddAutoVol.SelectedIndex = 0;
            this.lcTwapAddRunVol.Visibility = LayoutVisibility.Always;
            lcTwapAddRunMinVol.Visibility = lcTwapAddRunMaxVol.Visibility = LayoutVisibility.Always;
            // When minVol is zero or negative, both spinners keep their current values, and maxVol
            // is ignored.
            if (minVol > 0)
            {
                spTWAPAddMinVol.Value = minVol;
                spTwapAddMaxVol.Value = maxVol;
            }
        }

        /// <summary>
        /// Updates both the radio group and IsHandleBuyDiection together, and always shows both
        /// direction tips; unknown characters count as buy.
        /// </summary>
        public void RestertDirection(Char direction)
        {
            lc_DirectionTip2.Visibility = LayoutVisibility.Always;
            lc_DirectionTip1.Visibility = LayoutVisibility.Always;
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
            else
            {
                rg_Direction.SelectedIndex = 0;
                IsHandleBuyDiection = true;
            }
        }

        /// <summary>
        /// Ticks the parameter check boxes for the current MethodType only; NiuxTrade,
        /// SingleExcute, QuoteFollow and VWAP-plus leave everything unticked.
        /// </summary>
        private void initSettingForCreation()
        {
            switch (MethodType)
            {
                case TradeMethodType.NiuxTrade:
                    break;
                case TradeMethodType.SingleExcute:
                    break;
                case TradeMethodType.QuoteFollow:
                    break;
                case TradeMethodType.ProportionOfVolume:
                    // chks is declared in this case, but all switch sections share one scope, so
                    // the later cases reuse the variable by assignment.
                    CheckEdit[] chks = { ck_POV_Depth , ck_POV_Radio , ck_POV_Inter };
                    foreach (var one in chks)
                    {
                        one.Checked = true;
                    }
                    break;
                case TradeMethodType.TimeWeightedAveragePrice:
                    chks = new CheckEdit[]{
                        ck_TWAP_BeginTime,ck_TWAP_EndTime,
                        ck_TWAP_Inter,ck_TWAP_PriceType,ck_TWAP_PriceFloatTick,ck_TWAP_VolumeType,ck_TWAP_ErrNum ,
                        ck_TWAP_Delay, ck_TWAP_EndDelay};
                    foreach (var one in chks)
                    {
                        one.Checked = true;
                    }
                    break;
                case TradeMethodType.TimeWeightedAveragePricePlus:
                    chks = new CheckEdit[]{
                        ck_TWAPAdd_BeginTime,ck_TWAPAdd_EndTime,
                        ck_TWAPAdd_Inter,ck_TWAPAdd_PriceType,ck_TWAPAdd_PriceFloatTick,ck_TWAPAdd_VolumeType,ck_TWAPAdd_FinalTrade ,
                        ck_TwapAddAutoVolType, ck_TWAPAdd_Delay, ck_TWAPAdd_EndDelay};
                    foreach (var one in chks)
                    {
                        one.Checked = true;
                    }
                    break;
                case TradeMethodType.VolumeWeightedAveragePricePlus:
                    break;
                case TradeMethodType.VolumeWeightedAveragePrice:
                    chks = new CheckEdit[]{
                        ck_VWAP_BeginDate,ck_VWAP_EndDate,
                        ck_VWAP_BeginTime,ck_VWAP_EndTime,
                        ck_VWAP_Inter,ck_VWAP_PriceType,ck_VWAP_PriceFloatTick,ck_VWAP_VolumeType,ck_VWAP_ErrNum ,ck_VWAP_Delay ,
                        ck_VWAP_EndDelay};
                    foreach (var one in chks)
                    {
                        one.Checked = true;
                    }
                    break;
                case TradeMethodType.Iceberg:
                    chks = new CheckEdit[]{
                        ck_Ice_BeginTime,ck_Ice_EndTime,
                        ck_Ice_CancelType,ck_Ice_PriceType,ck_Ice_PriceFloatType,ck_Ice_VolumeType,ck_Ice_MinVol ,
                        ck_Ice_MaxVol ,ck_Ice_OrderType};
                    foreach (var one in chks)
                    {
                        one.Checked = true;
                    }
                    break;


            }
        }
        /// <summary>
        /// Unlike initSettingForCreation, ticks the boxes of every algorithm group at once, plus
        /// the normal price type.
        /// </summary>
        private void InitSettingBaskeRecordCreation()
        {
            CheckEdit[] chks = null;
            chks = new CheckEdit[]{
                        ck_TWAP_BeginTime,ck_TWAP_EndTime,
                        ck_TWAP_Inter,ck_TWAP_PriceType,ck_TWAP_PriceFloatTick,ck_TWAP_VolumeType,ck_TWAP_ErrNum ,
                        ck_TWAP_Delay, ck_TWAP_EndDelay};
            foreach (var one in chks)
            {
                one.Checked = true;
            }

            chks = new CheckEdit[]{
                        ck_TWAPAdd_BeginTime,ck_TWAPAdd_EndTime,
                        ck_TWAPAdd_Inter,ck_TWAPAdd_PriceType,ck_TWAPAdd_PriceFloatTick,ck_TWAPAdd_VolumeType,ck_TWAPAdd_FinalTrade ,
                        ck_TwapAddAutoVolType, ck_TWAPAdd_Delay, ck_TWAPAdd_EndDelay};
            foreach (var one in chks)
            {
                one.Checked = true;
            }

            chks = new CheckEdit[]{
                        ck_VWAP_BeginDate,ck_VWAP_EndDate,
                        ck_VWAP_BeginTime,ck_VWAP_EndTime,
                        ck_VWAP_Inter,ck_VWAP_PriceType,ck_VWAP_PriceFloatTick,ck_VWAP_VolumeType,ck_VWAP_ErrNum ,ck_VWAP_Delay ,
                        ck_VWAP_EndDelay};
            foreach (var one in chks)
            {
                one.Checked = true;
            }


            chks = new CheckEdit[]{
                        ck_Ice_BeginTime,ck_Ice_EndTime,
                        ck_Ice_CancelType,ck_Ice_PriceType,ck_Ice_PriceFloatType,ck_Ice_VolumeType,ck_Ice_MinVol ,
                        ck_Ice_MaxVol ,ck_Ice_OrderType};
            foreach (var one in chks)
            {
                one.Checked = true;
            }




            chks = new CheckEdit[]{
                        ck_Nml_PriceType
                        };
            foreach (var one in chks)
            {
                one.Checked = true;
            }

            chks = new CheckEdit[]{
                        ck_POV_Depth , ck_POV_Radio , ck_POV_Inter
                        };
            foreach (var one in chks)
            {
                one.Checked = true;
            }



            // Runs after all groups are ticked: shows the direction tips but leaves the direction
            // check box unticked.
            lc_DirectionTip2.Visibility = LayoutVisibility.Always;
            lc_DirectionTip1.Visibility = LayoutVisibility.Always;
            ck_Direction.Checked = false;
        }
    }
}
