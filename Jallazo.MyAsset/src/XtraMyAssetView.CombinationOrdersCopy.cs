/*
 * Keeps two keyed collections of combination orders, one for stock accounts (stkCombOrderSrc) and
 * one for credit accounts (crtCombOrderSrc), and sets up the master-detail grids for conditional
 * orders. Bulk and single-record pushes fill in the security name, keep the stored trade average
 * price and selection flag, and apply the filter checkboxes to new orders. Order records attach
 * reject or cancel messages, and trade records drive the average price. Each change sets
 * isStkCombOrderChanged or isCrtCombOrderChanged rather than touching a grid. Double-clicking a
 * conditional order sends a message that makes that order's server node current.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTreeList;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using Jallazo.Framework.CLI;
using Jallazo.SharedControls;
using System.Linq;
using Jallazo.Common.MetaData;
using System.Collections.Generic;
using System;
using DevExpress.XtraCharts;

namespace Jallazo.MyAsset
{
    /// <summary>
    /// 我的定单
    /// </summary>
    public partial class XtraMyAssetView : XtraUserControl, IXtraMyAssetView<XtraMyAssetPresenter>, IViewDisposeGuiDataSource
    {
        #region

        /// <summary>
        /// Replaces the whole credit combination-order set with a snapshot. Unlike the
        /// single-record path, it applies no checkbox filter and carries over no selection or
        /// average price from earlier records.
        /// </summary>
        public void UpdateCrtCombOrders(List<S05CombOrderData> data)
        {
            // The clear runs before the null check, so a null list leaves the collection empty.
            // The changed flag is not set on that path, because only the recalculation below sets
            // it.
            crtCombOrderSrc.Clear();

            if (data != null)
            {
                foreach (var x in data)
                {
                    // Credit securities are looked up by one string, the security id, a dot and
                    // the exchange id. The stock path passes the two parts separately. Without a
                    // match the record keeps the name it arrived with.
                    var v = presenter.FindCreditSecurity(x.szSecurityID + "." + x.ExchangeID);
                    if (v != null)
                        x.SecurityName = v.SecurityName;

                    // Records are keyed by PrmKey, so if two items share a key, the later one
                    // wins.
                    crtCombOrderSrc[x.PrmKey] = x;
                }

                // Recomputes every order's average price from the credit trades already held, then
                // raises isCrtCombOrderChanged.
                DoCalcCrtCombTradeAvgPrice();
            }
        }
        /// <summary>
        /// 更新下单单
        /// </summary>
        public void UpdateStkCombOrder(S05CombOrderData data, SKOperationType optType)
        {

            // Elimination only removes the entry by PrmKey; Remove on an absent key does nothing.
            // The changed flag below is still raised.
            if (optType == SKOperationType.eEliminate)
            {
                stkCombOrderSrc.Remove(data.PrmKey);
            }
            else
            {
                // Stock securities are looked up by id and exchange as two arguments. No match
                // leaves SecurityName as received.
                var v = presenter.FindSecurity(data.szSecurityID, data.ExchangeID);
                if (v != null)
                    data.SecurityName = v.SecurityName;

                // The incoming record does not carry the average price that the trade calculations
                // computed, so it is copied from the stored record before that record is replaced.
                if (stkCombOrderSrc.ContainsKey(data.PrmKey))
                {
                    var avgPrice = stkCombOrderSrc[data.PrmKey].TradeAvgPrice;
                    data.TradeAvgPrice = avgPrice;
                    data.IsSecected = stkCombOrderSrc[data.PrmKey].IsSecected;
                }

                // Checkbox filtering applies only to orders seen for the first time. An existing
                // order keeps whatever selection state the user has since given it, because its
                // stored flag is copied onto the incoming record above.
                if (!stkCombOrderSrc.ContainsKey(data.PrmKey))
                {
                    // Each checkbox can only clear IsSecected, never set it. One unchecked box
                    // that matches the order's direction ('0' buy box, '1' sell box) is enough to
                    // deselect it. Other direction codes are not filtered here.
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
                    // The exchange check is independent of the direction check: codes '1', '2' and
                    // '4' map to the SH, SZ and BJ boxes, and any other code leaves the flag
                    // untouched.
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



                // Inserts or overwrites by PrmKey. The stored object becomes this incoming
                // instance.
                stkCombOrderSrc[data.PrmKey] = data;
            }

            // Set for both removal and upsert, so any call marks the stock combination grid as
            // needing a refresh.
            isStkCombOrderChanged = true;
        }

        /// <summary>
        /// Credit counterpart of UpdateStkCombOrder. It has the same eliminate and upsert flow, a
        /// single-string security lookup and a larger set of direction filters.
        /// </summary>
        public void UpdateCrtCombOrder(S05CombOrderData data, SKOperationType optType)
        {
            if (optType == SKOperationType.eEliminate)
            {
                crtCombOrderSrc.Remove(data.PrmKey);
            }
            else
            {
                var v = presenter.FindCreditSecurity(data.szSecurityID + "." + data.ExchangeID);
                if (v != null)
                    data.SecurityName = v.SecurityName;

                // Keeps the computed average price and the user's selection across the overwrite
                // below.
                if (crtCombOrderSrc.ContainsKey(data.PrmKey))
                {
                    var avgPrice = crtCombOrderSrc[data.PrmKey].TradeAvgPrice;
                    data.TradeAvgPrice = avgPrice;
                    data.IsSecected = crtCombOrderSrc[data.PrmKey].IsSecected;
                }


                if (!crtCombOrderSrc.ContainsKey(data.PrmKey))
                {
                    // Only one direction code applies per order, so at most one of the four
                    // direction boxes is consulted: '0' and '1' here, and 'i' and 'j' in the next
                    // chain.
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

                    // Second direction chain for the credit direction codes 'i' and 'j', checked
                    // against their own checkboxes.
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

                    // Exchange filtering as in the stock path, using the credit-page SH, SZ and BJ
                    // boxes.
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



                // Upsert by PrmKey. The flag below is raised whether the record was removed or
                // stored.
                crtCombOrderSrc[data.PrmKey] = data;
            }

            isCrtCombOrderChanged = true;
        }
        /// <summary>
        /// 不更新组合单状态,只更新报错信息
        /// </summary>
        /// <param name="data"></param>
        private void UpdateStkErroOrder(AppToraOrderData data)
        {
            // The combination order id is read from BinfoOrderId. Orders without one are not part
            // of a combination and are ignored.
            string combOrderId = data.BinfoOrderId;
            if (!string.IsNullOrEmpty(combOrderId))
            {
                // Builds the same key form as the collection, for example server "3" and id "120"
                // give "3_120". Orders whose combination is not held are skipped.
                string key = data.ServerId + "_" + combOrderId;

                if (stkCombOrderSrc.ContainsKey(key))
                {
                    // A rejected or cancelled order with a message overwrites suanfaErroRst. One
                    // with an empty message keeps whatever message was stored before.
                    if (data.IsRejected() || data.IsCancled())
                    {
                        if (!string.IsNullOrEmpty(data.StatusMsg))
                        {
                            stkCombOrderSrc[key].suanfaErroRst = data.StatusMsg;
                            isStkCombOrderChanged = true;
                        }
                    }
                    else
                    {
                        // Any other status clears the message. Here the changed flag is not
                        // raised, so the cleared text shows when something else next flags the
                        // grid.
                        stkCombOrderSrc[key].suanfaErroRst = "";
                    }
                }
            }
        }

        private void UpdateCrtErroOrder(AppCreditOrderData data)
        {
            // Credit orders carry the combination id in IInfo, converted to text, and then use the
            // same key form.
            string combOrderId = data.IInfo.ToString();
            if (!string.IsNullOrEmpty(combOrderId))
            {
                string key = data.ServerId + "_" + combOrderId;

                if (crtCombOrderSrc.ContainsKey(key))
                {
                    // Status codes '7' and '6' take the message branch; every other status clears
                    // it.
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

        /// <summary>
        /// 计算当前组合单成交均价
        /// </summary>
        /// <param name="data"></param>
        private void DoCalcStkTradeAvgPrice(AppCommonFillData data)
        {
            // Runs for one stock fill. It re-sums every held trade of that fill's combination
            // order, so the result does not depend on the order in which fills arrive.
            if (data == null) return;

            var combOrderId = data.SkCombOrderId;
            var comPrmKey = data.ServerId + "_" + combOrderId;
            // String concatenation turns a null id into "server_", so the explicit null check is
            // what excludes fills with no combination order.
            if (combOrderId != null && stkCombOrderSrc.ContainsKey(comPrmKey))
            {
                var comData = stkCombOrderSrc[comPrmKey];

                // A trade counts only when its ServerId, an underscore and its SkCombOrderId spell
                // exactly the order's PrmKey.
                var list = toraTradeSrc.Values.ToList().FindAll(x => (x.ServerId + "_" + x.SkCombOrderId) == comPrmKey);
                if (list != null)
                {
                    var totalMoney = list.Sum(x => x.TradeMoney);
                    var totalVolume = list.Sum(x => x.FillAmount);
                    // Volume-weighted price: trades of 1000 money for 100 shares and 2050 for 200
                    // give 3050 / 300 = 10.1666…
                    double avgPrice = totalMoney / totalVolume;
                    string prmKey = data.SecurityId + "." + data.ExchangeIdStr;
                    // The rounding depth is one more than GetPriceTick returns for the fill's
                    // security. A return of 2 rounds 10.1666… to 10.167.
                    int level = presenter.GetPriceTick(prmKey) + 1;
                    comData.TradeAvgPrice = Math.Round(avgPrice, level);
                }

                // Raised whenever the combination order is found, even if no trades matched.
                isStkCombOrderChanged = true;
            }
        }

        private void DoCalculateCrtTradeAvgPrice(AppCreditTradeData data)
        {
            // Credit-trade counterpart of DoCalcStkTradeAvgPrice. Volume comes from Volume instead
            // of FillAmount, and the security key uses SecurityID and ExchangeIDStr.
            if (data == null) return;

            var combOrderId = data.SkCombOrderId;
            var comPrmKey = data.ServerId + "_" + combOrderId;
            if (combOrderId != null && crtCombOrderSrc.ContainsKey(comPrmKey))
            {
                var comData = crtCombOrderSrc[comPrmKey];

                var list = mCreditTradeSrc.Values.ToList().FindAll(x => (x.ServerId + "_" + x.SkCombOrderId) == comPrmKey);
                if (list != null)
                {
                    var totalMoney = list.Sum(x => x.TradeMoney);
                    var totalVolume = list.Sum(x => x.Volume);
                    double avgPrice = totalMoney / totalVolume;

                    string prmKey = data.SecurityID + "." + data.ExchangeIDStr;
                    int level = presenter.GetPriceTick(prmKey) + 1;
                    comData.TradeAvgPrice = Math.Round(avgPrice, level);
                }

                isCrtCombOrderChanged = true;
            }
        }

        /// <summary>
        /// Full recomputation over every stock combination order. The collection object is locked
        /// while it is enumerated.
        /// </summary>
        private void DoCalcStkCombTradeAvgPrice()
        {
            lock (stkCombOrderSrc)
            {
                foreach (var comData in stkCombOrderSrc.Values)
                {
                    // For each order, the whole trade collection is copied to a list and scanned,
                    // so the cost grows with orders times trades.
                    var list = toraTradeSrc.Values.ToList().FindAll(x => (x.ServerId + "_" + x.SkCombOrderId) == comData.PrmKey);
                    // Orders with no matching trades keep their previous TradeAvgPrice instead of
                    // being reset.
                    if (list != null && list.Count > 0)
                    {
                        var totalMoney = list.Sum(x => x.TradeMoney);
                        var totalVolume = list.Sum(x => x.FillAmount);
                        double avgPrice = totalMoney / totalVolume;

                        // The rounding depth here comes from the order's own security and
                        // exchange, not from a trade record.
                        string prmKey = comData.szSecurityID + "." + comData.ExchangeID;
                        int level = presenter.GetPriceTick(prmKey) + 1;
                        comData.TradeAvgPrice = Math.Round(avgPrice, level);
                    }
                }
                isStkCombOrderChanged = true;
            }
        }

        /// <summary>
        /// Credit counterpart of DoCalcStkCombTradeAvgPrice. It locks crtCombOrderSrc and sums
        /// Volume from mCreditTradeSrc.
        /// </summary>
        private void DoCalcCrtCombTradeAvgPrice()
        {
            lock (crtCombOrderSrc)
            {
                foreach (var comData in crtCombOrderSrc.Values)
                {
                    var list = mCreditTradeSrc.Values.ToList().FindAll(x => (x.ServerId + "_" + x.SkCombOrderId) == comData.PrmKey);
                    if (list != null && list.Count > 0)
                    {
                        var totalMoney = list.Sum(x => x.TradeMoney);
                        var totalVolume = list.Sum(x => x.Volume);

                        double avgPrice = totalMoney / totalVolume;

                        string prmKey = comData.szSecurityID + "." + comData.ExchangeID;
                        int level = presenter.GetPriceTick(prmKey) + 1;
                        comData.TradeAvgPrice = Math.Round(avgPrice, level);
                    }
                }
                // Raised once after the loop, even when the collection is empty.
                isCrtCombOrderChanged = true;
            }
        }
        #endregion

        #region 条件单
        // 股票条件单
        private void StkCondOrderMlgCtrl_OnInitGuiCalled(object sender, MultiLevelGrid_InitGuiEventArgs e)
        {
            // Both the master view (conditional orders) and the detail view (triggered orders) get
            // the shared grid setup before their columns are rebuilt.
            XtraGridHelper.InitAppGridViewGUI(e.gridView1);
            XtraGridHelper.InitAppGridViewGUI(e.gridView2);

            // Each tuple is a field name, a caption and a numeric format. Every entry here has an
            // empty format, so no display format is applied.
            var nameIndexMap = new Tuple<string, string, string>[] {
                Tuple.Create("InvestorID", "客户号",""),
                Tuple.Create("ShareholderID", "股东代码",""),
                Tuple.Create("SzCondOrderID", "条件单号",""),
                 Tuple.Create("SecurityID", "代码","") ,//证券代码
                Tuple.Create("SecurityName", "名称",""),
                Tuple.Create("ExchangeID", "市场",""),
                Tuple.Create("Direction", "方向",""),Tuple.Create("CondType", "触发条件",""),
                Tuple.Create("LivingTime", "生效时间",""), Tuple.Create("VolumeStr", "委托数量",""),
                Tuple.Create("CondBasePriceType", "基准价格",""),Tuple.Create("RateStr", "幅度",""),
                Tuple.Create("AmountStr", "委托金额",""),Tuple.Create("CondStatus", "触发状态",""),
                Tuple.Create("EroStatus", "错误信息",""),Tuple.Create("CondCase", "条件单",""),
                Tuple.Create("CacheSpot", "预埋后台",""),Tuple.Create("ServerId", "节点号",""),
                Tuple.Create("CondOrderFuncStr", "功能",""),};

            // Existing columns are cleared first, so the tuple table alone decides which columns
            // appear and in what order.
            e.gridView1.Columns.Clear();
            var columns = new GridColumn[nameIndexMap.Length];
            for (int i = 0; i < nameIndexMap.Length; ++i)
            {
                columns[i] = new GridColumn();
                e.gridView1.Columns.Add(columns[i]);
                columns[i].Visible = true;
                columns[i].OptionsColumn.AllowEdit = false;
                columns[i].FieldName = nameIndexMap[i].Item1;
                columns[i].Caption = nameIndexMap[i].Item2;
                // Stock master columns are right-aligned; the credit master grid uses left
                // alignment.
                columns[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                columns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                if (!string.IsNullOrEmpty(nameIndexMap[i].Item3))
                {
                    columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    columns[i].DisplayFormat.FormatString = nameIndexMap[i].Item3;
                }
            }

            e.gridView2.ViewCaption = "委托明细";
            var levelNodeTransaction = new GridLevelNode();
            levelNodeTransaction.LevelTemplate = e.gridView2;
            // Detail rows are found through the relation named "TriggerOrders" on each master row,
            // so the row objects must expose a member of that name.
            levelNodeTransaction.RelationName = "TriggerOrders";
            e.gridControl.LevelTree.Nodes.AddRange(new[] { levelNodeTransaction });
            var detailNameIndexMap = new Tuple<string, string>[] {
           Tuple.Create("SecurityID", "代码"),
                Tuple.Create("SecurityName", "名称"),
                Tuple.Create("DirectionStr", "方向"),
                Tuple.Create("PriceType", "委托报价"),Tuple.Create("Pirce", "价格/保护价"),Tuple.Create("PriceTicks", "价格浮动"),
                Tuple.Create("OrderPrice", "执行价格"),Tuple.Create("VolumeTotalOriginal", "执行数量"),Tuple.Create("VolumeTraded", "已成交"),
                Tuple.Create("OrderStatusStr", "状态"),Tuple.Create("StatusMsg", "委托结果"),
                Tuple.Create("TradingDay", "日期"),
                Tuple.Create("InsertTime", "时间"),
                Tuple.Create("ServerId", "节点号"),
                };

            e.gridView2.Columns.Clear();
            var columns1 = new GridColumn[detailNameIndexMap.Length];
            for (int i = 0; i < detailNameIndexMap.Length; ++i)
            {
                columns1[i] = new GridColumn();
                e.gridView2.Columns.Add(columns1[i]);
                columns1[i].Visible = true;
                columns1[i].OptionsColumn.AllowEdit = false;
                columns1[i].FieldName = detailNameIndexMap[i].Item1;
                columns1[i].Caption = detailNameIndexMap[i].Item2;
                columns1[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                columns1[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            }

            // The master view's double-click handler navigates to the order's node.
            e.gridView1.DoubleClick += GridView1_DoubleClick;
        }
        // 股票条件单
        private void GridView1_DoubleClick(object sender, EventArgs e)
        {
            // Only the first selected row is used when several are selected.
            if (stkCondOrderMlgCtrl.gridView1.SelectedRowsCount > 0)
            {
                int rowIdx = stkCondOrderMlgCtrl.gridView1.GetSelectedRows()[0];
                // Row handles differ from data-source positions once the view is sorted or
                // grouped, so the handle is mapped to a bsData index. Negative results, such as
                // group rows, are ignored.
                int dataIdx = stkCondOrderMlgCtrl.gridView1.GetDataSourceRowIndex(rowIdx);
                if (dataIdx >= 0)
                {
                    var condData = stkCondOrderMlgCtrl.bsData[dataIdx] as AppConditionalOrderData;
                    if (condData != null)
                    {
                        var msgTp = CrossDllMessageType.eSpTradeSetCurSOrderNode;
                        // Orders with cCondOrderFunc '1' use the Fc message type; all others use
                        // the default stock message type.
                        if (condData.cCondOrderFunc == '1')//监控单
                        {
                            msgTp = CrossDllMessageType.eSpTradeFcSetCurSOrderNode;
                        }
                        // Asks for the conditional-order node of the row's ServerId to become
                        // current on the stock trade side.
                        SetSTKCurTradeNode(condData.ServerId, CmdtShowType.Directive_SetCurSOrderNode, msgTp, null);
                    }
                }
            }
        }



        // 两融条件单
        private void CrtCondOrderMlgCtrl_OnInitGuiCalled(object sender, MultiLevelGrid_InitGuiEventArgs e)
        {
            // Credit conditional-order grid setup. It has the same columns as the stock grid, but
            // the master cells are left-aligned and the detail columns start with ServerId.
            XtraGridHelper.InitAppGridViewGUI(e.gridView1);
            XtraGridHelper.InitAppGridViewGUI(e.gridView2);
            var nameIndexMap = new Tuple<string, string, string>[] {
                Tuple.Create("InvestorID", "客户号",""),
                Tuple.Create("ShareholderID", "股东代码",""),
                Tuple.Create("SzCondOrderID", "条件单号",""),
                 Tuple.Create("SecurityID", "代码","") ,//证券代码
                Tuple.Create("SecurityName", "名称",""),
                Tuple.Create("ExchangeID", "市场",""),
                Tuple.Create("Direction", "方向",""),Tuple.Create("CondType", "触发条件",""),
                Tuple.Create("LivingTime", "生效时间",""), Tuple.Create("VolumeStr", "委托数量",""),
                Tuple.Create("CondBasePriceType", "基准价格",""),Tuple.Create("RateStr", "幅度",""),
                Tuple.Create("AmountStr", "委托金额",""),Tuple.Create("CondStatus", "触发状态",""),
                Tuple.Create("EroStatus", "错误信息",""),Tuple.Create("CondCase", "条件单",""),
                Tuple.Create("CacheSpot", "预埋后台",""),Tuple.Create("ServerId", "节点号",""),
                Tuple.Create("CondOrderFuncStr", "功能",""),};

            e.gridView1.Columns.Clear();
            var columns = new GridColumn[nameIndexMap.Length];
            for (int i = 0; i < nameIndexMap.Length; ++i)
            {
                columns[i] = new GridColumn();
                e.gridView1.Columns.Add(columns[i]);
                columns[i].Visible = true;
                columns[i].OptionsColumn.AllowEdit = false;
                columns[i].FieldName = nameIndexMap[i].Item1;
                columns[i].Caption = nameIndexMap[i].Item2;
                columns[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                columns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                if (!string.IsNullOrEmpty(nameIndexMap[i].Item3))
                {
                    columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    columns[i].DisplayFormat.FormatString = nameIndexMap[i].Item3;
                }
            }

            e.gridView2.ViewCaption = "委托明细";
            var levelNodeTransaction = new GridLevelNode();
            levelNodeTransaction.LevelTemplate = e.gridView2;
            levelNodeTransaction.RelationName = "TriggerOrders";
            e.gridControl.LevelTree.Nodes.AddRange(new[] { levelNodeTransaction });
            // Detail columns for triggered orders, bound through the same "TriggerOrders" relation
            // as the stock grid.
            var detailNameIndexMap = new Tuple<string, string>[] {
            Tuple.Create("ServerId", "节点号"),
                Tuple.Create("SecurityID", "代码"),
                Tuple.Create("SecurityName", "名称"),
                Tuple.Create("DirectionStr", "方向"),
                Tuple.Create("PriceType", "委托报价"),Tuple.Create("Pirce", "价格/保护价"),Tuple.Create("PriceTicks", "价格浮动"),
                Tuple.Create("OrderPrice", "执行价格"),Tuple.Create("VolumeTotalOriginal", "执行数量"),Tuple.Create("VolumeTraded", "已成交"),
                Tuple.Create("OrderStatusStr", "状态"),Tuple.Create("StatusMsg", "委托结果"),
                Tuple.Create("TradingDay", "日期"),
                Tuple.Create("InsertTime", "时间")
                };

            e.gridView2.Columns.Clear();
            var columns1 = new GridColumn[detailNameIndexMap.Length];
            for (int i = 0; i < detailNameIndexMap.Length; ++i)
            {
                columns1[i] = new GridColumn();
                e.gridView2.Columns.Add(columns1[i]);
                columns1[i].Visible = true;
                columns1[i].OptionsColumn.AllowEdit = false;
                columns1[i].FieldName = detailNameIndexMap[i].Item1;
                columns1[i].Caption = detailNameIndexMap[i].Item2;
                columns1[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                columns1[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            }

            // The credit master view's double-click handler sends the credit message types.
            e.gridView1.DoubleClick += GridView1_DoubleClick1;
        }
        // 两融条件单
        private void GridView1_DoubleClick1(object sender, EventArgs e)
        {
            // Same row selection and mapping as the stock handler, against crtCondOrderMlgCtrl.
            if (crtCondOrderMlgCtrl.gridView1.SelectedRowsCount > 0)
            {
                int rowIdx = crtCondOrderMlgCtrl.gridView1.GetSelectedRows()[0];
                int dataIdx = crtCondOrderMlgCtrl.gridView1.GetDataSourceRowIndex(rowIdx);
                if (dataIdx >= 0)
                {
                    var condData = crtCondOrderMlgCtrl.bsData[dataIdx] as AppConditionalOrderData;
                    if (condData != null)
                    {
                        // Credit default message type, switched to the Fc variant when
                        // cCondOrderFunc is '1'.
                        var msgTp = CrossDllMessageType.eCrdtTradeSetCurSOrderNode;
                        if (condData.cCondOrderFunc == '1')//监控单
                        {
                            msgTp = CrossDllMessageType.eCrdtTradeFcSetCurSOrderNode;
                        }
                        // Asks for the row's ServerId node to become current on the credit trade
                        // side.
                        SetCRTCurTradeNode(condData.ServerId, CmdtShowType.Directive_SetCurSOrderNode, msgTp, null);
                    }
                }
            }
        }
        #endregion

    }
}
