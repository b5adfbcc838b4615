/*
 * Handles the credit combined-order side filters, the view's load and dispose steps, account
 * switching and the initial stock data load of the asset view. Ticking a side box such as SH marks
 * the matching rows in the credit combined-order grid, and DoChangeCreditSOrderCKEStatus then
 * works back from the rows to set all seven side boxes to checked, partly checked (gray) or
 * unchecked. Load creates the presenter, binds the pie charts, starts the multi-level grid timers
 * and subscribes VisibleChanged, and Disposed stops those same timers and detaches the presenter.
 * When the selected account changes, OnNodeChanged shows the tabs for the logged-in account types
 * and reloads that type's data, with RunSTKOrders filling the stock sources from the presenter.
 */
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Jallazo.BizAdapter.Control;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Jallazo.MyMoney;
using Jallazo.SharedControls;
using DevExpress.XtraCharts;
using Jallazo.BizAdapter;

namespace Jallazo.MyAsset
{
    public partial class XtraMyAssetView : DevExpress.XtraEditors.XtraUserControl, IXtraMyAssetView<XtraMyAssetPresenter>
    {
        /// <summary>
        /// Applies the SH box to every credit combined-order row whose iExchangeID is '1', so those
        /// rows become selected or cleared as a group, then redraws the grid and recomputes all
        /// seven boxes from the new row selections.
        /// </summary>
        private void CkeCreditSOrderSH_CheckedChanged(object sender, EventArgs e)
        {

            if (crtCombOrderDataBindingSource.DataSource != null)
            {
                var childItms = crtCombOrderDataBindingSource.DataSource as List<S05CombOrderData>;
                childItms.ForEach(x =>
                {
                    // Rows with any other exchange code keep their current selection.
                    if (x.iExchangeID == '1')
                    {
                        x.IsSecected = ckeCreditSOrderSH.Checked;
                    }
                });
                // The grid is refreshed before the status pass so it shows the new IsSecected
                // values.
                gridViewCrtCombOrder.RefreshData();
                DoChangeCreditSOrderCKEStatus(childItms);
            }
        }

        /// <summary>
        /// Sets each credit combined-order side box from the rows: checked with the group color
        /// when every row in the group is selected, checked in gray when only some are, unchecked
        /// with the group color when none are, and unchecked with the color left as it was when the
        /// group has no rows. A null argument falls back to the list held by the binding source,
        /// which lets VisibleChanged call this without a list. An empty or missing list changes
        /// nothing.
        /// </summary>
        private void DoChangeCreditSOrderCKEStatus(List<S05CombOrderData> childItms)
        {
            if (childItms == null)
            {
                childItms = crtCombOrderDataBindingSource.DataSource as List<S05CombOrderData>;
            }
            if (childItms != null && childItms.Count > 0)
            {
                // Handlers are detached first because setting Checked below would otherwise fire
                // them, and the SH handler would rewrite the row selections from a box value that
                // only reflects them.
                ckeCreditSOrderBuy.CheckedChanged -= this.CkeCreditSOrderBuy_CheckedChanged;
                ckeCreditSOrderSell.CheckedChanged -= this.CkeCreditSOrderSell_CheckedChanged;
                ckeCreditSOrderCreditBuy.CheckedChanged -= CkeCreditSOrderCreditBuy_CheckedChanged;
                ckeCreditSOrderCreditSell.CheckedChanged -= CkeCreditSOrderCreditSell_CheckedChanged;
                ckeCreditSOrderSH.CheckedChanged -= this.CkeCreditSOrderSH_CheckedChanged;
                ckeCreditSOrderSZ.CheckedChanged -= this.CkeCreditSOrderSZ_CheckedChanged;
                ckeCreditSOrderBJ.CheckedChanged -= this.CkeCreditSOrderBJ_CheckedChanged;

                // Each group keeps two counts, its rows and its selected rows; comparing the two
                // gives the all, some or none state used below.
                int hasBuy = 0;
                int hasBuySelected = 0;

                int hasSell = 0;
                int hasSellSelected = 0;

                int hasCreditBuy = 0;
                int hasCreditBuySelected = 0;

                int hasCreditSell = 0;
                int hasCreditSellSelected = 0;

                int hasSH = 0;
                int hasSHSelected = 0;

                int hasSZ = 0;
                int hasSZSelected = 0;

                int hasBJ = 0;
                int hasBJSelected = 0;

                for (int i = 0; i < childItms.Count; i++)
                {
                    // Direction and exchange are counted independently, so a single row adds to
                    // one direction group and one exchange group. A row whose code matches none of
                    // the cases adds to no group.
                    if (childItms[i].iDirection == '0')
                    {
                        hasBuy = hasBuy + 1;
                        if (childItms[i].IsSecected)
                        {
                            hasBuySelected = hasBuySelected + 1;
                        }
                    }
                    if (childItms[i].iDirection == '1')
                    {
                        hasSell = hasSell + 1;
                        if (childItms[i].IsSecected)
                        {
                            hasSellSelected = hasSellSelected + 1;
                        }
                    }



                    // Direction codes 'i' and 'j' feed the CreditBuy and CreditSell boxes, apart
                    // from '0' and '1' above.
                    if (childItms[i].iDirection == 'i')
                    {
                        hasCreditBuy = hasCreditBuy + 1;
                        if (childItms[i].IsSecected)
                        {
                            hasCreditBuySelected = hasCreditBuySelected + 1;
                        }
                    }
                    if (childItms[i].iDirection == 'j')
                    {
                        hasCreditSell = hasCreditSell + 1;
                        if (childItms[i].IsSecected)
                        {
                            hasCreditSellSelected = hasCreditSellSelected + 1;
                        }
                    }

                    // Exchange code '1' feeds the SH box, '2' the SZ box and '4' the BJ box; any
                    // other code is skipped by the default case.
                    switch (childItms[i].iExchangeID)
                    {
                        case '1':

                            hasSH = hasSH + 1;
                            if (childItms[i].IsSecected)
                            {
                                hasSHSelected = hasSHSelected + 1;
                            }
                            break;
                        case '2':

                            hasSZ = hasSZ + 1;
                            if (childItms[i].IsSecected)
                            {
                                hasSZSelected = hasSZSelected + 1;
                            }
                            break;
                        case '4':

                            hasBJ = hasBJ + 1;
                            if (childItms[i].IsSecected)
                            {
                                hasBJSelected = hasBJSelected + 1;
                            }
                            break;
                        default:
                            break;
                    }
                }
                //买入
                if (hasBuy > 0)
                {
                    // Example: 3 buy rows with 3 selected gives checked with the up color; 3 rows
                    // with 1 selected gives checked in gray; 3 rows with none selected gives
                    // unchecked with the up color.
                    if (hasBuy == hasBuySelected)
                    {
                        ckeCreditSOrderBuy.Checked = true;
                        ckeCreditSOrderBuy.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                    }
                    else
                    {
                        // The counts are never negative, so the else-if below is reached only when
                        // no row in the group is selected.
                        if (hasBuySelected > 0)
                        {
                            ckeCreditSOrderBuy.Checked = true;
                            ckeCreditSOrderBuy.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
                        }
                        else if (hasBuySelected <= 0)
                        {
                            ckeCreditSOrderBuy.Checked = false;
                            ckeCreditSOrderBuy.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                        }
                    }
                }
                else
                {
                    // With no buy rows the box is cleared but keeps whatever color it had before.
                    ckeCreditSOrderBuy.Checked = false;
                }

                //卖出
                if (hasSell > 0)
                {
                    // Sell and CreditSell use the down color where Buy and CreditBuy use the up
                    // color.
                    if (hasSell == hasSellSelected )
                    {
                        ckeCreditSOrderSell.Checked = true;
                        ckeCreditSOrderSell.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                    }
                    else
                    {
                        if (hasSellSelected > 0)
                        {
                            ckeCreditSOrderSell.Checked = true;
                            ckeCreditSOrderSell.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
                        }
                        else if (hasSellSelected <= 0)
                        {
                            ckeCreditSOrderSell.Checked = false;
                            ckeCreditSOrderSell.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                        }
                    }
                }
                else
                {
                    ckeCreditSOrderSell.Checked = false;
                }


                //信用买入
                if (hasCreditBuy > 0)
                {
                    if (hasCreditBuy == hasCreditBuySelected)
                    {
                        ckeCreditSOrderCreditBuy.Checked = true;
                        ckeCreditSOrderCreditBuy.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                    }
                    else
                    {
                        if (hasCreditBuySelected > 0)
                        {
                            ckeCreditSOrderCreditBuy.Checked = true;
                            ckeCreditSOrderCreditBuy.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
                        }
                        else if (hasCreditBuySelected <= 0)
                        {
                            ckeCreditSOrderCreditBuy.Checked = false;
                            ckeCreditSOrderCreditBuy.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                        }
                    }
                }
                else
                {
                    ckeCreditSOrderCreditBuy.Checked = false;
                }

                //信用卖出
                if (hasCreditSell > 0)
                {
                    if (hasCreditSell == hasCreditSellSelected)
                    {
                        ckeCreditSOrderCreditSell.Checked = true;
                        ckeCreditSOrderCreditSell.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                    }
                    else
                    {
                        if (hasCreditSellSelected > 0)
                        {
                            ckeCreditSOrderCreditSell.Checked = true;
                            ckeCreditSOrderCreditSell.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
                        }
                        else if (hasCreditSellSelected <= 0)
                        {
                            ckeCreditSOrderCreditSell.Checked = false;
                            ckeCreditSOrderCreditSell.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                        }
                    }
                }
                else
                {
                    ckeCreditSOrderCreditSell.Checked = false;
                }

                //上海操作
                if (hasSH > 0)
                {
                    // The SH, SZ and BJ boxes use gold for the full and empty states and gray for
                    // the partial state.
                    if (hasSH == hasSHSelected)
                    {
                        ckeCreditSOrderSH.Checked = true;
                        ckeCreditSOrderSH.Properties.Appearance.ForeColor = Color.Gold;
                    }
                    else
                    {
                        if (hasSHSelected > 0)
                        {
                            ckeCreditSOrderSH.Checked = true;
                            ckeCreditSOrderSH.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
                        }
                        else if (hasSHSelected <= 0)
                        {
                            ckeCreditSOrderSH.Checked = false;
                            ckeCreditSOrderSH.Properties.Appearance.ForeColor = Color.Gold;
                        }
                    }
                }
                else
                {
                    ckeCreditSOrderSH.Checked = false;
                }

                //深圳操作
                if (hasSZ > 0)
                {
                    if (hasSZ == hasSZSelected)
                    {
                        ckeCreditSOrderSZ.Checked = true;
                        ckeCreditSOrderSZ.Properties.Appearance.ForeColor = Color.Gold;
                    }
                    else
                    {
                        if (hasSZSelected > 0)
                        {
                            ckeCreditSOrderSZ.Checked = true;
                            ckeCreditSOrderSZ.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
                        }
                        else if (hasSZSelected <= 0)
                        {
                            ckeCreditSOrderSZ.Checked = false;
                            ckeCreditSOrderSZ.Properties.Appearance.ForeColor = Color.Gold;
                        }
                    }
                }
                else
                {
                    ckeCreditSOrderSZ.Checked = false;
                }

                //北京操作
                if (hasBJ > 0)
                {
                    if (hasBJ == hasBJSelected)
                    {
                        ckeCreditSOrderBJ.Checked = true;
                        ckeCreditSOrderBJ.Properties.Appearance.ForeColor = Color.Gold;
                    }
                    else
                    {
                        if (hasBJSelected > 0)
                        {
                            ckeCreditSOrderBJ.Checked = true;
                            ckeCreditSOrderBJ.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
                        }
                        else if (hasBJSelected <= 0)
                        {
                            ckeCreditSOrderBJ.Checked = false;
                            ckeCreditSOrderBJ.Properties.Appearance.ForeColor = Color.Gold;
                        }
                    }
                }
                else
                {
                    ckeCreditSOrderBJ.Checked = false;
                }

                // Handlers are attached again only after every box has been set, so none of the
                // assignments above reached them. On an empty or missing list the method returns
                // before detaching, so the handlers stay attached throughout.
                ckeCreditSOrderBuy.CheckedChanged += this.CkeCreditSOrderBuy_CheckedChanged;
                ckeCreditSOrderSell.CheckedChanged += this.CkeCreditSOrderSell_CheckedChanged;
                ckeCreditSOrderCreditBuy.CheckedChanged += CkeCreditSOrderCreditBuy_CheckedChanged;
                ckeCreditSOrderCreditSell.CheckedChanged += CkeCreditSOrderCreditSell_CheckedChanged;
                ckeCreditSOrderSH.CheckedChanged += this.CkeCreditSOrderSH_CheckedChanged;
                ckeCreditSOrderSZ.CheckedChanged += this.CkeCreditSOrderSZ_CheckedChanged;
                ckeCreditSOrderBJ.CheckedChanged += this.CkeCreditSOrderBJ_CheckedChanged;
            }
        }

        /// <summary>
        /// Undoes Load: disposes the presenter, clears it from the option view, stops the timers of
        /// the eight multi-level grids that Load started and detaches UpdateAsset from the tree
        /// view's update event.
        /// </summary>
        void XtraMyAssetView_Disposed(object sender, EventArgs e)
        {
            presenter.Dispose();
            optionAstVw.RegisterPresenter(null);
            stkCondOrderMlgCtrl.StopTimer();
            crtCondOrderMlgCtrl.StopTimer();

            stkGTBasketMlgCtrl.StopTimer();
            crtGTBasketMlgCtrl.StopTimer();

            stkSkmultiLevelGridControl.StopTimer();
            crtSkmultiLevelGridControl.StopTimer();

            stkCombCondOrderMlgCtrl.StopTimer();
            crtCombCondOrderMlgCtrl.StopTimer();

            myTreeAssetView.updateEvt -= UpdateAsset;
        }

        /// <summary>
        /// Builds the presenter, which the other methods need, before anything else; OnNodeChanged
        /// returns early while it is still null. Each pie chart is bound to the record source for
        /// its asset type, with PrmKey as the slice label and RecordValue as the slice size. The
        /// option chart is handed to the option view instead of being bound here.
        /// </summary>
        void XtraMyAssetView_Load(object sender, EventArgs e)
        {
            // The presenter takes this view in its constructor and is shared with the option view
            // through RegisterPresenter.
            presenter = new XtraMyAssetPresenter(this);
            optionAstVw.RegisterPresenter(presenter);
            
            optionAstVw.SetVis();
            chartPieFut.DataSource = mChartPieRecordSrc[AppAssetType.Future];
            Series ft = chartPieFut.Series[0];
            ft.ArgumentDataMember = "PrmKey";
            ft.ValueDataMembers.AddRange(new string[] { "RecordValue" });
            ft.ToolTipEnabled = DefaultBoolean.True;

            chartPieStk.DataSource = mChartPieRecordSrc[AppAssetType.Stock];
            Series stk = chartPieStk.Series[0];
            stk.ArgumentDataMember = "PrmKey";
            stk.ValueDataMembers.AddRange(new string[] { "RecordValue" });
            stk.ToolTipEnabled = DefaultBoolean.True;

            chartPieCredit.DataSource = mChartPieRecordSrc[AppAssetType.Credit];
            Series crt = chartPieCredit.Series[0];
            crt.ArgumentDataMember = "PrmKey";
            crt.ValueDataMembers.AddRange(new string[] { "RecordValue" });
            crt.ToolTipEnabled = DefaultBoolean.True;

            optionAstVw.InitChart(mChartPieRecordSrc[AppAssetType.Option]);

            chartPieTotAsset.DataSource = mTotAssetChartPieRecord;
            Series ttl = chartPieTotAsset.Series[0];
            ttl.ArgumentDataMember = "PrmKey";
            ttl.ValueDataMembers.AddRange(new string[] { "RecordValue" });
            ttl.ToolTipEnabled = DefaultBoolean.True;

            // Spread instruments are loaded before RunOrders so they are available once the order
            // data starts to load.
            spreadInstrumentSrc = presenter.LoadSpreadInstrument();

            RunOrders();

            // For each multi-level grid the init handler is attached before InitGui so it is in
            // place if InitGui raises OnInitGuiCalled, and StartTimer follows. The Disposed
            // handler stops each of these eight timers.
            stkCondOrderMlgCtrl.OnInitGuiCalled += new EventHandler<MultiLevelGrid_InitGuiEventArgs>(StkCondOrderMlgCtrl_OnInitGuiCalled);
            stkCondOrderMlgCtrl.InitGui(typeof(AppConditionalOrderData));
            stkCondOrderMlgCtrl.StartTimer();

            crtCondOrderMlgCtrl.OnInitGuiCalled += new EventHandler<MultiLevelGrid_InitGuiEventArgs>(CrtCondOrderMlgCtrl_OnInitGuiCalled);
            crtCondOrderMlgCtrl.InitGui(typeof(AppConditionalOrderData));
            crtCondOrderMlgCtrl.StartTimer();

            stkGTBasketMlgCtrl.OnInitGuiCalled += new EventHandler<MultiLevelGrid_InitGuiEventArgs>(StkGTBasketMlgCtrl_OnInitGuiCalled);
            stkGTBasketMlgCtrl.InitGui(typeof(BelsaRioRecordData));
            stkGTBasketMlgCtrl.StartTimer();

            crtGTBasketMlgCtrl.OnInitGuiCalled += new EventHandler<MultiLevelGrid_InitGuiEventArgs>(CrtGTBasketMlgCtrl_OnInitGuiCalled);
            crtGTBasketMlgCtrl.InitGui(typeof(BelsaRioRecordData));
            crtGTBasketMlgCtrl.StartTimer();

            stkCombCondOrderMlgCtrl.OnInitGuiCalled += new EventHandler<MultiLevelGrid_InitGuiEventArgs>(StkCombCondOrderMlgCtrl_OnInitGuiCalled);
            stkCombCondOrderMlgCtrl.InitGui(typeof(AppCombCondOrderData));
            stkCombCondOrderMlgCtrl.StartTimer();

            crtCombCondOrderMlgCtrl.OnInitGuiCalled += new EventHandler<MultiLevelGrid_InitGuiEventArgs>(CrtCombCondOrderMlgCtrl_OnInitGuiCalled);
            crtCombCondOrderMlgCtrl.InitGui(typeof(AppCombCondOrderData));
            crtCombCondOrderMlgCtrl.StartTimer();

            stkSkmultiLevelGridControl.OnInitGuiCalled += new EventHandler<MultiLevelGrid_InitGuiEventArgs>(STKSKMlgCtrl_OnInitGuiCalled);
            stkSkmultiLevelGridControl.InitGui(typeof(AppSkPosManParentData));
            stkSkmultiLevelGridControl.StartTimer();

            crtSkmultiLevelGridControl.OnInitGuiCalled += new EventHandler<MultiLevelGrid_InitGuiEventArgs>(CRTSKMlgCtrl_OnInitGuiCalled);
            crtSkmultiLevelGridControl.InitGui(typeof(AppSkPosManParentData));
            crtSkmultiLevelGridControl.StartTimer();

            // VisibleChanged is subscribed only at the end of Load, so it never runs against
            // charts or grids that are not yet set up.
            this.VisibleChanged += XtraMyAssetView_VisibleChanged;

            // The loaded flag is set last, after every step above has completed.
            isLoaded = true;
        }

        /// <summary>
        /// Each time the view is shown or hidden, refreshes both combined-order grids and rebuilds
        /// their side boxes from the current rows, passing null so each status method reads its own
        /// binding source. The cancel-time column is hidden when Global.LoginApexSys is set and
        /// shown otherwise, and the option view updates its own visibility.
        /// </summary>
        private void XtraMyAssetView_VisibleChanged(object sender, EventArgs e)
        {
            gridViewStkCombOrder.RefreshData();
            DoChangeSOrderCKEStatus(null);

            gridViewCrtCombOrder.RefreshData();
            DoChangeCreditSOrderCKEStatus(null);

            if (Global.LoginApexSys)
            {
                colCancleTime.Visible = false;
            }
            else
            {
                colCancleTime.Visible = true;
            }
            optionAstVw.SetVis();
        }

        /// <summary>
        /// Starts nine worker threads, one each for stock orders, trades, assets and positions, the
        /// same four for credit, and one for the order action count. Each is a background thread,
        /// so none of them keeps the process alive when the application exits, and none is joined
        /// or kept in a field.
        /// </summary>
        private void InitUpdateThread()
        {
            Thread taToraO = new Thread(UpdateToraOrder);
            taToraO.IsBackground = true;
            taToraO.Start();
            Thread taToraT = new Thread(UpdateToraTrade);
            taToraT.IsBackground = true;
            taToraT.Start();
            Thread taToraA = new Thread(UpdateToraAsset);
            taToraA.IsBackground = true;
            taToraA.Start();
            Thread taToraP = new Thread(UpdateToraPosition);
            taToraP.IsBackground = true;
            taToraP.Start();
            Thread taCrtO = new Thread(UpdateCreditOrder);
            taCrtO.IsBackground = true;
            taCrtO.Start();
            Thread taCrtT = new Thread(UpdateCreditTrade);
            taCrtT.IsBackground = true;
            taCrtT.Start();
            Thread taCrtP = new Thread(UpdateCreditPosition);
            taCrtP.IsBackground = true;
            taCrtP.Start();
            Thread taCrtA = new Thread(UpdateCreditAsset);
            taCrtA.IsBackground = true;
            taCrtA.Start();
            Thread taAct = new Thread(updateOrderActCount);
            taAct.IsBackground = true;
            taAct.Start();

        }

        /// <summary>
        /// Reacts to a change of account node by showing one tab per account type whose logged-in
        /// user id is non-empty, then reloading the data for the type in the event. It does nothing
        /// until Load has created the presenter.
        /// </summary>
        private void Default_OnNodeChanged(object sender, AccountNodeChangedEventArgs e)
        {
            if (presenter == null)
            {
                return;
            }
            var isSP = !string.IsNullOrEmpty(Global.LoginedStockUserId);
            var isFutrue = !string.IsNullOrEmpty(Global.LoginedFutureUserId);
            var isCrt = !string.IsNullOrEmpty(Global.LoginedCreditUserId);
            var isOption = !string.IsNullOrEmpty(Global.LoginedOptionUserId);
            this.stkPage.PageVisible = isSP;
            this.futPage.PageVisible = isFutrue;
            this.creditPage.PageVisible = isCrt;
            this.optionPage.PageVisible = isOption;

            // This layout item is shown only while a future account is logged in.
            layoutControlItem86.Visibility = isFutrue ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            optionAstVw.SetCancelOrderVsb(isOption);
            optionAstVw.SetVis();

            // Stock, credit and future each run their own reload; an option node only gets the
            // option view updates made above.
            switch (e.AccountType)
            {
                case AppAssetType.Stock:
                    RunSTKOrders();
                    break;
                case AppAssetType.Credit:
                    RunCRTOrders();
                    break;
                case AppAssetType.Future:
                    RunCTPOrders();
                    break;
                case AppAssetType.Option:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Loads stock data from the presenter into the view's sources in a fixed sequence:
        /// securities, assets, positions, orders, trades, then conditional orders, basket data,
        /// position management data and the combined conditional query. Each step checks its result
        /// for null or empty on its own, so one missing result does not stop the later steps.
        /// </summary>
        private void RunSTKOrders()
        {
            var lstInst = presenter.LoadStockSecurity();
            if (lstInst != null)
            {
                // Securities are appended to the existing source rather than replacing it.
                stockInstSrc.AddRange(lstInst);
            }


            var lst = presenter.LoadToraAllAsset();
            if (lst != null && lst.Count > 0)
            {
                this.UpdateToraAsset(lst, null);
            }


            // CQC assets are applied only when the list has items, and the counter asset loaded
            // with them is passed along.
            var clst = presenter.LoadCQCToraAllAsset();
            var cacount = presenter.LoadStcokCounteAsset();
            if (clst != null && clst.Count > 0)
            {
                this.UpdateCQCAsset(clst, cacount);
            }

            var lstPos = presenter.LoadPositions(false);
            if (lstPos != null)
            {
                // Only positions that are of the current zero-position type or have a positive
                // Position are stored, keyed by PrmCQCKey. The loop runs from the end, so when two
                // entries share a key the one earlier in the list is written last and wins; for
                // example, if entries 0 and 3 share a key, entry 3 is stored first and entry 0
                // replaces it.
                for (int i = lstPos.Count - 1; i >= 0; i--)
                {
                    if (lstPos[i].IsCurrZeroPositionType() || lstPos[i].Position > 0)
                    {
                        stockPositionSrc[lstPos[i].PrmCQCKey] = lstPos[i];
                    }
                }

                // The stock pie is rebuilt after the positions are stored, and the
                // position-updated flag is set.
                UpdatePositionPie(AppAssetType.Stock);
                isToraPostionUpdated = true;
            }
            else
            {
               
                // Without a position list the position counts are shown as zeros.
                this.doRefreshToraPostionCount(0, 0, 0, 0, 0, 0);
            }

            var lstOrd = presenter.LoadStockOrders();
            // When no orders come back, the label shows a text in place of a count while the day's
            // order query is still pending: the CQC flag is checked when CQC is logged in, and the
            // plain order flag when only the stock login is active. Otherwise the count is
            // refreshed with null.
            if (lstOrd == null)
            {
                if (Global.CQCStockLogind && !Global.StockTodayQryFlag.cqc_order)
                {

                    this.ct_lbl_orderCount.Text = "委托数据正在同步中...";
                }
                else if (!Global.CQCStockLogind && Global.StockLogined() && !Global.StockTodayQryFlag.order)
                {

                    this.ct_lbl_orderCount.Text = "委托数据正在同步中...";
                }
                else
                {

                    doRefreshToraOrderCount(null);
                }
            }


            var lstTra = presenter.LoadTrades(false);
            if (lstTra != null)
            {
                // Trades are keyed by PmKey, with the same rule as positions: the earlier list
                // entry wins on a shared key.
                for (int i = lstTra.Count - 1; i >= 0; i--)
                {
                    toraTradeSrc[lstTra[i].PmKey] = lstTra[i];
                }
                // Average prices for the stock combined orders are computed once the trade source
                // is filled, and isTradeChanged marks the new trade data.
                DoCalcStkCombTradeAvgPrice();
                this.isTradeChanged = true;
            }
            else
            {
                // The same pending-query rule as for orders is applied to the trade label, using
                // the trade flags.
                if (Global.CQCStockLogind && !Global.StockTodayQryFlag.cqc_trade)
                {


                    this.ct_lbl_tradeCount.Text = "成交数据正在同步中...";
                }
                else if (!Global.CQCStockLogind && Global.StockLogined() && !Global.StockTodayQryFlag.trade)
                {

                    this.ct_lbl_tradeCount.Text = "成交数据正在同步中...";
                }
                else
                {

                    doRefreshToraTradeCount(null);
                }
            }


            LoadStkCondOrders();


            // Basket data for both stock and credit is set up here, after conditional orders and
            // before position management data.
            InitStkBelsaRioData();

            InitCrtBelsaRioData();


            LoadStkSkPosManDatas();

            presenter.QryStkCombCondData();

            // The order action count is refreshed last, once every other load step has run.
            doRefreshOrderActCount();
        }
    }
}
