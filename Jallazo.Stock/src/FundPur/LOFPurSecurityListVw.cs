/*
 * Lists LOF instruments in a plain grid and tells its owner when a row is double-clicked or the
 * switch label is clicked. InitGui has to run before InitData_LOFList and UpdateMD, because it
 * creates the grid both of them use. UpdateMD writes cached market values into the bound row
 * objects themselves and then only refreshes the grid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Framework;

namespace Jallazo.Stock.FundPur
{
    /// <summary>
    /// LOF列表(旧界面): 代码、名称、类型与行情; 双击选中基金, 链接切换到新界面
    /// </summary>
    public class LOFPurSecurityListVw : UserControl
    {
        private GridControl gridControl1;
        /// <summary>
        /// InitData_LOFList binds this list as the grid's data source. UpdateMD changes its rows in
        /// place, so a refresh shows the new prices without rebinding.
        /// </summary>
        private List<AppInstrumentData> lofList = new List<AppInstrumentData>();

        public event EventHandler<AppInstrumentData> OnLOFSelected;
        public event EventHandler OnJumpToNewClicked;

        public void InitGui()
        {
            this.BackColor = AppConstantString.AppGridBackColor;
            // The arguments alternate field name and caption, and the field names are the keys
            // used for the column lookups below.
            gridControl1 = PlainGrid.Create(this, DockStyle.Fill,
                "SecurityId", "代码", "ShortSecurityName", "名称", "SecurityTypeTx", "类型",
                "LastPrice", "最新价", "PriceUpDownPercent", "涨幅", "Turnover", "成交额(万)");
            GridView view = (GridView)gridControl1.MainView;
            view.Columns["LastPrice"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            view.Columns["LastPrice"].DisplayFormat.FormatString = "f3";
            view.Columns["PriceUpDownPercent"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // The P format multiplies by 100, so PriceUpDownPercent holds a fraction: 0.0123 is
            // shown as 1.23%.
            view.Columns["PriceUpDownPercent"].DisplayFormat.FormatString = "P2";
            view.Columns["Turnover"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            view.Columns["Turnover"].DisplayFormat.FormatString = "N2";
            LabelControl lblJump = new LabelControl() { Text = "切换到新界面", Dock = DockStyle.Top, Cursor = Cursors.Hand };
            lblJump.Appearance.ForeColor = Color.Gold;
            lblJump.Appearance.Options.UseForeColor = true;
            this.Controls.Add(lblJump);

            gridControl1.MouseDoubleClick += (s, e) =>
            {
                // A null focused row, for example on an empty grid, raises nothing.
                AppInstrumentData lof = PlainGrid.Focused<AppInstrumentData>(gridControl1);
                if (lof != null)
                    OnLOFSelected?.Invoke(this, lof);
            };
            // The event is raised with null EventArgs, so handlers must not read e.
            lblJump.MouseClick += (s, e) => OnJumpToNewClicked?.Invoke(this, null);
        }

        public void InitData_LOFList(List<AppInstrumentData> para)
        {
            this.UpdateGuiByInvoker(() =>
            {
                // A null list becomes an empty one, so UpdateMD can always loop over lofList.
                lofList = para ?? new List<AppInstrumentData>();
                gridControl1.DataSource = lofList;
                gridControl1.RefreshDataSource();
            });
        }

        /// <summary>
        /// 按缓存行情刷新最新价、涨幅与成交额(万)
        /// </summary>
        public void UpdateMD()
        {
            // Row values are written directly in this loop, and only the grid refresh goes through
            // UpdateGuiByInvoker.
            foreach (AppInstrumentData row in lofList)
            {
                AppMarketData md = PresenterHelper.FindCacheMarket(row.SecurityId, row.ExchangeId, true);
                if (md != null)
                {
                    row.LastPrice = md.LastPrice;
                    row.PriceUpDownPercent = md.PriceUpDownPercent;
                    // Turnover is divided by 10,000 to match the 成交额(万) column: 12,345,678 becomes
                    // 1,234.5678, which the N2 format shows as 1,234.57. Rows without cached
                    // market data keep their previous values.
                    row.Turnover = md.Turnover / 10000d;
                }
            }
            this.UpdateGuiByInvoker(() => gridControl1.RefreshDataSource());
        }
    }
}
