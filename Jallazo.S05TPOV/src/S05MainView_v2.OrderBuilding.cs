/*
 * Prepares algorithmic combination orders for submission and drives the S05 view's live-order,
 * trade and trade-pool grids. Before orders go out, Shanghai–Hong Kong connect buys can be
 * switched to Shenzhen after a confirmation prompt, and TWAP/VWAP orders get default codes for any
 * zero fields. OprtComborder gives every order in a batch one shared command ID before passing
 * each order to the presenter. The CalcCHD* methods derive a per-slice volume range from the
 * target volume, the remaining rounds and the instrument's lot rules, and
 * CalcAutoTWAPAddMinAndMaxVol picks one of them by TwapAddAutoVolIndex. The live-order handlers
 * keep each row's IsSelected flag in step with mToraLiveOrderSrc and recompute the select-all box,
 * while CalcTrayPool folds trade records into per-security summaries held in stockTradePoolSrc.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using Jallazo.Framework;
using Jallazo.SharedControls;
using Jallazo.Framework.CommonPart;

namespace Jallazo.S05TPOV
{
    public partial class S05MainView_v2 : XtraUserControl, IS05View<S05Presenter>
    {
        #region 沪港通 → 深港通 转换（算法港股通专属）

        /// <summary>
        /// 算法单委托构造完成后、下发到 TORA 前的「沪港通转深港通」入口。
        /// </summary>
        private void TryConvertS05ShHkBuyToSz(List<S05CombOrderData> sData, string serverId)
        {
            // A null or empty batch returns at once, with no prompt and no change.
            if (sData == null || sData.Count == 0)
                return;
            // The server-level rule decides whether this conversion is offered at all; when it
            // declines, every order is sent unchanged.
            if (!JxBizRuleHelper.ShouldPromptConvertShHkBuy(serverId))
                return;
            var workItems = new List<JxBizRuleHelper.JxShHkConvertWorkItem>();
            // Maps each work item back to the order it came from, so values the converter writes
            // into the work items can be copied onto the orders afterwards.
            var orderByWorkItem = new Dictionary<JxBizRuleHelper.JxShHkConvertWorkItem, S05CombOrderData>();
            foreach (var order in sData)
            {
                // Only direction '0' is a candidate, and CalcReverseDirection below labels the
                // reverse of '0' as a sell, so '0' is the buy side.
                if (order.iDirection != '0')
                    continue;
                // The numeric exchange ID is cast to the TORA exchange enum, and its description
                // is used as the exchange name for the instrument lookup.
                var exchangeName = DescriptionHelper.GetEnumFieldDescription((Enum)(TTORATstpExchangeIDType)order.iExchangeID);
                var instrument = presenter.FindSecurity(order.szSecurityID, exchangeName);
                // Orders whose instrument is not found or is not flagged IsSHHK are skipped and
                // keep their original exchange.
                if (instrument == null || !instrument.IsSHHK)
                    continue;
                var wi = new JxBizRuleHelper.JxShHkConvertWorkItem
                {
                    SecurityID = order.szSecurityID,
                    SecurityName = instrument.SecurityName,
                    ExchangeID = order.iExchangeID,
                    InvestorID = order.InvestorID,
                    ShareholderID = order.ShareHolderID
                };
                workItems.Add(wi);
                orderByWorkItem[wi] = order;
            }
            // With no candidates the user is never prompted.
            if (workItems.Count == 0)
                return;
            // Button2 (No) is the default, so pressing Enter leaves the orders unchanged; any
            // answer other than Yes aborts the whole conversion.
            if (MessageBox.Show(JxBizRuleHelper.GetShHkConvertPrompt(), "提示",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                return;

            // The callback resolves a "code.exchange" key by splitting it at the last dot, so
            // "ABC.X" becomes FindSecurity("ABC", "X"); a key with no dot or a leading dot returns
            // null. Securities the converter cannot resolve are returned in unresolved.
            var converted = JxBizRuleHelper.ConvertShHkBuyWorkItemsToSz(
                workItems,
                serverId,
                key =>
                {
                    var dot = key.LastIndexOf('.');
                    return dot <= 0 ? null : presenter.FindSecurity(key.Substring(0, dot), key.Substring(dot + 1));
                },
                out var unresolved);

            // Every collected work item is copied back, converted or not, so unconverted orders
            // get their own values back while ShareHolderTmep and szNode are rewritten for all of
            // them.
            foreach (var pair in orderByWorkItem)
            {
                pair.Value.iExchangeID = pair.Key.ExchangeID;
                pair.Value.InvestorID = pair.Key.InvestorID;
                pair.Value.ShareHolderID = pair.Key.ShareholderID;
                pair.Value.ShareHolderTmep = pair.Key.ShareholderID;
                // szNode is built from the InvestorID assigned two lines above, so it must come
                // after that assignment to carry the converted investor.
                pair.Value.szNode = serverId + "|" + pair.Value.InvestorID;
            }

            // Logs only when at least one order actually changed.
            if (converted > 0)
                TraceHelper.Default.Info($"JxBizRule 算法港股通：已将 {converted} 条沪港通买入改为深港通, node={serverId}");
            // Orders listed here stay on the Shanghai route; their codes are joined with "、" into
            // a single warning.
            if (unresolved != null && unresolved.Count > 0)
            {
                MessageBox.Show(
                    "以下证券未找到深市合约，已保持沪港通原样：\r\n" + string.Join("、", unresolved),
                    "提示",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }

        #endregion

        /// <summary>
        /// Fills defaults only for TWAP and VWAP, and only for fields still at zero, so values the
        /// user already set are kept. Orders with any other algorithm name are left untouched.
        /// OrderType defaults to 'a' for TWAP and 'b' for VWAP.
        /// </summary>
        private void GenTWAPparameter(S05CombOrderData comOrder)
        {
            if (comOrder.SuanFaMing == "TWAP" || comOrder.SuanFaMing == "VWAP")
            {
                if (comOrder.PriceType == 0)
                    comOrder.PriceType = 'a';
                if (comOrder.Priority == 0)
                    comOrder.Priority = 'a';
                if (comOrder.VIPType == 0)
                    comOrder.VIPType = 'S';
                if (comOrder.OrderType == 0 && comOrder.SuanFaMing == "TWAP") //增加算法发送 按委托笔数;
                    comOrder.OrderType = 'a';
                if (comOrder.OrderType == 0 && comOrder.SuanFaMing == "VWAP")//增加算法发送 按委托笔数;
                    comOrder.OrderType = 'b';
            }
        }

        public void OprtComborder(List<S05CombOrderData> orderList)
        {
            // A single time ID is fetched once and shared by every order in the list as iCommand,
            // which ties the whole batch to one command.
            int count = TimeToIDUtility.NextTimeID();
            foreach (var item in orderList)
            {
                item.iCommand = count;
                // Each order is marked with status 'P' and sent as an add; the sleep makes the
                // thread wait at least a millisecond between consecutive submissions.
                item.iStatus = 'P';
                presenter.OprtCombOrder(item, SKOperationType.SK_Add, false);
                Thread.Sleep(1);
            }
        }
        private void btn_Modity_Click(object sender, EventArgs e)
        {
            // The button's only action is the bulk modify below.
            ModityAll();
        }
        private void ModityAll()
        {
            // The button is disabled through Invoke so the change runs on the UI thread. It is
            // re-enabled in the finally block, so it comes back even if collecting the rows
            // throws.
            Invoke(new EventHandler((object e, EventArgs w) =>//运维组件ui无响应
            {
                btn_Modity.Enabled = false;
            }));
            try
            {
                List<S05CombOrderData> ModityOrders = new List<S05CombOrderData>();

                // Rows are read through the grid view rather than from the data source, so the
                // method works on what the view currently holds.
                int nViewCount = mlgrid_CombOrder.gridView1.RowCount;
                for (var i = 0; i < nViewCount; i++)
                {
                    object data = mlgrid_CombOrder.gridView1.GetRow(i);
                    if (data != null)
                    {
                        S05CombOrderData gridData = (S05CombOrderData)data;
                        // A row qualifies only when IsAddAllowed() returns true and its selection
                        // flag IsSecected is set.
                        if (gridData.IsAddAllowed() && gridData.IsSecected)
                        {
                            ModityOrders.Add(gridData);
                        }
                    }
                }
                if (ModityOrders != null && ModityOrders.Count > 0)
                {
                    // All qualifying rows go to ChangeStageSetting in one call with the flag set
                    // to true; when none qualify, the user gets an error message and nothing is
                    // sent.
                    ChangeStageSetting(ModityOrders, true);
                }
                else
                {
                    ShowErrMsg("当前没有可修改的算法单");
                }
            }
            finally
            {
                Invoke(new EventHandler((object e, EventArgs w) =>//运维组件ui无响应
                {
                    btn_Modity.Enabled = true;
                }));
            }
        }
        private string GetStandTimeStr(string time, string split = ":")
        {
            // Strips the separator from a time string, so "09:30:00" becomes "093000", the same
            // shape as the "HHmmss" strings parsed below.
            return time.Replace(split, "");
        }
        /// <summary>
        /// 计算TWAP加单动态追价 ，0 为 分笔数计算，1 为 控价模式 ，2 为 非控价模式
        /// </summary>
        /// <param name="gData"></param>
        /// <param name="minVol"></param>
        /// <param name="maxVol"></param>
        public void CalcAutoTWAPAddMinAndMaxVol(
            S05CombOrderData gData
            , out int minVol
            , out int maxVol)
        {
            // Index 0 sizes slices from the remaining rounds, 1 uses the price-controlled method
            // and 2 the non-controlled one. Any other index returns the defaults of 100 and 200.
            const int default_min = 100;
            const int default_max = 200;
            minVol = default_min;
            maxVol = default_max;
            switch (gData.TwapAddAutoVolIndex)
            {
                case 0:
                    {
                        // The instrument is looked up by "securityID.ExchangeID". If it is not
                        // found, orderBatchCount stays 0, the volume check below passes, and the
                        // defaults are returned without being clamped to the target.
                        AppInstrumentData pAstk = PresenterHelper.FindSecurity(gData.szSecurityID + "." + gData.ExchangeID);
                        int orderTotalVolume = gData.iTarget;
                        int orderBatchCount = 0;
                        if (pAstk != null)
                        {
                            int minOrderVolume = PresenterHelper.CalcMinOrderVolumeForMinTrade(pAstk);
                            minVol = minOrderVolume;
                            // The starting range is the instrument's minimum tradable order volume
                            // and twice that amount.
                            maxVol = 2 * minOrderVolume;
                            CultureInfo provider = new CultureInfo("zh-CN", true);       //格式 本地时间敏感
                            DateTime dtStart = DateTime.ParseExact(gData.szStartTime, "HHmmss", provider);
                            DateTime dtEnd = DateTime.ParseExact(gData.szEndTime, "HHmmss", provider);
                            orderBatchCount = PresenterHelper.CalculateLeftRounds(pAstk, dtStart, dtEnd, gData.iInterTime);
                            if (orderTotalVolume > 0 && orderBatchCount > 0)
                            {
                                const double mixRatio = 1.5;
                                // Max slice = (target / rounds, in integer division) × 1.5,
                                // rounded down to OrderBuyUnit and at least
                                // MinLimitOrderBuyVolume. Example: target 10000, 10 rounds, unit
                                // 100, minimum 100 gives 1000 × 1.5 = 1500.
                                int maxOrder = (int)(orderTotalVolume / orderBatchCount * mixRatio / pAstk.OrderBuyUnit) * pAstk.OrderBuyUnit;
                                if (maxOrder < pAstk.MinLimitOrderBuyVolume)
                                    maxOrder = pAstk.MinLimitOrderBuyVolume;
                                maxVol = Math.Max(maxVol, maxOrder);
                                // Min slice is half of maxVol, rounded down to a unit and at least
                                // the minimum; in the example above this is 750, which rounds down
                                // to 700, so the range is 700–1500.
                                int minOrder = (int)(maxVol * 0.5 / pAstk.OrderBuyUnit) * pAstk.OrderBuyUnit;
                                if (minOrder < pAstk.MinLimitOrderBuyVolume)
                                    minOrder = pAstk.MinLimitOrderBuyVolume;
                                minVol = Math.Max(minVol, minOrder);
                            }
                            // Neither bound may exceed the total target.
                            if (minVol > orderTotalVolume)
                                minVol = orderTotalVolume;
                            if (maxVol > orderTotalVolume)
                                maxVol = orderTotalVolume;
                        }

                        // If a third of the rounds at the mean slice size would already exceed the
                        // target, the range is recomputed with the non-controlled method. Example:
                        // target 1000, 30 rounds, unit 100 gives a range of 100–200; 10 × 150 =
                        // 1500 > 1000, so it falls back. In the 10000/10-round example, 3.33 ×
                        // 1100 ≤ 10000, so the range is kept.
                        if (!(orderBatchCount / 3d * ((minVol + maxVol) / 2) <= orderTotalVolume))
                            CalcCHDTWAPAddMinAndMaxVolV2(gData, out minVol, out maxVol);
                        break;
                    }
                case 1:
                    {
                        CalcCHDTWAPAddMinAndMaxVol(gData, out minVol, out maxVol);
                        break;
                    }
                case 2:
                    {
                        CalcCHDTWAPAddMinAndMaxVolV2(gData, out minVol, out maxVol);
                        break;
                    }
            }
        }
        /// <summary>
        /// 计算非控价的单笔下单量
        /// </summary>
        /// <param name="gData"></param>
        /// <param name="minVol"></param>
        /// <param name="maxVol"></param>
        public void CalcCHDTWAPAddMinAndMaxVolV2(S05CombOrderData gData
            , out int minVol
            , out int maxVol)
        {
            // Splits the target evenly across the remaining rounds, rounded up to whole units. If
            // the instrument is not found, the round count is 0 and only the final clamp applies.
            const int default_min = 100;
            const int default_max = 200;
            minVol = default_min;
            maxVol = default_max;
            AppInstrumentData pAstk = PresenterHelper.FindSecurity(gData.szSecurityID + "." + gData.ExchangeID);
            CultureInfo provider = new CultureInfo("zh-CN", true);       //格式 本地时间敏感
            DateTime dtStart = DateTime.ParseExact(gData.szStartTime, "HHmmss", provider);
            DateTime dtEnd = DateTime.ParseExact(gData.szEndTime, "HHmmss", provider);
            int orderBatchCount = pAstk == null ? 0 : PresenterHelper.CalculateLeftRounds(pAstk, dtStart, dtEnd, gData.iInterTime);
            int orderTotalVolume = gData.iTarget;
            if (orderTotalVolume > 0 && orderBatchCount > 0)
            {
                // Integer division gives the rounded-down per-round size. One unit is added when
                // the exact quotient leaves a remainder, so 1000 over 30 rounds with unit 100
                // gives 0 + 100 = 100.
                int orderVol = orderTotalVolume / orderBatchCount / pAstk.OrderBuyUnit * pAstk.OrderBuyUnit;
                if ((orderTotalVolume / (double)orderBatchCount) % pAstk.OrderBuyUnit > 0)//向上取整到单位
                    orderVol += pAstk.OrderBuyUnit;//向上取整到单位
                if (orderVol < pAstk.MinLimitOrderBuyVolume)
                    orderVol = pAstk.MinLimitOrderBuyVolume;
                minVol = orderVol;
                // When the computed size times the rounds falls short of the target, that size
                // becomes the maximum and the minimum drops to MinLimitOrderBuyVolume. Otherwise
                // the range is the size to twice the size; in the example this is 100–200.
                if (minVol * orderBatchCount < orderTotalVolume)
                {
                    maxVol = minVol;
                    minVol = pAstk.MinLimitOrderBuyVolume;
                }
                else
                {
                    maxVol = 2 * minVol;
                }
            }

            // Both bounds are capped at the target, so a target of 0 yields a range of 0–0.
            if (minVol > orderTotalVolume)
                minVol = orderTotalVolume;
            if (maxVol > orderTotalVolume)
                maxVol = orderTotalVolume;
        }
        /// <summary>
        /// 根据 当前光标所在的恒定TWAP算法委托单 的剩余轮次和剩余数量 来自动获取当前加单下单量的范围
        /// </summary>
        /// <param name="gData"></param>
        /// <param name="minVol"></param>
        /// <param name="maxVol"></param>
        public void CalcCHDTWAPAddMinAndMaxVol(S05CombOrderData gData
            , out int minVol
            , out int maxVol)
        {
            // This is the same range rule as case 0 of CalcAutoTWAPAddMinAndMaxVol, but without
            // the feasibility fallback. When the instrument is not found, it returns 100–200
            // without clamping to the target.
            const int default_min = 100;
            const int default_max = 200;
            minVol = default_min;
            maxVol = default_max;
            AppInstrumentData pAstk = PresenterHelper.FindSecurity(gData.szSecurityID + "." + gData.ExchangeID);
            if (pAstk != null)
            {
                int minOrderVolume = PresenterHelper.CalcMinOrderVolumeForMinTrade(pAstk);
                minVol = minOrderVolume;
                maxVol = 2 * minOrderVolume;
                CultureInfo provider = new CultureInfo("zh-CN", true);       //格式 本地时间敏感
                DateTime dtStart = DateTime.ParseExact(gData.szStartTime, "HHmmss", provider);
                DateTime dtEnd = DateTime.ParseExact(gData.szEndTime, "HHmmss", provider);
                int orderBatchCount = PresenterHelper.CalculateLeftRounds(pAstk, dtStart, dtEnd, gData.iInterTime);
                int orderTotalVolume = gData.iTarget;
                if (orderTotalVolume > 0 && orderBatchCount > 0)
                {
                    const double mixRatio = 1.5;
                    // Integer division happens before the 1.5 factor. For example, 1050 over 10
                    // rounds gives 105 × 1.5 = 157.5, which rounds down to 100 with a unit of 100.
                    int maxOrder = (int)(orderTotalVolume / orderBatchCount * mixRatio / pAstk.OrderBuyUnit) * pAstk.OrderBuyUnit;
                    if (maxOrder < pAstk.MinLimitOrderBuyVolume)
                        maxOrder = pAstk.MinLimitOrderBuyVolume;
                    maxVol = Math.Max(maxVol, maxOrder);
                    int minOrder = (int)(maxVol * 0.5 / pAstk.OrderBuyUnit) * pAstk.OrderBuyUnit;
                    if (minOrder < pAstk.MinLimitOrderBuyVolume)
                        minOrder = pAstk.MinLimitOrderBuyVolume;
                    minVol = Math.Max(minVol, minOrder);
                }
                if (minVol > orderTotalVolume)
                    minVol = orderTotalVolume;
                if (maxVol > orderTotalVolume)
                    maxVol = orderTotalVolume;
            }

        }
        public void UpdatePosition(List<AppCommonPositionData> pPositionColl)
        {
            // The position list is not read; only the change flag is set.
            isPositionChange = true;
        }
        /// <summary>
        /// 显示隐藏
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblSize_Click(object sender, EventArgs e)
        {
            // Collapsing to the left panel is always allowed. Expanding back to both panels
            // happens only when mInterestedOrder is set; otherwise the click does nothing.
            if (splitContainerControl2.PanelVisibility == SplitPanelVisibility.Both)
            {
                lblSize.Text = "<<";
                splitContainerControl2.PanelVisibility = SplitPanelVisibility.Panel1;
            }
            else
            {
                if (mInterestedOrder == null) return;
                lblSize.Text = ">>";
                splitContainerControl2.PanelVisibility = SplitPanelVisibility.Both;
            }
        }
        /// <summary>
        /// 实时委托选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemCheckEdit2_CheckedChanged(object sender, EventArgs e)
        {
            // Flips the focused row's current IsSelected value instead of reading the checkbox
            // value. The flag is mirrored onto the mToraLiveOrderSrc entry with the same PrmKey,
            // if one exists, and then the header boxes are recomputed.
            var selData = XtraGridHelper.GetSelectedData<AppToraOrderData>(gridLiveOrderView, appToraLiveeOrderDataBindingSource);
            if (selData != null)
            {
                bool isSelect = (!selData.IsSelected);
                selData.IsSelected = isSelect;
                if (mToraLiveOrderSrc.ContainsKey(selData.PrmKey))
                {
                    mToraLiveOrderSrc[selData.PrmKey].IsSelected = isSelect;
                }
                DoChangeLiveOrderCKEStatus();
            }
        }
        private void DoChangeLiveOrderCKEStatus()
        {
            int nCount = gridLiveOrderView.RowCount;
            // An empty view returns early and leaves both header boxes as they are.
            if (nCount <= 0) return;
            // Both header handlers are detached while their Checked values are set here, so these
            // programmatic changes do not fire select-all or invert and loop back into this
            // method.
            ckeOrderSlt.CheckedChanged -= ckeOrderSlt_CheckedChanged;
            ckeOrderUSlt.CheckedChanged -= ckeOrderUSlt_CheckedChanged;

            int nTotalCount = 0, nSelCunt = 0, nUnSelCunt = 0;
            for (var i = 0; i < nCount; i++)
            {
                var row = gridLiveOrderView.GetRow(i);
                if (row == null) continue;
                AppToraOrderData orderData = (AppToraOrderData)row;
                nTotalCount++;
                if (orderData.IsSelected)
                {
                    nSelCunt++;
                }
                else
                {
                    nUnSelCunt++;
                }
            }
            // The three checks run in order, so a later match overrides an earlier one. A mixed
            // selection shows select-all checked in gray and sets liveOrder_SelectedType to
            // "part".
            if ((nSelCunt > 0) && (nUnSelCunt > 0))
            {
                ckeOrderSlt.Checked = true;
                ckeOrderSlt.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
                liveOrder_SelectedType = "part";
            }
            // If every non-null row is null, nTotalCount is 0, so both this check and the next one
            // match and the final state is "none".
            if (nSelCunt == nTotalCount)
            {
                ckeOrderSlt.Checked = true;
                ckeOrderUSlt.Checked = false;
                ckeOrderSlt.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
                liveOrder_SelectedType = "all";
            }
            if (nUnSelCunt == nTotalCount)
            {
                ckeOrderSlt.Checked = false;
                ckeOrderSlt.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
                liveOrder_SelectedType = "none";
            }
            ckeOrderSlt.CheckedChanged += ckeOrderSlt_CheckedChanged;
            ckeOrderUSlt.CheckedChanged += ckeOrderUSlt_CheckedChanged;
        }


        /// <summary>
        /// 实时委托全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ckeOrderSlt_CheckedChanged(object sender, EventArgs e)
        {
            // Clearing the invert box here raises its handler when the value changes. Because
            // Checked is then false, that handler only recomputes the summary state.
            bool isSelect = true;
            if (ckeOrderSlt.Checked)
            {
                ckeOrderUSlt.Checked = false;
                isSelect = true;
            }
            else
            {
                ckeOrderUSlt.Checked = false;
                isSelect = false;
            }

            // Every visible row is set to the same value, both on the grid row and on the matching
            // entry in mToraLiveOrderSrc.
            int nCount = gridLiveOrderView.RowCount;
            for (var i = 0; i < nCount; i++)
            {
                AppToraOrderData orderData = (AppToraOrderData)gridLiveOrderView.GetRow(i);
                if (mToraLiveOrderSrc.ContainsKey(orderData.PrmKey))
                {
                    mToraLiveOrderSrc[orderData.PrmKey].IsSelected = isSelect;
                }
                orderData.IsSelected = isSelect;
            }
            gridLiveOrderView.RefreshData();
            DoChangeLiveOrderCKEStatus();
        }
        /// <summary>
        /// 实时委托反选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ckeOrderUSlt_CheckedChanged(object sender, EventArgs e)
        {
            if (ckeOrderUSlt.Checked)
            {
                // Select-all is unchecked with its handler detached, so unchecking it does not
                // clear all rows before the inversion.
                if (ckeOrderSlt.Checked)
                {
                    ckeOrderSlt.CheckedChanged -= ckeOrderSlt_CheckedChanged;
                    ckeOrderSlt.Checked = false;
                    ckeOrderSlt.CheckedChanged += ckeOrderSlt_CheckedChanged;
                }
                int nCount = gridLiveOrderView.RowCount;
                for (var i = 0; i < nCount; i++)
                {
                    AppToraOrderData orderData = (AppToraOrderData)gridLiveOrderView.GetRow(i);
                    // Each visible row's flag is inverted independently, so a partial selection
                    // becomes its complement.
                    bool isSelect = (!orderData.IsSelected);
                    if (mToraLiveOrderSrc.ContainsKey(orderData.PrmKey))
                    {
                        mToraLiveOrderSrc[orderData.PrmKey].IsSelected = isSelect;
                    }
                    orderData.IsSelected = isSelect;

                }
                gridLiveOrderView.RefreshData();
            }
            // Unchecking the invert box changes no rows; it only recomputes the header state.
            DoChangeLiveOrderCKEStatus();
        }
        /// <summary>
        /// 监听改变筛选条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridLiveOrderView_ColumnFilterChanged(object sender, EventArgs e)
        {
            // A filter change alters which rows the view holds, so the header state is recomputed
            // over the new set.
            DoChangeLiveOrderCKEStatus();
        }

        private void repositoryItemButtonEdit3_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var pTrade = XtraGridHelper.GetSelectedData<AppCommonFillData>(gridViewS5Trade, appCommonFillDataBindingSource);
            if (pTrade != null)
            {
                // The button's Tag selects the action: 0 opens the replace dialog for the trade,
                // and 1 opens a reverse order. Any other tag does nothing.
                int nBtnType = (int)e.Button.Tag;
                switch (nBtnType)
                {
                    case 0://撤单
                        // Both actions need the customer's funds for the trade's investor and
                        // server, and stop with an error if none are found.
                        var assetBuy0 = presenter.LoadAssetBuyInverstorId(pTrade.InvestorId, pTrade.ServerId);
                        if (assetBuy0 == null)
                        {
                            ShowErrMsg("未找到对应客户资金");
                            return;
                        }
                        string queryId = "";
                        // queryId is the SInfo of the order in mToraOrderSrc with the same
                        // OrderSysID, or empty when there is no match.
                        var AppToraLiveOrde = mToraOrderSrc.Values.ToList().Find(x => x.OrderSysID == pTrade.OrderSysId);
                        if (AppToraLiveOrde != null)
                            queryId = AppToraLiveOrde.SInfo;
                        XtraToraReplaceForm xfm0 = new XtraToraReplaceForm(pTrade, assetBuy0, queryId);
                        xfm0.ShowDialog();
                        break;
                    case 1://反向委托
                        char dirNew;
                        string dirStr;
                        CalcReverseDirection(pTrade.Direction, out dirNew, out dirStr);
                        // '\0' means the trade's direction was neither '0' nor '1'.
                        if (dirNew == '\0')
                        {
                            ShowErrMsg("无效委托方向.");
                            return;
                        }

                        if (MessageBox.Show(string.Format("将申报一个反向委托：({0}  {1}-{2}  {3}股 委托价: {4})，是否继续？"
                            , dirStr
                            , pTrade.SecurityId
                            , pTrade.SecurityName
                            , pTrade.FillAmount
                            , pTrade.FillPrice)
                            , "提示"
                            , MessageBoxButtons.YesNo,
                            MessageBoxIcon.Warning) == DialogResult.Yes)
                        {
                            // Funds are looked up again only after the user confirms. The dialog
                            // receives a copy of the fill with only Direction replaced, plus the
                            // extra true flag.
                            var assetBuy = presenter.LoadAssetBuyInverstorId(pTrade.InvestorId, pTrade.ServerId);
                            if (assetBuy == null)
                            {
                                ShowErrMsg("未找到对应客户资金");
                                return;
                            }
                            string queryId1 = "";
                            var AppToraLiveOrde1 = mToraOrderSrc.Values.ToList().Find(x => x.OrderSysID == pTrade.OrderSysId);
                            if (AppToraLiveOrde1 != null)
                                queryId1 = AppToraLiveOrde1.SInfo;
                            XtraToraReplaceForm xfm = new XtraToraReplaceForm(new AppCommonFillData(pTrade)
                            {
                                Direction = dirNew
                            }, assetBuy, true, queryId1);
                            xfm.ShowDialog();
                        }
                        break;
                }
            }
        }
        private void CalcReverseDirection(char oldDirection, out char newDirection, out string newDirStr)
        {
            // Maps '0' to '1' with the label "卖出" and '1' to '0' with the label "买入". Any other
            // value leaves '\0' and an empty label, which the caller treats as invalid.
            newDirStr = "";
            newDirection = '\0';
            switch (oldDirection)
            {
                case '0':
                    newDirection = '1';
                    newDirStr = "卖出";
                    break;
                case '1':
                    newDirection = '0';
                    newDirStr = "买入";
                    break;
            }
        }
        private void InitStockTradePoolGrid()
        {
            // The new list has a capacity of 1000 but starts with no rows.
            bsStockTradePool = new BindingSource();
            bsStockTradePool.DataSource = new List<AppLiShiStockTradeDataItem>(1000);
            gridStockTradePool.DataSource = bsStockTradePool;
            gridViewStockTradePool.Columns.Clear();
            // Each tuple holds the bound field name, the caption and an optional numeric format.
            // "f2" shows two decimal places, and an empty format leaves the default display.
            var columnHeaders = new Tuple<string, string, string>[]{
                Tuple.Create("securityId", "股票代码", ""),
                Tuple.Create("securityName", "股票名称", ""),
                Tuple.Create("ExchangeChn", "交易所", ""),
                Tuple.Create("entrustTypeName", "方向", ""),
                Tuple.Create("PriceAvg", "成交均价", "f2"),
                Tuple.Create("volume", "成交总数量", ""),
                Tuple.Create("turnover", "成交总金额", "f2"),
                Tuple.Create("TradeCount", "成交次数", ""),
                Tuple.Create("Fee", "费用", "f2"),
                Tuple.Create("HighestPrice", "最高价格", ""),
                Tuple.Create("LowestPrice", "最低价格", ""),
                Tuple.Create("LastPrice", "当前价格", ""),
                 Tuple.Create("ServerId", "节点号", ""),
            };
            // Every column is right-aligned and read-only, and its FieldName must match a property
            // of AppLiShiStockTradeDataItem for the cell to show data.
            GridColumn[] addedGridColumnArr = new GridColumn[columnHeaders.Length];
            for (int i = 0; i < columnHeaders.Length; i++)
            {
                addedGridColumnArr[i] = new GridColumn();
                gridViewStockTradePool.Columns.Add(addedGridColumnArr[i]);
                addedGridColumnArr[i].Visible = true;
                addedGridColumnArr[i].OptionsColumn.AllowEdit = false;
                addedGridColumnArr[i].FieldName = columnHeaders[i].Item1;
                addedGridColumnArr[i].Caption = columnHeaders[i].Item2;
                addedGridColumnArr[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                addedGridColumnArr[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
                if (!string.IsNullOrEmpty(columnHeaders[i].Item3))
                {
                    addedGridColumnArr[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    addedGridColumnArr[i].DisplayFormat.FormatString = columnHeaders[i].Item3;
                }
            }
        }

        private void reloadForCurPage()
        {
            // The refresh button is disabled before either branch starts its work.
            btn_Refsh.Enabled = false;
            // 外挂时，登陆后不会查询，这个时机刷新
            if (!Global.StockTdLogined() || Global.LoginApexSys)
            {
                UpdateToraOrderFundDetail(null);
            }
            else
            {
                // Order, fund and detail data are queried only once one of today's trade-sync
                // flags is set; otherwise the user is told the data is still syncing.
                if (Global.StockTodayQryFlag.cqc_trade || Global.StockTodayQryFlag.trade)
                {
                    presenter.QryStockOrderFundDetail();
                }
                else
                    MessageBox.Show("当日数据同步中...");
            }
        }
        public void CalcTrayPool(List<AppLiShiStockTradeDataItem> data)
        {
            // Null or empty input returns early and leaves the previous pool untouched.
            if (data == null || data.Count <= 0)
                return;
            List<AppLiShiStockTradeDataItem> dataTemp = new List<AppLiShiStockTradeDataItem>();
            // Items are copied with CoptyData, so adding up volumes and turnovers never changes
            // the caller's items.
            data.ForEach(x =>
            {
                dataTemp.Add(x.CoptyData(x));
            });
            stockTradePoolSrc.Clear();
            var tTopPool = new Dictionary<string, AppLiShiStockTradeDataItem>();

            // The loop runs backwards, so the last item in the input for each key becomes that
            // group's entry. The key joins code, exchange, direction text and server ID.
            for (int z = dataTemp.Count - 1; z >= 0; z--)
            {
                var tradeItm = dataTemp[z];
                string mkey = tradeItm.securityId + tradeItm.ExchangeStr + tradeItm.entrustTypeName + tradeItm.ServerId;
                if (tTopPool.ContainsKey(mkey))
                {
                    // Later items in the same group only add their volume and turnover, and each
                    // item adds one to TradeCount.
                    tTopPool[mkey].volume += tradeItm.volume;
                    tTopPool[mkey].turnover += tradeItm.turnover;
                }
                else
                {
                    //分组得到相应费用
                    var rData = toraOrderSrc.Values.ToList().FindAll(x => x.SecurityID == tradeItm.securityId && x.ExchangeIDStr == tradeItm.ExchangeStr && x.DirectionStr == tradeItm.entrustTypeName && x.ServerId == tradeItm.ServerId);
                    // The fee is summed once, when a group is created, over all orders in
                    // toraOrderSrc with the same code, exchange, direction and server.
                    tradeItm.Fee = 0;
                    rData.ForEach(x => { tradeItm.Fee += x.TotalFee; });
                    tTopPool.Add(mkey, tradeItm);
                }
                tTopPool[mkey].TradeCount++;

                // The cached market snapshot is read on every pass, so the group's last, high and
                // low prices come from the latest lookup.
                var fAs = PresenterHelper.FindCacheMarket(tTopPool[mkey].securityId, tTopPool[mkey].ExchangeStr, true);
                if (fAs != null)
                {
                    tTopPool[mkey].LastPrice = fAs.LastPrice;
                    tTopPool[mkey].HighestPrice = fAs.HighestPrice;
                    tTopPool[mkey].LowestPrice = fAs.LowestPrice;
                }//当前价
            }
            // 均价放在最后计算，因为中途会有数量被修正，金额不变
            stockTradePoolSrc.AddRange(tTopPool.Values.ToList());
            stockTradePoolSrc.ToList().ForEach(x =>
            {
                // Average price = turnover / volume, rounded to three decimals. For example, 100
                // shares for 1000 plus 200 shares for 2100 gives 3100 / 300 = 10.333.
                x.PriceAvg = Math.Round(x.turnover / x.volume, 3);
            });
        }

    }
}
