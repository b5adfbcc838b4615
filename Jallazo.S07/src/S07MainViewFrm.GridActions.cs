/*
 * Runs the per-row actions of the credit order grids. A button click on the live order grid
 * cancels, replaces, or cancels and re-submits the selected order as a market order. Two
 * checkboxes select all or invert the selection of the combined orders held in mCombOrderSrc, and
 * each change rebinds the grid to a new list of those orders. A tooltip handler describes the
 * hovered combined order's algorithm parameters. The mSkipAllChanged flag links the two checkbox
 * handlers, so clearing "all" from the invert handler does not reset every selection first.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraCharts;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid;


namespace Jallazo.S07
{
    public partial class S07MainViewFrm : XtraUserControl, IS07CreditView<S07CreditPresenter>
    {
        /// <summary>
        /// Runs only when a live order row is selected. The clicked button's Tag picks the action:
        /// 0 cancels after an optional prompt, 1 replaces, and 2 cancels and re-declares the order
        /// at market. Other Tag values do nothing.
        /// </summary>
        private void repositoryItemButtonEdit2_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            AppCreditOrderData appOrder = XtraGridHelper.GetSelectedData<AppCreditOrderData>(gridLiveOrderView, appToraLiveeOrderDataBindingSource);
            if (appOrder != null)
            {
                // Each button's Tag must hold a boxed int, because the cast here throws for any
                // other type.
                int type = (int)e.Button.Tag;
                //撤单
                switch (type)
                {
                    case 0:
                        // Starts as Yes so that, with the confirmation setting off, the cancel
                        // goes ahead without a dialog.
                        DialogResult isOK = DialogResult.Yes;

                        if (PrivateSettingConfigManager.PrivateSetting.Stock.CancleConfim)
                             isOK = MessageBox.Show(string.Format("{0}:{1},是否要撤单？", appOrder.SecurityName, appOrder.VolumeUnsettled), "撤单", MessageBoxButtons.YesNo);

                        if (isOK != DialogResult.Yes)
                            break;

                        // Reached only when the user confirmed or no confirmation was required.
                        DoCancelOrder(appOrder);
                        break;
                    case 1:
                          DoReplaceOrder(appOrder);
                        break;
                    case 2:
                        // As in the cancel branch, defaulting to Yes skips the prompt when the
                        // TradeConfim setting is off.
                        DialogResult isShiOK = DialogResult.Yes;

                        if (PrivateSettingConfigManager.PrivateSetting.Stock.TradeConfim)
                            isShiOK =MessageBox.Show("将撤销当前委托并以市价单方式重新申报该委托，要继续吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                        if (isShiOK == DialogResult.Yes)
                        {
                            // Only the unsettled volume is re-declared, not the order's original
                            // quantity.
                            int volume = appOrder.VolumeUnsettled;

                            // The security is looked up by an "ID.Exchange" key built from the
                            // order. If nothing is found, the user sees an error and no request is
                            // sent.
                            var secu = PresenterHelper.FindCreditSecurity(string.Format("{0}.{1}", appOrder.SecurityID, appOrder.ExchangeIDStr));
                            if (secu != null)
                            {
                                //外汇-深圳-增加浮动
                                var presenter = new ToradOrderCheckPresenter();
                                var checkType = presenter.CheckDirectFillMarketOrderType();
                                // Only a non-SSE security, when the check reports the Forex time
                                // condition, takes the limit re-insert path. Every other case
                                // re-inserts as a day order with any-volume condition,
                                // MonitorPriceType_Buy and price 0.
                                if (!secu.IsSSE() && checkType== ApiStockTimeConditionType.ApiStockTimeConditionType_ApiST_Forex)
                                {
                                    // The lower limit stays 0 unless the product ID is 'i' and a
                                    // cached quote exists. In that case it becomes the last traded
                                    // price.
                                    double fLowerLimitPrice = 0;

                                    if(secu.ProductID=='i')
                                    {
                                        AppMarketData appMarket = PresenterHelper.FindCacheMarket(appOrder.SecurityID, appOrder.ExchangeIDStr, true);
                                        if(appMarket!=null)
                                        {
                                            fLowerLimitPrice = appMarket.LastPrice;
                                        }
                                    }

                                    // The direction is converted through its int value, so
                                    // ApiCreditDirectionType must share numeric values with the
                                    // order's direction type.
                                    OrderInsertTemplatePresenter.Default.RequestCreditOrderReInsertWuDangLimit(appOrder, secu, (ApiCreditDirectionType)((int)appOrder.Direction), volume, fLowerLimitPrice, false);
                                }
                                else
                                    OrderInsertTemplatePresenter.Default.RequestCreditOrderReInsert(appOrder, secu, (ApiCreditDirectionType)((int)appOrder.Direction), MonitorPriceType.MonitorPriceType_Buy, ApiStockTimeConditionType.ApiStockTimeConditionType_ApiST_Day, ApiStockVolumeConditionType.ApiStockVolumeConditionType_ApiSV_Any, volume, 0, false);

                            }
                            else
                                MessageBox.Show("发生错误");

                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Sets IsSecected on every combined order to match ck_ALL and clears ck_NALL in both
        /// branches. Clearing ck_NALL raises its handler, which does nothing when unchecked.
        /// </summary>
        private void ck_ALL_CheckedChanged(object sender, EventArgs e)
        {
            // Set by ck_NALL_CheckedChanged while it unchecks ck_ALL. Without this early return,
            // every flag would be cleared before the inversion runs.
            if (mSkipAllChanged)
                return;

            if (ck_ALL.Checked)
            {
                ck_NALL.Checked = false;
                var oldList = mCombOrderSrc.Values.ToList();

                for (int index = 0; index < oldList.Count; index++)
                {
                    oldList[index].IsSecected = true;
                }

                // Rebinds to a new list of the dictionary's values. ResetBindings(false) makes the
                // grid reread every item, with false meaning the item schema is unchanged.
                s05CombOrderDataBindingSource.DataSource = mCombOrderSrc.Values.ToList();
                s05CombOrderDataBindingSource.ResetBindings(false);
            }
            else
            {
                ck_NALL.Checked = false;

                var oldList = mCombOrderSrc.Values.ToList();

                for (int index = 0; index < oldList.Count; index++)
                {
                    oldList[index].IsSecected = false;
                }

                s05CombOrderDataBindingSource.DataSource = mCombOrderSrc.Values.ToList();
                s05CombOrderDataBindingSource.ResetBindings(false);
            }
        }

        /// <summary>
        /// Inverts every combined order's selection flag when checked. For example, selected,
        /// unselected, selected becomes unselected, selected, unselected. Unchecking it does
        /// nothing.
        /// </summary>
        private void ck_NALL_CheckedChanged(object sender, EventArgs e)
        {
            if (ck_NALL.Checked)
            {
                // ck_ALL_CheckedChanged is skipped while ck_ALL is cleared here, so the
                // inversion loop below acts on the current flags.
                mSkipAllChanged = true;
                ck_ALL.Checked = false;
                mSkipAllChanged = false;

                var oldList = mCombOrderSrc.Values.ToList();

                for (int index = 0; index < oldList.Count; index++)
                {
                    oldList[index].IsSecected= !oldList[index].IsSecected;
                }

                s05CombOrderDataBindingSource.DataSource = mCombOrderSrc.Values.ToList();
                s05CombOrderDataBindingSource.ResetBindings(false);
            }
        }

        private void s05ComberToolTip_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // Hides the hint when the pointer is not over a data cell, such as on a header or
            // empty space, where RowHandle is negative or there is no column.
            GridHitInfo hitInfo = gridViewCombOrder.CalcHitInfo(e.ControlMousePosition);
            if (hitInfo.RowHandle < 0 || hitInfo.Column == null)
            {
                s07ComberToolTip.HideHint();
                return;
            }
            // Converts the visible row handle, which may be reordered by sorting or filtering,
            // into the binding source index used below.
            int rowIndex = gridViewCombOrder.GetDataSourceRowIndex(hitInfo.RowHandle);

            if (rowIndex < 0)
                return;

            try
            {
                S05CombOrderData comOrder = s05CombOrderDataBindingSource[rowIndex] as S05CombOrderData;
                if (comOrder != null)
                {
                    // The ratio is shown as a percent offset from 1, so 1.5 displays as "50%". A
                    // ratio of exactly 0 shows "NA" instead of "-100%".
                    string str = $"{(comOrder.dFloatRatio - 1) * 100}%";
                    if (comOrder.dFloatRatio == 0)
                        str = "NA";

                    string para = string.Empty;

                    // The algorithm name picks which fields appear. An unrecognised name leaves
                    // para empty, and a tooltip is still shown under the "策略信息" title.
                    switch (comOrder.SuanFaMing)
                    {
                        case "TPOV":
                        case "POVVA":
                            {
                                para = string.Format("策略编号:{0},算法:{1},参数:触发深度{2},执行比例(%):{3},下单间隔{4},浮动比例{5}",
                                comOrder.szCombOrderID,
                                comOrder.SuanFaMing,
                                comOrder.iDepth,
                                comOrder.DRatio,
                                comOrder.iInterTime,
                                str
                                );
                            }
                            break;

                        // TWAP adds price and volume types to the time window. VWAP below adds
                        // start and end dates instead. TWAPPLUS and 新TWAP leave out the float
                        // ratio.
                        case "TWAP":
                            {
                                para = string.Format("策略编号:{0},算法:{1},参数:开始时间{2},结束时间:{3},下单间隔:{4},价格类型:{5},成交量类型:{6},浮动比例{7}",
                                comOrder.szCombOrderID,
                                comOrder.SuanFaMing,
                                comOrder.szStartTime,
                                comOrder.szEndTime,
                                comOrder.iInterTime,
                                comOrder.PriceTypeStr,
                                comOrder.PriorityStr,
                                str
                            );
                            }
                            break;
                        case "VWAP":
                            {
                                para = string.Format("策略编号:{0},算法:{1},参数:开始日期{2},结束日期:{3},开始时间{4},结束时间:{5},下单间隔{6},浮动比例{7}",
                                comOrder.szCombOrderID,
                                comOrder.SuanFaMing,
                                comOrder.szStartDate,
                                comOrder.szEndDate,
                                comOrder.szStartTime,
                                comOrder.szEndTime,
                                comOrder.iInterTime,

                                str
                            );
                            }
                            break;

                        case "TWAPPLUS":
                            {
                                para = string.Format("策略编号:{0},算法:{1},参数:开始时间{2},结束时间:{3},下单间隔{4}",
                                comOrder.szCombOrderID,
                                comOrder.SuanFaMing,
                                comOrder.szStartTime,
                                comOrder.szEndTime,
                                comOrder.iInterTime

                            );
                            }
                            break;
                        case "新TWAP":
                            {
                                para = string.Format("策略编号:{0},算法:{1},参数:开始时间{2},结束时间:{3},下单间隔:{4},价格类型:{5},成交量类型:{6}",
                                comOrder.szCombOrderID,
                                comOrder.SuanFaMing,
                                comOrder.szStartTime,
                                comOrder.szEndTime,
                                comOrder.iInterTime,
                                comOrder.PriceTypeStr,
                                comOrder.PriorityStr
                            );
                            }
                            break;
                        case "Iceberg":
                            {

                                string tempClear = "自动撤单类型:";
                                // An interval of 0 means market-driven cancelling. Any other value
                                // is shown as time-driven, with that interval as the cancel time.
                                if (comOrder.iInterTime == 0)
                                    tempClear += "行情驱动";
                                else
                                    tempClear += $"时间驱动,撤单时间为:{comOrder.iInterTime}";

                                string tempSend = "委托数量类型:";
                                // Equal bounds mean a fixed quantity, so 100 and 100 shows a fixed
                                // 100. Bounds of 100 and 500 show a custom range.
                                if (comOrder.iMaxVolume == comOrder.iMinVolume)
                                    tempSend += $"固定数量，委托数量为{comOrder.iMinVolume}";
                                else
                                    tempSend += $"自定义数量，最小委托数量为{comOrder.iMinVolume},最大委托数量为{comOrder.iMaxVolume}";

                                para = "策略编号:" + comOrder.szCombOrderID + ",算法:" + comOrder.SuanFaMing +
                                       ",参数:开始时间" + comOrder.szStartTime + ",结束时间:" + comOrder.szEndTime + "," + tempClear + ",价格类型:" + comOrder.PriceTypeStr + ",发单类型:" + comOrder.SendTypeStr + "," + tempSend+ ",价格浮动比例:" + str;
                            }
                            break;
                    }

                    // Set only inside the null check. If the row is not an S05CombOrderData or an
                    // exception is caught below, e.Info stays unset.
                    e.Info = new ToolTipControlInfo("", para, "策略信息");
                }
            }
            catch
            {
            }
        }

        private void lblHelp_Click(object sender, EventArgs e)
        {
            // Opens a new non-modal help window on every click, so repeated clicks open several
            // windows.
            new APPHelpForm(APPHelpType.S07ComberOrder).Show();
        }

        /// <summary>
        /// True only during the assignment to ck_ALL.Checked inside ck_NALL_CheckedChanged.
        /// </summary>
        private bool mSkipAllChanged;

        public void UpdatePostion()
        {
        }

        public void UpdateCreditOrderFundDetail(List<AppCreditOrderFundDetailData> creditOrderFundDetail)
        {
        }

        public void UpdateCreditRealTimeInfo(object data)
        {
        }

        /// <summary>
        /// Disposes the designer's component container only on explicit disposal, not during
        /// finalization, and then lets the base class release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
