/*
 * Event handlers and helpers for the basket credit trading control: the check boxes that apply
 * exclusion flags to every basket row, the select-all and invert boxes for child orders, the
 * routine that registers a basket built elsewhere, and the settings, help and asset-panel buttons.
 * The check-box handlers share one pattern: they detach the CheckedChanged handlers, change
 * Checked values or row data in code, then reattach, so those changes do not re-enter the
 * handlers. Basket rows come from appCreditBasketDataBingdingSource, and child orders come from
 * multiLevelGridControl.bsData. Changes to child orders are pushed back through mInterestedBasket.
 * New baskets are stored in basketTradeRecordSrc, saved through the presenter, and then the grid
 * is rebound.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Google.Protobuf;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Credit.Basket;
using DevExpress.XtraCharts;
namespace Jallazo.Credit
{
    public partial class BasketTradeControl : System.Windows.Forms.UserControl, IBasketCreditTradeView<BasketCreditTradePresenter>
    {   
        /// <summary>
        /// Shared handler for the five no-trade check boxes; the sender's Tag picks which
        /// per-basket flag is written to every row in the basket list.
        /// </summary>
        private void Cke_ZTNoTrade_CheckedChanged(object sender, EventArgs e)
        {
            // All five boxes are detached because the code below can set ckeFlag.Checked, which
            // would otherwise raise this same handler again before the current pass finishes.
            cke_ZTNoTrade.CheckedChanged -= Cke_ZTNoTrade_CheckedChanged;
            cke_DTNoTrade.CheckedChanged -= Cke_ZTNoTrade_CheckedChanged;
            cke_STNoTrade.CheckedChanged -= Cke_ZTNoTrade_CheckedChanged;
            cke_TPNoTrade.CheckedChanged -= Cke_ZTNoTrade_CheckedChanged;
            cke_KRNoTrade.CheckedChanged -= Cke_ZTNoTrade_CheckedChanged;
            CheckEdit ckeFlag = (CheckEdit)sender;
            bool status = ckeFlag.Checked;
            // With no bound list, no flags change, but the grid is still refreshed and the
            // handlers reattached below.
            if (appCreditBasketDataBingdingSource.DataSource != null)
            {
                List<BasketCreditTradeRecordData> srcBkList = appCreditBasketDataBingdingSource.DataSource as List<BasketCreditTradeRecordData>;
                var flagTag = ckeFlag.Tag.ToString();
                switch (flagTag)
                {
                    // Tag "0" drives ZTLimitFlag, "1" DTLimitFlag, "2" STLimitFlag, "3"
                    // TPLimitFlag and "4" ExtendDayFlag; any other tag changes nothing.
                    case "0":
                        srcBkList.ForEach(x => x.ZTLimitFlag = status);
                        // Each child order recomputes its selection through SetSelceted, so rows
                        // affected by the new flag are reselected or deselected.
                        srcBkList.ForEach(x => x.ChildOrderRecords.ForEach(y => y.SetSelceted()));

                        var allCnt = srcBkList.Count;
                        var count = srcBkList.FindAll(x => x.ZTLimitFlag).Count;
                        var nocount = srcBkList.FindAll(x => !x.ZTLimitFlag).Count;

                        // Gold means the flag is uniform across all rows; an empty list counts as
                        // uniform, since 0 == 0. A mixed list would show the box checked and grey,
                        // for example 3 of 5 rows flagged.
                        if (allCnt == count || allCnt == nocount)
                        {
                            ckeFlag.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
                        }
                        else
                        {
                            ckeFlag.Checked = true;
                            ckeFlag.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
                        }
                        break;
                    case "1":
                        srcBkList.ForEach(x => x.DTLimitFlag = status);
                        srcBkList.ForEach(x => x.ChildOrderRecords.ForEach(y => y.SetSelceted()));

                        var allCnt1 = srcBkList.Count;
                        var count1 = srcBkList.FindAll(x => x.DTLimitFlag).Count;
                        var nocount1 = srcBkList.FindAll(x => !x.DTLimitFlag).Count;

                        if (allCnt1 == count1 || allCnt1 == nocount1)
                        {
                            ckeFlag.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
                        }
                        else
                        {
                            ckeFlag.Checked = true;
                            ckeFlag.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
                        }
                        break;
                    case "2":
                        srcBkList.ForEach(x => x.STLimitFlag = status);
                        srcBkList.ForEach(x => x.ChildOrderRecords.ForEach(y => y.SetSelceted()));

                        var allCnt2 = srcBkList.Count;
                        var count2 = srcBkList.FindAll(x => x.STLimitFlag).Count;
                        var nocount2 = srcBkList.FindAll(x => !x.STLimitFlag).Count;

                        if (allCnt2 == count2 || allCnt2 == nocount2)
                        {
                            ckeFlag.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
                        }
                        else
                        {
                            ckeFlag.Checked = true;
                            ckeFlag.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
                        }
                        break;
                    case "3":
                        srcBkList.ForEach(x => x.TPLimitFlag = status);
                        srcBkList.ForEach(x => x.ChildOrderRecords.ForEach(y => y.SetSelceted()));

                        var allCnt3 = srcBkList.Count;
                        var count3 = srcBkList.FindAll(x => x.TPLimitFlag).Count;
                        var nocount3 = srcBkList.FindAll(x => !x.TPLimitFlag).Count;

                        if (allCnt3 == count3 || allCnt3 == nocount3)
                        {
                            ckeFlag.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
                        }
                        else
                        {
                            ckeFlag.Checked = true;
                            ckeFlag.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
                        }
                        break;
                    case "4":
                        // Unlike tags "0" to "3", this branch leaves the child orders' selection
                        // untouched and only sets the flag.
                        srcBkList.ForEach(x => x.ExtendDayFlag = status);

                        var allCnt4 = srcBkList.Count;
                        var count4 = srcBkList.FindAll(x => x.ExtendDayFlag).Count;
                        var nocount4 = srcBkList.FindAll(x => !x.ExtendDayFlag).Count;

                        if (allCnt4 == count4 || allCnt4 == nocount4)
                        {
                            ckeFlag.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
                        }
                        else
                        {
                            ckeFlag.Checked = true;
                            ckeFlag.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
                        }
                        break;

                    default:
                        break;
                }
            }
            // The grid is refreshed on every path so that the changed flag values on the bound
            // objects are redrawn.
            gridViewBasket.RefreshData();


            // Reattached only after all programmatic changes, so the next click by the user is
            // handled again.
            cke_ZTNoTrade.CheckedChanged += Cke_ZTNoTrade_CheckedChanged;
            cke_DTNoTrade.CheckedChanged += Cke_ZTNoTrade_CheckedChanged;
            cke_STNoTrade.CheckedChanged += Cke_ZTNoTrade_CheckedChanged;
            cke_TPNoTrade.CheckedChanged += Cke_ZTNoTrade_CheckedChanged;
            cke_KRNoTrade.CheckedChanged += Cke_ZTNoTrade_CheckedChanged;
        }
        private void DoResertTradeCheckEditStatuse(string tag)
        {
        }
        /// <summary>
        /// Redraws the select-all box and the buy, sell, credit-buy, credit-sell, SH, SZ and BJ
        /// boxes from counts supplied by the caller. Each box uses three states: all of its rows
        /// selected shows checked in its normal colour, some selected shows checked grey, and none
        /// selected or no rows shows unchecked in its normal colour.
        /// </summary>
        private void DoChangeCKEStatus(int selCnt, int uselCnt, int cnt, int buyCnt, int buySelCnt, int creditBuyCnt, int creditBuySelCnt, int sellCnt, int sellSelCnt, int creditSellCnt, int creditSellSelCnt, int shCnt, int shSelCnt, int szCnt, int szSelCnt, int bjCnt, int bjSelCnt, bool showTip = false)
        {
            // Handlers are detached so that setting Checked here only updates the display and does
            // not change row selection again.
            CeSltAll.CheckedChanged -= this.CeSltAll_CheckedChanged;
            CeUntiSlt.CheckedChanged -= this.CeUntiSlt_CheckedChanged;

            ckeBuy.CheckedChanged -= this.CkeBuy_CheckedChanged;
            ckeSell.CheckedChanged -= this.CkeSell_CheckedChanged;
            ckeCreditBuy.CheckedChanged -= this.CkeCreditBuy_CheckedChanged;
            ckeCreditSell.CheckedChanged -= this.CkeCreditSell_CheckedChanged;

            ckeSH.CheckedChanged -= this.CkeSH_CheckedChanged;
            ckeSZ.CheckedChanged -= this.CkeSZ_CheckedChanged;
            ckeBJ.CheckedChanged -= this.CkeBJ_CheckedChanged;

            // Mixed selection, for example selCnt 3 and uselCnt 2 with cnt 5, shows select-all as
            // checked grey. Neither equality below matches, so this state stays.
            if (selCnt > 0 && uselCnt > 0)
            {
                CeSltAll.Checked = true;
                CeSltAll.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
            }

            // These two tests run in order, so when cnt is 0 both match and the second one wins,
            // leaving select-all unchecked and gold.
            if (selCnt == cnt)
            {
                CeSltAll.Checked = true;
                CeUntiSlt.Checked = false;
                CeSltAll.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            }
            if (uselCnt == cnt)
            {
                CeSltAll.Checked = false;
                CeSltAll.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            }


            // Example: buyCnt 5 with buySelCnt 5 gives checked in the up colour, buySelCnt 2 gives
            // checked grey, and buySelCnt 0 gives unchecked in the up colour.
            if (buyCnt > 0)
            {
                if (buyCnt == buySelCnt)
                {
                    ckeBuy.Checked = true;
                    ckeBuy.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (buySelCnt > 0)
                {
                    ckeBuy.Checked = true;
                    ckeBuy.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
                }
                else if (buySelCnt <= 0)
                {
                    ckeBuy.Checked = false;
                    ckeBuy.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
            }
            else
            {
                ckeBuy.Checked = false;
                ckeBuy.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
            }
            if (creditBuyCnt > 0)
            {
                if (creditBuyCnt == creditBuySelCnt)
                {
                    ckeCreditBuy.Checked = true;
                    ckeCreditBuy.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (creditBuySelCnt > 0)
                {
                    ckeCreditBuy.Checked = true;
                    ckeCreditBuy.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
                }
                else if (creditBuySelCnt <= 0)
                {
                    ckeCreditBuy.Checked = false;
                    ckeCreditBuy.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
            }
            else
            {
                ckeCreditBuy.Checked = false;
                ckeCreditBuy.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
            }

            // Sell boxes use the market-down colour for their full and empty states, while the buy
            // boxes use the market-up colour.
            if (sellCnt > 0)
            {
                if (sellCnt == sellSelCnt)
                {
                    ckeSell.Checked = true;
                    ckeSell.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
                else if (sellSelCnt > 0)
                {
                    ckeSell.Checked = true;
                    ckeSell.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
                }
                else if (sellSelCnt <= 0)
                {
                    ckeSell.Checked = false;
                    ckeSell.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
            else
            {
                ckeSell.Checked = false;
                ckeSell.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
            }
            if (creditSellCnt > 0)
            {
                if (creditSellCnt == creditSellSelCnt)
                {
                    ckeCreditSell.Checked = true;
                    ckeCreditSell.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
                else if (creditSellSelCnt > 0)
                {
                    ckeCreditSell.Checked = true;
                    ckeCreditSell.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
                }
                else if (creditSellSelCnt <= 0)
                {
                    ckeCreditSell.Checked = false;
                    ckeCreditSell.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
            else
            {
                ckeCreditSell.Checked = false;
                ckeCreditSell.Properties.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
            }

            // Exchange boxes follow the same three-state rule with gold as their normal colour.
            if (shCnt > 0)
            {
                if (shCnt == shSelCnt)
                {
                    ckeSH.Checked = true;
                    ckeSH.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
                }
                else if (shSelCnt > 0)
                {
                    ckeSH.Checked = true;
                    ckeSH.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
                }
                else if (shSelCnt <= 0)
                {
                    ckeSH.Checked = false;
                    ckeSH.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
                }
            }
            else
            {
                ckeSH.Checked = false;
                ckeSH.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            }

            if (szCnt > 0)
            {
                if (szCnt == szSelCnt)
                {
                    ckeSZ.Checked = true;
                    ckeSZ.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
                }
                else if (szSelCnt > 0)
                {
                    ckeSZ.Checked = true;
                    ckeSZ.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
                }
                else if (szSelCnt <= 0)
                {
                    ckeSZ.Checked = false;
                    ckeSZ.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
                }
            }
            else
            {
                ckeSZ.Checked = false;
                ckeSZ.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            }
            if (bjCnt > 0)
            {
                if (bjCnt == bjSelCnt)
                {
                    ckeBJ.Checked = true;
                    ckeBJ.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
                }
                else if (bjSelCnt > 0)
                {
                    ckeBJ.Checked = true;
                    ckeBJ.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
                }
                else if (bjSelCnt <= 0)
                {
                    ckeBJ.Checked = false;
                    ckeBJ.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
                }
            }
            else
            {
                ckeBJ.Checked = false;
                ckeBJ.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            }


            // Reattached only after every box has been set, so later clicks by the user reach
            // their handlers.
            CeSltAll.CheckedChanged += this.CeSltAll_CheckedChanged;
            CeUntiSlt.CheckedChanged += this.CeUntiSlt_CheckedChanged;

            ckeBuy.CheckedChanged += this.CkeBuy_CheckedChanged;
            ckeSell.CheckedChanged += this.CkeSell_CheckedChanged;
            ckeCreditBuy.CheckedChanged += this.CkeCreditBuy_CheckedChanged;
            ckeCreditSell.CheckedChanged += this.CkeCreditSell_CheckedChanged;

            ckeSH.CheckedChanged += this.CkeSH_CheckedChanged;
            ckeSZ.CheckedChanged += this.CkeSZ_CheckedChanged;
            ckeBJ.CheckedChanged += this.CkeBJ_CheckedChanged;
        }
        /// <summary>
        /// Sets or clears ExeSelected on every child order to match the select-all box.
        /// </summary>
        private void CeSltAll_CheckedChanged(object sender, EventArgs e)
        {
            bool exeSelected = true;
            if (CeSltAll.Checked)
            {
                // Unchecking the invert box at this point does not invert the rows, because
                // CeUntiSlt_CheckedChanged only acts when the box becomes checked.
                CeUntiSlt.Checked = false;
                exeSelected = true;
            }
            else
            {
                CeUntiSlt.Checked = false;
                exeSelected = false;
            }

            // Rows are changed only when the child grid has a bound list; after that the grid is
            // redrawn and the change is pushed to the focused basket.
            if (multiLevelGridControl.bsData.DataSource != null)
            {
                (multiLevelGridControl.bsData.DataSource as List<BasketCreditChildOrderRecordData>).ForEach(x =>
                {
                    x.ExeSelected = exeSelected;
                });
                multiLevelGridControl.gridView1.RefreshData();
                if (mInterestedBasket != null)
                {
                    UpdateUpdateChdBarketDataSourceImditly(mInterestedBasket);
                }
            }
        }
        /// <summary>
        /// Flips ExeSelected on each child order when the box becomes checked. Unchecking it does
        /// nothing, so each new check performs one more inversion.
        /// </summary>
        private void CeUntiSlt_CheckedChanged(object sender, EventArgs e)
        {
            if (CeUntiSlt.Checked)
            {
                if (CeSltAll.Checked)
                {
                    // Select-all is cleared with its handler detached; otherwise its handler would
                    // deselect every row before the inversion runs.
                    CeSltAll.CheckedChanged -= this.CeSltAll_CheckedChanged;
                    CeSltAll.Checked = false;
                    CeSltAll.CheckedChanged += this.CeSltAll_CheckedChanged;
                }

                if (multiLevelGridControl.bsData.DataSource != null)
                {
                    (multiLevelGridControl.bsData.DataSource as List<BasketCreditChildOrderRecordData>).ForEach(x =>
                    {
                        // Example: selections [true, false, true] become [false, true, false].
                        x.ExeSelected = !x.ExeSelected;
                    });
                    multiLevelGridControl.gridView1.RefreshData();
                }
                // The focused basket is updated even when the child grid has no bound list.
                if(mInterestedBasket != null)
                {
                    UpdateUpdateChdBarketDataSourceImditly(mInterestedBasket);
                }
            }
        }
        /// <summary>
        /// Records the first visible row of the basket grid in ParentTOPViewIndex each time the
        /// grid scrolls.
        /// </summary>
        private void gridViewBasket_TopRowChanged(object sender, EventArgs e)
        {
            ParentTOPViewIndex = gridViewBasket.TopRowIndex;
        }
        private void lblHelp_Click(object sender, EventArgs e)
        {
            // Opens the credit-basket help window modelessly, so it stays open beside the control.
            Framework.CommonPart.APPHelpForm frm = new Framework.CommonPart.APPHelpForm(APPHelpType.Credit_Basket);
            frm.Show();
        }


        /// <summary>
        /// Callable from any thread: BeginInvoke queues LoadBasketContent on the control's UI
        /// thread and returns without waiting. This requires the control's handle to exist already.
        /// </summary>
        public void UpdateGBaksetSrc()
        {
            this.BeginInvoke(new EventHandler((x, y) =>
            {
                LoadBasketContent();
            }));
        }
        /// <summary>
        /// Registers a basket built outside this control. It fills in security names, instrument
        /// data and node ids for each child order, and queries positions or debt when the
        /// directions need them. It then stores and saves the basket, makes it the focused basket
        /// and rebinds the grid. A null record is ignored.
        /// </summary>
        public void CreateBasketExternal(BasketCreditTradeRecordData recordData)
        {
            if (recordData != null)
            {
                recordData.allToraInstrumentData = allToraInstrumentData;
                // This ServerId is overwritten later from CurCRTNode.nodeId before the basket is
                // saved.
                recordData.ServerId = MtpNodeManger.Dft.CurCRTNodeId;
                if (recordData.ChildOrderRecords != null)
                {
                    foreach (BasketCreditChildOrderRecordData subRec in recordData.ChildOrderRecords)
                    {
                        // Only blank names are looked up, so names the caller already supplied are
                        // kept.
                        if (string.IsNullOrEmpty(subRec.SecurityName))
                        {
                            subRec.SecurityName = presenter.GetStockName(subRec.SecurityID, subRec.ExchangeID);
                        }

                        if (subRec.orgPolicyOrder != null)
                        {
                            subRec.orgPolicyOrder.szNode = MtpNodeManger.Dft.CurSTKNodeId;
                        }

                        //赋值合约内容
                        var targetInsData = presenter.FindSecurity(subRec.SecurityID + "." + subRec.ExchangeID);

                        if (targetInsData != null)
                        {
                            subRec.InstrumentData = targetInsData;
                            //可参与，收盘集合竞价成交，报价采用涨停价
                            if (subRec.priceTypeEnum == MonitorPriceType.ExTimelyClosePrice && targetInsData.IsSHKC)
                            {
                                // For a closing-auction price type on an instrument flagged
                                // IsSHKC, direction '0' uses the upper limit price and every other
                                // direction uses the lower limit price.
                                subRec.exePrice = subRec.Direction == '0' ? targetInsData.UpperLimitPrice : targetInsData.LowerLimitPrice;
                            }
                        }
                    }
                }
                //检查是否有卖出信号
                var allSig = recordData.ChildOrderRecords?.FindAll(x => x.Direction == 'j');
                //查询股份库存
                if (allSig != null && allSig.Count > 0)
                {
                    presenter.QueryCreditPositionQuota();
                }

                //检查是否存在买券还券
                var allSigRepay = recordData.ChildOrderRecords?.FindAll(x => x.Direction == 'i' || x.Direction == 'm');
                //查询负债
                if (allSigRepay != null && allSigRepay.Count > 0)
                {
                    presenter.QueryCreditDebt();
                }

                // Keyed by basketRecordID, so a basket with an existing id replaces the stored
                // one.
                basketTradeRecordSrc[recordData.basketRecordID] = recordData;
                // Find returns null when no child has exePrice <= 0, so the credit instrument data
                // and policy volumes are applied only when every child has a positive price. An
                // empty child list also passes this test.
                var checkBidPrice = recordData.ChildOrderRecords?.Find(x => x.exePrice <= 0);

                if (checkBidPrice == null && recordData.ChildOrderRecords != null)
                {
                    recordData.ChildOrderRecords.ForEach(x =>
                    {
                        var targetInsData = Jallazo.BizAdapter.Mvp.PresenterHelper.FindCreditSecurity(x.SecurityID + "." + x.ExchangeID);

                        if (targetInsData != null)
                        {
                            x.AssignInstrmnetData(targetInsData);
                        }
                    });

                    recordData.CalcVolumeByPolicy();
                }
                
                recordData.ServerId = MtpNodeManger.Dft.CurCRTNode.nodeId;
                // ToList iterates a copy, so records that the Gen methods might add to
                // ChildOrderRecords are not visited in this pass.
                recordData.ChildOrderRecords?.ToList().ForEach(x =>
                {
                    x.PostionVolume = presenter.CalculateHuanQuanKeYong(x.SecurityID + "." + x.ExchangeID);
                    // Only children with a positive volume, the recorder trade method, status "新建"
                    // and a parent basket generate derived child records here.
                    if(x.ExcuteVolume > 0 && x.ExetradeMethodType == TradeMethodType.recorder && x.ExeStatus.Equals("新建") && x.parentBasket != null)
                    {
                        x.parentBasket.GenChildOrderRecordV2(x);
                    }
                    
                    // Algorithmic children with a positive volume that NeedRemindSplitComberOrder
                    // accepts are split through GenChildOrderRecordV3.
                    if(x.ExcuteVolume > 0 && x.IsSuanfaOrder() && NeedRemindSplitComberOrder(x))
                    {
                        x.parentBasket.GenChildOrderRecordV3(x);//拆分算法单
                    }
                });
                presenter.SaveData(basketTradeRecordSrc);
                mInterestedBasket = recordData;
                // Points the focus at the last basket that has child orders; for example, four
                // such baskets give index 3, and none gives -1.
                livingOrderFocusRowIndex = basketTradeRecordSrc.Values.ToList().FindAll(x => x.ChildOrderRecords?.Count > 0).Count - 1;
                UpdateBarketDataSource();
            }


        }
        private void lblBasket_Click(object sender, EventArgs e)
        {
            // Passes the guide PDF address under the configured download server path to the shell,
            // which opens it with the default handler.
            System.Diagnostics.Process.Start(AppConfig.Instance.DownloadDll_ServerPath + "/guide/basket.pdf");
        }

        private void lblSetting_Click(object sender, EventArgs e)
        {
            // The settings form is created once and reused, and is reloaded from the configuration
            // before each showing.
            if (BasketDirSetFrm == null)
            {
                BasketDirSetFrm = new Basket.BasketDirectionSettingForm(true);
            }
            BasketDirSetFrm.InitBasketSmartBuySetByConfig();
            // Only OK applies changes. Smart buy enabled with type 0 maps to OneStarSB, type 1 to
            // TwoStarSB, and any other type or a disabled smart buy maps to Normal.
            if (BasketDirSetFrm.ShowDialog() == DialogResult.OK)
            {
                if (CreditSmartBuyConfig.Cfg.BasketEnableSmartBuy)
                {
                    if (CreditSmartBuyConfig.Cfg.BasketSmartBuyType == 0)
                    {
                        TrgSmartType = BasketSmartType.OneStarSB;
                    }
                    else if (CreditSmartBuyConfig.Cfg.BasketSmartBuyType == 1)
                    {
                        TrgSmartType = BasketSmartType.TwoStarSB;
                    }
                    else
                    {
                        TrgSmartType = BasketSmartType.Normal;
                    }
                }
                else
                {
                    TrgSmartType = BasketSmartType.Normal;
                }
                // The direction list depends on the mode: Normal uses directions, and the
                // smart-buy modes use directionsV2.
                InitComboxBoxContent(cbeDirection, TrgSmartType == BasketSmartType.Normal ? directions : directionsV2);
            }
        }

        private void lblTradeConfi_Click(object sender, EventArgs e)
        {
            // A new modal trade configuration form is created on each click.
            BasketTradeConfigForm tradeCfgFrm = new BasketTradeConfigForm();
            tradeCfgFrm.ShowDialog();
        }

        private void lciCalcVolume_Click(object sender, EventArgs e)
        {
            // Opens the volume calculation settings as a modal dialog.
            Jallazo.SharedControls.SMPModifyCalcPerFrm smpFrm = new SharedControls.SMPModifyCalcPerFrm(true, true);
            smpFrm.ShowDialog();
        }



        private void multiLevelGridControl_Load(object sender, EventArgs e)
        {
        }

        private void lcHideAsset_Click(object sender, EventArgs e)
        {
            // layoutControlItem42 stands for the whole asset panel: if it is visible, the call
            // below hides the panel, and otherwise it shows it.
            var isVisible = this.layoutControlItem42.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            ChangeAssetDisplay(isVisible, true);
        }
        /// <summary>
        /// vsb true hides the nine asset layout items and sets toggle image 2; false shows them and
        /// sets image 3. The name describes the current state, not the target state.
        /// </summary>
        public void ChangeAssetDisplay(bool vsb,bool isSave)
        {
            var posItems = new DevExpress.XtraLayout.LayoutControlItem[] {
                layoutControlItem42 //总资产
                , layoutControlItem44 //可用资金
                ,layoutControlItem50
                ,layoutControlItem51
                ,layoutControlItem52
                ,layoutControlItem53
                ,layoutControlItem54
                ,layoutControlItem55
                ,layoutControlItem56 };
            foreach (var item in posItems)
            {
                if (vsb)
                {
                    lcHideAsset.ImageOptions.Image = imgs_topmost.Images[2];
                    item.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
                else
                {
                    lcHideAsset.ImageOptions.Image = imgs_topmost.Images[3];
                    item.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }

                
            }
        }

        private void btn_RefshStatus_Click(object sender, EventArgs e)
        {
            // Runs RefshSuanfaStatus on the thread pool so that the click handler returns right
            // away.
            Task.Run(RefshSuanfaStatus);
        }
    }
}
