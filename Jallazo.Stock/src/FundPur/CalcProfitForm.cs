/*
 * Shows candidate ETFs in a grid and re-estimates two arbitrage profits per ETF every three
 * seconds: one for a discount (buy the ETF, redeem it, sell the basket) and one for a premium (buy
 * the basket, create the ETF, sell it). Load fills a shared row list from the presenter and starts
 * two background threads. One thread reads cached quotes and writes IOPV and both profits into
 * those same row objects. The other marshals to the UI thread to rebind the full or code-filtered
 * list so the grid shows the new values. Closing the form sets a stop flag that ends both loops;
 * the calculation loop then unsubscribes every quote key it looked up.
 */
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Framework;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using System;
using System.Threading;
using System.Windows.Forms;
using System.Collections.Generic;
using Jallazo.Common.MetaData;
using System.Linq;

namespace Jallazo.Stock.FundPur
{
    public partial class CalcProfitForm : DevExpress.XtraEditors.XtraForm
    {



        BindingSource bsETFFiles;
        DevExpress.XtraGrid.Columns.GridColumn[] gcETFFiles;
        private Thread calcCandETFFileEstProfit;
        private Thread uptETFEstProfit;
        /// <summary>
        /// Master row list bound to the grid. The calculation thread writes profit fields into
        /// these same objects while the UI thread displays them, and the search filter builds
        /// subsets of these objects rather than copies of them.
        /// </summary>
        private readonly List<AppEtfInstrumentData> candETFFilesSrc = new List<AppEtfInstrumentData>();
        /// <summary>
        /// Code prefix typed in the search box; empty means no filter. The key handler sets it on
        /// the UI thread, and the refresh thread reads it to choose between the full list and a
        /// filtered one.
        /// </summary>
        private string uplitEtfFileName = "";
        /// <summary>
        /// Polled by both worker loops and by Sleep, so setting it stops each thread within about
        /// 10 ms or at the end of the current pass.
        /// </summary>
        private bool isStop = false;
        DockFundHedgePresenter presenter;
        /// <summary>
        /// Every "code.exchange" key passed to FindCacheMarket, collected so they can all be
        /// unsubscribed when the calculation loop ends. It only grows, and duplicate keys are not
        /// added.
        /// </summary>
        private List<string> SubMarketDatas = new List<string>();
        public CalcProfitForm(DockFundHedgePresenter presenter)
        {
            // The presenter is stored before InitializeComponent, so it is available to the Load
            // handler, which reads the candidate ETF list from it.
            this.presenter = presenter;
            InitializeComponent();
            InitGui();
            this.Load += CalcProfitForm_Load;
            FormClosing += CalcProfitForm_FormClosing;
            // A subscription on a shared handler; FormClosing removes it, so the handler does not
            // keep calling Close on a form that is gone.
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
        }

        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            // Only a stock account logout closes the form; logouts of other asset types are
            // ignored.
            if (e.LogoutedAccountType == AppAssetType.ASSTYPE_STOCK)
            {
                Close();
            }
        }

        private void CalcProfitForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Signals both worker threads to leave their loops; the threads are not joined, so
            // they may still finish a pass after the form starts closing.
            isStop = true;
            AppAccountLogouedHandler.Default.OnAccountLogouted -= Default_OnAccountLogouted;
        }

        private void CalcProfitForm_Load(object sender, EventArgs e)
        {
            loadFeeCfg();
            // Profit and IOPV fields are reset to 0 so values left over from earlier use of these
            // row objects do not show before the first calculation pass.
            candETFFilesSrc.AddRange(presenter.GetCandETFFiles());
            candETFFilesSrc?.ForEach(x =>
            {
                x.IOPV = 0;
                x.ZheJiaLiRun = 0;
                x.YiJiaLiRun = 0;
            });
            bsETFFiles.DataSource = candETFFilesSrc;
            // The calculator is started before the refresh thread, but neither waits for the
            // other; the grid can refresh before the first pass has written any values.
            calcCandETFFileEstProfit = new Thread(DoCalcCandETFFileEstProfit);
            calcCandETFFileEstProfit.Start();
            uptETFEstProfit = new Thread(doUpdateETFEstPrft);
            uptETFEstProfit.Start();
        }
        private void InitGui()
        {

            BackColor = AppConstantString.AppGridBackColor;
            InitETFFileAreaGui();
            btFeeSet.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btFeeSet.Click += BtFeeSet_Click;

        }

        private void BtFeeSet_Click(object sender, EventArgs e)
        {
            FundHedgeSetFrm pFrm = new FundHedgeSetFrm();
            pFrm.ShowDialog();
        }

        private void InitETFFileAreaGui()
        {
            teETFFileSearch.BackColor = AppConstantString.AppGridBackColor;
            teETFFileSearch.KeyUp += TeETFFileSearch_KeyUp;
            bsETFFiles = new BindingSource();
            // Binding to the type first gives the grid a schema before Load supplies the real
            // list.
            bsETFFiles.DataSource = typeof(AppEtfInstrumentData);
            gridCandETFFiles.DataSource = bsETFFiles;
            // Each tuple is field name, caption and numeric format string. The format is empty in
            // every entry, so the numeric-format branch below is not taken for these columns.
            Tuple<string, string, string>[] etfFileMeta =
            {
                Tuple.Create("ETFSecurityID", "代码", ""),
                Tuple.Create("ETFSecurityName", "名称", ""),
                Tuple.Create("YiJiaLiRunTx","E溢价利润",""),
                Tuple.Create("ZheJiaLiRunTx","E折价利润",""),
                Tuple.Create("IOPVTx","IOPV",""),
            };
            gridViewCandETFFiles.Columns.Clear();
            gcETFFiles = new DevExpress.XtraGrid.Columns.GridColumn[etfFileMeta.Length];
            for (int i = 0; i < etfFileMeta.Length; ++i)
            {
                gcETFFiles[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                gridViewCandETFFiles.Columns.Add(gcETFFiles[i]);
                gcETFFiles[i].Visible = true;
                gcETFFiles[i].OptionsColumn.AllowEdit = false;
                gcETFFiles[i].FieldName = etfFileMeta[i].Item1;
                gcETFFiles[i].Caption = etfFileMeta[i].Item2;
                if (!string.IsNullOrEmpty(etfFileMeta[i].Item3))
                {
                    gcETFFiles[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gcETFFiles[i].DisplayFormat.FormatString = etfFileMeta[i].Item3;
                }
                gcETFFiles[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                gcETFFiles[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            }

            gridViewCandETFFiles.FocusRectStyle = DrawFocusRectStyle.RowFullFocus;
            XtraGridHelper.InitAppGridViewGUI(gridViewCandETFFiles);
        }
        private void TeETFFileSearch_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter looks for an exact match and selects it; any other key re-filters the list by
            // code prefix.
            if (e.KeyCode == Keys.Return)
            {
                if (string.IsNullOrEmpty(teETFFileSearch.Text))
                {
                    // Clears the filter prefix but does not rebind; the refresh thread shows the
                    // full list on its next tick.
                    uplitEtfFileName = "";
                    return;
                }
                // ID is checked before name, so when a text matches a code, that row is chosen
                // even if another row has it as a name. LocateByValue needs the whole value,
                // unlike the prefix filter below.
                string[] matchFileFldNames = new string[] { "ETFSecurityID", "ETFSecurityName" };
                string matchFileVal = teETFFileSearch.Text;
                bool bmatched = false;
                for (int i = 0; i < matchFileFldNames.Length; i++)
                {
                    int rowHandle = gridViewCandETFFiles.LocateByValue(matchFileFldNames[i], matchFileVal);
                    if (rowHandle != DevExpress.XtraGrid.GridControl.InvalidRowHandle)
                    {
                        int oldHandle = gridViewCandETFFiles.FocusedRowHandle;
                        // The old focus is unselected first so that only one row stays selected
                        // and GetSelectedRowData returns the found row.
                        gridViewCandETFFiles.UnselectRow(oldHandle);
                        gridViewCandETFFiles.FocusedRowHandle = rowHandle;
                        gridViewCandETFFiles.SelectRow(rowHandle);
                        bmatched = true;
                        break;
                    }
                }
                if (!bmatched)
                {
                    uplitEtfFileName = "";
                    return;
                }
                if (GetSelectedRowData() == null)
                {
                    MessageBox.Show("发生错误.");
                    return;
                }
            }
            else
            {
                if (string.IsNullOrEmpty(teETFFileSearch.Text))
                {
                    uplitEtfFileName = "";
                }
                else
                {
                    // The filter uses the raw text as a code prefix, e.g. "51" keeps "510300" and
                    // "512100" but not "159915". Names are not filtered.
                    uplitEtfFileName = teETFFileSearch.Text;
                }

                if (string.IsNullOrEmpty(uplitEtfFileName))
                {
                    bsETFFiles.DataSource = candETFFilesSrc;
                    bsETFFiles.ResetBindings(false);
                    return;
                }
                // FindAll makes a new list of the same row objects, so later calculation updates
                // still reach the filtered rows.
                bsETFFiles.DataSource = candETFFilesSrc.FindAll(x => x.ETFSecurityID.StartsWith(uplitEtfFileName));
                bsETFFiles.ResetBindings(false);

            }
        }


        /// <summary>
        /// Converts the first selected grid row handle to an index in whatever list is bound now,
        /// full or filtered. Returns null when nothing is selected, when the handle is a group or
        /// invalid row, or when any step throws.
        /// </summary>
        private AppEtfInstrumentData GetSelectedRowData()
        {
            AppEtfInstrumentData row = null;
            try
            {
                if (gridViewCandETFFiles.SelectedRowsCount > 0)
                {
                    int[] selectedRows = gridViewCandETFFiles.GetSelectedRows();
                    if (selectedRows[0] >= 0)
                    {
                        int srcRowId = gridViewCandETFFiles.GetDataSourceRowIndex(selectedRows[0]);
                        if (srcRowId >= 0)
                        {
                            List<AppEtfInstrumentData> rows = this.bsETFFiles.DataSource as List<AppEtfInstrumentData>;
                            row = rows[srcRowId];
                        }
                    }
                }
            }
            catch
            {

            }
            return row;
        }

        private void DoCalcCandETFFileEstProfit()
        {
            // Each pass first builds a quote table for all basket members, then recomputes every
            // row. It then waits about 3 s, or less if stopping. An exception ends the pass early;
            // rows already done keep their new values and the rest keep the old ones.
            while (!isStop)
            {
                try
                {
                    // Key "SecurityID.MemberExchangeID" maps to (ask price, bid price). A member
                    // with no cached quote gets no entry, so its basket items are skipped below.
                    Dictionary<string, Tuple<double, double>> netPrices = new Dictionary<string, Tuple<double, double>>();
                    PresenterHelper.GetAllEtfMembers().ForEach(x =>
                    {
                        string key = string.Format("{0}.{1}", x.SecurityID, x.MemberExchangeID);
                        if (!netPrices.ContainsKey(key))
                        {
                            var member = FindCacheMarket(x.SecurityID, x.MemberExchangeID);
                            if (member != null)
                            {
                                double netSecurityAskPrice = member.AskPrice1;
                                double netSecurityBidPrice = member.BidPrice1;
                                // A missing or zero best price falls back to the last trade, e.g.
                                // ask 0 and last 10.5 gives ask 10.5.
                                if (netSecurityAskPrice <= 0)
                                {
                                    netSecurityAskPrice = member.LastPrice;
                                }
                                if (netSecurityBidPrice <= 0)
                                {
                                    netSecurityBidPrice = member.LastPrice;
                                }
                                netPrices[key] = Tuple.Create(netSecurityAskPrice, netSecurityBidPrice);
                            }
                        }
                    });

                    foreach (var row in candETFFilesSrc)
                    {
                        if (isStop)
                        {
                            break;
                        }
                        // double.MinValue is used as a "not calculated" value for rows excluded
                        // from estimation.
                        if (row.CalcEstHedgeProfit == false)
                        {
                            row.ZheJiaLiRun = double.MinValue;
                            row.YiJiaLiRun = double.MinValue;
                            continue;
                        }
                        double globalMemberBidValue = 0;
                        double globalMemberAskValue = 0;

                        double deltaSZRedeemHedgeFee = 0;

                        double memberHedgeFee = 0; //成分股买入费用
                        double memberRedeemHedgeFee = 0; //成分股卖出费用

                        double parValue = 0;//总面类

                        var members = PresenterHelper.GetTargetEtfBasket(row);
                        if (members != null && members.Length > 0)
                        {
                            // A basket made of just this one security is not estimated and gets
                            // the same "not calculated" values.
                            if (members.Length == 1 && members[0].SecurityID == "159900")
                            {
                                row.ZheJiaLiRun = double.MinValue;
                                row.YiJiaLiRun = double.MinValue;
                                continue;
                            }
                            for (int i = 0; i < members.Length; ++i)
                            {
                                if (isStop)
                                {
                                    break;
                                }
                                AppEtfBasketData item = members[i];
                                // Cash-replaced items add the fixed creation and redemption
                                // amounts instead of quote-based values and take no member trading
                                // fees.
                                if (item.ETFCurrenceReplaceStatus == '2' || item.ETFCurrenceReplaceStatus == '4')
                                {
                                    //现金替代
                                    if (item.SecurityID == "159900" && item.ExchangeID == '2')
                                    {
                                        continue;
                                    }
                                    globalMemberBidValue += item.CreationReplaceAmount;
                                    globalMemberAskValue += item.RedemptionReplaceAmount;
                                    continue;
                                }



                                string key = string.Format("{0}.{1}", item.SecurityID, item.MemberExchangeID);
                                if (!netPrices.TryGetValue(key, out Tuple<double, double> netp))
                                {
                                    continue;
                                }

                                // Ask value is the cost of buying the item and bid value is what
                                // selling it brings in.
                                double deltaGAskValue = item.Volume * netp.Item1;
                                double deltaGBidValue = item.Volume * netp.Item2;

                                // Fee rates depend on the member's exchange. Rate 13 is charged on
                                // both sides when the ETF is listed on the other exchange.
                                // Otherwise rates 1 and 2 apply, and rates 3+7 and 4+8 always add
                                // to the buy and sell sides.
                                if (item.memberExchangeID == '1')
                                {
                                    //上交所
                                    if (row.ExchangeID == '2')
                                    {
                                        //ETF深交所
                                        memberHedgeFee += deltaGAskValue * FundHedgeFeeData.Instance.SHFee13;
                                        memberRedeemHedgeFee += deltaGBidValue * FundHedgeFeeData.Instance.SHFee13;
                                    }
                                    else
                                    {
                                        memberHedgeFee += deltaGAskValue * FundHedgeFeeData.Instance.SHFee1;
                                        memberRedeemHedgeFee += deltaGBidValue * FundHedgeFeeData.Instance.SHFee2;
                                    }
                                    memberHedgeFee += deltaGAskValue * (FundHedgeFeeData.Instance.SHFee3 + FundHedgeFeeData.Instance.SHFee7);
                                    memberRedeemHedgeFee += deltaGBidValue * (FundHedgeFeeData.Instance.SHFee4 + FundHedgeFeeData.Instance.SHFee8);

                                }
                                else if (item.memberExchangeID == '2')
                                {
                                    if (row.ExchangeID == '1')
                                    {
                                        //ETF上交所
                                        memberHedgeFee += deltaGAskValue * FundHedgeFeeData.Instance.SZFee13;
                                        memberRedeemHedgeFee += deltaGBidValue * FundHedgeFeeData.Instance.SZFee13;
                                    }
                                    else
                                    {
                                        memberHedgeFee += deltaGAskValue * FundHedgeFeeData.Instance.SZFee1;
                                        memberRedeemHedgeFee += deltaGBidValue * FundHedgeFeeData.Instance.SZFee2;
                                    }
                                    memberHedgeFee += deltaGAskValue * (FundHedgeFeeData.Instance.SZFee3 + FundHedgeFeeData.Instance.SZFee7);
                                    memberRedeemHedgeFee += deltaGBidValue * (FundHedgeFeeData.Instance.SZFee4 + FundHedgeFeeData.Instance.SZFee8);
                                }

                                // The "Bid" total uses the ask price and the "Ask" total uses the
                                // bid price: the first is the basket cost on the creation
                                // (premium) side, the second is the basket proceeds on the
                                // redemption (discount) side.
                                globalMemberBidValue += item.Volume * netp.Item1;
                                globalMemberAskValue += item.Volume * netp.Item2;

                                AppInstrumentData inst = PresenterHelper.FindSecurity(item.ETFSecurityIDPmKey);

                                if (inst != null)
                                {
                                    // Face value of the basket, used for the per-face-value ETF
                                    // fees (rates 11 and 12) below.
                                    parValue += inst.ParValue * inst.VolumeMultiple * item.Volume;
                                }
                            }
                        }
                        // The ETF quote is looked up with the exchange string, while member keys
                        // use the member exchange ID. If the ETF has no cached quote, the row
                        // keeps its previous IOPV and profits.
                        var etfm = FindCacheMarket(row.ETFSecurityID, row.ExchangeStr);
                        if (etfm != null)
                        {
                            // No last-price fallback here, so a zero ETF ask or bid feeds straight
                            // into the profits.
                            double etfAskValue = row.CreationRedemptionUnit * etfm.AskPrice1;
                            double etfBidValue = row.CreationRedemptionUnit * etfm.BidPrice1;
                            double deltaShHedgeSellFee = 0;
                            double memberShHedgeSellFee = 0;
                            double memberSzHedgeSellFee = 0;
                            // ETF-side fees use the ETF's own exchange: a rate on traded value (5
                            // or 6), plus a rate per 1000 units (9 or 10) and a rate on face value
                            // (11 or 12).
                            if (row.ExchangeID == '1')
                            {
                                //上交所
                                deltaShHedgeSellFee += etfAskValue * FundHedgeFeeData.Instance.SHFee5;
                                deltaSZRedeemHedgeFee += etfBidValue * FundHedgeFeeData.Instance.SHFee6;
                                memberShHedgeSellFee += row.CreationRedemptionUnit / 1000 * FundHedgeFeeData.Instance.SHFee9 + parValue * FundHedgeFeeData.Instance.SHFee11;
                                memberSzHedgeSellFee += row.CreationRedemptionUnit / 1000 * FundHedgeFeeData.Instance.SHFee10 + parValue * FundHedgeFeeData.Instance.SHFee12;
                            }
                            else if (row.ExchangeID == '2')
                            {
                                //深交所
                                deltaShHedgeSellFee += etfAskValue * FundHedgeFeeData.Instance.SZFee5;
                                deltaSZRedeemHedgeFee += etfBidValue * FundHedgeFeeData.Instance.SZFee6;
                                memberShHedgeSellFee += row.CreationRedemptionUnit / 1000 * FundHedgeFeeData.Instance.SZFee9 + parValue * FundHedgeFeeData.Instance.SZFee11;
                                memberSzHedgeSellFee += row.CreationRedemptionUnit / 1000 * FundHedgeFeeData.Instance.SZFee10 + parValue * FundHedgeFeeData.Instance.SZFee12;
                            }

                            row.IOPV = etfm.IOPV;
                            // Discount profit: basket proceeds plus cash component, minus the cost
                            // of buying one creation unit of the ETF, minus fees. For example,
                            // 1,000,000 + 5,000 − 990,000 − 3,000 = 12,000.
                            row.ZheJiaLiRun = globalMemberAskValue + row.EstimateCashComponent - etfAskValue - (deltaShHedgeSellFee + memberRedeemHedgeFee + memberSzHedgeSellFee);

                            // Premium profit: ETF sale proceeds minus basket cost and cash
                            // component, minus fees. For example, 1,010,000 − (1,000,000 + 5,000)
                            // − 2,000 = 3,000.
                            row.YiJiaLiRun = etfBidValue - (globalMemberBidValue + row.EstimateCashComponent) - (deltaSZRedeemHedgeFee + memberHedgeFee + memberShHedgeSellFee);


                        }


                    }

                }
                catch
                {
                }
                Sleep(3000);
            }

            // Runs only after the loop ends, so quotes subscribed during the form's lifetime are
            // released once.
            presenter.UnSubMarketDatas(SubMarketDatas);

        }

        private void Sleep(int millisecondsTimeout)
        {
            // Sleeps in 10 ms slices so a stop request ends the wait quickly; 3000 gives 300
            // slices, and any value under 10 does not sleep at all.
            int loopTime = millisecondsTimeout / 10;
            while (loopTime > 0 && !isStop)
            {
                Thread.Sleep(10);
                loopTime--;
            }
        }

        /// <summary>
        /// 订阅行情
        /// </summary>
        private AppMarketData FindCacheMarket(string eTFSecurityID, string exchangeStr)
        {
            // Records the key before the lookup, so a quote is queued for unsubscribe even when
            // the cache has no data for it.
            if (!this.SubMarketDatas.Contains(eTFSecurityID + "." + exchangeStr))
            {
                this.SubMarketDatas.Add(eTFSecurityID + "." + exchangeStr);
            }
            return PresenterHelper.FindCacheMarket(eTFSecurityID, exchangeStr, false);
        }
        private void loadFeeCfg()
        {

        }



        private void doUpdateETFEstPrft()
        {
            // Every ~3 s, rebinds on the UI thread so the grid shows the values the calculator has
            // changed in place.
            while (!isStop)
            {
                try
                {
                    MethodInvoker miv = new MethodInvoker(() =>
                    {
                        // The focused row and scroll position are saved because rebinding resets
                        // them. They are restored by handle, so when the filtered list changes
                        // size the same handle may point at a different row.
                        int rowHandle = gridViewCandETFFiles.FocusedRowHandle;
                        int firstRow = gridViewCandETFFiles.TopRowIndex;
                        if (string.IsNullOrEmpty(uplitEtfFileName))
                        {
                            bsETFFiles.DataSource = candETFFilesSrc;
                            bsETFFiles.ResetBindings(false);
                        }
                        else
                        {
                            bsETFFiles.DataSource = candETFFilesSrc.FindAll(x => x.ETFSecurityID.StartsWith(uplitEtfFileName));
                            bsETFFiles.ResetBindings(false);
                        }


                        gridViewCandETFFiles.SelectRow(rowHandle);
                        gridViewCandETFFiles.TopRowIndex = firstRow;
                    });
                    // Invoke blocks until the UI thread has run the refresh; once the form's
                    // handle is gone it throws, and the empty catch lets the loop go on until
                    // isStop is set.
                    gridCandETFFiles.Invoke(miv);
                }
                catch { }

                Sleep(3000);
            }
        }
    }
}
