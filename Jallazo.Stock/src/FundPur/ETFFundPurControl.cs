/*
 * Shows an ETF creation/redemption basket with each member's holdings and shortfall, plus the
 * basket's orders and fills, in three grids. SetupETFTarget loads the basket and scales each
 * member's weight to the chosen fund volume. SetupInvestor picks whose positions are used. Both
 * end in UpdateETFBasketPostion, which recomputes position, available and gap and rebinds the
 * basket grid. Orders and fills arrive in batches and are merged into key-indexed dictionaries.
 * InitGui must run first, because the grids are created there.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Framework;

namespace Jallazo.Stock.FundPur
{
    /// <summary>
    /// ETF申赎窗体右下部分: 申赎篮子成分股(含持仓缺口)与篮子委托/成交
    /// </summary>
    public class ETFFundPurControl : XtraUserControl
    {
        /// <summary>
        /// 所在的申赎窗体, 用于取当前申赎方向
        /// </summary>
        public FundPurForm parentFundPurForm;

        private GridControl gridBasket;
        private GridControl gridBasketOrders;
        private GridControl gridBasketTrades;
        private string investorId;
        private AppEtfInstrumentData targetEtf;
        /// <summary>
        /// Member rows shown in the basket grid. SetupETFTarget and ClearGui replace the whole
        /// list, and the position refresh changes the rows in place.
        /// </summary>
        private List<AppEtfBasketData> basket = new List<AppEtfBasketData>();
        /// <summary>
        /// Holds the latest order for each PrmKey, kept across UpdateETFBasketOrders calls until
        /// ClearGui empties it.
        /// </summary>
        private readonly Dictionary<string, AppToraOrderData> basketOrders = new Dictionary<string, AppToraOrderData>();
        private readonly Dictionary<string, AppCommonFillData> basketTrades = new Dictionary<string, AppCommonFillData>();

        public void InitGui()
        {
            // Columns are passed as property-name and caption pairs.
            gridBasketOrders = PlainGrid.Create(this, DockStyle.Fill,
                "InsertTime", "委托时间", "SecurityID", "代码", "SecurityName", "名称", "DirectionStr", "方向", "LimitPrice", "委托价",
                "VolumeTotalOriginal", "委托数量", "VolumeTraded", "成交数量", "OrderStatusStr", "状态");
            gridBasketTrades = PlainGrid.Create(this, DockStyle.Bottom,
                "TradeTime", "成交时间", "SecurityId", "代码", "SecurityName", "名称", "DirectionStr", "方向", "FillPriceStr", "成交价", "FillAmount", "成交数量");
            gridBasketTrades.Height = 100;
            gridBasket = PlainGrid.Create(this, DockStyle.Top,
                "SecurityID", "代码", "SecurityName", "名称", "MemberExchangeID", "市场", "Volume", "权重数量",
                "ETFCurrenceReplaceStatusStr", "现金替代", "ETFExecuteVolume", "申赎数量", "ETFCurrentPosition", "持仓",
                "AvailablePosition", "可用", "ETFGapVolume", "缺口", "CreationReplaceAmount", "申购替代金额", "RedemptionReplaceAmount", "赎回替代金额");
            gridBasket.Height = 180;
            XtraGridHelper.InitUserControlGUI(this);
        }

        public void ClearGui()
        {
            // Orders and fills are cleared too, so later batches start from an empty set.
            basket = new List<AppEtfBasketData>();
            basketOrders.Clear();
            basketTrades.Clear();
            this.UpdateGuiByInvoker(() =>
            {
                gridBasket.DataSource = null;
                gridBasketOrders.DataSource = null;
                gridBasketTrades.DataSource = null;
            });
        }

        public void StartUpdateGuiTimer()
        {
        }

        public void StopUpdateGuiTimer()
        {
        }

        public void SetupInvestor(string investor)
        {
            this.investorId = investor;
            UpdateETFBasketPostion();
        }

        /// <summary>
        /// volume: 一个申赎单位对应的ETF份额
        /// </summary>
        public void SetupETFTarget(AppEtfInstrumentData etf, int volume)
        {
            this.targetEtf = etf;
            AppEtfBasketData[] members = PresenterHelper.GetTargetEtfBasket(etf);
            basket = members == null ? new List<AppEtfBasketData>() : members.ToList();
            // Scales each member's weight volume to the requested fund volume. For example, Volume
            // 1000, volume 200000 and a unit of 100000 give 2000 shares. A unit of zero or less
            // leaves the weight volume unscaled and ignores volume.
            basket.ForEach(x => x.ETFExecuteVolume = etf.CreationRedemptionUnit > 0 ? x.Volume * volume / etf.CreationRedemptionUnit : x.Volume);
            UpdateETFBasketPostion();
        }

        /// <summary>
        /// 按持仓重算成分股的持仓、可用与缺口
        /// </summary>
        public void UpdateETFBasketPostion()
        {
            foreach (AppEtfBasketData x in basket)
            {
                // With an empty investor id the position is looked up without an investor;
                // otherwise the lookup is limited to that investor.
                AppCommonPositionData pos = string.IsNullOrEmpty(investorId) ? PresenterHelper.FindStockCachePosition(x.SecurityID, x.MemberExchangeID)
                                                                : PresenterHelper.FindStockCachePosition(investorId, x.SecurityID, x.MemberExchangeID);
                // A member with no cached position counts as holding nothing, so its gap becomes
                // its whole execute volume.
                x.ETFCurrentPosition = pos == null ? 0 : pos.Position;
                x.AvailablePosition = pos == null ? 0 : pos.AvailablePosition;
                // The gap uses total position, not available position, and never goes below zero.
                // Execute 2000 with position 1500 gives 500; with position 2500 it gives 0.
                x.ETFGapVolume = Math.Max(0, x.ETFExecuteVolume - x.ETFCurrentPosition);
            }
            this.UpdateGuiByInvoker(() =>
            {
                // Binds a fresh copy of the list so the grid picks up the recomputed values.
                gridBasket.DataSource = basket.ToList();
                gridBasket.RefreshDataSource();
            });
        }

        public void UpdateETFBasketOrders(List<AppToraOrderData> para)
        {
            this.UpdateGuiByInvoker(() =>
            {
                // A later entry with the same PrmKey overwrites the earlier one, so an order
                // update replaces its row instead of adding a new one.
                para.ForEach(x => basketOrders[x.PrmKey] = x);
                gridBasketOrders.DataSource = basketOrders.Values.ToList();
                gridBasketOrders.RefreshDataSource();
            });
        }

        public void UpdateETFBasketTrades(List<AppCommonFillData> para)
        {
            this.UpdateGuiByInvoker(() =>
            {
                // Fills are merged the same way, keyed by PmKey.
                para.ForEach(x => basketTrades[x.PmKey] = x);
                gridBasketTrades.DataSource = basketTrades.Values.ToList();
                gridBasketTrades.RefreshDataSource();
            });
        }
    }
}
