/*
 * Read-only grid of today's placings, showing the placing and underlying securities, price,
 * quantity available to the investor and status. Rows come from the presenter's GetAvailableRats
 * when the control loads.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.BizAdapter;
using System.Windows.Forms;

namespace Jallazo.Stock.Automatic
{
    /// <summary>
    /// 自动交易-配股页: 列出今日可配售的证券与可配数量(配售在"配股配债"窗口中下单)
    /// </summary>
    public class PGPZView : XtraUserControl
    {
        public PGPZView(AutomaticTradePresenter pr)
        {
            var grid = new GridControl { Dock = DockStyle.Fill };
            var view = new GridView(grid);
            grid.MainView = view;
            view.OptionsBehavior.Editable = false;
            view.OptionsView.ShowGroupPanel = false;
            // Columns bind by field name, so each name must match a property of the items that
            // GetAvailableRats returns. The data is fetched once, on Load.
            view.Columns.AddVisible("SecurityID", "配售代码");
            view.Columns.AddVisible("SecurityName", "配售名称");
            view.Columns.AddVisible("UnderlyingSecurityID", "正股代码");
            view.Columns.AddVisible("UnderlyingSecurityName", "正股名称");
            view.Columns.AddVisible("Price", "配售价");
            view.Columns.AddVisible("InvestorAvailable", "可配数量");
            view.Columns.AddVisible("OrderStatus", "状态");
            this.Controls.Add(grid);
            this.Load += (s, e) => grid.DataSource = pr.GetAvailableRats();
        }
    }
}
