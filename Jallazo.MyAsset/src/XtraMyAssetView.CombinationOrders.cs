/*
 * Keeps two keyed collections of basket orders, one for ordinary stock and one for credit, in step
 * with pushes, and sets up the two-level grids that show conditional orders. Full lists arrive
 * through UpdateStkCombOrders or UpdateCrtCombOrders, which empty and refill a collection, copy in
 * security names looked up through the presenter, and then recompute every order's average traded
 * price from the fills held in toraTradeSrc or mCreditTradeSrc. Single-order pushes insert,
 * replace or remove by PrmKey. They keep the stored average price and selection, and for a
 * first-seen order they clear selection when a filter check box is unchecked. Order status and
 * fill events find their basket order through a "ServerId_id" key and write an error text or a new
 * average price onto it. Changes only set isStkCombOrderChanged or isCrtCombOrderChanged, and no
 * method here touches a grid for them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using Jallazo.SharedControls;
using Jallazo.Common.MetaData;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;
using System.Timers;

namespace Jallazo.MyAsset
{
    public partial class XtraMyAssetView : XtraUserControl, IXtraMyAssetView<XtraMyAssetPresenter>
    {
        #region IXtraMyAssetView 成员

        /// <summary>
        /// Rebuilds the stock basket collection from a full list. Orders go in keyed by PrmKey, so
        /// if two orders share a key, the later one in the list is the one kept.
        /// </summary>
        public void UpdateStkCombOrders(List<S05CombOrderData> data)
        {
            // The collection is cleared before the null check, so a null list leaves it empty, and
            // the average-price pass is skipped.
            stkCombOrderSrc.Clear();
            if (data != null)
            {
                foreach (S05CombOrderData order in data)
                {
                    // Stock lookup takes the security id and the exchange separately. When nothing
                    // is found, the order keeps the SecurityName it arrived with.
                    var stkInfo = presenter.FindSecurity(order.szSecurityID, order.ExchangeID);
                    if (stkInfo != null)
                    {
                        order.SecurityName = stkInfo.SecurityName;
                    }

                    stkCombOrderSrc[order.PrmKey] = order;
                }

                // Averages are computed once after every order is stored, in one pass over the
                // whole collection. That pass also sets isStkCombOrderChanged.
                DoCalcStkCombTradeAvgPrice();
            }
        }

        /// <summary>
        /// Credit counterpart of UpdateStkCombOrders. It differs in the security lookup and in
        /// using credit fills for the averages.
        /// </summary>
        public void UpdateCrtCombOrders(List<S05CombOrderData> data)
        {
            crtCombOrderSrc.Clear();
            if (data != null)
            {
                foreach (S05CombOrderData order in data)
                {
                    // Credit lookup takes a single code joined with a dot: security id X and
                    // exchange E give "X.E".
                    var stkInfo = presenter.FindCreditSecurity(order.szSecurityID+ "." + order.ExchangeID); //股票基础信息
                    if (stkInfo != null)
                    {
                        order.SecurityName = stkInfo.SecurityName;
                    }

                    crtCombOrderSrc[order.PrmKey] = order;
                }

                // Like the stock path, this runs only for a non-null list and also raises
                // isCrtCombOrderChanged.
                DoCalcCrtCombTradeAvgPrice();
            }
        }




        /// <summary>
        ///  更新股票篮子委托
        /// </summary>
        /// <param name="data"></param>
        /// <param name="optType"></param>
        public void UpdateStkCombOrder(S05CombOrderData data, SKOperationType optType)
        {
            // Deletion needs only PrmKey. Every other operation type goes through the
            // insert-or-replace branch below.
            if (optType == SKOperationType.Del)
            {
                stkCombOrderSrc.Remove(data.PrmKey);
            }
            else
            {
                // 刷成交均价
                var stkInfo = presenter.FindSecurity(data.szSecurityID, data.ExchangeID); //股票基础信息
                // If the security is unknown, the incoming name is left as it is.
                if (stkInfo != null)
                {
                    data.SecurityName = stkInfo.SecurityName;
                }

                // The average price on a stored order comes from fills, not from the push, so it
                // is carried onto the new object together with the current selection. A repeated
                // push therefore resets neither.
                if (stkCombOrderSrc.ContainsKey(data.PrmKey))
                {
                    double averagePrice = (double)stkCombOrderSrc[data.PrmKey].TradeAvgPrice;
                    data.TradeAvgPrice = averagePrice;
                    data.IsSecected = stkCombOrderSrc[data.PrmKey].IsSecected;
                }

                // Filters apply only to orders not seen before. Each test can only clear
                // IsSecected and none sets it, so any unchecked box that matches the order
                // deselects it. Otherwise the order keeps the flag it arrived with. Example: a
                // direction '1' order on exchange '2', with Sell checked and SZ unchecked, ends up
                // unselected.
                if (!stkCombOrderSrc.ContainsKey(data.PrmKey))
                {
                    // Direction '0' is checked against the Buy box and '1' against the Sell box.
                    // Any other direction code skips the direction test.
                    if (data.iDirection == '0')
                    {
                        if (!ckeToraSOrderBuy.Checked)
                        {
                            data.IsSecected = false;
                        }
                    }
                    else if (data.iDirection == '1')
                    {
                        if (!ckeToraSOrderSell.Checked)
                        {
                            data.IsSecected = false;
                        }
                    }

                    // Exchange codes '1', '2' and '4' are checked against the SH, SZ and BJ boxes.
                    // Any other code passes this test.
                    if (data.iExchangeID == '1')
                    {
                        if (!ckeToraSOrderSH.Checked)
                        {
                            data.IsSecected = false;
                        }
                    }
                    else if (data.iExchangeID == '2')
                    {
                        if (!ckeToraSOrderSZ.Checked)
                        {
                            data.IsSecected = false;
                        }
                    }
                    else if (data.iExchangeID == '4')
                    {
                        if (!ckeToraSOrderBJ.Checked)
                        {
                            data.IsSecected = false;
                        }
                    }
                }
                // The new object replaces the stored one. Values from the old instance survive
                // only through the copies made above.
                stkCombOrderSrc[data.PrmKey] = data;
            }

            // Set on every call, deletes included, even when the key was not present.
            isStkCombOrderChanged = true;
        }



        /// <summary>
        ///  更新信用篮子委托
        /// </summary>
        /// <param name="data"></param>
        /// <param name="optType"></param>
        public void UpdateCrtCombOrder(S05CombOrderData data, SKOperationType optType)
        {
            // Same flow as UpdateStkCombOrder, using credit lookups and the credit filter boxes.
            if (optType == SKOperationType.Del)
            {
                crtCombOrderSrc.Remove(data.PrmKey);
            }
            else
            {
                // 刷成交均价
               var stkInfo = presenter.FindCreditSecurity(data.szSecurityID + "." + data.ExchangeID); //股票基础信息

              
                // An unknown security leaves the incoming SecurityName unchanged.
                if (stkInfo != null)
                {
                    data.SecurityName = stkInfo.SecurityName;
                }

                // Keeps the fill-derived average and the user's selection across repeated pushes
                // of the same order.
                if (crtCombOrderSrc.ContainsKey(data.PrmKey))
                {
                    double averagePrice = (double)crtCombOrderSrc[data.PrmKey].TradeAvgPrice;
                    data.TradeAvgPrice = averagePrice;
                    data.IsSecected = crtCombOrderSrc[data.PrmKey].IsSecected;
                }

                // Only a first-seen credit order is filtered, and each test can only clear the
                // selection.
                if (!crtCombOrderSrc.ContainsKey(data.PrmKey))
                {
                    // First chain: direction '0' and '1' are checked against the Buy and Sell
                    // boxes.
                    if (data.iDirection == '0')
                    {
                        if (!ckeCreditSOrderBuy.Checked)
                        {
                            data.IsSecected = false;
                        }
                    }
                    else if (data.iDirection == '1')
                    {
                        if (!ckeCreditSOrderSell.Checked)
                        {
                            data.IsSecected = false;
                        }
                    }

                    // Second, separate chain: 'i' and 'j' are checked against the CreditBuy and
                    // CreditSell boxes. A direction holds one character, so at most one of the
                    // four tests can apply.
                    if (data.iDirection == 'i')
                    {
                        if (!ckeCreditSOrderCreditBuy.Checked)
                        {
                            data.IsSecected = false;
                        }
                    }
                    else if (data.iDirection == 'j')
                    {
                        if (!ckeCreditSOrderCreditSell.Checked)
                        {
                            data.IsSecected = false;
                        }
                    }

                    // Exchange codes '1', '2' and '4' are checked against the SH, SZ and BJ boxes.
                    // Other codes pass.
                    if (data.iExchangeID == '1')
                    {
                        if (!ckeCreditSOrderSH.Checked)
                        {
                            data.IsSecected = false;
                        }
                    }
                    else if (data.iExchangeID == '2')
                    {
                        if (!ckeCreditSOrderSZ.Checked)
                        {
                            data.IsSecected = false;
                        }
                    }
                    else if (data.iExchangeID == '4')
                    {
                        if (!ckeCreditSOrderBJ.Checked)
                        {
                            data.IsSecected = false;
                        }
                    }
                }
                // Stores the merged object under its PrmKey, replacing any earlier one.
                crtCombOrderSrc[data.PrmKey] = data;
            }

            // Raised for every call, whatever the operation type.
            isCrtCombOrderChanged = true;
        }

        /// <summary>
        /// Links an ordinary stock order to its basket entry through BinfoOrderId. The key is built
        /// as in the basket collection, so server "3" and id "17" give "3_17". Orders with no
        /// BinfoOrderId, or whose key is not stored, are ignored.
        /// </summary>
        private void UpdateStkErroOrder( AppToraOrderData data)
        {

            {
                var comOrd = data.BinfoOrderId;
                if (!string.IsNullOrEmpty(comOrd))
                {
                    var key = data.ServerId + "_" + comOrd;
                    if (stkCombOrderSrc.ContainsKey(key))
                    {
                        // When the order is rejected or cancelled, its status text is copied onto
                        // the basket order. In any other state the basket error text is emptied.
                        if (data.IsRejected() || data.IsCancled())
                        {
                            // A rejected or cancelled order with an empty StatusMsg leaves any
                            // earlier error text in place.
                            if (!string.IsNullOrEmpty(data.StatusMsg))
                            {
                                stkCombOrderSrc[key].suanfaErroRst = data.StatusMsg;
                                isStkCombOrderChanged = true;
                            }
                        }
                        else
                        {
                            stkCombOrderSrc[key].suanfaErroRst = "";
                        }


                    }
                }
            }

        }

        /// <summary>
        /// Credit counterpart of UpdateStkErroOrder. The basket id is read from IInfo, and failure
        /// is judged by OrderStatus instead of helper methods.
        /// </summary>
        private void UpdateCrtErroOrder( AppCreditOrderData data)
        {

            {
                // The id is IInfo turned into text. Only an empty result skips the lookup.
                var comOrd = data.IInfo.ToString();
                if (!string.IsNullOrEmpty(comOrd))
                {
                    var key = data.ServerId + "_" + comOrd;
                    if (crtCombOrderSrc.ContainsKey(key))
                    {
                        // Only OrderStatus '7' or '6' copies StatusMsg. Any other status empties
                        // suanfaErroRst.
                        if (data.OrderStatus == '7' || data.OrderStatus == '6')
                        {
                            if (!string.IsNullOrEmpty(data.StatusMsg))
                            {
                                crtCombOrderSrc[key].suanfaErroRst = data.StatusMsg;
                                isCrtCombOrderChanged = true;
                            }
                        }
                        else
                        {
                            crtCombOrderSrc[key].suanfaErroRst = "";
                        }


                    }
                }
            }

        }


        /// <summary>
        /// Refreshes one stock basket order's average price when a fill for it arrives, using every
        /// fill in toraTradeSrc that carries the same ServerId and SkCombOrderId. A null fill
        /// returns at once.
        /// </summary>
        private void DoCalcStkTradeAvgPrice(AppCommonFillData data)
        {
            if (data == null)
            {
                return;
            }

            var comOrd = data.SkCombOrderId;
            // The key is built before the null test. A null SkCombOrderId would join as empty
            // text, and the comOrd test below is what keeps it out.
            var key = data.ServerId + "_" + comOrd;
            if (comOrd != null && stkCombOrderSrc.ContainsKey(key))
            {
                S05CombOrderData comData = stkCombOrderSrc[key];
                // FindAll returns a list and never null, so this test always passes. Each call
                // copies the fill values and scans them all.
                List<AppCommonFillData> tradeList = toraTradeSrc.Values.ToList().FindAll((AppCommonFillData x) => (x.ServerId + "_" + x.SkCombOrderId) == key);
                if (tradeList != null)
                {
                    double tradeMoney = tradeList.Sum<AppCommonFillData>((AppCommonFillData x) => x.TradeMoney);
                    int fillAmount = tradeList.Sum<AppCommonFillData>((AppCommonFillData x) => x.FillAmount);
                    // Average equals total TradeMoney divided by total FillAmount. Example: fills
                    // of 100 with money 1000 and 200 with money 2050 give 3050 / 300 = 10.1667.
                    double averagePrice = tradeMoney / (double)fillAmount;

                    // Here the code comes from the fill's SecurityId and ExchangeIdStr. The bulk
                    // pass takes it from the basket order's own fields instead.
                    string stkCd = data.SecurityId + "." + data.ExchangeIdStr;
                    // Rounds to one more decimal place than the presenter's tick digits. With tick
                    // 2 the average is rounded to 3 places, so 10.1667 becomes 10.167.
                    int tick = presenter.GetPriceTick(stkCd) + 1;
                    comData.TradeAvgPrice = Math.Round(averagePrice, tick);
                }
                // Set whenever the fill matched a stored basket order.
                isStkCombOrderChanged = true;
            }
        }

        /// <summary>
        /// 信用
        /// 根据成交,计算交易均价
        /// </summary>
        /// <param name="data"></param>
        private void DoCalculateCrtTradeAvgPrice(AppCreditTradeData data)
        {
            // Credit fills are summed by TradeMoney and Volume from mCreditTradeSrc. Apart from
            // that, the method follows the same steps as DoCalcStkTradeAvgPrice.
            if (data == null)
            {
                return;
            }

            string comOrd = data.SkCombOrderId;
            string key = data.ServerId + "_" + comOrd;
            if (comOrd != null && crtCombOrderSrc.ContainsKey(key))
            {
                S05CombOrderData comData = crtCombOrderSrc[key];
                // Matches fills whose "ServerId_SkCombOrderId" equals the basket key. The list is
                // never null.
                List<AppCreditTradeData> tradeList = mCreditTradeSrc.Values.ToList().FindAll((AppCreditTradeData x) => x.ServerId + "_" + x.SkCombOrderId == key);
                if (tradeList != null)
                {
                    double tradeMoney = tradeList.Sum((AppCreditTradeData x) => x.TradeMoney);
                    int fillAmount = tradeList.Sum((AppCreditTradeData x) => x.Volume);
                    // Average equals the summed TradeMoney divided by the summed Volume.
                    double averagePrice = tradeMoney / (double)fillAmount;

                    string stkCd = data.SecurityID + "." + data.ExchangeIDStr;
                    // Digits come from the tick for the fill's security plus one.
                    int tick = presenter.GetPriceTick(stkCd) + 1;
                    comData.TradeAvgPrice = Math.Round(averagePrice, tick);
                }

                isCrtCombOrderChanged = true;
            }
        }

        /// <summary>
        /// Recomputes the average for every stock basket order from all fills. The lock on
        /// stkCombOrderSrc only excludes other code that locks the same object.
        /// </summary>
        private void DoCalcStkCombTradeAvgPrice()
        {
            lock (stkCombOrderSrc)
            {
                foreach (S05CombOrderData comData in stkCombOrderSrc.Values)
                {
                    // Each order scans a fresh copy of all fills, so the cost grows with orders
                    // times fills.
                    List<AppCommonFillData> tradeList = toraTradeSrc.Values.ToList().FindAll(x=> x.ServerId + "_" + x.SkCombOrderId == comData.PrmKey);
                    // Orders with no fills are skipped and keep whatever TradeAvgPrice they
                    // already hold. This also avoids dividing by a zero fill count.
                    if (tradeList != null && tradeList.Count > 0)
                    {
                        double tradeMoney = tradeList.Sum((AppCommonFillData x) => x.TradeMoney);
                        int fillAmount = tradeList.Sum((AppCommonFillData x) => x.FillAmount);
                        double averagePrice = tradeMoney / (double)fillAmount;

                        // Security code for the tick lookup is built from the basket order itself,
                        // as id, dot, exchange.
                        string stkCd = comData.szSecurityID + "." + comData.ExchangeID;
                        int tick = presenter.GetPriceTick(stkCd) + 1;
                        comData.TradeAvgPrice = Math.Round(averagePrice, tick);
                    }
                }
                // Set once after the loop, even when the collection is empty.
                isStkCombOrderChanged = true;
            }
        }

        /// <summary>
        /// Credit twin of DoCalcStkCombTradeAvgPrice, reading mCreditTradeSrc and summing Volume.
        /// </summary>
        private void DoCalcCrtCombTradeAvgPrice()
        {
            lock (crtCombOrderSrc)
            {
                foreach (S05CombOrderData comData in crtCombOrderSrc.Values)
                {
                    List<AppCreditTradeData> tradeList = mCreditTradeSrc.Values.ToList().FindAll((AppCreditTradeData x) => x.ServerId + "_" + x.SkCombOrderId == comData.PrmKey);
                    // Only orders with at least one credit fill get a new average.
                    if (tradeList != null && tradeList.Count > 0)
                    {
                        double tradeMoney = tradeList.Sum((AppCreditTradeData x) => x.TradeMoney);
                        int fillAmount = tradeList.Sum((AppCreditTradeData x) => x.Volume);
                        double averagePrice = tradeMoney / (double)fillAmount;

                        string stkCd = comData.szSecurityID + "." + comData.ExchangeID;
                        // Rounds to the security's tick digits plus one.
                        int tick = presenter.GetPriceTick(stkCd) + 1;
                        comData.TradeAvgPrice = Math.Round(averagePrice, tick);
                    }
                }
                // Raised once per pass regardless of how many orders changed.
                isCrtCombOrderChanged = true;
            }
        }

        /// <summary>
        /// Builds the stock conditional-order grid: master columns on gridView1, a detail level on
        /// gridView2, and a double-click handler. Cells and headers are right-aligned here.
        /// </summary>
        private void StkCondOrderMlgCtrl_OnInitGuiCalled(object sender, MultiLevelGrid_InitGuiEventArgs e)
        {



            // Both views get the shared grid setup before their columns are replaced below.
            e.gridView1.InitAppGridViewGUI();
            e.gridView2.InitAppGridViewGUI();


            //Tuple<string, string, string> 第一个参数: 数据绑定用成员名称, 第二个参数: 要显示的字段名称, 第三个参数: 现实格式
            Tuple<string, string, string>[] datas = new Tuple<string, string, string>[]
                                                        {
                                                 new Tuple<string, string, string>("InvestorID",          "客户号",      ""),
                                                 new Tuple<string, string, string>("ShareholderID",       "股东代码",    ""),
                                                 new Tuple<string, string, string>("SzCondOrderID",        "条件单号",    ""),
                                                 new Tuple<string, string, string>("SecurityID",           "代码",        ""),
                                                 new Tuple<string, string, string>("SecurityName",         "名称",        ""),
                                                 new Tuple<string, string, string>("ExchangeID",            "市场",        ""),
                                                 new Tuple<string, string, string>("Direction",             "方向",        ""),
                                                 new Tuple<string, string, string>("CondType",              "触发条件",    ""),
                                                 new Tuple<string, string, string>("LivingTime",            "生效时间",    ""),
                                                 new Tuple<string, string, string>("VolumeStr",          "委托数量",    ""),
                                                 new Tuple<string, string, string>("CondBasePriceType",      "基准价格",    ""),
                                                 new Tuple<string, string, string>("RateStr",              "幅度",        ""),
                                                 new Tuple<string, string, string>("AmountStr",          "委托金额",    ""),
                                                 new Tuple<string, string, string>("CondStatus",             "触发状态",    ""),
                                                 new Tuple<string, string, string>("EroStatus",              "错误信息",    ""),
                                                 new Tuple<string, string, string>("CondCase",              "条件单",      ""),
                                                 new Tuple<string, string, string>("CacheSpot",              "预埋后台",    ""),
                                                 new Tuple<string, string, string>("ServerId",              "节点号",    ""),
                                                 new Tuple<string, string, string>("CondOrderFuncStr",         "功能",        ""),

                                                         };
            // Existing columns are dropped first, so the list below is the only column set.
            e.gridView1.Columns.Clear();
            GridColumn[] cols = new GridColumn[datas.Length];
            for (int i = 0; i < datas.Length; i++)
            {
                cols[i] = new GridColumn();
                // The column joins the view before its field name and caption are set. Every
                // column is visible and read-only.
                e.gridView1.Columns.Add(cols[i]);
                cols[i].Visible = true;
                cols[i].OptionsColumn.AllowEdit = false;
                cols[i].FieldName = datas[i].Item1;
                cols[i].Caption = datas[i].Item2;
                cols[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                cols[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                // Every Item3 in the list above is empty, so the numeric format branch does not
                // run for these columns.
                if (!String.IsNullOrEmpty(datas[i].Item3))
                {
                    cols[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    cols[i].DisplayFormat.FormatString = datas[i].Item3;
                }
            }

            //主表   子表
            e.gridView2.ViewCaption = "委托明细";
            {
                // Adds a detail level that shows child rows in gridView2. Its RelationName
                // "TriggerOrders" must equal the relation the bound master data exposes, or no
                // detail rows appear.
                var level1 = new DevExpress.XtraGrid.GridLevelNode();
                level1.LevelTemplate = e.gridView2;
                level1.RelationName = "TriggerOrders";
                e.gridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] { level1 });
            }

            // Detail columns as field name and caption. The field names, including "Pirce", are
            // matched to bound properties by exact name.
            Tuple<string, string>[] datas2 = new Tuple<string, string>[]
                                                {
                                                 new Tuple<string,string>("SecurityID",          "代码"),
                                                 new Tuple<string,string>("SecurityName",        "名称"),
                                                 new Tuple<string,string>("DirectionStr",        "方向"),
                                                 new Tuple<string,string>("PriceType",            "委托报价"),
                                                 new Tuple<string,string>("Pirce",               "价格/保护价"),
                                                 new Tuple<string,string>("PriceTicks",           "价格浮动"),
                                                 new Tuple<string,string>("OrderPrice",           "执行价格"),
                                                 new Tuple<string,string>("VolumeTotalOriginal",   "执行数量"),
                                                 new Tuple<string,string>("VolumeTraded",           "已成交"),
                                                 new Tuple<string,string>("OrderStatusStr",      "状态"),
                                                 new Tuple<string,string>("StatusMsg",           "委托结果"),//委托结果
                                                 new Tuple<string,string>("TradingDay",             "日期"),
                                                 new Tuple<string,string>("InsertTime",           "时间"),
                                                 new Tuple<string,string>("ServerId",           "节点号"),

                                                };
            // Detail columns are replaced, added in list order and made read-only.
            e.gridView2.Columns.Clear();
            GridColumn[] cols2 = new GridColumn[datas2.Length];
            for (int i = 0; i < datas2.Length; i++)
            {
                cols2[i] = new GridColumn();
                e.gridView2.Columns.Add(cols2[i]);
                cols2[i].Visible = true;
                cols2[i].OptionsColumn.AllowEdit = false;
                cols2[i].FieldName = datas2[i].Item1;
                cols2[i].Caption = datas2[i].Item2;
                cols2[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                cols2[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            }

            // Double-click on a master row opens trading input through GridView1_DoubleClick.
            e.gridView1.DoubleClick += GridView1_DoubleClick;
        }

        /// <summary>
        /// Uses the first selected master row and maps its row handle to an index in bsData. A
        /// negative index, such as from a group row, does nothing.
        /// </summary>
        private void GridView1_DoubleClick(object sender, EventArgs e)
        {
            if (stkCondOrderMlgCtrl.gridView1.SelectedRowsCount > 0)
            {
                int selRow = stkCondOrderMlgCtrl.gridView1.GetSelectedRows()[0];
                int dataRow = stkCondOrderMlgCtrl.gridView1.GetDataSourceRowIndex(selRow);
                if (dataRow >= 0)
                {
                    // Rows that are not AppConditionalOrderData are ignored. cCondOrderFunc '1'
                    // selects the ZTZY message type, and any other value selects DOORZI. The row's
                    // ServerId picks the node.
                    if (stkCondOrderMlgCtrl.bsData[dataRow] is AppConditionalOrderData data)
                    {
                        var cType = data.cCondOrderFunc == '1' ? CrossDllMessageType.QUOTE_OPERATOR_CURPAGE_STK_ZTZY : CrossDllMessageType.QUOTE_OPERATOR_CURPAGE_STK_DOORZI;
                        this.SetSTKCurTradeNode(data.ServerId, CmdtShowType.CSHOW_TRADEINPUT, cType, null);
                    }
                }
            }
        }

        /// <summary>
        /// Credit version of StkCondOrderMlgCtrl_OnInitGuiCalled. Master columns are left-aligned
        /// (Near), and the detail list starts with ServerId.
        /// </summary>
        private void CrtCondOrderMlgCtrl_OnInitGuiCalled(object sender, MultiLevelGrid_InitGuiEventArgs e)
        {

            e.gridView1.InitAppGridViewGUI();
            e.gridView2.InitAppGridViewGUI();



            //Tuple<string, string, string> 第一个参数: 数据绑定用成员名称, 第二个参数: 要显示的字段名称, 第三个参数: 现实格式
            Tuple<string, string, string>[] datas = new Tuple<string, string, string>[]
                                                        {
                                                 new Tuple<string, string, string>("InvestorID",          "客户号",      ""),
                                                 new Tuple<string, string, string>("ShareholderID",       "股东代码",    ""),
                                                new Tuple<string, string, string>("SzCondOrderID",        "条件单号",    ""),
                                                 new Tuple<string, string, string>("SecurityID",           "代码",        ""),
                                                 new Tuple<string, string, string>("SecurityName",         "名称",        ""),
                                                 new Tuple<string, string, string>("ExchangeID",            "市场",        ""),
                                                 new Tuple<string, string, string>("Direction",             "方向",        ""),
                                                 new Tuple<string, string, string>("CondType",              "触发条件",    ""),
                                                 new Tuple<string, string, string>("LivingTime",            "生效时间",    ""),
                                                 new Tuple<string, string, string>("VolumeStr",          "委托数量",    ""),
                                                 new Tuple<string, string, string>("CondBasePriceType",       "基准价格",    ""),
                                                 new Tuple<string, string, string>("RateStr",              "幅度",        ""),
                                                 new Tuple<string, string, string>("AmountStr",          "委托金额",    ""),
                                                 new Tuple<string, string, string>("CondStatus",              "触发状态",    ""),
                                                 new Tuple<string, string, string>("EroStatus",               "错误信息",    ""),
                                                 new Tuple<string, string, string>("CondCase",              "条件单",      ""),
                                                 new Tuple<string, string, string>("CacheSpot",              "预埋后台",    ""),
                                                 new Tuple<string, string, string>("ServerId",              "节点号",    ""),
                                                 new Tuple<string, string, string>("CondOrderFuncStr",         "功能",        ""),

                                                         };
            // Clears master columns so only the list above remains.
            e.gridView1.Columns.Clear();
            GridColumn[] cols = new GridColumn[datas.Length];

            for (int i = 0; i < datas.Length; i++)
            {
                cols[i] = new GridColumn();
                e.gridView1.Columns.Add(cols[i]);
                cols[i].Visible = true;
                cols[i].OptionsColumn.AllowEdit = false;
                cols[i].FieldName = datas[i].Item1;
                cols[i].Caption = datas[i].Item2;
                cols[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                cols[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                // No entry above has a format string, so this branch is skipped.
                if (!String.IsNullOrEmpty(datas[i].Item3))
                {
                    cols[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    cols[i].DisplayFormat.FormatString = datas[i].Item3;
                }
            }

            //主表   子表
            e.gridView2.ViewCaption = "委托明细";
            {
                // Detail rows come through the "TriggerOrders" relation of the bound data.
                var level1 = new DevExpress.XtraGrid.GridLevelNode();
                level1.LevelTemplate = e.gridView2;
                level1.RelationName = "TriggerOrders";
                e.gridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] { level1 });
            }

            // Detail columns for credit conditional orders, with ServerId placed first.
            Tuple<string, string>[] datas2 = new Tuple<string, string>[]
                                                {
                                                new Tuple<string,string>("ServerId",             "节点号"),
                                                 new Tuple<string,string>("SecurityID",          "代码"),
                                                 new Tuple<string,string>("SecurityName",        "名称"),
                                                 new Tuple<string,string>("DirectionStr",        "方向"),
                                                 new Tuple<string,string>("PriceType",            "委托报价"),
                                                 new Tuple<string,string>("Pirce",               "价格/保护价"),
                                                 new Tuple<string,string>("PriceTicks",           "价格浮动"),
                                                 new Tuple<string,string>("OrderPrice",           "执行价格"),
                                                 new Tuple<string,string>("VolumeTotalOriginal",   "执行数量"),
                                                 new Tuple<string,string>("VolumeTraded",           "已成交"),
                                                 new Tuple<string,string>("OrderStatusStr",      "状态"),
                                                 new Tuple<string,string>("StatusMsg",           "委托结果"),//委托结果
                                                 new Tuple<string,string>("TradingDay",             "日期"),
                                                 new Tuple<string,string>("InsertTime",           "时间"),

                                                };
            // Detail columns are rebuilt as read-only, right-aligned columns.
            e.gridView2.Columns.Clear();
            GridColumn[] cols2 = new GridColumn[datas2.Length];
            for (int i = 0; i < datas2.Length; i++)
            {
                cols2[i] = new GridColumn();
                e.gridView2.Columns.Add(cols2[i]);
                cols2[i].Visible = true;
                cols2[i].OptionsColumn.AllowEdit = false;
                cols2[i].FieldName = datas2[i].Item1;
                cols2[i].Caption = datas2[i].Item2;
                cols2[i].AppearanceHeader.TextOptions.HAlignment =        DevExpress.Utils.HorzAlignment.Far;
                cols2[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

            }

            // Credit double-click goes to GridView1_DoubleClick1, which reads crtCondOrderMlgCtrl.
            e.gridView1.DoubleClick += GridView1_DoubleClick1;
        }

        /// <summary>
        /// Same row lookup as GridView1_DoubleClick, but on the credit grid.
        /// </summary>
        private void GridView1_DoubleClick1(object sender, EventArgs e)
        {
            if (crtCondOrderMlgCtrl.gridView1.SelectedRowsCount > 0)
            {
                int selRow = crtCondOrderMlgCtrl.gridView1.GetSelectedRows()[0];
                int dataRow = crtCondOrderMlgCtrl.gridView1.GetDataSourceRowIndex(selRow);
                if (dataRow >= 0)
                {
                    if (crtCondOrderMlgCtrl.bsData[dataRow] is AppConditionalOrderData data)
                    {
                        // cCondOrderFunc '1' selects the credit ZTZY message type, and any other
                        // value selects DOORZI. SetCRTCurTradeNode receives the row's ServerId.
                        var cType = data.cCondOrderFunc == '1' ? CrossDllMessageType.QUOTE_OPERATOR_CURPAGE_CRT_ZTZY : CrossDllMessageType.QUOTE_OPERATOR_CURPAGE_CRT_DOORZI;
                        this.SetCRTCurTradeNode(data.ServerId, CmdtShowType.CSHOW_TRADEINPUT, cType, null);
                    }
                }
            }
        }

        #endregion
    }
}
