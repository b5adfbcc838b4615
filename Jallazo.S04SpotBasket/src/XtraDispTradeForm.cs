/*
 * Shows trade fills in a read-only grid, keeping one row per PmKey so a repeated key replaces its
 * earlier row. On load the form registers itself with the presenter and fills the grid from the
 * presenter's trade list. UpdateTrade posts each new fill to the form's UI thread through
 * BeginInvoke. On closing the form passes null to the presenter and saves the grid layout to the
 * file the constructor loaded it from.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Framework;

namespace Jallazo.S04SpotBasket
{
    public partial class XtraDispTradeForm : XtraForm, IXtraDispTradeView<XtraS04BasketPresenter>
    {
        /// <summary>
        /// Keyed by PmKey, so two fills sharing a key yield one row holding the later fill.
        /// </summary>
        readonly Dictionary<string, AppCommonFillData> tradeSrc;
        public XtraS04BasketPresenter presenter { get; set; }

        public XtraDispTradeForm(XtraS04BasketPresenter pPresenter)
        {
            InitializeComponent();
            XtraGridHelper.InitAppFormGUI(this);
            XtraGridHelper.InitAppGridViewGUI(gridViewTrade);

            AppGuiLayoutHandler.LoadGridViewLayout(gridViewTrade, @"layout\S04\TradeDetail.xml");

            presenter = pPresenter;
            tradeSrc = new Dictionary<string, AppCommonFillData>();

            this.Load += XtraDispTradeForm_Load;
            this.FormClosing += XtraDispTradeForm_FormClosing;
        }
        public void DisposeGuiDataSource()
        {
            tradeSrc.Clear();
            this.appCommonFillDataBindingSource.DataSource = null;
        }
        private void XtraDispTradeForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Undoes the registration made in Load.
            presenter.InitCmbTradeView(null);
            AppGuiLayoutHandler.DumpGridViewLayout(gridViewTrade, @"layout\S04\TradeDetail.xml");
        }

        private void XtraDispTradeForm_Load(object sender, EventArgs e)
        {
            presenter.InitCmbTradeView(this);
            List<AppCommonFillData> lstTrade = presenter.LoadS4Trades();
            if (lstTrade != null)
            {
                foreach (AppCommonFillData af in lstTrade)
                {
                    tradeSrc[af.PmKey] = af;
                }
                // Binds a new list snapshot of the dictionary values; later dictionary changes
                // show only after a rebind.
                appCommonFillDataBindingSource.DataSource = tradeSrc.Values.ToList();
            }
        }
        public void UpdateTrade(AppCommonFillData data)
        {
            // Runs asynchronously on the UI thread, and it needs the form's window handle to
            // exist.
            this.BeginInvoke(new EventHandler((object e, EventArgs x) =>
            {
                tradeSrc[data.PmKey] = data;
                //将字典内容放入到gridControl中去
                appCommonFillDataBindingSource.DataSource = tradeSrc.Values.ToList();
                // Passing false tells the grid the rows changed while the data schema stayed the
                // same.
                appCommonFillDataBindingSource.ResetBindings(false);
            }));
        }
       
    }


}
