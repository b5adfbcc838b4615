/*
 * Grid page of today's new issues, loaded from presenter.GetBSEIPOData when the control loads. The
 * 申购 button walks every listed issue. For each stock shareholder account on that issue's exchange,
 * it sends one subscription for the issue's upper-limit quantity at its issue price.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Jallazo.Stock.Automatic
{
    /// <summary>
    /// 自动交易-京市发行页: 列出今日北交所新股, "申购"按额度上限为该市场的每个股东账户申购(同新股申购页)
    /// </summary>
    public class BseIPOView : XtraUserControl
    {
        private readonly AutomaticTradePresenter presenter;
        private List<TodayXinGuData> ipos = new List<TodayXinGuData>();

        public BseIPOView(AutomaticTradePresenter pr)
        {
            presenter = pr;
            var grid = new GridControl { Dock = DockStyle.Fill };
            var view = new GridView(grid);
            grid.MainView = view;
            view.OptionsBehavior.Editable = false;
            view.OptionsView.ShowGroupPanel = false;
            view.Columns.AddVisible("purchaseId", "申购代码");
            view.Columns.AddVisible("price", "发行价");
            view.Columns.AddVisible("qtyUpperLimit", "申购上限");
            var btn = new SimpleButton { Text = "申购", Dock = DockStyle.Bottom, Height = 28 };
            btn.Click += (s, e) => ShenGou();
            this.Controls.Add(grid);
            this.Controls.Add(btn);
            // The loaded list goes both to the grid and to ipos, which ShenGou reads. A null
            // result becomes an empty list.
            this.Load += (s, e) => grid.DataSource = ipos = presenter.GetBSEIPOData() ?? new List<TodayXinGuData>();
        }

        private void ShenGou()
        {
            // With nothing loaded, a message is shown and no order is sent.
            if (ipos.Count == 0)
            {
                MessageBox.Show("今日无京市新股");
                return;
            }
            var shareholders = LoginAccountManager.Default.GetStockShareHolderItem(AppAssetType.Stock);
            foreach (var ipo in ipos)
            {
                // The issue's exchange code is turned into the exchange id char used on
                // shareholder accounts, through the ToraExchangeId table.
                char exchangeId = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", ipo.exchangeId);
                // A price that does not parse leaves price at 0.
                double.TryParse(ipo.price, out double price);
                foreach (var sh in shareholders)
                {
                    // Only accounts on the issue's exchange subscribe. Each matching account sends
                    // one order for the full upper limit.
                    if (sh.ExchangeID == exchangeId)
                        presenter.ShenGouXinGu(ipo.purchaseId, exchangeId, ipo.qtyUpperLimit, price, sh.InvestorID, sh.ShareholderID, false);
                }
            }
        }
    }
}
