/*
 * For each member of an ETF basket, works out how much must be bought to reach the basket quantity
 * and sends limit buy orders for the shortfall. Init must run before the form is shown: it stores
 * the investor, node and basket count, builds one row per member with the buy price setting, and
 * then calls UpdatePoistion. UpdatePoistion recomputes holdings and shortfalls from cached
 * positions and rebinds the grid, and it can be called again when positions change. The OK button
 * orders every selected row with a positive shortfall and closes with OK, while Cancel closes with
 * Cancel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Common.structs;
using Jallazo.Framework;

namespace Jallazo.Stock.FundPur
{
    /// <summary>
    /// 补仓: 按篮子份数与持仓算出选中成分股的缺口, 以买入取价方式报买单补足
    /// </summary>
    public class AddPositionForm : XtraForm
    {
        private readonly GridControl gridItems;
        private readonly LabelControl lblTitle;
        private string investorId;
        private string nodeId;
        private List<AppEtfArbActionMemberData> members = new List<AppEtfArbActionMemberData>();
        private List<AddPositionDataItem> items = new List<AddPositionDataItem>();
        /// <summary>
        /// Number of baskets. Each member's target is its per-basket volume times this.
        /// </summary>
        private int basketVolume;

        public AddPositionForm()
        {
            this.Text = "补仓";
            this.Size = new System.Drawing.Size(900, 500);
            this.StartPosition = FormStartPosition.CenterParent;
            this.ShowIcon = false;
            XtraGridHelper.InitAppFormGUI(this);

            gridItems = PlainGrid.Create(this, DockStyle.Fill,
                "SecurityID", "代码", "SecurityName", "名称", "ExchangeChn", "市场", "ETFCurrenceReplaceStatusStr", "现金替代",
                "Volume", "篮子数量", "Position", "持仓", "AvailablePosition", "可用", "ExeVolume", "补仓数量",
                "PriceTypeTx", "取价方式", "PriceFltTx", "浮动", "PlacePrice", "委托价");
            PanelControl pnl = new PanelControl() { Dock = DockStyle.Bottom, Height = 40 };
            lblTitle = new LabelControl() { Left = 10, Top = 12, AutoSizeMode = LabelAutoSizeMode.None, Width = 500 };
            SimpleButton btnOk = new SimpleButton() { Text = "补仓", Left = 700, Top = 7, Width = 80 };
            SimpleButton btnCancel = new SimpleButton() { Text = "取消", Left = 790, Top = 7, Width = 80 };
            pnl.Controls.AddRange(new Control[] { lblTitle, btnOk, btnCancel });
            this.Controls.Add(pnl);
            btnOk.Click += BtnOk_Click;
            btnCancel.Click += (s, e) => { this.DialogResult = DialogResult.Cancel; this.Close(); };
        }

        public void Init(AppEtfInstrumentData etf, string investor, List<AppEtfArbActionMemberData> basketMembers, int basketVol,
                         MonitorPriceType buyPriceType, double buyPriceFlt, MonitorPriceType sellPriceType, double sellPriceFlt, string currentNodeID)
        {
            this.investorId = investor;
            this.nodeId = currentNodeID;
            this.basketVolume = basketVol;
            // A null member list becomes empty, which gives an empty grid and no orders.
            this.members = basketMembers ?? new List<AppEtfArbActionMemberData>();
            lblTitle.Text = etf?.ETFDispName + "  篮子份数:" + basketVol;
            // Every row starts selected. The target Volume is the member volume times the basket
            // count, e.g. 200 per basket × 3 baskets = 600. The order price is BuyOrderPrice
            // frozen as text with three decimals at this moment and is not refreshed later.
            items = members.Select(x => new AddPositionDataItem()
            {
                IsSelected = true,
                ServerId = currentNodeID,
                InvestorId = investor,
                ShareHolderId = LoginAccountManager.Default.GetFirstShareholder(AppAssetType.AssetType_Stock, investor, x.memberExchangeID),
                SecurityID = x.SecurityID,
                SecurityName = x.SecurityName,
                ExchangeId = x.memberExchangeID,
                Volume = x.Volume * basketVol,
                ETFCurrenceReplaceStatus = x.ETFCurrenceReplaceStatus,
                PrmKey = x.ETFSecurityIDPmKey,
                PriceTypeTx = buyPriceType.GetEnumFieldDescription(),
                PriceFltTx = buyPriceFlt.ToString(),
                PlacePrice = x.BuyOrderPrice.ToString("f3"),
            }).ToList();
            UpdatePoistion();
        }

        /// <summary>
        /// 按最新持仓重算持仓、可用与补仓数量
        /// </summary>
        public void UpdatePoistion()
        {
            // Works on whatever rows Init built. Before Init the list is empty and only an empty
            // grid is bound.
            foreach (AddPositionDataItem item in items)
            {
                AppCommonPositionData pos = PresenterHelper.FindStockCachePosition(investorId, item.SecurityID, item.ExchangeStr);
                item.Position = pos == null ? 0 : pos.Position;
                item.AvailablePosition = pos == null ? 0 : pos.AvailablePosition;
                // The shortfall uses total position, not available position. A target of 600 with
                // 450 held gives 150, and 700 held gives 0 rather than a negative number.
                item.ExeVolume = Math.Max(0, item.Volume - item.Position);
            }
            this.UpdateGuiByInvoker(() =>
            {
                // The grid receives a copy of the list, bound through UpdateGuiByInvoker.
                gridItems.DataSource = items.ToList();
                gridItems.RefreshDataSource();
            });
        }

        private void BtnOk_Click(object sender, EventArgs e)
        {
            // Rows with no shortfall are skipped, so a basket that is already fully held sends
            // nothing but still closes with OK.
            foreach (AddPositionDataItem item in items.Where(x => x.IsSelected && x.ExeVolume > 0))
            {
                // Parses back the price text saved in Init. Text that is not a number leaves price
                // at 0.
                double.TryParse(item.PlacePrice, out double price);
                CTORATstpInputOrderField fld = new CTORATstpInputOrderField
                {
                    InvestorID = item.InvestorId,
                    ShareholderID = item.ShareHolderId,
                    SecurityID = item.SecurityID,
                    ExchangeID = item.ExchangeId,
                    Direction = (char)ApiToraDirectionType.atdt_Buy,
                    OrderPriceType = (char)MonitorPriceType.LimitPrice,
                    TimeCondition = (char)ApiStockTimeConditionType.GFD,
                    VolumeCondition = (char)ApiStockVolumeConditionType.AV,
                    VolumeTotalOriginal = item.ExeVolume,
                    LimitPrice = price,
                };
                // Each order goes out separately as a manage-order request on the node captured in
                // Init. No result is awaited before the form closes.
                OrderInsertTemplatePresenter.Default.RequestOrderInsert(fld, AppWorkingFlowType.ManageOrderRequest, nodeId);
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
