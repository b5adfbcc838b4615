/*
 * Re-sends one basket child order for its remaining volume by building CTP input-order fields from
 * the child's latest order status and passing them to the shared order-insert presenter under the
 * basket-trading workflow. The remaining volume comes from the parent basket. When a market-order
 * price setting is on, each order is a limit order at the daily limit price; otherwise it is an
 * any-price immediate-or-cancel order. If the instrument is found, the presenter splits the volume
 * into several orders that are sent one by one; if not, a single order is sent for the child's own
 * left-to-execute volume.
 */
using DevExpress.XtraGrid.Columns;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.SharedControls;
using Jallazo.Common.Utility;
using Jallazo.Common.structs;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;

namespace SynoRia.Basket
{
    public partial class BasketTradeControl : UserControl, IBasketCTPTradeView<BasketCTPTradePresenter>
    {
        #region 外盘交易技术
        /// <summary>
        /// 按剩余手数为篮子子单重新下单一次
        /// </summary>
        private void WithDrwawTradeOneTime(BasketCTPChildOrderRecordData x)
        {
            // Every exception is caught and shown to the user. If one is thrown partway through the
            // loop, the orders already inserted stay sent and the rest are skipped.
            try
            {
                //获取剩余交易手数
                int vol = x.parentBasket.GetBasketRecordOrderVolume(x.SecurityIdKey);
                // A remaining volume of zero or less sends nothing.
                if (vol > 0)
                {
                    // These defaults mean a plain any-price order. They change only when the
                    // future market-order price type setting equals 1.
                    bool isMarket = false;
                    double marketPrice = 0.0;
                    // Direction, offset, hedge flag, instrument and limit price are all copied
                    // from the latest status, so without one no order can be built and nothing is
                    // sent.
                    if (x.LatestOrderStatus != null)
                    {
                        GlobalSettingConfig g = PrivateSettingConfigManager.PrivateSetting;
                        if (g.Future.MarketOrderPriceType == 1)
                        {
                            isMarket = true;
                            // Direction '0' takes the upper limit price and any other direction
                            // the lower one. For example, with limits 3520 and 3180, a '0' order
                            // is priced at 3520. Without market data the price stays at 0.0.
                            if (x.MarketData != null)
                                if (x.LatestOrderStatus.Direction == '0')
                                    marketPrice = x.MarketData.UpperLmtPrice;
                                else
                                    marketPrice = x.MarketData.LowerLmtPrice;
                        }
                        // The lookup key is the security ID and exchange ID joined by a dot.
                        AppInstrumentData st = PresenterHelper.FindFutureSecurity(x.SecurityID + "." + x.ExchangeID);
                        //查找到此合约类型
                        if (st != null)
                        {
                            // The presenter receives the remaining volume, the instrument data,
                            // the market flag, a flag that is true for direction '0', and the
                            // latest limit price. Each returned entry becomes one order. A null
                            // list sends nothing.
                            var lst = this.presenter.GenFutureOrderList(x.SecurityID, vol, st, isMarket, x.LatestOrderStatus.Direction == '0' ? true : false, (double)x.LatestOrderStatus.LimitPrice);
                            if (lst != null)
                            {
                                for (int si = 0; si < lst.Count; si++)
                                {
                                    CThostFtdcInputOrderField insertOrderField = new CThostFtdcInputOrderField();
                                    insertOrderField.InstrumentID = x.LatestOrderStatus.InstrumentID;
                                    // Each order takes the volume of its split entry, not the
                                    // whole remaining volume.
                                    insertOrderField.VolumeTotalOriginal = lst[si].OrderVolume;
                                    //使用涨跌停价进行交易
                                    if (isMarket)
                                    {
                                        // Market mode still sends a limit-price order, priced at
                                        // the daily limit chosen above. It is good for the day,
                                        // fills any volume and has a minimum of 1 lot.
                                        insertOrderField.OrderPriceType =
                                        TThostFtdcOrderPriceTypeType.THOST_FTDC_OPT_LimitPrice;
                                        insertOrderField.ContingentCondition = TThostFtdcContingentConditionType.THOST_FTDC_CC_Immediately;
                                        insertOrderField.TimeCondition =
                                        TThostFtdcTimeConditionType.THOST_FTDC_TC_GFD;
                                        insertOrderField.LimitPrice = marketPrice;
                                        insertOrderField.VolumeCondition = 
                                        TThostFtdcVolumeConditionType.THOST_FTDC_VC_AV;
                                        insertOrderField.MinVolume = 1;
                                    }
                                    else
                                    {
                                        // Any-price orders use immediate-or-cancel, so any part
                                        // that does not fill at once is cancelled instead of
                                        // resting.
                                        insertOrderField.OrderPriceType =
                                        TThostFtdcOrderPriceTypeType.THOST_FTDC_OPT_AnyPrice;
                                        insertOrderField.ContingentCondition = 
                                        TThostFtdcContingentConditionType.THOST_FTDC_CC_Immediately;
                                        insertOrderField.TimeCondition =
                                        TThostFtdcTimeConditionType.THOST_FTDC_TC_IOC;
                                        insertOrderField.VolumeCondition = 
                                        TThostFtdcVolumeConditionType.THOST_FTDC_VC_AV;
                                        insertOrderField.MinVolume = 1;
                                    }
                                    // The stored char codes are cast straight to CTP enum values,
                                    // so the latest status must already hold CTP codes.
                                    insertOrderField.Direction =
                                        (TThostFtdcDirectionType)x.LatestOrderStatus.Direction;
                                    insertOrderField.CombOffsetFlag_0 =
                                        (TThostFtdcOffsetFlagType)x.LatestOrderStatus.OffsetFlag;
                                    // The basket record ID is used as the order reference, which
                                    // links every resent order to its basket.
                                    insertOrderField.OrderRef = x.parentBasket.BasketRecordID;
                                    insertOrderField.CombHedgeFlag_0 =
                                      (TThostFtdcHedgeFlagType)x.LatestOrderStatus.HedgeFlag;
                                    // Each order gets its own request ID from the presenter.
                                    insertOrderField.RequestID = this.presenter.GetRequestId();

                                    // The basket-trading workflow type decides how the insert
                                    // request is handled downstream.
                                    ManageOrderRequest request = new ManageOrderRequest(
                                        AppWorkingFlowType.篮子交易);
                                    request.CtpOrderToPlc = insertOrderField;
                                    OrderInsertTemplatePresenter.Default.OrderInsertRequest(request);
                                    // This blocks the calling thread for 10 ms after each insert,
                                    // so n split orders take at least 10n ms.
                                    System.Threading.Thread.Sleep(10);
                                }
                            }
                        }
                        else
                        {
                            // When the instrument is not found, one order is sent for the whole
                            // volume with no split.
                            CThostFtdcInputOrderField insertOrderField = new CThostFtdcInputOrderField();
                            insertOrderField.InstrumentID = x.LatestOrderStatus.InstrumentID;
                            // This branch uses the child's own left-to-execute volume, not the
                            // volume the parent basket reported above.
                            insertOrderField.VolumeTotalOriginal = x.GetExeLeftVol();

                            // The price settings here repeat those of the split branch, so the two
                            // branches must be kept in step.
                            if (isMarket)
                            {
                                insertOrderField.OrderPriceType = TThostFtdcOrderPriceTypeType.THOST_FTDC_OPT_LimitPrice;
                                insertOrderField.ContingentCondition = TThostFtdcContingentConditionType.THOST_FTDC_CC_Immediately;
                                insertOrderField.TimeCondition = TThostFtdcTimeConditionType.THOST_FTDC_TC_GFD;
                                insertOrderField.LimitPrice = marketPrice;
                                insertOrderField.VolumeCondition = TThostFtdcVolumeConditionType.THOST_FTDC_VC_AV;
                                insertOrderField.MinVolume = 1;
                            }
                            else
                            {
                                insertOrderField.OrderPriceType = TThostFtdcOrderPriceTypeType.THOST_FTDC_OPT_AnyPrice;
                                insertOrderField.ContingentCondition = TThostFtdcContingentConditionType.THOST_FTDC_CC_Immediately;
                                insertOrderField.TimeCondition = TThostFtdcTimeConditionType.THOST_FTDC_TC_IOC;
                                insertOrderField.VolumeCondition = TThostFtdcVolumeConditionType.THOST_FTDC_VC_AV;
                                insertOrderField.MinVolume = 1;
                            }
                            insertOrderField.Direction = (TThostFtdcDirectionType)x.LatestOrderStatus.Direction;
                            insertOrderField.CombOffsetFlag_0 =
                                (TThostFtdcOffsetFlagType)x.LatestOrderStatus.OffsetFlag;
                            insertOrderField.OrderRef = x.parentBasket.BasketRecordID;
                            insertOrderField.CombHedgeFlag_0 = (TThostFtdcHedgeFlagType)x.LatestOrderStatus.HedgeFlag;
                            insertOrderField.RequestID = this.presenter.GetRequestId();

                            ManageOrderRequest request = new ManageOrderRequest(
                                AppWorkingFlowType.篮子交易);
                            request.CtpOrderToPlc = insertOrderField;
                            // Only one order is sent here, so no pause follows.
                            OrderInsertTemplatePresenter.Default.OrderInsertRequest(request);

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The user sees only the exception message. No retry is made and nothing is rolled
                // back.
                MessageBox.Show("篮子下单失败：" + ex.Message);
            }
        }
        #endregion 外盘交易技术
    }
}
