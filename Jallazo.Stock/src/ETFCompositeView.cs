/*
 * Hosts two tabs, one with an ETF trade view and one with an ETF basket view, and routes
 * navigation between them. The constructor builds the tabs, keeps the layout manager and an
 * externally supplied arbitrage view, and subscribes to that view's jump event and to the app-wide
 * logout event. The presenter is created only on Load, then handed to both child views and asked
 * to set up the asset view. Until Load runs, presenter is null. Market data is passed on only to
 * the trade view, and asset and investor updates are ignored.
 */
using DevExpress.XtraEditors;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Framework.Layout;
using Jallazo.SharedControls;
using Jallazo.Stock.etf;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Jallazo.Stock
{
    public class ETFCompositeView : UserControl, IETFCompositeView<BizAdapter.Mvp.ETFCompositePresenter>
    {
        /// <summary>
        /// Supplied by the constructor and used to open or close the hosting page by group and
        /// title.
        /// </summary>
        private IAppLayoutManager LytManager;

        private SCTabControl etfMainLayout;
        private SCTabPage pgEtf;
        private SCTabPage pgEtfBasket;

        private ETFTradeView etfTradeView;
        private ETFBasketTradeParentView etfBasketTradeView;
        private ETFArbTradeView etfArbTradeView;
        private System.ComponentModel.IContainer components;

        public Jallazo.BizAdapter.Mvp.ETFCompositePresenter presenter { get; set; }

        public ETFCompositeView(IAppLayoutManager manager, ETFArbTradeView arbTradeView)
        {
            InitializeComponent();
            // Creates the tabs and child views that the handlers and Load rely on, so it runs
            // before any event is wired.
            InitControls();

            this.LytManager = manager;
 
            //套利价差的跳转
            this.etfArbTradeView = arbTradeView;
            // The arbitrage view is not placed in a tab here; only its jump event is used.
            this.etfArbTradeView.JumpToSpcPageAndResetETFTarget += EtfArbTradeView_JumpToSpcPageAndResetETFTarget;

            ///监听账户退出消息
            Common.Mvp.AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;

            Load += ETFCompositeView_Load;

            this.Disposed += ETFCompositeView_Disposed;
        }

        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            // Only stock logouts close the page; the title passed matches the pgEtf tab text.
            if (e.LogoutedAccountType == AppAssetType.Stock)
                this.LytManager.ClosePage("普通", "ETF申赎");
        }

        private void ETFCompositeView_Disposed(object sender, EventArgs e)
        {
            // Null-conditional because the control can be disposed before Load ever created a
            // presenter.
            this.presenter?.Dispose();
        }

        private void ETFCompositeView_Load(object sender, EventArgs e)
        {
            // Created on Load, when both child views already exist to receive it.
            this.presenter = new BizAdapter.Mvp.ETFCompositePresenter(this);

            etfTradeView.RegisterPresenter(this.presenter);

            etfBasketTradeView.RegisterETFBaskerOrderView(this.presenter);

            //初始化资金视图
            this.presenter.InitStockAssetView();
        }

        private void InitControls()
        {
            this.SuspendLayout();

            etfMainLayout = new SCTabControl();
            etfMainLayout.HeaderBackColorSelected = AppConstantString.AppSkToolButtonBackColor;

            pgEtf = new SCTabPage("ETF申赎");
            pgEtfBasket = new SCTabPage("ETF篮子");
            etfTradeView = new etf.ETFTradeView();
            etfBasketTradeView = new ETFBasketTradeParentView();

            pgEtf.Controls.Add(etfTradeView);
            pgEtfBasket.Controls.Add(etfBasketTradeView);

            this.Controls.AddRange(new Control[] { etfMainLayout });
            etfMainLayout.AddSWPage(pgEtf);
            etfMainLayout.AddSWPage(pgEtfBasket);
            
            etfMainLayout.Dock = DockStyle.Fill;
            etfTradeView.Dock = DockStyle.Fill;
            etfBasketTradeView.Dock = DockStyle.Fill;

            // A make-up request from the trade view switches to the basket tab and fills the
            // basket there.
            this.etfTradeView.OnReqMakeupPosition += EtfTradeView_OnReqMakeupPosition;

            this.ResumeLayout();
        }

        /// <summary>
        /// ETF套利价差界面的跳转
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EtfArbTradeView_JumpToSpcPageAndResetETFTarget(object sender, ETFArbTrade_JumpPage_EventArgs e)
        {
            // Opens the hosting page first, using the basket tab's title, before choosing a tab;
            // any other JumpToPage value only opens the page.
            this.LytManager.OpenPage("普通", "ETF篮子");

            if (e.JumpToPage == BizAdapter.Mvp.ETFCompositePresenter.ETFViewType.ETFBasketTradeView)
            {
                etfMainLayout.SelectSWPage(this.pgEtfBasket);
                etfBasketTradeView.SelectETFBasket(e);
            }
            else if (e.JumpToPage == BizAdapter.Mvp.ETFCompositePresenter.ETFViewType.ETFTradeView)
            {
                etfMainLayout.SelectSWPage(this.pgEtf);
                etfTradeView.SelectETF(e);
            }
        }

        private void EtfTradeView_OnReqMakeupPosition(object sender, MakeupETFPositionEventArgs e)
        {
            etfMainLayout.SelectSWPage(this.pgEtfBasket);

             etfBasketTradeView.MakeupETFBasket(e.TargetETFFile, e.ETFBasket);
        }

        #region 实现证券视图接口
        /// <summary>
        /// Left empty, so asset data reaching this view changes nothing.
        /// </summary>
        public void UpdateStockAsset(AppAssetData data)
        {
        }

        public void UpdateInvestorInfo(AppStockInvestorData data)
        {
        }
        #endregion

        public void UpdateMarket(AppMarketData data)
        {            
            // Market data goes only to the trade view, not to the basket view.
            this.etfTradeView?.UpdateMarket(data);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call raises Disposed, whose handler disposes the presenter.
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ETFCompositeView";
            this.Size = new System.Drawing.Size(401, 218);
            this.ResumeLayout(false);

        }
    }
}
