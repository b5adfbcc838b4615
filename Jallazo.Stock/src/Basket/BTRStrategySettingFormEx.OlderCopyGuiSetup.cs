/*
 * Prepares the parameter pages of the basket strategy settings form.
 * initSettingForStandBasketCreation reads MixType and MethodType, so both must be set before it
 * runs. It ticks check boxes on the TWAP, VWAP, TWAP add-on, iceberg, plain-price and POV pages.
 * InitGui runs the general setup, then shows or hides pages for a given method. Every block only
 * assigns Checked = true, so this code never clears a box, and any box it does not reach keeps its
 * earlier state. Each page's list is written once for combined mode and again in every case that
 * ticks it, six copies per page, and all copies must change together.
 */
using DevExpress.XtraEditors;
using Jallazo.BizAdapter;
using DevExpress.XtraCharts;
using Jallazo.Common;


namespace Jallazo.Stock.Basket
{
    public partial class BTRStrategySettingFormEx : XtraForm
    {

        #region 属性参数

        #endregion
        /// <summary>
        /// 联合交易页面初始化：首页，POV跟踪，TWAP跟踪，VWAP跟踪，冰山折扣
        /// </summary>
        private void initSettingForStandBasketCreation()
        {
            // Combined mode ignores MethodType and ticks every parameter box on every page,
            // including the plain-price one.
            if (this.MixType)
            {
                // Combined mode ticks 7 + 9 + 8 + 9 + 1 + 3 = 37 boxes. The seven TWAP boxes run
                // from BeginTime to ErrNum, and the same seven appear in every case except TWAP.
                CheckEdit[] arrayTwapNode = new CheckEdit[] { ck_TWAP_BeginTime, ck_TWAP_EndTime, ck_TWAP_Inter, ck_TWAP_PriceType, ck_TWAP_PriceFloatTick, ck_TWAP_VolumeType, ck_TWAP_ErrNum };
                foreach (var item in arrayTwapNode)
                {
                    item.Checked = true;
                }

                // VWAP page: nine boxes, made of the seven TWAP-style boxes plus BeginDate and
                // EndDate. Every case except VWAP repeats this list unchanged.
                CheckEdit[] arrayVwapNode = new CheckEdit[] { ck_VWAP_BeginDate, ck_VWAP_EndDate, ck_VWAP_BeginTime, ck_VWAP_EndTime, ck_VWAP_Inter, ck_VWAP_PriceType, ck_VWAP_PriceFloatTick, ck_VWAP_VolumeType, ck_VWAP_ErrNum };
                foreach (var item in arrayVwapNode)
                {
                    item.Checked = true;
                }

                // The trailing comma is legal in a C# array initializer and adds no element; this
                // list has eight boxes.
                CheckEdit[] arrayTwapAddNode = new CheckEdit[] { ck_TWAPAdd_BeginTime, ck_TWAPAdd_EndTime, ck_TWAPAdd_Inter, ck_TWAPAdd_PriceType, ck_TWAPAdd_PriceFloatTick, ck_TWAPAdd_VolumeType, ck_TWAPAdd_FinalTrade, ck_TwapAddAutoVolType, };
                foreach (var item in arrayTwapAddNode)
                {
                    item.Checked = true;
                }

                // Iceberg page: nine boxes. Its price-float box is ck_Ice_PriceFloatType, while
                // the TWAP, VWAP and add-on pages call theirs PriceFloatTick, so a search for one
                // name misses the other.
                CheckEdit[] arrayIceNode = new CheckEdit[] { ck_Ice_BeginTime, ck_Ice_EndTime, ck_Ice_CancelType, ck_Ice_PriceType, ck_Ice_PriceFloatType, ck_Ice_VolumeType, ck_Ice_MinVol, ck_Ice_MaxVol, ck_Ice_OrderType };
                foreach (var item in arrayIceNode)
                {
                    item.Checked = true;
                }


                // The plain-price page has a single parameter box.
                CheckEdit[] arrayNmlNode = new CheckEdit[] { ck_Nml_PriceType };
                foreach (var item in arrayNmlNode)
                {
                    item.Checked = true;
                }

                // POV page: three boxes, repeated unchanged in every case except POV.
                CheckEdit[] arrayPovNode = new CheckEdit[] { ck_POV_Depth, ck_POV_Radio, ck_POV_Inter };
                foreach (var item in arrayPovNode)
                {
                    item.Checked = true;
                }

            }
            else
            {
                // Each case ticks every page except the chosen method's own page, so that page
                // keeps whatever state its boxes already had. A new method page needs a new case
                // here and a new block in every existing case.
                switch (this.MethodType)
                {
                    // Normal skips only the plain-price box and ticks the TWAP, TWAP add-on, POV,
                    // VWAP and iceberg pages.
                    case TradeMethodType.Normal:
                        // In C# every switch section shares one scope, so each array declared in a
                        // case needs a name not used in any other case. A new array must get a
                        // fresh name. Normal ticks 7 + 9 + 3 + 9 + 9 = 37 boxes, the same count as
                        // combined mode but a different set.
                        CheckEdit[] arrayTwapNode0 = new CheckEdit[] { ck_TWAP_BeginTime, ck_TWAP_EndTime, ck_TWAP_Inter, ck_TWAP_PriceType, ck_TWAP_PriceFloatTick, ck_TWAP_VolumeType, ck_TWAP_ErrNum };
                        foreach (var item in arrayTwapNode0)
                        {
                            item.Checked = true;
                        }

                        // Only this list adds ckTwapAddRunVol; the combined-mode list and the
                        // other cases leave that box as it was, so it gets ticked only when the
                        // method is Normal.
                        CheckEdit[] arrayTwapAddNode0 = new CheckEdit[] { ck_TWAPAdd_BeginTime, ck_TWAPAdd_EndTime, ck_TWAPAdd_Inter, ck_TWAPAdd_PriceType, ck_TWAPAdd_PriceFloatTick, ck_TWAPAdd_VolumeType, ck_TWAPAdd_FinalTrade, ck_TwapAddAutoVolType, ckTwapAddRunVol };
                        foreach (var item in arrayTwapAddNode0)
                        {
                            item.Checked = true;
                        }

                        // Within a case the page lists share no box. Reordering the blocks changes
                        // only the order in which boxes are set, not which boxes this code sets.
                        CheckEdit[] arrayPovNode1 = new CheckEdit[] { ck_POV_Depth, ck_POV_Radio, ck_POV_Inter };

                        foreach (var item in arrayPovNode1)
                        {
                            item.Checked = true;
                        }

                        // The VWAP and iceberg lists here match their combined-mode copies box for
                        // box.
                        CheckEdit[] arrayVwapNode1 = new CheckEdit[] { ck_VWAP_BeginDate, ck_VWAP_EndDate, ck_VWAP_BeginTime, ck_VWAP_EndTime, ck_VWAP_Inter, ck_VWAP_PriceType, ck_VWAP_PriceFloatTick, ck_VWAP_VolumeType, ck_VWAP_ErrNum };
                        foreach (var item in arrayVwapNode1)
                        {
                            item.Checked = true;
                        }
                        CheckEdit[] arrayIceNode1 = new CheckEdit[] { ck_Ice_BeginTime, ck_Ice_EndTime, ck_Ice_CancelType, ck_Ice_PriceType, ck_Ice_PriceFloatType, ck_Ice_VolumeType, ck_Ice_MinVol, ck_Ice_MaxVol, ck_Ice_OrderType};
                        foreach (var item in arrayIceNode1)
                        {
                            item.Checked = true;
                        }
                        // C# forbids falling through to the next section, so each case must end in
                        // break.
                        break;
                    // POV leaves ck_POV_Depth, ck_POV_Radio and ck_POV_Inter untouched and ticks
                    // all the other pages.
                    case TradeMethodType.POV:
                        // POV ticks 7 + 9 + 8 + 9 + 1 = 34 boxes.
                        CheckEdit[] arrayTwapNodePov = new CheckEdit[] { ck_TWAP_BeginTime, ck_TWAP_EndTime, ck_TWAP_Inter, ck_TWAP_PriceType, ck_TWAP_PriceFloatTick, ck_TWAP_VolumeType, ck_TWAP_ErrNum };
                        foreach (var item in arrayTwapNodePov)
                        {
                            item.Checked = true;
                        }

                        CheckEdit[] arrayVwapNodePov = new CheckEdit[] { ck_VWAP_BeginDate, ck_VWAP_EndDate, ck_VWAP_BeginTime, ck_VWAP_EndTime, ck_VWAP_Inter, ck_VWAP_PriceType, ck_VWAP_PriceFloatTick, ck_VWAP_VolumeType, ck_VWAP_ErrNum };
                        foreach (var item in arrayVwapNodePov)
                        {
                            item.Checked = true;
                        }

                        // The eight-box add-on list, identical in the POV, VWAP, ICE and TWAP
                        // cases and in combined mode.
                        CheckEdit[] arrayTwapAddNodePov = new CheckEdit[] { ck_TWAPAdd_BeginTime, ck_TWAPAdd_EndTime, ck_TWAPAdd_Inter, ck_TWAPAdd_PriceType, ck_TWAPAdd_PriceFloatTick, ck_TWAPAdd_VolumeType, ck_TWAPAdd_FinalTrade, ck_TwapAddAutoVolType };
                        foreach (var item in arrayTwapAddNodePov)
                        {
                            item.Checked = true;
                        }

                        CheckEdit[] arrayIceNodePov = new CheckEdit[] { ck_Ice_BeginTime, ck_Ice_EndTime, ck_Ice_CancelType, ck_Ice_PriceType, ck_Ice_PriceFloatType, ck_Ice_VolumeType, ck_Ice_MinVol, ck_Ice_MaxVol, ck_Ice_OrderType };
                        foreach (var item in arrayIceNodePov)
                        {
                            item.Checked = true;
                        }

                        // Unlike Normal, the POV case ticks ck_Nml_PriceType, so after POV the
                        // plain-price box is ticked whatever it held before.
                        CheckEdit[] arrayNmlNodePov = new CheckEdit[] { ck_Nml_PriceType };
                        foreach (var item in arrayNmlNodePov)
                        {
                            item.Checked = true;
                        }
                        break;
                    // The add-on method leaves the TWAPAdd boxes untouched, ckTwapAddRunVol
                    // included.
                    case TradeMethodType.TWAPAdd:
                        // The add-on case ticks 3 + 7 + 9 + 9 + 1 = 29 boxes, starting with the
                        // POV page.
                        CheckEdit[] arrayPovNode3 = new CheckEdit[] { ck_POV_Depth, ck_POV_Radio, ck_POV_Inter };
                        foreach (var item in arrayPovNode3)
                        {
                            item.Checked = true;
                        }
                        // The plain TWAP list is identical in all six places. A TWAP box added
                        // only here would be ticked for the add-on method alone.
                        CheckEdit[] arrayTwapNode1 = new CheckEdit[] { ck_TWAP_BeginTime, ck_TWAP_EndTime, ck_TWAP_Inter, ck_TWAP_PriceType, ck_TWAP_PriceFloatTick, ck_TWAP_VolumeType, ck_TWAP_ErrNum };
                        foreach (var item in arrayTwapNode1)
                        {
                            item.Checked = true;
                        }
                        CheckEdit[] arrayVwapNode3 = new CheckEdit[] { ck_VWAP_BeginDate, ck_VWAP_EndDate, ck_VWAP_BeginTime, ck_VWAP_EndTime, ck_VWAP_Inter, ck_VWAP_PriceType, ck_VWAP_PriceFloatTick, ck_VWAP_VolumeType, ck_VWAP_ErrNum };
                        foreach (var item in arrayVwapNode3)
                        {
                            item.Checked = true;
                        }
                        CheckEdit[] arrayIceNode3 = new CheckEdit[] { ck_Ice_BeginTime, ck_Ice_EndTime, ck_Ice_CancelType, ck_Ice_PriceType, ck_Ice_PriceFloatType, ck_Ice_VolumeType, ck_Ice_MinVol, ck_Ice_MaxVol, ck_Ice_OrderType };
                        foreach (var item in arrayIceNode3)
                        {
                            item.Checked = true;
                        }
                        CheckEdit[] arrayNmlNode3 = new CheckEdit[] { ck_Nml_PriceType };
                        foreach (var item in arrayNmlNode3)
                        {
                            item.Checked = true;
                        }
                        break;
                    // VWAP leaves its nine boxes untouched, including the begin and end date boxes
                    // that only the VWAP page has.
                    case TradeMethodType.VWAP:
                        // VWAP ticks 7 + 8 + 3 + 9 + 1 = 28 boxes. Its add-on list is the
                        // eight-box one, without ckTwapAddRunVol.
                        CheckEdit[] arrayTwapNodeVWAP = new CheckEdit[] { ck_TWAP_BeginTime, ck_TWAP_EndTime, ck_TWAP_Inter, ck_TWAP_PriceType, ck_TWAP_PriceFloatTick, ck_TWAP_VolumeType, ck_TWAP_ErrNum };
                        foreach (var item in arrayTwapNodeVWAP)
                        {
                            item.Checked = true;
                        }

                        CheckEdit[] arrayTwapAddNodeVWAP = new CheckEdit[] { ck_TWAPAdd_BeginTime, ck_TWAPAdd_EndTime, ck_TWAPAdd_Inter, ck_TWAPAdd_PriceType, ck_TWAPAdd_PriceFloatTick, ck_TWAPAdd_VolumeType, ck_TWAPAdd_FinalTrade, ck_TwapAddAutoVolType };
                        foreach (var item in arrayTwapAddNodeVWAP)
                        {
                            item.Checked = true;
                        }


                        CheckEdit[] arrayPovNode2 = new CheckEdit[] { ck_POV_Depth, ck_POV_Radio, ck_POV_Inter };
                        foreach (var item in arrayPovNode2)
                        {
                            item.Checked = true;
                        }
                        CheckEdit[] arrayIceNode2 = new CheckEdit[] { ck_Ice_BeginTime, ck_Ice_EndTime, ck_Ice_CancelType, ck_Ice_PriceType, ck_Ice_PriceFloatType, ck_Ice_VolumeType, ck_Ice_MinVol, ck_Ice_MaxVol, ck_Ice_OrderType };
                        foreach (var item in arrayIceNode2)
                        {
                            item.Checked = true;
                        }

                        CheckEdit[] arrayNmlNode0 = new CheckEdit[] { ck_Nml_PriceType };
                        foreach (var item in arrayNmlNode0)
                        {
                            item.Checked = true;
                        }
                        break;
                    // Iceberg leaves its nine boxes untouched, including the min and max volume
                    // boxes and the order-type box.
                    case TradeMethodType.ICE:
                        // Iceberg ticks 7 + 8 + 3 + 9 + 1 = 28 boxes. The pages come in the VWAP
                        // case's order, with the iceberg page replaced by the VWAP page.
                        CheckEdit[] arrayTwapNodeIce = new CheckEdit[] { ck_TWAP_BeginTime, ck_TWAP_EndTime, ck_TWAP_Inter, ck_TWAP_PriceType, ck_TWAP_PriceFloatTick, ck_TWAP_VolumeType, ck_TWAP_ErrNum };
                        foreach (var item in arrayTwapNodeIce)
                        {
                            item.Checked = true;
                        }

                        CheckEdit[] arrayTwapAddNodeIce = new CheckEdit[] { ck_TWAPAdd_BeginTime, ck_TWAPAdd_EndTime, ck_TWAPAdd_Inter, ck_TWAPAdd_PriceType, ck_TWAPAdd_PriceFloatTick, ck_TWAPAdd_VolumeType, ck_TWAPAdd_FinalTrade, ck_TwapAddAutoVolType };
                        foreach (var item in arrayTwapAddNodeIce)
                        {
                            item.Checked = true;
                        }

                        CheckEdit[] arrayPovNodeIce = new CheckEdit[] { ck_POV_Depth, ck_POV_Radio, ck_POV_Inter };

                        foreach (var item in arrayPovNodeIce)
                        {
                            item.Checked = true;
                        }

                        CheckEdit[] arrayVwapNodeIce = new CheckEdit[] { ck_VWAP_BeginDate, ck_VWAP_EndDate, ck_VWAP_BeginTime, ck_VWAP_EndTime, ck_VWAP_Inter, ck_VWAP_PriceType, ck_VWAP_PriceFloatTick, ck_VWAP_VolumeType, ck_VWAP_ErrNum };
                        foreach (var item in arrayVwapNodeIce)
                        {
                            item.Checked = true;
                        }

                        CheckEdit[] arrayNmlNodeIce = new CheckEdit[] { ck_Nml_PriceType };
                        foreach (var item in arrayNmlNodeIce)
                        {
                            item.Checked = true;
                        }
                        break;
                    // TWAP leaves its seven boxes untouched; the add-on page's separate TWAPAdd
                    // boxes are still ticked.
                    case TradeMethodType.TWAP:
                        // TWAP ticks 3 + 8 + 9 + 9 + 1 = 30 boxes, and like the add-on case it
                        // begins with the POV page.
                        CheckEdit[] arrayPovNode4 = new CheckEdit[] { ck_POV_Depth, ck_POV_Radio, ck_POV_Inter };
                        foreach (var item in arrayPovNode4)
                        {
                            item.Checked = true;
                        }
                        CheckEdit[] arrayTwapAddNode1 = new CheckEdit[] { ck_TWAPAdd_BeginTime, ck_TWAPAdd_EndTime, ck_TWAPAdd_Inter, ck_TWAPAdd_PriceType, ck_TWAPAdd_PriceFloatTick, ck_TWAPAdd_VolumeType, ck_TWAPAdd_FinalTrade, ck_TwapAddAutoVolType };
                        foreach (var item in arrayTwapAddNode1)
                        {
                            item.Checked = true;
                        }
                        CheckEdit[] arrayVwapNode2 = new CheckEdit[] { ck_VWAP_BeginDate, ck_VWAP_EndDate, ck_VWAP_BeginTime, ck_VWAP_EndTime, ck_VWAP_Inter, ck_VWAP_PriceType, ck_VWAP_PriceFloatTick, ck_VWAP_VolumeType, ck_VWAP_ErrNum };
                        foreach (var item in arrayVwapNode2)
                        {
                            item.Checked = true;
                        }
                        CheckEdit[] arrayIceNode4 = new CheckEdit[] { ck_Ice_BeginTime, ck_Ice_EndTime, ck_Ice_CancelType, ck_Ice_PriceType, ck_Ice_PriceFloatType, ck_Ice_VolumeType, ck_Ice_MinVol, ck_Ice_MaxVol, ck_Ice_OrderType };
                        foreach (var item in arrayIceNode4)
                        {
                            item.Checked = true;
                        }

                        // All five method cases other than Normal end by ticking ck_Nml_PriceType.
                        CheckEdit[] arrayNmlNode2 = new CheckEdit[] { ck_Nml_PriceType };
                        foreach (var item in arrayNmlNode2)
                        {
                            item.Checked = true;
                        }
                        break;
                    // Any method type without a case here, for example the Plus variants listed on
                    // InitGui, ticks nothing outside combined mode.
                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// 基于选择交易类型进行初始化样式：POV,TWAP,VWAP,ICE,NORMAL,ICEPlus,TWAPPlus,VWAPPlus
        /// </summary>
        /// <param name="methodType"></param>
        private void InitGui(TradeMethodType methodType)
        {
            // The general setup runs first so that showing or hiding pages by method is the last
            // step applied to the layout.
            initGui();

            // Page visibility follows the methodType argument, while
            // initSettingForStandBasketCreation reads this.MethodType.
            setPageVsbByMethod(methodType);
        }
    }
}
