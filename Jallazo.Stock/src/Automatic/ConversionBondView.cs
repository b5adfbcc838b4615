/*
 * Read-only grid listing bonds that can be converted, with bond and conversion codes, names,
 * conversion price and period. Rows come from the presenter's GetConversionBonds when the control
 * loads.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.BizAdapter;
using System.Windows.Forms;

namespace Jallazo.Stock.Automatic
{
    /// <summary>
    /// 自动交易-债券转股页: 列出可转股的债券(转股在"债券转股"窗口中下单)
    /// </summary>
    public class ConversionBondView : XtraUserControl
    {
        public ConversionBondView(AutomaticTradePresenter pr)
        {
            var grid = new GridControl { Dock = DockStyle.Fill };
            var view = new GridView(grid);
            grid.MainView = view;
            view.OptionsBehavior.Editable = false;
            view.OptionsView.ShowGroupPanel = false;
            // Columns bind by field name, so each name must match a property of the items that
            // GetConversionBonds returns.
            view.Columns.AddVisible("SecurityID", "债券代码");
            view.Columns.AddVisible("SecurityName", "债券名称");
            view.Columns.AddVisible("ConvertOrderID", "转股代码");
            view.Columns.AddVisible("ConvertName", "转股名称");
            view.Columns.AddVisible("ConvertPrice", "转股价");
            view.Columns.AddVisible("BeginDate", "开始日期");
            view.Columns.AddVisible("EndDate", "结束日期");
            this.Controls.Add(grid);
            this.Load += (s, e) => grid.DataSource = pr.GetConversionBonds();
        }
    }
}
