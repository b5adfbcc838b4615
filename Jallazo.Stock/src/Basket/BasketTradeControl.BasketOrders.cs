/*
 * Validates and submits basket orders from this trading panel, and prepares the lists and combo
 * boxes those orders are built from. A buy submission runs a fixed chain: checks on the selected
 * basket and its algorithm parameters, user confirmations for risk and frequent cancels, then a
 * BasketTradeRecordData built by Ini that is completed per child order. The record is stored in
 * basketTradeRecordSrc keyed by its BasketRecordID, shown in the grids and handed to
 * presenter.SaveData. The odd-lot helpers find algorithmic child orders whose volume is below the
 * minimum lot, and the merge variants turn them into normal orders with a derived price type.
 * Basket loading fills basketSrc, which the submit handlers later look up by TgtBasketName, so
 * LoadBasketContent must run before an order can be placed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using Jallazo.SharedControls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.MetaData;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using System.Globalization;
using Jallazo.Common.Utility;
using Jallazo.Common.Mvp;

namespace Jallazo.Stock.Basket
{
    /// <summary>
    /// 篮子交易面板
    /// </summary>
    public partial class BasketTradeControl : UserControl, IBasketTradeView<BasketTradePresenter>
    {
        /// <summary>
        /// Buy-side submit handler; each check below returns early without building anything, so a
        /// record is only created once every check and confirmation has passed.
        /// </summary>
        private void BtPlaceBasketOrder_MouseClick(object sender, MouseEventArgs e)
        {
            
            //检查
            if (string.IsNullOrEmpty(TgtBasketName))
                return;
            //1）检查是否存在篮子
            if (!CheckBasketContins())
            {
                MessageBox.Show("篮子不存在");
                return;
            }
            //2) 检查交易参数
            if (TgtOrderType != TradeMethodType.Normal)
            {
                // For the specify-time method, DateTime.MaxValue in editingtrgTime is the unset
                // marker, so a trigger time must be chosen first; every other non-normal method
                // needs a strategy setting instead.
                if (TgtOrderType == TradeMethodType.ApexBestPriceSpecifyTimeType && editingtrgTime == DateTime.MaxValue)
                {
                    MessageBox.Show("请设置预埋时间参数");
                    return;
                }
                if(TgtOrderType != TradeMethodType.ApexBestPriceSpecifyTimeType &&  this.editingBTRStrategySetting == null)
                {
                    MessageBox.Show("请设置算法参数");
                    return;
                }
               
                    
            }

            // BtPlaceBasketCheck does the further parameter validation and is expected to report
            // its own message, because this handler just returns when it fails.
            if (!BtPlaceBasketCheck())
            {
                return;//算法参数错误
            }
           
            //3) 提交委托
            if (basketSrc.TryGetValue(TgtBasketName, out GBasketData basketData))
            {
                // An empty basket is refused; the holdings basket gets its own message because an
                // empty holdings basket means there are no positions rather than no members.
                if (basketData.BasketItems.Count <= 0)
                {
                    if (TgtBasketName.Equals("我的持仓"))
                    {
                        MessageBox.Show("没有持仓数据");
                        return;
                    }
                    else
                    {
                        MessageBox.Show("该篮子内没有成分股");
                        return;
                    }
                }

                // Only buys get the risk prompt: any member whose cached market data has
                // NeedWarnRisk set makes the user confirm with Yes before going on.
                if (TgtDirectionType == ApiToraDirectionType.Buy)
                {
                    var needWarn = false;
                    // The return inside the lambda only ends the current item's callback; needWarn
                    // stays true once any item sets it.
                    basketData.BasketItems.ForEach(x =>
                    {
                        var mktData = PresenterHelper.FindCacheMarket(x.StockID, x.ExchangeID, true);

                        if (mktData != null && mktData.NeedWarnRisk)
                        {
                            needWarn = true;
                            return;
                        }
                    });

                    if (needWarn)
                    {
                        var sb = new StringBuilder();
                        sb.AppendLine("特殊风险：篮子中含有REITs基金近20日涨跌幅超20%或当日涨跌幅超5%的股票，注意风险；");
                        sb.AppendLine("是否继续该委托？");

                        if (MessageBox.Show(sb.ToString(), "买入委托确认", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                            return;
                    }

                }


                // oldCnt counts the members flagged by the cancel-frequency check, and oldStockID
                // keeps the first such member as "StockID.SecurityName" for the prompt text.
                int oldCnt = 0;//连续撤单的股票
                string oldStockID = "";
                // Only the four split and arbitrage algorithms are checked for frequent cancels;
                // every other order type skips straight to building the record.
                switch (TgtOrderType)
                {
                    case TradeMethodType.S02TimeDrivenSplitBuy:
                    case TradeMethodType.S04TimeDrivenSplitSell:
                    case TradeMethodType.S06ProfitDrivenSplit:
                    case TradeMethodType.S09ArbitrageAvgReturns:
                        foreach (var item in basketData.BasketItems)
                        {
                            // The check receives the edited strategy setting and the direction as
                            // its char code; each member for which it returns true adds one to
                            // oldCnt.
                            if (PresenterHelper.WaringCancleOderCntRunS05ComberOrder(this.editingBTRStrategySetting, (char)TgtDirectionType))
                            {
                         
                                if (string.IsNullOrEmpty(oldStockID))
                                {
                                    oldStockID = item.StockID + "." + item.SecurityName;
                                }
                                oldCnt++;
                            }
                        }
                       // With, for example, three flagged members the prompt names the first one
                       // and a total of 3; answering No abandons the whole submission.
                       if(oldCnt > 0 && MessageBox.Show(string.Format("{0}等共计{1}个股票算法，有可能频繁撤单导致产生流量费用，确定要继续么？",oldStockID,oldCnt), "交易提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)== DialogResult.No)
                        {
                            return;
                        }
                        break;
                }

                // CheckBasketStockName fills empty security names before Ini copies the basket
                // items into child order records.
                var recordData = new BasketTradeRecordData();
                CheckBasketStockName(basketData);//检查是否有空的名称数据
                // The volume and price argument here is fixed at 0, and the trigger time, position
                // execution type, instrument table and price tick all go into the record so each
                // child order can size and price itself.
                recordData.Ini(TgtInvestor, TgtShareholder, TgtDirectionType, TgtOrderPriceType, TgtOrderPolicyType, TgtOrderType, 0d, TgtBasketVolume, TgtRatio, TgtFixMoney, basketData, editingBTRStrategySetting, editingtrgTime, PostionExcuteType,this.allToraInstrumentData,NormalBasket_PriceTick);
                
                foreach(var childData in recordData.ChildOrderRecords)
                {
                    // Child orders Ini could not match to instrument data get a second lookup
                    // through the presenter using "SecurityID.ExchangeID".
                    if (childData.InstruData == null)
                    {
                        var data = presenter.FindSecurity(childData.SecurityID + "." + childData.ExchangeID);
                        if (data != null)
                        {
                            childData.InstruData = data;
                        }
                    }
                    // For the special price type on qualifying instruments, direction '0' is
                    // priced at the upper limit and any other direction at the lower limit.
                    if (childData.InstruData != null && childData.priceTypeEnum == MonitorPriceType.SHKCPriceType && childData.InstruData.IsSHKC)
                    {
                        childData.exePrice = childData.Direction == '0' ? childData.InstruData.UpperLimitPrice : childData.InstruData.LowerLimitPrice;
                    }
                    // Only when the delay flag is set and an end time exists is the end time
                    // recalculated from the instrument data.
                    if(childData.childStragetSetting != null && childData.childStragetSetting._TimeDelayChanged && !string.IsNullOrEmpty(childData.childStragetSetting.EndTime))
                    {
                        IFormatProvider fmtProvider = new CultureInfo("zh-CN", true);
                        // Colons are stripped so both "HH:mm:ss" and "HHmmss" inputs parse with
                        // the "HHmmss" pattern, and the result is written back in "HHmmss" form.
                        var curTime = DateTime.ParseExact(childData.childStragetSetting.EndTime.Replace(":", ""), "HHmmss", fmtProvider);
                        childData.childStragetSetting.EndTime = PresenterHelper.CalculateEndDelayTime(childData.InstruData, curTime).ToString("HHmmss");
                    }
                }

                // The indexer adds the record or replaces one that already has the same
                // BasketRecordID.
                this.basketTradeRecordSrc[recordData.BasketRecordID] = recordData;//添加主标队

                // Each child gets its available position volume from the presenter, keyed by
                // "SecurityID.ExchangeID".
                recordData.ChildOrderRecords.ForEach(x => x.PostionVolume = presenter.CalculateHuanQuanKeYongVol(x.SecurityID + "." + x.ExchangeID));

                this.mInterestedBasket = recordData;

                // The focus index counts only records that have child orders, so with three such
                // records it becomes 2, the last of them.
                this.parentBasketFocusRowIndex = this.basketTradeRecordSrc.Values.ToList().FindAll(x => x.ChildOrderRecords.Count > 0).Count - 1;
                // The parent grid is refreshed before the child grid so the child view is filled
                // for the record that now has focus.
                UpdateBarketDataSource();
                UpdateUpdateChdBarketDataSourceImditly(this.mInterestedBasket);

                // The whole record dictionary is saved, not just the new record.
                presenter.SaveData(basketTradeRecordSrc);

            }
        }

        /// <summary>
        /// Sell-side submit handler; the direction is forced to Sell whatever the direction combo
        /// shows, and the result is stored and saved without refreshing the grids.
        /// </summary>
        private void BtPlaceBasketSellOrder_MouseClick(object sender, MouseEventArgs e)
        {
            //检查
            if (string.IsNullOrEmpty(TgtBasketName))
                return;
            //1）检查是否存在篮子
            if (!CheckBasketContins())
            {
                MessageBox.Show("篮子不存在");
                return;
            }
            //2) 检查交易参数
            if (TgtOrderType != TradeMethodType.Normal &&  this.editingBTRStrategySetting==null)
            {
                MessageBox.Show("请设置算法参数");
                return;
            }
            if(!BtPlaceBasketCheck()) {
                return;//算法参数错误
            }

            //3) 提交委托
            if (basketSrc.TryGetValue(TgtBasketName, out GBasketData basketData))
            {
                var recordData = new BasketTradeRecordData();
                // Unlike the buy path no trigger time is passed (DateTime.MaxValue), and the
                // instrument table is null with a price tick of 0.
                recordData.Ini(TgtInvestor, TgtShareholder, ApiToraDirectionType.Sell, TgtOrderPriceType, TgtOrderPolicyType, TgtOrderType, 0d, TgtBasketVolume, TgtRatio, TgtFixMoney, basketData, editingBTRStrategySetting, DateTime.MaxValue, PostionExcuteType, null, 0);
                this.basketTradeRecordSrc[recordData.BasketRecordID] = recordData;//添加主标队
                presenter.SaveData(basketTradeRecordSrc);
            }
        }

        //处理碎股
        private int HandleOddLot(BasketTradeRecordData recordData)
        {
            // Counts child orders that are algorithmic, selected, still in the "新建" status and
            // have instrument data, whose volume is below the minimum lot; e.g. OrderBuyUnit 100
            // and MinLimitOrderBuyVolume 200 give a minimum of 200, so a volume of 150 counts.
            var oddLotCnt = 0;
            foreach (var data in recordData.ChildOrderRecords)
            {
                //股票算法处理碎股
                if (data.ExetradeMethodType != TradeMethodType.Normal && data.ExeSelected && data.InstruData != null && data.ExeStatus.Equals("新建"))
                {
                    int minHand = Math.Max(data.InstruData.OrderBuyUnit, data.InstruData.MinLimitOrderBuyVolume);  //判定碎股   
                    if (data.ExcuteVolume < minHand)
                        oddLotCnt++;
                }
            }

            return oddLotCnt;
        }

        /// <summary>
        /// Single-order version of the count, returning 0 or 1; unlike the record version it does
        /// not require ExeSelected.
        /// </summary>
        private int HandleOddLot(BasketChildOrderRecordData recordData)
        {
            var oddLotCnt = 0;

            //股票算法处理碎股
            if (recordData.ExetradeMethodType != TradeMethodType.Normal  && recordData.InstruData != null && recordData.ExeStatus.Equals("新建"))
            {
                int minHand = Math.Max(recordData.InstruData.OrderBuyUnit, recordData.InstruData.MinLimitOrderBuyVolume);  //判定碎股   
                if (recordData.ExcuteVolume < minHand)
                    oddLotCnt++;
            }


            return oddLotCnt;
        }

        /// <summary>
        /// Converts each selected odd-lot algorithmic child order (same test as HandleOddLot) into
        /// a normal order; child orders with other algorithm types are left untouched.
        /// </summary>
        private void HandleOddLotMerge(BasketTradeRecordData recordData)
        {
           
            foreach (var data in recordData.ChildOrderRecords)
            {
                //股票算法处理碎股
                if (data.ExetradeMethodType != TradeMethodType.Normal && data.InstruData != null && data.ExeStatus.Equals("新建") && (data.ExeSelected))
                {
                    int minHand = Math.Max(data.InstruData.OrderBuyUnit, data.InstruData.MinLimitOrderBuyVolume);  //判定碎股  
                    if (data.ExcuteVolume < minHand)
                    {
                        AppMarketData cache_marketPriceData;
                        // The market-order algorithm always becomes a normal order priced at the
                        // last price, with a fresh empty strategy setting.
                        switch (data.ExetradeMethodType)
                        {
                            case TradeMethodType.S01MarketOrder:
                                
                                data.ExetradeMethodType = TradeMethodType.Normal;
                                data.priceTypeEnum = MonitorPriceType.TheLastPriceType;
                                data.childStragetSetting = new BTRStrategySetting();

                                cache_marketPriceData = PresenterHelper.FindCacheMarket(data.SecurityID, data.ExchangeID, true);
                                // Reassigning cached market data and clearing ParamData resets the
                                // child so the normal-order status assigned next starts from the
                                // current market.
                                data.AssignMarket(cache_marketPriceData);

                                data.ParamData.Clear();
                                data.AssignNormalChildStrategyOrderStatus(null);
                           

                                break;
                            case TradeMethodType.S02TimeDrivenSplitBuy:
                            case TradeMethodType.S04TimeDrivenSplitSell:
                            case TradeMethodType.S06ProfitDrivenSplit:
                            case TradeMethodType.S09ArbitrageAvgReturns:

                                //分买卖方向
                                MonitorPriceType priceType1;
                                MonitorPriceType priceType2;
                                // priceType1 and priceType2 swap with direction: a buy maps code
                                // '1' to the same-side price and '6' to the opponent price, and a
                                // sell maps them the other way round.
                                if (data.GetDirectionType() == ApiToraDirectionType.Buy)
                                {
                                    priceType1 = MonitorPriceType.SamesidePriceType;
                                    priceType2 = MonitorPriceType.OpponentPriceType;
                                }
                                else
                                {
                                    priceType1 = MonitorPriceType.OpponentPriceType;
                                    priceType2 = MonitorPriceType.SamesidePriceType;
                                }
                                // The child's strategy price-type code picks the normal-order
                                // price; codes 'a' and 'd' both use the last price.
                                switch (data.childStragetSetting.PriceType)
                                {
                                    case '1':
                                        data.ExetradeMethodType = TradeMethodType.Normal;
                                        data.priceTypeEnum = priceType1;
                                        data.childStragetSetting = new BTRStrategySetting();
                                        break;
                                    case '6':
                                        data.ExetradeMethodType = TradeMethodType.Normal;
                                        data.priceTypeEnum = priceType2;
                                        data.childStragetSetting = new BTRStrategySetting();
                                        break;
                                    case 'b':
                                        data.ExetradeMethodType = TradeMethodType.Normal;
                                        data.priceTypeEnum = MonitorPriceType.WopPriceType;
                                        data.childStragetSetting = new BTRStrategySetting();
                                        break;
                                    case 'a':
                                    case 'd':
                                        data.ExetradeMethodType = TradeMethodType.Normal;
                                        data.priceTypeEnum = MonitorPriceType.TheLastPriceType;
                                        data.childStragetSetting = new BTRStrategySetting();
                                        break;
                                    // Code 'c', and any code not listed, keeps the algorithm type
                                    // and strategy setting, yet the market reassignment, ParamData
                                    // clear and status reset below still run.
                                    case 'c':
                                        break;

                                }


                                // This runs for every child in the four split and arbitrage cases,
                                // whichever price-type branch was taken.
                                cache_marketPriceData = PresenterHelper.FindCacheMarket(data.SecurityID, data.ExchangeID, true);
                                data.AssignMarket(cache_marketPriceData);

                                data.ParamData.Clear();
                                data.AssignNormalChildStrategyOrderStatus(null);

                              

                                break;
                        }


                    }
                }
            }
        }

        /// <summary>
        /// Single-order version of the merge; it applies the same conversion rules but, unlike the
        /// record version, does not check ExeSelected.
        /// </summary>
        private void HandleOddLotMerge(BasketChildOrderRecordData data)
        {
            
            //股票算法处理碎股
            if (data.ExetradeMethodType != TradeMethodType.Normal && data.InstruData != null && data.ExeStatus.Equals("新建"))
            {
                int minHand = Math.Max(data.InstruData.OrderBuyUnit, data.InstruData.MinLimitOrderBuyVolume);  //判定碎股   
                if (data.ExcuteVolume < minHand)
                {
                    AppMarketData cache_marketPriceData;
                    switch (data.ExetradeMethodType)
                    {
                        case TradeMethodType.S01MarketOrder:
                           
                            data.ExetradeMethodType = TradeMethodType.Normal;
                            data.priceTypeEnum = MonitorPriceType.TheLastPriceType;
                            data.childStragetSetting = new BTRStrategySetting();

                            cache_marketPriceData = PresenterHelper.FindCacheMarket(data.SecurityID, data.ExchangeID, true);
                            data.AssignMarket(cache_marketPriceData);

                            data.ParamData.Clear();
                            data.AssignNormalChildStrategyOrderStatus(null);
                          

                            break;
                        case TradeMethodType.S02TimeDrivenSplitBuy:
                        case TradeMethodType.S04TimeDrivenSplitSell:
                        case TradeMethodType.S06ProfitDrivenSplit:
                        case TradeMethodType.S09ArbitrageAvgReturns:

                            //分买卖方向
                            MonitorPriceType priceType1;
                            MonitorPriceType priceType2;
                            if (data.GetDirectionType() == ApiToraDirectionType.Buy)
                            {
                                priceType1 = MonitorPriceType.SamesidePriceType;
                                priceType2 = MonitorPriceType.OpponentPriceType;
                            }
                            else
                            {
                                priceType1 = MonitorPriceType.OpponentPriceType;
                                priceType2 = MonitorPriceType.SamesidePriceType;
                            }
                            // Same price-type mapping as the record version: codes '1' and '6'
                            // take the direction-dependent prices, 'b' the WopPriceType, and 'a'
                            // and 'd' the last price.
                            switch (data.childStragetSetting.PriceType)
                            {
                                case '1':
                                    data.ExetradeMethodType = TradeMethodType.Normal;
                                    data.priceTypeEnum = priceType1;
                                    data.childStragetSetting = new BTRStrategySetting();
                                    break;
                                case '6':
                                    data.ExetradeMethodType = TradeMethodType.Normal;
                                    data.priceTypeEnum = priceType2;
                                    data.childStragetSetting = new BTRStrategySetting();
                                    break;
                                case 'b':
                                    data.ExetradeMethodType = TradeMethodType.Normal;
                                    data.priceTypeEnum = MonitorPriceType.WopPriceType;
                                    data.childStragetSetting = new BTRStrategySetting();
                                    break;
                                case 'a':
                                case 'd':
                                    data.ExetradeMethodType = TradeMethodType.Normal;
                                    data.priceTypeEnum = MonitorPriceType.TheLastPriceType;
                                    data.childStragetSetting = new BTRStrategySetting();
                                    break;
                                // As in the record version, code 'c' keeps the algorithm settings,
                                // yet the parameters below are still cleared.
                                case 'c':
                                    break;

                            }


                            cache_marketPriceData = PresenterHelper.FindCacheMarket(data.SecurityID, data.ExchangeID, true);
                            data.AssignMarket(cache_marketPriceData);

                            data.ParamData.Clear();
                            data.AssignNormalChildStrategyOrderStatus(null);
                           
                            break;
                    }


                }
            }
        }

        /// <summary>
        /// The button has two modes chosen by its caption: "管理" asks to import a new local basket,
        /// and any other caption asks the host to show the basket base view.
        /// </summary>
        private void BtMgntBasket_MouseClick(object sender, MouseEventArgs e)
        {
            if (btMgntBasket.Text.Equals("管理"))
            {
                if (MessageBox.Show("本地篮子对所有功能有效。你确定要新建本地篮子么？", "全局篮子管理", MessageBoxButtons.OKCancel) != DialogResult.OK)
                    return;
                // The guid sent with the request is compared with the guid on the reply, so only a
                // matching reply reloads the baskets.
                var guid = new Guid();
                HandleCrossDllMessage rspSltBasket = null;
                // The handler is assigned after declaration so the lambda can refer to itself when
                // it unsubscribes.
                rspSltBasket = rstMsg =>
                {
                    if (rstMsg.mMessageType == CrossDllMessageType.NtfyImportCheck)
                    {
                        if ((rstMsg as NtfyImportGBasketMsg).guid == guid)
                        {
                            // The reply may arrive on another thread, so the reload is marshalled
                            // to the control's UI thread through Invoke.
                            this.Invoke(new EventHandler((a, b) =>
                            {
                                LoadBasketContent();
                            }));
                        }
                        // The handler removes itself after the first import-check reply of any
                        // guid, so each click subscribes for exactly one such reply.
                        CrossDllMessageHandler.Instance.evtHandleCrsDllMessage -= rspSltBasket;//移除消息处理函数
                    }
                };

                // Subscribing before SendMessage ensures a reply raised during the send is not
                // missed.
                CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += rspSltBasket;//增加消息处理函数
                //发送消息
                var msg = new NtfyImportGBasketMsg(CrossDllMessageType.NtfyBasketImport, guid);
                CrossDllMessageHandler.Instance.SendMessage(msg);
            }
            else
            {
                var showMsg = new CrossDllMessage(CrossDllMessageType.AA_CmdtShow);
                showMsg.showType = CmdtShowType.BasketBase;
                CrossDllMessageHandler.Instance.SendMessage(showMsg);
            }
        }

        /// <summary>
        /// Checkbox handlers set ExeSelected on every row whose direction or exchange matches, then
        /// refresh the grid; rows that do not match keep their selection.
        /// </summary>
        private void CkeBuy_CheckedChanged(object sender, EventArgs e)
        {
            if(multiLevelGridControl.bsData.DataSource != null)
            {
                (multiLevelGridControl.bsData.DataSource as List<BasketChildOrderRecordData>).ForEach(x =>
                {
                    if(x.GetDirectionType() == ApiToraDirectionType.Buy)
                    {
                        x.ExeSelected = ckeBuy.Checked;
                    }
                });
                multiLevelGridControl.gridView1.RefreshData();
            }

            // The child data source for the basket in focus is rebuilt after the change, even when
            // the grid had no data source.
            UpdateUpdateChdBarketDataSourceImditly(this.mInterestedBasket);
        }
        /// <summary>
        /// Same pattern as the buy checkbox, filtering on the Sell direction.
        /// </summary>
        private void CkeSell_CheckedChanged(object sender, EventArgs e)
        {
            if (multiLevelGridControl.bsData.DataSource != null)
            {
                (multiLevelGridControl.bsData.DataSource as List<BasketChildOrderRecordData>).ForEach(x =>
                {
                    if (x.GetDirectionType() == ApiToraDirectionType.Sell)
                    {
                        x.ExeSelected = ckeSell.Checked;
                    }
                });
                multiLevelGridControl.gridView1.RefreshData();
            }
            UpdateUpdateChdBarketDataSourceImditly(this.mInterestedBasket);
        }

        /// <summary>
        /// The three exchange checkboxes follow the same pattern, each matching on the exchange id
        /// code in its own test.
        /// </summary>
        private void CkeBJ_CheckedChanged(object sender, EventArgs e)
        {
            if (multiLevelGridControl.bsData.DataSource != null)
            {
                (multiLevelGridControl.bsData.DataSource as List<BasketChildOrderRecordData>).ForEach(x =>
                {
                    // Only rows whose GetExchangeId returns this exact code are touched.
                    if (x.GetExchangeId() == '4')
                    {
                        x.ExeSelected = ckeBJ.Checked;
                    }
                });
                multiLevelGridControl.gridView1.RefreshData();
            }
            UpdateUpdateChdBarketDataSourceImditly(this.mInterestedBasket);
        }
        private void CkeSZ_CheckedChanged(object sender, EventArgs e)
        {
            if (multiLevelGridControl.bsData.DataSource != null)
            {
                (multiLevelGridControl.bsData.DataSource as List<BasketChildOrderRecordData>).ForEach(x =>
                {
                    if (x.GetExchangeId() == '2')
                    {
                        x.ExeSelected = ckeSZ.Checked;
                    }
                });
                multiLevelGridControl.gridView1.RefreshData();
            }
            UpdateUpdateChdBarketDataSourceImditly(this.mInterestedBasket);
        }
        private void CkeSH_CheckedChanged(object sender, EventArgs e)
        {
            if (multiLevelGridControl.bsData.DataSource != null)
            {
                (multiLevelGridControl.bsData.DataSource as List<BasketChildOrderRecordData>).ForEach(x =>
                {
                    if (x.GetExchangeId() == '1')
                    {
                        x.ExeSelected = ckeSH.Checked;
                    }
                });
                multiLevelGridControl.gridView1.RefreshData();
            }
            UpdateUpdateChdBarketDataSourceImditly(this.mInterestedBasket);
        }



        /// <summary>
        /// 格式化
        /// </summary>
        /// <param name="value"></param>
        /// <param name="flot"></param>
        /// <returns></returns>
        public double GetDoubleStr(double value, int flot)
        {
            // Rounds through text: the value is formatted with N2 or N3 and parsed back, so
            // 1234.567 with flot 2 becomes "1,234.57" and then 1234.57, since double.Parse accepts
            // group separators by default.
            if(flot == 2)
            {
                return double.Parse(string.Format("{0:N2}", value));
            }else if(flot == 3)
            {
                return double.Parse(string.Format("{0:N3}", value));
            }
            // Any precision other than 2 or 3 returns the value unchanged.
            return value;
        }
        /// <summary>
        /// Returns a new list of the records whose investorID equals the logged-in stock investor.
        /// </summary>
        private List<BasketTradeRecordData> GetCurrentInverstorRecordData()
        {
            return basketTradeRecordSrc.Values.ToList().FindAll(x => x.investorID == Global.LoginedStockInvestorID);
        }

        /// <summary>
        /// Copies records from the presenter's store into the local dictionary for the logged-in
        /// stock investors; keys already present locally are not overwritten.
        /// </summary>
        private void RemoverRecorData()
        {
            var investors = LoginAccountManager.Default.GetInvestors(AppAssetType.TradeStock, true);
            if (investors == null)
                investors = new List<string>();
            // When no investors are returned, the logged-in stock investor is used as the only
            // filter.
            if (investors.Count <= 0)
                investors.Add(Global.LoginedStockInvestorID);
            foreach (var item in presenter.basketTradeRecordSrc.Keys)
            {
               
                if (investors.Contains(presenter.basketTradeRecordSrc[item].investorID))
                {
                    if (!basketTradeRecordSrc.ContainsKey(item))
                        basketTradeRecordSrc.Add(item, presenter.basketTradeRecordSrc[item]);
                }
            }
        }


        /// <summary>
        /// 加载篮子内容
        /// </summary>
        private void LoadBasketContent()
        {
            // Rebuilds basketSrc from scratch and fills the basket combo in insertion order:
            // holdings, convertible bonds, then the baskets on disk.
            if (presenter == null)
                return;
            //1.每个篮子显示都需要根据配置自行加载
          
            BasketShowConfig.Cfg.Load(AppAssetType.TradeStock);
            // Clearing first means baskets removed from the configuration or disk no longer
            // appear.
            basketSrc.Clear();
            List<string> names = new List<string>();
            //1.当前持仓
            if (BasketShowConfig.Cfg.ShowSTKHolding)
            {
                // When no holdings basket can be generated, an empty one under the holdings name
                // keeps the combo entry valid; the submit handler then reports "没有持仓数据".
                var stockBasketData = presenter.GenStockPositionBasket(true, TgtInvestor);
                if (stockBasketData != null)
                {
                    basketSrc[stockBasketData.BasketName] = stockBasketData;
                   
                }
                else
                {
                    basketSrc.Add("我的持仓", new GBasketData("我的持仓"));
                }
                
                names.Add("我的持仓");
            }

            if (BasketShowConfig.Cfg.ShowSTKArg)
            {
                // The convertible bond basket is only added when instruments exist, and each
                // member is given a volume of 100.
                var converstionBondInss = presenter.GetBondConversionInstruments();
                if (converstionBondInss != null && converstionBondInss.Count > 0)
                {
                    var basketData = new GBasketData("可转债");
                    foreach (var instrument in converstionBondInss)
                    {
                        var btItem = new GBasketItemData();
                        btItem.SetGbasketData(instrument.ExchangeId, instrument.SecurityId, 100);
                        basketData.BasketItems.Add(btItem);
                    }
                    basketSrc[basketData.BasketName] = basketData;
                    names.Add(basketData.BasketName);
                }
            }

            //加载磁盘篮子
            var baskets = presenter.GetExistingBaskets(true);
            if (baskets != null)
            {
                // A disk basket with the same name as an earlier one replaces it in basketSrc,
                // while its name is still added to the combo list a second time.
                foreach (var item in baskets.ToArray())
                {
                    basketSrc[item.BasketName] = item;
                    names.Add(item.BasketName);
                }
            }

            //显示
            cbeBaskets.Properties.BeginUpdate();
            cbeBaskets.Properties.Items.Clear();
            names.ForEach(x => cbeBaskets.Properties.Items.Add(x));
            cbeBaskets.Properties.EndUpdate();
            // The first combo entry is selected whenever at least one basket was loaded.
            if (basketSrc != null && basketSrc.Count > 0)
            {
                cbeBaskets.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Fills the direction, price-type and method combos; the price types depend on whether the
        /// Apex system is logged in, and the direction-dependent price types are set last, after
        /// the direction combo already has its items.
        /// </summary>
        private void IniControlContent()
        {
            InitComboxBoxContent(cbeDirection, directions);

            if (Global.LoginApexSys)
            {
                InitComboxBoxContent(cbePriceType, priceTypesApex);
            }
            else
            {
                InitComboxBoxContent(cbePriceType, priceTypes);
            }
            InitComboxContentForMethods();
            InitPriceTypeByCbeDirection();

        }

        /// <summary>
        /// The method list is chosen by priority: the SkStock login is checked before the Apex
        /// login, and the normal list applies when neither is logged in.
        /// </summary>
        private void InitComboxContentForMethods()
        {
            if (Global.SkStockLogined())
             {
                InitComboxBoxContent(cbeBasketOrderType, methods);
            }
            else if (Global.LoginApexSys)
            {
                InitComboxBoxContent(cbeBasketOrderType, methodsApex);
            }
            else
            {
                InitComboxBoxContent(cbeBasketOrderType, methodsNormal);
            }
            cbeBasketOrderType.SelectedIndex = 0;
        }


        /// <summary>
        /// Items are shown as "index-description", e.g. "0-" followed by the first enum's
        /// description, and the first entry is selected.
        /// </summary>
        private void InitComboxBoxContent(ComboBoxEdit cbe, Enum[] values)
        {
            cbe.Properties.BeginUpdate();
            cbe.Properties.Items.Clear();
            for (int i = 0; i < values.Length; i++)
            {
                cbe.Properties.Items.Add(string.Format("{0}-{1}", i, DescriptionHelper.GetEnumFieldDescription(values[i])));
            }
            cbe.Properties.EndUpdate();
            cbe.SelectedIndex = 0;

        }

        /// <summary>
        /// Grid repository version: items are only the descriptions, a null description becomes an
        /// empty string, and no selection is made.
        /// </summary>
        private void InitComboxBoxContent(RepositoryItemComboBox cbe, Enum[] values)
        {
            cbe.BeginUpdate();
            cbe.Items.Clear();
            for (int i = 0; i < values.Length; i++)
            {
                cbe.Items.Add(DescriptionHelper.GetEnumFieldDescription(values[i]) ?? "");
            }
            cbe.EndUpdate();
        }


    }
}
