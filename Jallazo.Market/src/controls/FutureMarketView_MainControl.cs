/*
 * Builds one tab page holding a market grid for each exchange in the static exchange list, in the
 * same order as the page captions, so the selected tab index maps straight back to an exchange
 * code. IniBaseData splits the base products and instruments by exchange and gives each grid its
 * matching lists, and RegisterPresenter links the presenter to this control and to every grid.
 * Market updates, subscriptions, right-click menus and order requests all go to the grid on the
 * selected tab. A K-chart view shares the control's area with the tab control, and ShowKChart sets
 * which one is visible and whether updates reach the grids.
 */
namespace Jallazo.Market.controls
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraTab;
    using Jallazo.Common;
    using Jallazo.Common.CrossDllMessage;
    using Jallazo.Common.MetaData;
    using Jallazo.Common.Mvp;

    public partial class FutureMarketView_MainControl : XtraUserControl, IFutureMarketControlView<IMarketBasePresenter>, IView<IMarketBasePresenter>, IViewDisposeGuiDataSource
    {
        #region IView
        /// <summary>
        /// Keyed by exchange code and filled in InitGui, so every listed exchange has a grid from
        /// construction onward.
        /// </summary>
        private Dictionary<string, FutureMarketView_MarketGrid> mExgGridMap;
        private Dictionary<string, XtraTabPage>                 mExgPageMap;
        /// <summary>
        /// Maps instrument id to exchange code. Each IniBaseData call rebuilds it, and a repeated
        /// instrument id keeps the last exchange seen.
        /// </summary>
        private Dictionary<string, string>                      mInstExgMap;

        # region K线
        private KChartDispalyView mKChartView;
        private AppMarketData     mCurKChartMarket;
        # endregion

        /// <summary>
        /// Created empty in the constructor and shown by OnMouseRightClick only when the selected
        /// grid allows it.
        /// </summary>
        public PopupMenu FutureMarketActionPopupMenu { get; }

        # endregion

        public IMarketBasePresenter presenter { get; set; }

        public FutureMarketView_MainControl()
        {
            this.InitializeComponent();
            InitGui();

            this.mKChartView = new KChartDispalyView();
            this.mKChartView.evtReqSwitchChart += MKChartView_evtReqSwitchChart;
            this.mKChartView.OnDestroyKChartRequested += MKChartView_OnDestroyKChartRequested;
            this.Controls.Add(this.mKChartView);
            // The chart is added as a child but stays hidden until ShowKChart(true) is called.
            this.mKChartView.Hide();
            this.mCurKChartMarket             = null;
            this.tabControlFutureMarket.SelectedPageChanged += this.TabControlFutureMarket_SelectedPageChanged;

            this.FutureMarketActionPopupMenu = new PopupMenu();
        }


        #region Public Method
        private bool mKChartShown = false;
        private int mKChartId = -1;
        /// <summary>
        /// Starts false, so UpdateMarket drops every market until ToggleUpdateGuiFlag(true) or
        /// ShowKChart(false) turns updates on.
        /// </summary>
        private bool mIfUpdateGui = false;

        private void MKChartView_evtReqSwitchChart(int iType, int subType)
        {
        }

        public void OnReqKChart(AppMarketData data)
        {
        }

        public void OnKChartKeyPress(int code)
        {
            if (this.mKChartShown)
            {
                // Escape (27) or Backspace (8) asks to close the chart, and this is checked only
                // while the chart is shown.
                if (code == 27 || code == 8) this.MKChartView_OnDestroyKChartRequested(); 
            }
        }

        private void MKChartView_OnDestroyKChartRequested()
        {
        }

        private void ShowKChart(bool bShowKChart)
        {
            if (bShowKChart)
            {
                this.mKChartView.Show();
                this.mKChartView.Dock = DockStyle.Fill;
                this.tabControlFutureMarket.Hide();
                this.mKChartShown = true;
                // Turning updates off while the chart covers the tabs stops UpdateMarket from
                // pushing data into hidden grids.
                mIfUpdateGui = false;
            }
            else
            {
                this.tabControlFutureMarket.Show();
                this.tabControlFutureMarket.Dock = DockStyle.Fill;
                this.mKChartView.Hide();
                this.mKChartShown = false;
                mIfUpdateGui = true;
            }
        }

        private void TabControlFutureMarket_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // Switching tabs subscribes the newly selected exchange's grid.
            SubMarket();
        }
        #endregion

        public void DisposeGuiDataSource()
        {
        }

        public void RegisterPresenter(IMarketBasePresenter pPresenter)
        {
            this.presenter = pPresenter;
            // The presenter gets this control before the grids are registered with it.
            this.presenter.RegisterFutureControl(this);
            foreach (FutureMarketView_MarketGrid grid in this.mExgGridMap.Values)
            {
                grid.RegisterPresenter(this.presenter, this);
            }
        }

        #region Some Time Iniailed After View Initialed
        private void InitGui()
        {
            this.mExgGridMap = new Dictionary<string, FutureMarketView_MarketGrid>();
            this.mExgPageMap = new Dictionary<string, XtraTabPage>();
            for (int i = 0; i < mFutureExchanges.Length; i++ )
            {
                string sExchange = FutureMarketView_MainControl.mFutureExchanges[i];
                FutureMarketView_MarketGrid marketGrid = new FutureMarketView_MarketGrid(sExchange);
                this.mExgGridMap.Add(sExchange, marketGrid);

                //中金所, 上期所, 大商所, 郑商所
                XtraTabPage page = new XtraTabPage();
                page.Text = mPageCaption[i];
                marketGrid.Dock = System.Windows.Forms.DockStyle.Fill;
                page.Controls.Add(marketGrid);
                this.tabControlFutureMarket.TabPages.Add(page);
            }
        }

        public void IniBaseData(BaseData pBaseData)
        {
            // Step.1 Product Exchange Map
            Dictionary<string, List<BaseData_product>> pDictProductByExch = new Dictionary<string, List<BaseData_product>>();
            foreach (var tProd in pBaseData.t_product)
            {
                // Keeps only products on the listed exchanges whose productType is "21".
                if (!FutureMarketView_MainControl.mFutureExchanges.Contains(tProd.exchangeId)) continue;
                if (tProd.productType != "21") continue;

                List<BaseData_product> tPrds = null;
                if (!pDictProductByExch.TryGetValue(tProd.exchangeId, out tPrds))
                {
                    tPrds = new List<BaseData_product>();
                    pDictProductByExch[tProd.exchangeId] = tPrds;
                }
                tPrds.Add(tProd);
            }

            // Step.2 Instrument Exchange Map
            this.mInstExgMap = new Dictionary<string, string>();
            Dictionary<string, List<BaseData_instrument>> pDictInstByExch = new Dictionary<string, List<BaseData_instrument>>();
            foreach (var tInst in pBaseData.t_instrument)
            {
                if (!FutureMarketView_MainControl.mFutureExchanges.Contains(tInst.exchangeId)) continue;
                // Instruments whose productId starts with "SP_" or ends with "_o" are skipped and
                // never enter the instrument map.
                if (tInst.productId.StartsWith("SP_") || tInst.productId.EndsWith("_o")) continue;

                List<BaseData_instrument> tPrds = null;
                if (!pDictInstByExch.TryGetValue(tInst.exchangeId, out tPrds))
                {
                    tPrds = new List<BaseData_instrument>();
                    pDictInstByExch[tInst.exchangeId] = tPrds;
                }
                tPrds.Add(tInst);
                this.mInstExgMap[tInst.instrumentId] = tInst.exchangeId;
            }

            // Step.3 Cross sign
            foreach (var tEx in this.mExgGridMap)
            {
                List<BaseData_product> tPrds;
                List<BaseData_instrument> tInsts;
                // A grid gets data only when its exchange has both kept products and kept
                // instruments. Otherwise its data source is left as it was.
                if (pDictProductByExch.TryGetValue(tEx.Key, out tPrds) && pDictInstByExch.TryGetValue(tEx.Key, out tInsts))
                {
                    // Removes instruments whose product was filtered out. For example, if product
                    // B failed the type check, an instrument with productId B is dropped even
                    // though its exchange passed.
                    tInsts.RemoveAll(x => tPrds.FindIndex(y => y.productId == x.productId) < 0);
                    tEx.Value.IniDataSource(tPrds, tInsts);
                }
            }
        }
        #endregion

        public void ToggleUpdateGuiFlag(bool bUpdateGui)
        {
            mIfUpdateGui = bUpdateGui;
        }

        public void UpdateMarket(AppMarketData pMarket)
        {
            if (!mIfUpdateGui) return;

            // Every market is sent to the selected tab's grid, whatever its exchange, and this
            // relies on the tab order matching the exchange array.
            FutureMarketView_MarketGrid view = this.mExgGridMap[mFutureExchanges[this.tabControlFutureMarket.SelectedTabPageIndex]];
            view.UpdateMarket(pMarket);
        }

        public void SubMarket()
        {
            FutureMarketView_MarketGrid view = this.mExgGridMap[mFutureExchanges[this.tabControlFutureMarket.SelectedTabPageIndex]];
            view.SubMarket();
        }

        public void OnMouseRightClick()
        {
            FutureMarketView_MarketGrid view = this.mExgGridMap[mFutureExchanges[this.tabControlFutureMarket.SelectedTabPageIndex]];
            if (view.ShouldDispPopupMenu())
            {
                // MousePosition is the cursor position in screen coordinates, so the menu opens
                // where the click happened.
                this.FutureMarketActionPopupMenu.ShowPopup(MousePosition);
            }
        }

        public void TryOrderPlaceCommand()
        {
            // While the chart is shown, the order form gets the chart's market. Otherwise it gets
            // the row that was right-clicked in the selected grid.
            if (this.mKChartShown)
            {
                NtfyOrderFormMsg msg = new NtfyOrderFormMsg(CrossDllMessageType.NtfyOrderForm);
                msg.mMarketData = this.mCurKChartMarket;
                CrossDllMessageHandler.Instance.SendMessage(msg);
            }
            else
            {
                AppMarketData theMarket = getGridRightClickMarket();
                NtfyOrderFormMsg msg = new NtfyOrderFormMsg(CrossDllMessageType.NtfyOrderForm);
                msg.mMarketData = theMarket;
                CrossDllMessageHandler.Instance.SendMessage(msg);
            }
        }

        public void TryAddUdCommand()
        {
        }

        private AppMarketData getGridRightClickMarket()
        {
            FutureMarketView_MarketGrid view = this.mExgGridMap[mFutureExchanges[this.tabControlFutureMarket.SelectedTabPageIndex]];
            return view.GetGridRightClickMarket();
        }

        public void GetKChartMarketData(out AppMarketData pMarket)
        {
            pMarket = null;
            // Null unless the chart is currently shown.
            if (this.mKChartShown) pMarket = this.mCurKChartMarket;
        }

        public void GetKChartUdSecurity(out JallazoApiUdSecurityData pUdSecurity)
        {
            pUdSecurity = null;
        }

        public void SwitchToTickBySearch(Jallazo.Common.Utility.SwInstrumentSmpInfo pSwInst)
        {
        }
    }
}
