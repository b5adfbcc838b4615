/*
 * Sets up this settings form's controls for particular creation and trading cases.
 * InitSmartTradeDirection rebuilds the direction radio group with two fixed items, selects one of
 * them from a direction code, and leaves NormalTradePage as the only visible page of sfTabPanel.
 * The three creation initialisers only ever set option check boxes to checked. They pick the
 * groups by MethodType, by MixType, or, for basket records, take every group together with its
 * _Sell copy. None of them unchecks anything, so boxes that are already checked stay checked.
 * InitGui runs initGui and then setPageVsbByMethod for a given method type.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;
using Jallazo.Common;
namespace Jallazo.SharedControls
{
    /// <summary>
    /// 算法策略设置
    /// </summary>
    public partial class BTRStrategySettingFormEx : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 根据人工买入/卖出，对方向的按钮分组干预
        /// 普通下单的买卖显示已经在外围干预
        /// </summary>
        /// <param name="direction"></param>
        public void InitSmartTradeDirection(char direction)
        {
            // Stays empty unless CnstOneDir is true. When it stays empty, the first tabPane6 page
            // keeps the default buy caption set below.
            string cnstOneDirText = "";
            // The handler is detached while the items are rebuilt and the selection is set in
            // code, so clearing and reselecting does not run rg_Direction_SelectedIndexChanged.
            // Removing a handler that is not attached does nothing in C#.
            rg_Direction.SelectedIndexChanged -= rg_Direction_SelectedIndexChanged;
            // Item order is what the selection below relies on: index 0 is the buy item and index
            // 1 is the sell item.
            rg_Direction.Properties.Items.Clear();
            // The items carry a null value and only a caption, so code can tell the two directions
            // apart only by SelectedIndex or by caption text.
            rg_Direction.Properties.Items.Add(new RadioGroupItem(null, "智能买入"));
            rg_Direction.Properties.Items.Add(new RadioGroupItem(null, "卖出"));
            rg_Direction.Properties.Columns = 2;
            // Only the character '1' selects sell; any other code, including unexpected ones,
            // falls to the buy item. For example, direction '1' with CnstOneDir true gives
            // SelectedIndex 1 and tab caption "卖出". With CnstOneDir false it gives SelectedIndex 1
            // and keeps the caption "智能买入".
            if(direction== '1')
            {
                rg_Direction.SelectedIndex = 1;
                if(CnstOneDir)cnstOneDirText = "卖出";
            }
            else
            {
                rg_Direction.SelectedIndex = 0;
                if (CnstOneDir) cnstOneDirText = "智能买入";
            }
            // Reattached only after SelectedIndex is set, so later changes made by the user reach
            // the handler again.
            rg_Direction.SelectedIndexChanged += rg_Direction_SelectedIndexChanged;
            // Every page except NormalTradePage is hidden. If NormalTradePage is not among
            // sfTabPanel.Pages, all pages end up hidden and the tabPane6 caption is never touched.
            foreach (NavigationPageBase page in sfTabPanel.Pages)
            {
                if (page == NormalTradePage)
                {
                    page.PageVisible = true;
                    // The buy caption is written first as the default. It is replaced only when
                    // CnstOneDir produced a non-empty text.
                    tabPane6.Pages[0].PageText = "智能买入";
                    if (!string.IsNullOrEmpty(cnstOneDirText))
                    {
                        tabPane6.Pages[0].PageText = cnstOneDirText;
                    }
                }
                else
                {
                    page.PageVisible = false;
                }
            }
        }
        //创建新参数模板的时候，指定一些默认参数
        private void initSettingForCreation()
        {
            // Only five method types have cases here, and each case checks only the parameter
            // boxes of the selected method's own group. For example, kPov checks exactly the three
            // ck_POV_ boxes. Any other value, kNormal among them, checks nothing.
            switch (MethodType)
            {
                case TradeMethodType.kPov:
                    foreach (var ck in new[] { ck_POV_Depth, ck_POV_Radio, ck_POV_Inter })
                        ck.Checked = true;
                    break;
                case TradeMethodType.kTwBorder:
                    foreach (var ck in new[] { ck_TWAP_BeginTime,ck_TWAP_EndTime,ck_TWAP_Inter,ck_TWAP_PriceType,ck_TWAP_PriceFloatTick,ck_TWAP_VolumeType,ck_TWAP_ErrNum})
                        ck.Checked = true;
                    break;
                case TradeMethodType.kTwafinalAdd:
                    foreach (var ck in new[] { ck_TWAPAdd_BeginTime, ck_TWAPAdd_EndTime, ck_TWAPAdd_Inter, ck_TWAPAdd_PriceType, ck_TWAPAdd_PriceFloatTick, ck_TWAPAdd_VolumeType,
                        ck_TWAPAdd_FinalTrade,ck_TwapAddAutoVolType})
                        ck.Checked = true;
                    break;
                case TradeMethodType.kVwBorder:
                    foreach (var ck in new[] { ck_VWAP_BeginDate,ck_VWAP_EndDate,ck_VWAP_BeginTime, ck_VWAP_EndTime, ck_VWAP_Inter, ck_VWAP_PriceType, ck_VWAP_PriceFloatTick, ck_VWAP_VolumeType, ck_VWAP_ErrNum })
                        ck.Checked = true;
                    break;
                case TradeMethodType.kTwabco1://冰山算法
                    foreach (var ck in new[] { ck_Ice_BeginTime,ck_Ice_EndTime,ck_Ice_CancelType,ck_Ice_PriceType,ck_Ice_PriceFloatType, ck_Ice_VolumeType, ck_Ice_MinVol,ck_Ice_MaxVol,ck_Ice_OrderType })
                        ck.Checked = true;
                    break;
                
                // Unlisted method types leave every box in its current state.
                default:
                    break;
            }
        }
        /// <summary>
        /// 批量创建交易篮子时，设置默认参数
        /// </summary>
        private void InitSettingBaskeRecordCreation()
        {
            #region 买入篮 参数初始化
            // Each buy-side box is listed next to its _Sell copy, so both directions of a basket
            // start with the same parameter boxes checked. This covers the ck_TWAP_, ck_TWAPAdd_,
            // ck_VWAP_ and ck_Ice_ groups, and the lines further down add the normal price type
            // and POV.
            foreach (var ck in new[] { 
                ck_TWAP_BeginTime, ck_TWAP_EndTime, ck_TWAP_Inter, ck_TWAP_PriceType, ck_TWAP_PriceFloatTick, ck_TWAP_VolumeType, ck_TWAP_ErrNum,
                ck_TWAP_BeginTime_Sell, ck_TWAP_EndTime_Sell, ck_TWAP_Inter_Sell, ck_TWAP_PriceType_Sell, ck_TWAP_PriceFloatTick_Sell, ck_TWAP_VolumeType_Sell, ck_TWAP_ErrNum_Sell})
                ck.Checked = true;
            foreach (var ck in new[] { ck_TWAPAdd_BeginTime, ck_TWAPAdd_EndTime, ck_TWAPAdd_Inter, ck_TWAPAdd_PriceType, ck_TWAPAdd_PriceFloatTick, ck_TWAPAdd_VolumeType,
                        ck_TWAPAdd_FinalTrade,ck_TwapAddAutoVolType, ck_TWAPAdd_BeginTime_Sell, ck_TWAPAdd_EndTime_Sell, ck_TWAPAdd_Inter_Sell, ck_TWAPAdd_PriceType_Sell,
                        ck_TWAPAdd_PriceFloatTick_Sell, ck_TWAPAdd_VolumeType_Sell,ck_TWAPAdd_FinalTrade_Sell,ck_TwapAddAutoVolType_Sell })
                ck.Checked = true;
            foreach (var ck in new[] { ck_VWAP_BeginDate,ck_VWAP_EndDate,ck_VWAP_BeginTime, ck_VWAP_EndTime, ck_VWAP_Inter, ck_VWAP_PriceType, ck_VWAP_PriceFloatTick, ck_VWAP_VolumeType, ck_VWAP_ErrNum,
                        ck_VWAP_BeginDate_Sell,ck_VWAP_EndDate_Sell,ck_VWAP_BeginTime_Sell, ck_VWAP_EndTime_Sell, ck_VWAP_Inter_Sell,
                        ck_VWAP_PriceType_Sell, ck_VWAP_PriceFloatTick_Sell, ck_VWAP_VolumeType_Sell, ck_VWAP_ErrNum_Sell})
                ck.Checked = true;
            foreach (var ck in new[] { ck_Ice_BeginTime,ck_Ice_EndTime,ck_Ice_CancelType,ck_Ice_PriceType,ck_Ice_PriceFloatType, ck_Ice_VolumeType, ck_Ice_MinVol,ck_Ice_MaxVol,ck_Ice_OrderType,
                        ck_Ice_BeginTime_Sell,ck_Ice_EndTime_Sell,ck_Ice_CancelType_Sell,ck_Ice_PriceType_Sell,ck_Ice_PriceFloatType_Sell, ck_Ice_VolumeType_Sell,ck_Ice_MinVol_Sell,ck_Ice_MaxVol_Sell,ck_Ice_OrderType_Sell })
                ck.Checked = true;
            #endregion


            #region 卖出篮 参数初始化
            // Although this falls under the second region, these lists also pair the buy boxes
            // with their _Sell copies. After this step every algorithm group is checked for both
            // directions.
            foreach (var ck in new[] { ck_Nml_PriceType,ck_Nml_PriceType_Sell})
                ck.Checked = true;
            foreach (var ck in new[] { ck_POV_Depth, ck_POV_Radio, ck_POV_Inter ,
            ck_POV_Depth_Sell, ck_POV_Radio_Sell, ck_POV_Inter_Sell})
                ck.Checked = true;
            // The rg_Direction handler is detached around the ck_Direction change. If checking
            // ck_Direction alters the radio group's selection, rg_Direction_SelectedIndexChanged
            // therefore does not run for it.
            rg_Direction.SelectedIndexChanged -= rg_Direction_SelectedIndexChanged;
            ck_Direction.Checked = true;
            rg_Direction.SelectedIndexChanged += rg_Direction_SelectedIndexChanged;
            #endregion
        }

        //混合篮与单算法篮 初始化参数
        //根据篮子类型与算法类型 来初始化参数
        private void initSettingForStandBasketCreation()
        {
            //混合篮里算法参数初始化
            if (MixType)
            {

                // When MixType is true, MethodType is ignored and the buy-side boxes of all six
                // groups are checked: ck_TWAP_, ck_VWAP_, ck_TWAPAdd_, ck_Ice_, ck_Nml_PriceType
                // and ck_POV_. No _Sell box and no CheckMinVol box is touched in this branch.
                foreach (var ck in new[] {
                ck_TWAP_BeginTime, ck_TWAP_EndTime, ck_TWAP_Inter, ck_TWAP_PriceType, ck_TWAP_PriceFloatTick, ck_TWAP_VolumeType, ck_TWAP_ErrNum})
                    ck.Checked = true;
                foreach (var ck in new[] { ck_VWAP_BeginDate, ck_VWAP_EndDate, ck_VWAP_BeginTime, ck_VWAP_EndTime, ck_VWAP_Inter, ck_VWAP_PriceType, ck_VWAP_PriceFloatTick, ck_VWAP_VolumeType, ck_VWAP_ErrNum })
                    ck.Checked = true;
                foreach (var ck in new[] { ck_TWAPAdd_BeginTime, ck_TWAPAdd_EndTime, ck_TWAPAdd_Inter, ck_TWAPAdd_PriceType, ck_TWAPAdd_PriceFloatTick, ck_TWAPAdd_VolumeType,
                        ck_TWAPAdd_FinalTrade,ck_TwapAddAutoVolType })
                    ck.Checked = true;
                foreach (var ck in new[] { ck_Ice_BeginTime,ck_Ice_EndTime,ck_Ice_CancelType,ck_Ice_PriceType,ck_Ice_PriceFloatType, ck_Ice_VolumeType, ck_Ice_MinVol,ck_Ice_MaxVol,ck_Ice_OrderType })
                    ck.Checked = true;
                foreach (var ck in new[] { ck_Nml_PriceType })
                    ck.Checked = true;
                foreach (var ck in new[] { ck_POV_Depth, ck_POV_Radio, ck_POV_Inter })
                    ck.Checked = true;
            }
            else
            {
                // For a single-method basket, each case checks the groups of the other methods and
                // leaves the selected method's own group as it is. For example, kPov checks the
                // TWAP, VWAP, TWAPAdd, Ice and Nml boxes but no ck_POV_ box. Whenever the TWAP or
                // VWAP group is checked here, its CheckMinVol box is checked as well, unlike in
                // the mixed branch.
                switch (MethodType)
                {
                    case TradeMethodType.kPov:
                        foreach (var ck in new[] { ck_TWAP_BeginTime, ck_TWAP_EndTime, ck_TWAP_Inter, ck_TWAP_PriceType, ck_TWAP_PriceFloatTick, ck_TWAP_VolumeType, ck_TWAP_ErrNum,ck_TWAP_CheckMinVol })
                            ck.Checked = true;
                        foreach (var ck in new[] { ck_VWAP_BeginDate, ck_VWAP_EndDate, ck_VWAP_BeginTime, ck_VWAP_EndTime, ck_VWAP_Inter, ck_VWAP_PriceType, ck_VWAP_PriceFloatTick, ck_VWAP_VolumeType, ck_VWAP_ErrNum,ck_VWAP_CheckMinVol })
                            ck.Checked = true;
                        foreach (var ck in new[] { ck_TWAPAdd_BeginTime, ck_TWAPAdd_EndTime, ck_TWAPAdd_Inter, ck_TWAPAdd_PriceType, ck_TWAPAdd_PriceFloatTick, ck_TWAPAdd_VolumeType,
                        ck_TWAPAdd_FinalTrade,ck_TwapAddAutoVolType})
                            ck.Checked = true;
                        foreach (var ck in new[] { ck_Ice_BeginTime,ck_Ice_EndTime,ck_Ice_CancelType,ck_Ice_PriceType,ck_Ice_PriceFloatType, ck_Ice_VolumeType, ck_Ice_MinVol,ck_Ice_MaxVol,ck_Ice_OrderType })
                            ck.Checked = true;
                        foreach (var ck in new[] { ck_Nml_PriceType })
                            ck.Checked = true;
                        break;
                    // kTwBorder skips the ck_TWAP_ group, its own, so ck_TWAP_CheckMinVol is not
                    // set in this case. Only ck_VWAP_CheckMinVol is.
                    case TradeMethodType.kTwBorder:
                        foreach (var ck in new[] { ck_POV_Depth, ck_POV_Radio, ck_POV_Inter })
                            ck.Checked = true;
                        foreach (var ck in new[] {  ck_TWAPAdd_BeginTime, ck_TWAPAdd_EndTime, ck_TWAPAdd_Inter, ck_TWAPAdd_PriceType, ck_TWAPAdd_PriceFloatTick, ck_TWAPAdd_VolumeType,
                        ck_TWAPAdd_FinalTrade,ck_TwapAddAutoVolType})
                            ck.Checked = true;
                        foreach (var ck in new[] { ck_VWAP_BeginDate,ck_VWAP_EndDate,ck_VWAP_BeginTime, ck_VWAP_EndTime, ck_VWAP_Inter, ck_VWAP_PriceType, ck_VWAP_PriceFloatTick, ck_VWAP_VolumeType, ck_VWAP_ErrNum ,ck_VWAP_CheckMinVol})
                            ck.Checked = true;
                        foreach (var ck in new[] { ck_Ice_BeginTime,ck_Ice_EndTime,ck_Ice_CancelType,ck_Ice_PriceType,ck_Ice_PriceFloatType, ck_Ice_VolumeType, ck_Ice_MinVol,ck_Ice_MaxVol,ck_Ice_OrderType })
                            ck.Checked = true;
                        foreach (var ck in new[] { ck_Nml_PriceType })
                            ck.Checked = true;
                        break;
                    // kTwabco1 is the iceberg method, as the earlier switch notes, so here the
                    // ck_Ice_ group is the one left untouched.
                    case TradeMethodType.kTwabco1:
                        foreach (var ck in new[] { ck_TWAP_BeginTime, ck_TWAP_EndTime, ck_TWAP_Inter, ck_TWAP_PriceType, ck_TWAP_PriceFloatTick, ck_TWAP_VolumeType, ck_TWAP_ErrNum, ck_TWAP_CheckMinVol })
                            ck.Checked = true;
                        foreach (var ck in new[] { ck_TWAPAdd_BeginTime, ck_TWAPAdd_EndTime, ck_TWAPAdd_Inter, ck_TWAPAdd_PriceType, ck_TWAPAdd_PriceFloatTick, ck_TWAPAdd_VolumeType,
                        ck_TWAPAdd_FinalTrade,ck_TwapAddAutoVolType})
                            ck.Checked = true;
                        foreach (var ck in new[] { ck_POV_Depth, ck_POV_Radio, ck_POV_Inter })
                            ck.Checked = true;
                        foreach (var ck in new[] { ck_VWAP_BeginDate,ck_VWAP_EndDate,ck_VWAP_BeginTime, ck_VWAP_EndTime, ck_VWAP_Inter, ck_VWAP_PriceType, ck_VWAP_PriceFloatTick, ck_VWAP_VolumeType, ck_VWAP_ErrNum, ck_VWAP_CheckMinVol })
                            ck.Checked = true;
                        foreach (var ck in new[] { ck_Nml_PriceType })
                            ck.Checked = true;
                        break;
                    // kVwBorder leaves the ck_VWAP_ group untouched, including
                    // ck_VWAP_CheckMinVol.
                    case TradeMethodType.kVwBorder:
                        foreach (var ck in new[] { ck_TWAP_BeginTime, ck_TWAP_EndTime, ck_TWAP_Inter, ck_TWAP_PriceType, ck_TWAP_PriceFloatTick, ck_TWAP_VolumeType, ck_TWAP_ErrNum ,ck_TWAP_CheckMinVol })
                            ck.Checked = true;
                        foreach (var ck in new[] { ck_TWAPAdd_BeginTime, ck_TWAPAdd_EndTime, ck_TWAPAdd_Inter, ck_TWAPAdd_PriceType, ck_TWAPAdd_PriceFloatTick, ck_TWAPAdd_VolumeType,
                        ck_TWAPAdd_FinalTrade,ck_TwapAddAutoVolType})
                            ck.Checked = true;
                        foreach (var ck in new[] {  ck_POV_Depth, ck_POV_Radio, ck_POV_Inter })
                            ck.Checked = true;
                        foreach (var ck in new[] { ck_Ice_BeginTime,ck_Ice_EndTime,ck_Ice_CancelType,ck_Ice_PriceType,ck_Ice_PriceFloatType, ck_Ice_VolumeType, ck_Ice_MinVol,ck_Ice_MaxVol,ck_Ice_OrderType })
                            ck.Checked = true;
                        foreach (var ck in new[] { ck_Nml_PriceType })
                            ck.Checked = true;
                        break;
                    // kNormal is the only case that also checks ckTwapAddRunVol. It leaves
                    // ck_Nml_PriceType unchanged because that is its own group.
                    case TradeMethodType.kNormal:
                        foreach (var ck in new[] { ck_TWAP_BeginTime, ck_TWAP_EndTime, ck_TWAP_Inter, ck_TWAP_PriceType, ck_TWAP_PriceFloatTick, ck_TWAP_VolumeType, ck_TWAP_ErrNum, ck_TWAP_CheckMinVol })
                            ck.Checked = true;
                        foreach (var ck in new[] { ck_TWAPAdd_BeginTime, ck_TWAPAdd_EndTime, ck_TWAPAdd_Inter, ck_TWAPAdd_PriceType, ck_TWAPAdd_PriceFloatTick, ck_TWAPAdd_VolumeType,
                        ck_TWAPAdd_FinalTrade,ck_TwapAddAutoVolType,ckTwapAddRunVol})
                            ck.Checked = true;
                        foreach (var ck in new[] { ck_POV_Depth, ck_POV_Radio, ck_POV_Inter })
                            ck.Checked = true;
                        foreach (var ck in new[] { ck_VWAP_BeginDate,ck_VWAP_EndDate,ck_VWAP_BeginTime, ck_VWAP_EndTime, ck_VWAP_Inter, ck_VWAP_PriceType, ck_VWAP_PriceFloatTick, ck_VWAP_VolumeType, ck_VWAP_ErrNum, ck_VWAP_CheckMinVol })
                            ck.Checked = true;
                        foreach (var ck in new[] { ck_Ice_BeginTime,ck_Ice_EndTime,ck_Ice_CancelType,ck_Ice_PriceType,ck_Ice_PriceFloatType, ck_Ice_VolumeType, ck_Ice_MinVol,ck_Ice_MaxVol,ck_Ice_OrderType })
                            ck.Checked = true;
                        break;
                    // kTwafinalAdd leaves the ck_TWAPAdd_ group and ck_TwapAddAutoVolType
                    // unchanged.
                    case TradeMethodType.kTwafinalAdd:
                        foreach (var ck in new[] { ck_POV_Depth, ck_POV_Radio, ck_POV_Inter })
                            ck.Checked = true;
                        foreach (var ck in new[] { ck_TWAP_BeginTime, ck_TWAP_EndTime, ck_TWAP_Inter, ck_TWAP_PriceType, ck_TWAP_PriceFloatTick, ck_TWAP_VolumeType, ck_TWAP_ErrNum, ck_TWAP_CheckMinVol })
                            ck.Checked = true;
                        foreach (var ck in new[] { ck_VWAP_BeginDate,ck_VWAP_EndDate,ck_VWAP_BeginTime, ck_VWAP_EndTime, ck_VWAP_Inter, ck_VWAP_PriceType, ck_VWAP_PriceFloatTick, ck_VWAP_VolumeType, ck_VWAP_ErrNum ,
                        ck_VWAP_CheckMinVol})
                            ck.Checked = true;
                        foreach (var ck in new[] { ck_Ice_BeginTime,ck_Ice_EndTime,ck_Ice_CancelType,ck_Ice_PriceType,ck_Ice_PriceFloatType, ck_Ice_VolumeType, ck_Ice_MinVol,ck_Ice_MaxVol,ck_Ice_OrderType  })
                            ck.Checked = true;
                        foreach (var ck in new[] { ck_Nml_PriceType })
                            ck.Checked = true;
                        break;
                    // Any other method type checks nothing, and the form keeps its existing check
                    // states.
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// 初始化界面 复用使用
        /// </summary>
        /// <param name="methodType"></param>
        private void InitGui(TradeMethodType methodType)
        {
            // initGui runs first and setPageVsbByMethod second, so the page visibility chosen for
            // methodType is the last thing applied to the form.
            this.initGui();
            this.setPageVsbByMethod(methodType);
        }
    }



}
