/*
 * Shows a grid of candidate ETFs with estimated discount and premium hedge profits, and keeps
 * those figures current in the background. On load, the presenter's candidate list is copied into
 * candETFFilesSrc, its figures are zeroed, and the list is bound to the grid. Two threads then
 * start. One recomputes each ETF's profits every three seconds from cached market snapshots of the
 * ETF and its basket members, using the fee rates in FundHedgeFeeData. The other switches to the
 * UI thread every three seconds to rebind the grid, reapplying the code-prefix filter held in
 * uplitEtfFileName. Both loops stop when isStop is set on closing, and the calc loop then hands
 * every market key it looked up to the presenter to unsubscribe.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Framework;
using Jallazo.Common.Mvp;

namespace Jallazo.Stock.FundPur
{
    public partial class CalcProfitForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The calc thread updates this master list in place. The grid is bound either to it or to
        /// a FindAll copy holding the same object references, so updated figures show in both.
        /// </summary>
        private readonly List<AppEtfInstrumentData> candETFFilesSrc = new List<AppEtfInstrumentData>(); //全量备选ETF文件，显示时过滤显示
        private BindingSource bsETFFiles;
        private GridColumn[] gcETFFiles;

        /// <summary>
        /// Worker running DoCalcCandETFFileEstProfit; it is started in Load and ends when it sees
        /// isStop.
        /// </summary>
        private Thread calcCandETFFileEstProfit = null;
        private Thread uptETFEstProfit = null;
        /// <summary>
        /// Prefix filter for ETFSecurityID. Key handling writes it on the UI thread and the refresh
        /// loop reads it on each tick; empty means the whole list is shown.
        /// </summary>
        private string uplitEtfFileName = "";
        /// <summary>
        /// Set when the form closes. Both loops and Sleep poll it, so each thread leaves at its
        /// next check.
        /// </summary>
        private bool isStop = false;
        /// <summary>
        /// Each 'code.exchange' key passed to FindCacheMarket, stored once. The calc loop hands the
        /// list to the presenter for unsubscribing when it ends.
        /// </summary>
        private List<string> SubMarketDatas = new List<string>();

        private DockFundHedgePresenter presenter;
        /// <summary>
        /// InitGui creates bsETFFiles and the grid columns here, so the binding source exists
        /// before Load assigns its data. The logout subscription is removed again in FormClosing.
        /// </summary>
        public CalcProfitForm(DockFundHedgePresenter presenter)
        {
            this.presenter = presenter;
            InitializeComponent();
            InitGui();
            this.Load += CalcProfitForm_Load;
            this.FormClosing += CalcProfitForm_FormClosing;

            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
        }
        /// <summary>
        /// Closes the form only when the logged-out account type is Stk; closing runs FormClosing,
        /// which stops both threads.
        /// </summary>
        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            if (e.LogoutedAccountType == AppAssetType.Stk)
                this.Close();
        }


        /// <summary>
        /// Signals both worker threads to stop and detaches from the static logout handler; each
        /// thread finishes on its next isStop check.
        /// </summary>
        private void CalcProfitForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.isStop = true;
            AppAccountLogouedHandler.Default.OnAccountLogouted -= Default_OnAccountLogouted;
        }

        /// <summary>
        /// Copies the presenter's candidates and zeroes their IOPV and both profits, so the grid
        /// shows zeros until the first calc pass fills them. It then binds the list and starts the
        /// calc and refresh threads.
        /// </summary>
        private void CalcProfitForm_Load(object sender, EventArgs e)
        {
            loadFeeCfg();
            this.candETFFilesSrc.AddRange(this.presenter.GetCandETFFiles());

            this.candETFFilesSrc?.ForEach(x =>
            {
                x.IOPV = 0;
                x.ZheJiaLiRun = 0;
                x.YiJiaLiRun = 0;
            });

            this.bsETFFiles.DataSource = this.candETFFilesSrc;

            // The calc thread starts before the refresh thread, but the refresh loop shows
            // whatever values exist at each tick, zeros included.
            this.calcCandETFFileEstProfit = new Thread(this.DoCalcCandETFFileEstProfit);
            this.calcCandETFFileEstProfit.Start();
            this.uptETFEstProfit = new Thread(doUpdateETFEstPrft);
            this.uptETFEstProfit.Start();
        }

        private void InitGui()
        {
            this.BackColor = AppConstantString.AppGridBackColor;
            InitETFFileAreaGui();

            this.btFeeSet.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            this.btFeeSet.Click += BtFeeSet_Click;
        }

        private void BtFeeSet_Click(object sender, EventArgs e)
        {
            FundHedgeSetFrm from = new FundHedgeSetFrm();
            from.ShowDialog();
        }

        #region 可售ETF文件
        private void InitETFFileAreaGui()
        {
            this.teETFFileSearch.BackColor = AppConstantString.AppGridBackColor;
            this.teETFFileSearch.KeyUp += TeETFFileSearch_KeyUp;

            this.bsETFFiles = new BindingSource();
            this.bsETFFiles.DataSource = typeof(AppEtfInstrumentData);
            this.gridCandETFFiles.DataSource = this.bsETFFiles;

            // Each tuple is field name, caption and numeric format string. A format is applied
            // only when the third item is non-empty; every entry here leaves it empty, so the text
            // properties are shown as they are.
            var etfCols = new[] {
                System.Tuple.Create(nameof(AppEtfInstrumentData.ETFSecurityID), "代码",""),
                System.Tuple.Create(nameof(AppEtfInstrumentData.ETFSecurityName), "名称",""),
                System.Tuple.Create(nameof(AppEtfInstrumentData.YiJiaLiRunTx), "E溢价利润",""),
                System.Tuple.Create(nameof(AppEtfInstrumentData.ZheJiaLiRunTx), "E折价利润",""),
                System.Tuple.Create(nameof(AppEtfInstrumentData.IOPVTx), "IOPV","")};

            // Removes designer columns so the grid holds only the five read-only columns built
            // below, in this order.
            this.gridViewCandETFFiles.Columns.Clear();
            this.gcETFFiles = new GridColumn[etfCols.Length];
            for (int i = 0; i < etfCols.Length; i++)
            {
                this.gcETFFiles[i] = new GridColumn();
                this.gridViewCandETFFiles.Columns.Add(this.gcETFFiles[i]);
                this.gcETFFiles[i].Visible = true;
                this.gcETFFiles[i].OptionsColumn.AllowEdit = false;
                this.gcETFFiles[i].FieldName = etfCols[i].Item1;
                this.gcETFFiles[i].Caption = etfCols[i].Item2;
                if (!string.IsNullOrEmpty(etfCols[i].Item3))
                {
                    this.gcETFFiles[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    this.gcETFFiles[i].DisplayFormat.FormatString =  etfCols[i].Item3;
                }
                this.gcETFFiles[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
                this.gcETFFiles[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            }

            this.gridViewCandETFFiles.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            Jallazo.Framework.XtraGridHelper.InitAppGridViewGUI(this.gridViewCandETFFiles);
        }

        /// <summary>
        /// Enter jumps to a matching row without filtering; any other key filters the list by
        /// ETFSecurityID prefix. Keys.Enter and Keys.Return share one value, so the test matches
        /// only that key.
        /// </summary>
        private void TeETFFileSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == (Keys.Enter | Keys.Return))
            {
                if (string.IsNullOrEmpty(this.teETFFileSearch.Text))
                {
                    this.uplitEtfFileName = "";
                    return;
                }

                // Searches ID first, then name, and selects the first exact match. The previously
                // focused row is unselected so only the found row is selected.
                string[] colFieldNames = new string[] { nameof(AppEtfInstrumentData.ETFSecurityID),
                    nameof(AppEtfInstrumentData.ETFSecurityName)};
                string lookupVal = this.teETFFileSearch.Text;
                bool existVal = false;
                for (int i = 0; i < colFieldNames.Length; i++)
                {
                    // int.MinValue marks that no row holds the value in this column.
                    int index = this.gridViewCandETFFiles.LocateByValue(colFieldNames[i], lookupVal);
                    if (index != int.MinValue)
                    {
                        int currentRowIndex = this.gridViewCandETFFiles.FocusedRowHandle;
                        this.gridViewCandETFFiles.UnselectRow(currentRowIndex);
                        this.gridViewCandETFFiles.FocusedRowHandle = index;
                        this.gridViewCandETFFiles.SelectRow(index);
                        existVal = true;
                        break;
                    }
                }
                // With no match the filter is cleared, so the refresh thread shows the full list
                // on its next tick.
                if (!existVal)
                {
                    this.uplitEtfFileName = "";
                    return;
                }

                // A null here means the selected handle did not map back to an item in the bound
                // list.
                var data = this.GetSelectedRowData();
                if (data == null)
                {
                    MessageBox.Show("发生错误."); return;
                }
            }
            else
            {
                // Typing sets the prefix and rebinds at once, and the refresh thread keeps
                // applying the same prefix afterwards. Example: the text '51' keeps only records
                // whose ID starts with '51'. The match is case-sensitive and ignores names.
                if (string.IsNullOrEmpty(this.teETFFileSearch.Text))
                {
                    this.uplitEtfFileName = "";
                }
                else
                {
                    this.uplitEtfFileName = this.teETFFileSearch.Text;
                }

                if (string.IsNullOrEmpty(this.uplitEtfFileName))
                {
                    this.bsETFFiles.DataSource = this.candETFFilesSrc;
                    this.bsETFFiles.ResetBindings(false);
                    return;
                }
                this.bsETFFiles.DataSource = this.candETFFilesSrc.FindAll(x => x.ETFSecurityID.StartsWith(this.uplitEtfFileName));
                this.bsETFFiles.ResetBindings(false);
            }
        }
        /// <summary>
        /// 返回选中行对应的可售ETF文件
        /// </summary>
        /// <returns></returns>
        private AppEtfInstrumentData GetSelectedRowData()
        {
            AppEtfInstrumentData rowData = null;
            try
            {
                // Takes the first selected row handle, converts it to a data-source index and
                // reads the item from whichever List is bound, full or filtered. Negative handles
                // or indexes give null, and so does any exception.
                if (this.gridViewCandETFFiles.SelectedRowsCount > 0)
                {
                    var focusRowIndex = this.gridViewCandETFFiles.GetSelectedRows()[0];
                    if (focusRowIndex >= 0)
                    {
                        var dataSrcIndex = this.gridViewCandETFFiles.GetDataSourceRowIndex(focusRowIndex);
                        if (dataSrcIndex >= 0)
                        {
                            rowData = ((List<AppEtfInstrumentData>)this.bsETFFiles.DataSource)[dataSrcIndex];
                        }
                    }
                }
            }
            catch { }
            return rowData;
        }
        #endregion

        /// <summary>
        /// Calc loop. Each pass builds a price table for all ETF members, then recomputes
        /// ZheJiaLiRun, YiJiaLiRun and IOPV on every candidate in place, then waits three seconds.
        /// An exception abandons the rest of the pass, and the loop tries again after the wait.
        /// </summary>
        void DoCalcCandETFFileEstProfit()
        {
            while (!this.isStop)
            {
                try
                {
                    //1.准备成分证券快照数据.
                    var keyLastprcs = new Dictionary<string, Tuple<double, double>>();//key is memebr code.
                    // Prices are keyed 'SecurityID.MemberExchangeID' and fetched once per key per
                    // pass. Members with no cached snapshot are left out, and their basket rows
                    // are skipped later. Item1 is the ask side and Item2 the bid side.
                    PresenterHelper.GetAllEtfMembers().ForEach(x =>
                    {
                        var securityId = x.SecurityID + "." + x.MemberExchangeID;
                        if (!keyLastprcs.ContainsKey(securityId))
                        {
                            AppMarketData memberSnapshot = this.FindCacheMarket(x.SecurityID, x.MemberExchangeID);
                            if (memberSnapshot != null)
                            {
                                double askPrice = memberSnapshot.AskPrice1;
                                double bidPrice = memberSnapshot.BidPrice1;
                                // An empty side falls back to LastPrice: AskPrice1 0 with
                                // LastPrice 10.5 gives ask 10.5, while bid stays at BidPrice1.
                                if (askPrice <= 0)
                                    askPrice = memberSnapshot.LastPrice;
                                if (bidPrice <= 0)
                                    bidPrice = memberSnapshot.LastPrice;
                                keyLastprcs[securityId] = Tuple.Create(askPrice, bidPrice);
                            }
                        }
                    });

                    //计算折价和溢价利润.
                    foreach (AppEtfInstrumentData etfRecord in this.candETFFilesSrc)
                    {
                        if (this.isStop) break;

                        // Records not flagged for calculation get double.MinValue in both profits
                        // and keep their previous IOPV.
                        if (!etfRecord.CalcEstHedgeProfit)
                        {
                            etfRecord.ZheJiaLiRun = double.MinValue;
                            etfRecord.YiJiaLiRun = double.MinValue;
                            continue;
                        }

                        //1.1准备成分证券快照数据.
                        double cashReplaceAmount = 0;
                        // Per-ETF accumulators. cashReplaceAmount and stkSaleFee build the
                        // ask-priced creation side; redeemReplaceAmount and stkSaleFee2 build the
                        // bid-priced redemption side. stkSaleFee3/4 and etfFeeAmount/2 come from
                        // the ETF quote below.
                        double redeemReplaceAmount = 0;
                        double stkSaleFee = 0;
                        double stkSaleFee2 = 0;
                        double stkSaleFee3 = 0;
                        double stkSaleFee4 = 0;
                        double etfFeeAmount = 0;
                        double etfFeeAmount2 = 0;
                        double stkCovertToVolumeMultiple = 0;

                        //组合证券.
                        var etfBasket = PresenterHelper.GetTargetEtfBasket(etfRecord);
                        // A null or empty basket leaves all sums at zero, so the profits come from
                        // the ETF quote and the cash component alone.
                        if (etfBasket != null && etfBasket.Length > 0)
                        {
                            // A basket whose only member has ID 159900 is treated like an
                            // unflagged record.
                            if (etfBasket.Length == 1 && etfBasket[0].SecurityID == "159900")
                            {
                                etfRecord.ZheJiaLiRun = double.MinValue;
                                etfRecord.YiJiaLiRun = double.MinValue;
                                continue;
                            }

                            for (int i = 0; i < etfBasket.Length; i++)
                            {
                                if (this.isStop) break;
                                var m = etfBasket[i];
                                // Members with replace status '2' or '4' add their fixed creation
                                // and redemption replace amounts instead of a market value. The
                                // member with ID 159900 on exchange '2' adds nothing.
                                if (m.ETFCurrenceReplaceStatus == '2' || m.ETFCurrenceReplaceStatus == '4')
                                {
                                    if (m.SecurityID == "159900" && m.ExchangeID == '2') continue;
                                    cashReplaceAmount += m.CreationReplaceAmount;
                                    redeemReplaceAmount += m.RedemptionReplaceAmount;
                                }
                                else
                                {
                                    // Other members are priced at Volume times ask for creation
                                    // and Volume times bid for redemption. Example: Volume 100,
                                    // ask 10.5 and bid 10.4 add 1050 to cashReplaceAmount and 1040
                                    // to redeemReplaceAmount.
                                    if (!keyLastprcs.TryGetValue(m.SecurityID + "." + m.MemberExchangeID, out Tuple<double, double> askBidPrice)) continue;
                                    var prc1 = m.Volume * askBidPrice.Item1;
                                    var prc2 = m.Volume * askBidPrice.Item2;
                                    //手续费.
                                    if (m.memberExchangeID == '1')
                                    {
                                        if (etfRecord.ExchangeID == '2')
                                        {
                                            stkSaleFee += prc1 * FundHedgeFeeData.Instance.SHFee13;
                                            stkSaleFee2 += prc2 * FundHedgeFeeData.Instance.SHFee13;
                                        }
                                        else
                                        {
                                            stkSaleFee += prc1 * FundHedgeFeeData.Instance.SHFee1;
                                            stkSaleFee2 += prc2 * FundHedgeFeeData.Instance.SHFee2;
                                        }
                                        stkSaleFee += prc1 * (FundHedgeFeeData.Instance.SHFee3 + FundHedgeFeeData.Instance.SHFee7);
                                        stkSaleFee2 += prc2 * (FundHedgeFeeData.Instance.SHFee4 + FundHedgeFeeData.Instance.SHFee8);
                                    }
                                    else if (m.memberExchangeID == '2')
                                    {
                                        if (etfRecord.ExchangeID == '1')
                                        {
                                            stkSaleFee += prc1 * FundHedgeFeeData.Instance.SZFee13;
                                            stkSaleFee2 += prc2 * FundHedgeFeeData.Instance.SZFee13;
                                        }
                                        else
                                        {
                                            stkSaleFee += prc1 * FundHedgeFeeData.Instance.SZFee1;
                                            stkSaleFee2 += prc2 * FundHedgeFeeData.Instance.SZFee2;
                                        }
                                        stkSaleFee += prc1 * (FundHedgeFeeData.Instance.SZFee3 + FundHedgeFeeData.Instance.SZFee7);
                                        stkSaleFee2 += prc2 * (FundHedgeFeeData.Instance.SZFee4 + FundHedgeFeeData.Instance.SZFee8);
                                    }

                                    cashReplaceAmount += (m.Volume * askBidPrice.Item1);
                                    redeemReplaceAmount += (m.Volume * askBidPrice.Item2);

                                    // Sums ParValue × VolumeMultiple × Volume over members whose
                                    // security is found; this total scales the Fee11/Fee12 part of
                                    // the ETF fee.
                                    var stkIns = PresenterHelper.FindSecurity(m.ETFSecurityIDPmKey);
                                    if (stkIns != null)
                                    {
                                        stkCovertToVolumeMultiple += stkIns.ParValue * stkIns.VolumeMultiple * m.Volume;
                                    }
                                }
                            }
                        }

                        //1.3计算手续费.
                        var etfMarket = FindCacheMarket(etfRecord.ETFSecurityID, etfRecord.ExchangeStr);
                        // Without a cached ETF quote, the record keeps its previous IOPV and
                        // profits for this pass.
                        if (etfMarket != null)
                        {
                            // One creation unit valued at ask and at bid: a unit of 1,000,000 with
                            // ask 1.001 and bid 1.000 gives 1,001,000 and 1,000,000.
                            double etfMktSellTotalAmt = etfRecord.CreationRedemptionUnit * etfMarket.AskPrice1;
                            double etfMktClearTotalAmt = etfRecord.CreationRedemptionUnit * etfMarket.BidPrice1;

                            //E折价和E溢价
                            if (etfRecord.ExchangeID == '1')//fund 交易所为sh 费用
                            {
                                stkSaleFee3 += etfMktSellTotalAmt * FundHedgeFeeData.Instance.SHFee5;
                                stkSaleFee4 += etfMktClearTotalAmt * FundHedgeFeeData.Instance.SHFee6;
                                // ETF fees add a charge per thousand units (1,000,000 units give
                                // 1000 × Fee9 or Fee10) plus a charge on
                                // stkCovertToVolumeMultiple. An ETF whose exchange is neither '1'
                                // nor '2' gets no ETF-side fee.
                                etfFeeAmount += etfRecord.CreationRedemptionUnit / 1000 * FundHedgeFeeData.Instance.SHFee9 + stkCovertToVolumeMultiple * FundHedgeFeeData.Instance.SHFee11;
                                etfFeeAmount2 += etfRecord.CreationRedemptionUnit / 1000 * FundHedgeFeeData.Instance.SHFee10 + stkCovertToVolumeMultiple * FundHedgeFeeData.Instance.SHFee12;
                            }
                            else if (etfRecord.ExchangeID == '2')
                            {
                                stkSaleFee3 += etfMktSellTotalAmt * FundHedgeFeeData.Instance.SZFee5;
                                stkSaleFee4 += etfMktClearTotalAmt * FundHedgeFeeData.Instance.SZFee6;
                                etfFeeAmount += etfRecord.CreationRedemptionUnit / 1000 * FundHedgeFeeData.Instance.SZFee9 + stkCovertToVolumeMultiple * FundHedgeFeeData.Instance.SZFee11;
                                etfFeeAmount2 += etfRecord.CreationRedemptionUnit / 1000 * FundHedgeFeeData.Instance.SZFee10 + stkCovertToVolumeMultiple * FundHedgeFeeData.Instance.SZFee12;
                            }

                            //1.4: 计算利润.
                            var marketTotalAmt1 = etfMktSellTotalAmt;
                            var marketTotalAmt2 = etfMktClearTotalAmt;

                            //设置IOPV属性.
                            etfRecord.IOPV = etfMarket.IOPV;

                            // Discount profit: bid-valued basket plus cash component, minus buying
                            // a unit at ask, minus fees. Example: 1,002,000 + 500 − 1,001,000 −
                            // 300 = 1,200.
                            etfRecord.ZheJiaLiRun = redeemReplaceAmount + etfRecord.EstimateCashComponent - marketTotalAmt1 - (stkSaleFee3 + stkSaleFee2 + etfFeeAmount2);
                            // Premium profit: selling a unit at bid, minus ask-valued basket and
                            // cash component, minus fees. Example: 1,000,000 − (998,000 + 500) −
                            // 300 = 1,200.
                            etfRecord.YiJiaLiRun = marketTotalAmt2 - (cashReplaceAmount + etfRecord.EstimateCashComponent) - (stkSaleFee4 + stkSaleFee + etfFeeAmount);

                        }
                    }
                }
                catch
                {

                }
                // Three-second wait between passes that ends early once isStop is set.
                this.Sleep(3000);
            }

            // Reached only after isStop; unsubscribes every key collected during the form's
            // lifetime.
            this.presenter.UnSubMarketDatas(SubMarketDatas);
        }
        /// <summary>
        /// Splits the wait into 10 ms slices and checks isStop between them. 3000 ms gives 300
        /// slices, so a close ends the wait within about 10 ms; values under 10 do not wait at all.
        /// </summary>
        void Sleep(int millisecondsTimeout)
        {
            int times = millisecondsTimeout / 10;
            for (; times > 0 && !this.isStop; times--)
            {
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Wraps PresenterHelper.FindCacheMarket, first recording the 'ID.exchange' key in
        /// SubMarketDatas once so the calc loop can unsubscribe it later. Only the calc thread
        /// calls it.
        /// </summary>
        private AppMarketData FindCacheMarket(string eTFSecurityID, string exchangeStr)
        {
            string location = eTFSecurityID + "." + exchangeStr;
            if (!SubMarketDatas.Contains(location))
            {
                SubMarketDatas.Add(location);
            }
            return PresenterHelper.FindCacheMarket(eTFSecurityID, exchangeStr, false);
        }

        void loadFeeCfg()
        {
        }

        /// <summary>
        /// Refresh loop. Every three seconds it runs on the UI thread via Invoke and rebinds the
        /// grid to the full or prefix-filtered list so changed values redraw. Exceptions are
        /// swallowed, including ones from Invoke once the grid is gone, and the loop continues
        /// until isStop.
        /// </summary>
        void doUpdateETFEstPrft()
        {
            while (!this.isStop)
            {
                try
                {
                    MethodInvoker refreshFunc = () =>
                    {
                        // The focused handle and top row are read before rebinding and reapplied
                        // after it, so the view stays on the same row handle and scroll position.
                        int focusedRowHandle = this.gridViewCandETFFiles.FocusedRowHandle;
                        int topRowIndex = this.gridViewCandETFFiles.TopRowIndex;

                        if (string.IsNullOrEmpty(this.uplitEtfFileName))
                        {
                            this.bsETFFiles.DataSource = this.candETFFilesSrc;
                            this.bsETFFiles.ResetBindings(false);
                        }
                        else
                        {
                            this.bsETFFiles.DataSource = this.candETFFilesSrc.FindAll(x => x.ETFSecurityID.StartsWith(this.uplitEtfFileName));
                            this.bsETFFiles.ResetBindings(false);
                        }
                        this.gridViewCandETFFiles.SelectRow(focusedRowHandle);
                        this.gridViewCandETFFiles.TopRowIndex = topRowIndex;
                    };
                    this.gridCandETFFiles.Invoke(refreshFunc);
                }
                catch { }

                this.Sleep(3000);
            }
        }
    }
}
