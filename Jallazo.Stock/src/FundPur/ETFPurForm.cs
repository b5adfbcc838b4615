/*
 * Provides the ETF creation/redemption trading window, built on the shared fund purchase form with
 * an ETF basket panel and a switchable list of ETFs. The constructor lays out the controls. Most
 * runtime work waits for the Shown event, which loads investors, creates the presenter, requests
 * the ETF list and trade data, and starts a background loop that refreshes quotes every three
 * seconds until FormClosed sets isDisposed. Picking an ETF from a list view, the grid or the
 * lookup goes through UpdateETFTarget, which fills the input control and hands the ETF and its
 * unit size to the basket panel. On submit, MakeupOrderField turns the entered number of units
 * into a share volume.
 */
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.structs;
using Jallazo.Framework;
using Jallazo.SharedControls;
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Jallazo.Stock.FundPur
{
    /// <summary>
    /// Only the JiSiLu list view is created at start-up; the default list view is built the first
    /// time the user jumps to it.
    /// </summary>
    public class ETFPurForm : FundPurForm
    {
        /// <summary>
        /// Basket panel in the lower right area; it receives the selected ETF, basket orders,
        /// basket trades and position refreshes.
        /// </summary>
        private ETFFundPurControl etfFundPurControl;
        /// <summary>
        /// Grid view captured by the custom-grid callback; the double-click handler reads the
        /// selected row from it.
        /// </summary>
        private GridView gvIPO;
        private Thread uptMDThd;
        private BindingSource bsETFData;
        /// <summary>
        /// Set on FormClosed and polled by the market-data loop, which exits on its next pass.
        /// </summary>
        private bool isDisposed;

        private ETFPurSecurityListVw vw_dft_etfpur;
        private ETFPurSecurityListVw_JiSiLu vw_jsl_etfpur;
        /// <summary>
        /// Selects which list view the market-data loop refreshes. It starts false, so the JiSiLu
        /// view is active first.
        /// </summary>
        private bool _using_etfpur_original;

        public ETFPurForm()
        {
            // InitializeComponent must run first because InitGui configures the controls it
            // creates.
            this.InitializeComponent();
            this.Text = "ETF申赎";
            this.TradeDirectionType = ApiToraDirectionType.FUND_PCREtf;

            this.InitGui();
            // The back reference is set after InitGui, so nothing in the basket panel's InitGui
            // can use the parent form.
            this.etfFundPurControl.parentFundPurForm = this;


            this.Shown += LOFPurForm_Shown;
            this.FormClosed += LOFPurForm_FormClosed;
        }

        private void LOFPurForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Set before the timers stop and the presenter is disposed, so the background loop
            // stops within one sleep period.
            this.isDisposed = true;
            this.tradeDataControl.StopUpdateGuiTimer();
            this.etfFundPurControl.StopUpdateGuiTimer();
            this.presenter.Dispose();
        }

        /// <summary>
        /// The presenter is created here rather than in the constructor. RunLoad calls the
        /// presenter, so it must come after the assignment below.
        /// </summary>
        private void LOFPurForm_Shown(object sender, EventArgs e)
        {
            this.tradeDataControl.ChangePageCaption("申赎");
            this.tradeDataControl.SetFilter(false);
            this.tradeDataControl.StartUpdateGuiTimer();
            this.etfFundPurControl.StartUpdateGuiTimer();

            var investors = LoginAccountManager.Default.GetInvestors(AppAssetType.STOCK, true);
            if (investors != null)
            {
                this.inputCtrl.InitInvestorList(investors);
            }
            // This runs even when no investor list came back, so the basket panel gets whatever
            // the input control currently has selected.
            etfFundPurControl.SetupInvestor(this.inputCtrl.SelectedInvestor);

            this.presenter = new FundPurPresenter(this);
            this.presenter.IsForLOF = false;
            this.presenter.GetETFSecurityList();
            this.RunLoad();

            // Started after the presenter and security list requests, so the first poll has data
            // to look up.
            this.uptMDThd = new Thread(UptMD);
            this.uptMDThd.IsBackground = true;
            this.uptMDThd.Start();

            // Loads data into the JiSiLu view, which InitGui installed as the initial list page.
            vw_jsl_etfpur.RequestForFirst();
        }

        /// <summary>
        /// Runs on the background thread. Each pass refreshes the quote of the ETF chosen in the
        /// input control, when there is one, and then the market data of whichever list view is
        /// active. It ends only when isDisposed becomes true.
        /// </summary>
        private void UptMD()
        {
            while (!isDisposed)
            {
                if (this.inputCtrl.LookupResult != null)
                {
                    // The lookup result is cast to the ETF type, so the input control's security
                    // source is expected to hold ETF entries only.
                    AppEtfInstrumentData etfips = (AppEtfInstrumentData)this.inputCtrl.LookupResult;
                    // Securities are keyed as trading code, a dot, and the exchange string.
                    AppInstrumentData instrumentData = PresenterHelper.FindSecurity(etfips.ETFSecurityID + "." + etfips.ExchangeStr);
                    if (instrumentData != null)
                    {
                        this.inputCtrl.SetupProductType(instrumentData.ProductId);
                    }
                    var cacheMarket = PresenterHelper.FindCacheMarket(etfips.ETFSecurityID, etfips.ExchangeStr, true);
                    this.inputCtrl.UpdateMarket(cacheMarket);
                }

                if(_using_etfpur_original) {
                    vw_dft_etfpur.UpdateMD();
                }
                else {
                    vw_jsl_etfpur.UpdateMarket();
                }



                // Fixed three-second refresh period; closing the form can leave the loop running
                // for up to this long.
                Thread.Sleep(3000);
            }
        }

        /// <summary>
        /// Clears both panels before the presenter requests fresh ETF orders, trades and positions,
        /// so the incoming data replaces the old rows and does not add to them.
        /// </summary>
        override protected void RunLoad()
        {
            this.tradeDataControl.ClearGui();
            this.etfFundPurControl.ClearGui();
            this.presenter.GetETFTradeData();
        }

        private void InitGui()
        {
            // Each creation/redemption order is entered in whole units labelled 份, with a default
            // of one unit.
            this.inputCtrl.SetupSecurityType(AppAssetType.ETF);
            this.inputCtrl.HideETFVolumeLabel(true);
            this.inputCtrl.VolumeUnitText = "份";
            this.inputCtrl.InputVolume = "1";
            this.etfFundPurControl.InitGui();

            this.tradeDataControl.Show_ServerID_Column = false;
            this.tradeDataControl.EnablePositionActionColumn = false;
            // Turns off the ETF instrument and convertible-bond pages, then InitGui builds the
            // pages for the ETF auto-trade type.
            this.tradeDataControl.EnableDataPage(TradeDataDisplayPageType.ETF_INST, false);
            this.tradeDataControl.EnableDataPage(TradeDataDisplayPageType.BOND_CONVERT, false);    //禁用转债转股信息
            this.tradeDataControl.InitGui(AutoTradeType.Auto_ETFPur);
            this.tradeDataControl.SetPositionActVsb(false);
            this.tradeDataControl.SetPositionSltColVsb(false);

            this.tradeDataControl.OnStockPositionActionClicked += TradeDataControl_OnStockPositionActionClicked;
            this.tradeDataControl.OnCloseAllPositionClicked += TradeDataControl_OnCloseAllPositionClicked;

            // The JiSiLu view has to exist before InitUserDiy places it on the custom page.
            this.initETFPur_jsl();
            this.tradeDataControl.InitUserDiy("申赎基金", this.vw_jsl_etfpur);

            // The third page is the one that InitUserDiy fills with the ETF list, so it gets focus
            // on opening.
            this.tradeDataControl.SetDataPageFocus(TradeDataDisplayPageType.THIRD_PAGE);

            //界面初始化
            XtraGridHelper.InitAppFormGUI(this);
            XtraGridHelper.InitAppGridViewGUI(this.tradeDataControl.gridViewOrder);
            XtraGridHelper.InitAppGridViewGUI(this.tradeDataControl.gridViewPosition);
            XtraGridHelper.InitAppGridViewGUI(this.tradeDataControl.gridViewAsset);
        }

        /// <summary>
        /// Builds the default list view. Its selection event shares the JiSiLu view's handler, and
        /// its jump event switches back to the JiSiLu view.
        /// </summary>
        void initETFPur()
        {
            vw_dft_etfpur = new ETFPurSecurityListVw();
            vw_dft_etfpur.InitGui();
            vw_dft_etfpur.OnETFSelected += Vw_dft_etfpur_OnETFSelected;
            vw_dft_etfpur.OnJumpToNewClicked += Vw_dft_etfpur_OnJumpToNewClicked;
            vw_dft_etfpur.Dock = DockStyle.Fill;
        }

        void initETFPur_jsl() {
            vw_jsl_etfpur = new ETFPurSecurityListVw_JiSiLu();
            vw_jsl_etfpur.InitGui();
            vw_jsl_etfpur.OnETFSelected += Vw_dft_etfpur_OnETFSelected;
            vw_jsl_etfpur.OnJumpToOldClicked += Vw_jsl_etfpur_OnJumpToOldClicked;
            vw_jsl_etfpur.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Swaps the default list view into the custom page, creating it on first use. The flag is
        /// set so the market-data loop refreshes this view. The view is then filled from the full
        /// ETF lookup list, and this runs again on every switch.
        /// </summary>
        private void Vw_jsl_etfpur_OnJumpToOldClicked(object sender, EventArgs e) {
            if(vw_dft_etfpur == null) {
                initETFPur();
            }
            this.tradeDataControl.InitUserDiy("申赎基金", this.vw_dft_etfpur);
            _using_etfpur_original = true;
            vw_dft_etfpur.InitData_ETFList(PresenterHelper.GetLkETF().ToList());
        }

        /// <summary>
        /// Reverse switch: restores or creates the JiSiLu view, points the market-data loop at it
        /// with the flag, and requests its first data load again.
        /// </summary>
        private void Vw_dft_etfpur_OnJumpToNewClicked(object sender, EventArgs e) {
            if (vw_jsl_etfpur == null) {
                initETFPur_jsl();
            }
            this.tradeDataControl.InitUserDiy("申赎基金", this.vw_jsl_etfpur);
            _using_etfpur_original = false;
            vw_jsl_etfpur.RequestForFirst();
        }

        /// <summary>
        /// Selection from either list view: the input control is moved to the ETF's key,
        /// lookupResult is stored for order building, and UpdateETFTarget refreshes the quote and
        /// basket panel.
        /// </summary>
        private void Vw_dft_etfpur_OnETFSelected(object sender, AppEtfInstrumentData e)
        {
            inputCtrl.SetSecurityByKey(e.PmKey);
            this.lookupResult = e;
            this.UpdateETFTarget();
        }

        /// <summary>
        /// Builds a read-only, centre-aligned column for each field listed below and keeps the grid
        /// view and binding source for later use. The third tuple item is a numeric display format;
        /// an empty string leaves the column's default formatting.
        /// </summary>
        private void Vw_tradedata_OnInitCustomGridCalled(object sender, InitGridEventArgs e)
        {
            XtraGridHelper.InitAppGridViewGUI(e.gridView);
            this.gvIPO = e.gridView;
            this.bsETFData = e.bs;

            var columTuples = new[]
            {
                Tuple.Create("ETFCreRedSecurityID", "申赎代码", ""),
                Tuple.Create("ETFSecurityID", "交易代码", ""),
                Tuple.Create("ETFSecurityName", "名称", ""),
                Tuple.Create("MarketTx", "市场", ""),
                Tuple.Create("CreationRedemptionUnit", "最小单位", ""),
                Tuple.Create("DMaxcashratio", "现金替代比例上限", ""),
                Tuple.Create("EstimateCashComponent", "预估现金差额", "N2"),
                Tuple.Create("CashComponent", "现金差额", "N2"),
                Tuple.Create("NAV", "基金净值", "f4"),
                Tuple.Create("NAVperCU", "基准净值", "N2"),
                Tuple.Create("LastPrice", "最新价", "f3"),
                Tuple.Create("PriceUpDownPercent", "涨幅", "P2"),
                Tuple.Create("Turnover", "成交额(万)", "N2")

            };

            // Existing columns are removed first, so calling this again does not duplicate them.
            e.gridView.Columns.Clear();
            var columnList = new GridColumn[columTuples.Length];
            for (var i = 0; i < columTuples.Length; i++)
            {
                columnList[i] = new GridColumn();
                e.gridView.Columns.Add(columnList[i]);
                columnList[i].Visible = true;
                columnList[i].OptionsColumn.AllowEdit = false;
                columnList[i].FieldName = columTuples[i].Item1;
                columnList[i].Caption = columTuples[i].Item2;
                columnList[i].AppearanceHeader.TextOptions.HAlignment
                    = DevExpress.Utils.HorzAlignment.Center;
                columnList[i].AppearanceCell.TextOptions.HAlignment
                    = DevExpress.Utils.HorzAlignment.Center;

                if (!string.IsNullOrEmpty(columTuples[i].Item3))
                {
                    columnList[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    columnList[i].DisplayFormat.FormatString = columTuples[i].Item3;
                }
            }

            // A double-click on a row selects that ETF the same way as a list-view selection.
            e.gridControl.MouseDoubleClick += this.GridControl_MouseDoubleClick;
        }

        private void GridControl_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only the first selected row is used; every row is expected to hold an ETF instrument
            // record.
            if (this.gvIPO.SelectedRowsCount > 0)
            {
                int selectedIdx = this.gvIPO.GetSelectedRows()[0];
                object data = this.gvIPO.GetRow(selectedIdx);
                if (data != null)
                {
                    AppEtfInstrumentData etfIns = (AppEtfInstrumentData)data;
                    this.inputCtrl.SetSecurityByKey(etfIns.PmKey);
                    this.lookupResult = etfIns;
                    this.UpdateETFTarget();
                }
            }
        }

        /// <summary>
        /// After one confirmation, each selected position is closed with its own market order. An
        /// empty or null selection does nothing.
        /// </summary>
        private void TradeDataControl_OnCloseAllPositionClicked(object sender, CloseAllPositionEventArgs e)
        {
            if (e.data != null && e.data.Count > 0)
            {
                if (MessageBox.Show("将以市价平仓所有选中股票，是否继续？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    e.data.ForEach(x =>
                    {
                        this.doClosePositionWithMarketOrder(x);
                    });
                }
            }
        }

        private void TradeDataControl_OnStockPositionActionClicked(object sender, StockPositionActionEventArgs e)
        {
            if (e.data == null) { return; }
            // Tag 1 is the only position action handled; any other tag is ignored.
            if (e.Tag == 1)     //市价平仓
            {
                if (MessageBox.Show($"将以市价平仓{e.data.SecurityName},{e.data.AvailablePosition}股，是否继续？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    this.doClosePositionWithMarketOrder(e.data);
                }
            }
        }

        #region Do Actions

        private void doClosePositionWithMarketOrder(AppCommonPositionData positionData)
        {
            // No extra order remark is passed with the close.
            PresenterHelper.StockClosePositionWithMarketOrder(positionData, "");
        }
        #endregion


        /// <summary>
        /// Clears the displayed data only; it sends no new request to the presenter.
        /// </summary>
        protected override void ClearGuiData()
        {
            this.tradeDataControl.ClearGui();
            this.etfFundPurControl.ClearGui();
        }

        protected override void InputCtrl_OnSelectedInvestorChanged(object sender, EventArgs e)
        {
            this.etfFundPurControl.SetupInvestor(this.inputCtrl.SelectedInvestor);
        }

        /// <summary>
        /// Fills the volume box with how many creation units the available position of the chosen
        /// ETF covers. It does nothing when no ETF is chosen or no position is found for the
        /// selected investor.
        /// </summary>
        protected override void InputCtrl_OnAllPositionClicked(object sender, EventArgs e)
        {
            if (this.inputCtrl.LookupResult == null)
            {
                return;
            }
            AppEtfInstrumentData etfIns = (AppEtfInstrumentData)this.inputCtrl.LookupResult;
            AppCommonPositionData posWanted = this.tradeDataControl.GetPosition(this.inputCtrl.SelectedInvestor,
                                                                                etfIns.ETFSecurityID,
                                                                                etfIns.ExchangeStr);
            if (posWanted != null)
            {
                this.inputCtrl.InputVolume = (posWanted.AvailablePosition / etfIns.CreationRedemptionUnit).ToString();
            }
        }

        /// <summary>
        /// A closed lookup also copies the choice into lookupResult, which MakeupOrderField reads.
        /// </summary>
        protected override void InputCtrl_OnLookupClosed(object sender, EventArgs e)
        {
            this.lookupResult = this.inputCtrl.LookupResult;
            this.UpdateETFTarget();
        }

        protected override void InputCtrl_OnInputVolumeChanged(object sender, EventArgs e)
        {
            this.UpdateETFTarget();
        }

        /// <summary>
        /// Uses the ETF in the input control's lookup result to set the exchange, the unit display,
        /// the security name, the product type and the latest cached quote, then hands the ETF and
        /// the unit size to the basket panel. It returns early when nothing is chosen.
        /// </summary>
        private void UpdateETFTarget()
        {
            if (this.inputCtrl.LookupResult == null)
            {
                return;
            }
            AppEtfInstrumentData vetfIns = (AppEtfInstrumentData)this.inputCtrl.LookupResult;
            this.inputCtrl.SecurityExchange = (ToraExchangeType)vetfIns.ExchangeID;

            // The target volume is always one creation unit, whatever volume is entered; with a
            // unit of 900,000 the label reads "900000".
            int targetassetVol = 1;
            targetassetVol *= vetfIns.CreationRedemptionUnit;
            this.inputCtrl.ETFVolumeText = targetassetVol.ToString();
            this.inputCtrl.HGSM_SecurityName = vetfIns.ETFSecurityName;

            var security = PresenterHelper.FindSecurity(vetfIns.ETFSecurityID + "." + vetfIns.ExchangeStr);
            if (security != null)
            {
                this.inputCtrl.SetupProductType(security.ProductId);
            }
            var cacheMarket = PresenterHelper.FindCacheMarket(vetfIns.ETFSecurityID, vetfIns.ExchangeStr, true);
            this.inputCtrl.UpdateMarket(cacheMarket);

            this.etfFundPurControl.SetupETFTarget(vetfIns, targetassetVol);
        }

        /// <summary>
        /// The input control's 申购/赎回 (Buy/Sell) is taken as the ETF creation/redemption direction.
        /// The all-position button is shown when redeeming and hidden when subscribing.
        /// </summary>
        protected override void InputCtrl_OnSwitchDirection(object sender, ApiToraDirectionType e)
        {
            // Sell maps to redemption; every other direction, including Buy, maps to creation.
            this.TradeDirectionType = e == ApiToraDirectionType.Sell ? ApiToraDirectionType.FUND_PCRRedemptionEtf : ApiToraDirectionType.FUND_PCREtf;
            if (this.TradeDirectionType == ApiToraDirectionType.FUND_PCREtf)   //申购方向
            {
                this.inputCtrl.HideAllPositionBtn(false);
            }
            else if (this.TradeDirectionType == ApiToraDirectionType.FUND_PCRRedemptionEtf)   //赎回方向
            {
                this.inputCtrl.HideAllPositionBtn(true);
            }
        }

        /// <summary>
        /// Counts the basket components by cash-replacement status and builds a summary message.
        /// Status 2 or 4 is only counted. Status 0 and all other statuses are counted and their
        /// cached position is compared with the component volume times the entered unit count. The
        /// result is true in every path; outMsg carries the summary for the caller to show.
        /// </summary>
        protected override bool CheckCashReplaceValidation(out string outMsg)
        {
            int canReplaceCount = 0;
            int cannotReplaceCount = 0;
            int allowCashReplaceCount = 0;
            int enoughPositionCount_1 = 0;
            int enoughPositionCount_2 = 0;

            outMsg = "";
            bool ret = true;
            try
            {
                AppEtfInstrumentData vetfIns = (AppEtfInstrumentData)this.inputCtrl.LookupResult;
                AppEtfBasketData[] basketAray = PresenterHelper.GetTargetEtfBasket(vetfIns);
                if (basketAray != null && basketAray.Length > 0)
                {
                    int inputvolume;
                    // A non-numeric entry leaves inputvolume at 0, so every required quantity
                    // becomes 0 and any position, including none, counts as enough.
                    int.TryParse(this.inputCtrl.InputVolume, out inputvolume);

                    foreach (var iter in basketAray)
                    {
                        if (iter.ETFCurrenceReplaceStatus == '2' ||
                            iter.ETFCurrenceReplaceStatus == '4')
                        {
                            allowCashReplaceCount++;
                        }
                        else if (iter.ETFCurrenceReplaceStatus == '0')
                        {
                            canReplaceCount++;
                            AppCommonPositionData foundPos = PresenterHelper.FindStockCachePosition(iter.SecurityID,
                                                                                                    iter.MemberExchangeID);
                            int currentPosition = 0;
                            if (foundPos != null)
                            {
                                currentPosition = foundPos.Position;
                            }

                            // For example, a component volume of 300 and 2 units need at least 600
                            // shares in the cached position.
                            if (currentPosition >= iter.Volume * inputvolume)
                            {
                                enoughPositionCount_1++;
                            }
                        }
                        else
                        {
                            cannotReplaceCount++;
                            AppCommonPositionData foundPos = PresenterHelper.FindStockCachePosition(iter.SecurityID,
                                                                                                    iter.MemberExchangeID);
                            if (foundPos != null && foundPos.Position >= iter.Volume * inputvolume)
                            {
                                enoughPositionCount_2++;
                            }
                        }

                    }

                    // The status-0 group is reported on the second line and the group with any
                    // other status on the first. Each line shows components with enough position
                    // over components in the group, and a group with no members is left out.
                    outMsg = vetfIns.ETFSecurityName + "申购信息(持仓数量/成分股数量)如下:\r\n";
                    if (cannotReplaceCount > 0)
                    {
                        outMsg += $"允许现金替代:{enoughPositionCount_2}/{cannotReplaceCount}\r\n";
                    }
                    if (canReplaceCount > 0)
                    {
                        outMsg += $"禁止现金替代:{enoughPositionCount_1}/{canReplaceCount}\r\n";
                    }

                    outMsg += "是否要继续申购？";

                }

            }
            catch
            {
            }

            return ret;
        }

        /// <summary>
        /// Only the cast is tested: a lookup result of a non-ETF type throws, which yields false
        /// with the invalid-code message.
        /// </summary>
        protected override bool CheckInputValidation(out string errMsg)
        {
            errMsg = "";
            try
            {
                var vetfIns = (AppEtfInstrumentData)this.inputCtrl.LookupResult;
                return true;
            }
            catch
            {
                errMsg = "无效的申赎代码";
            }

            return false;
        }

        /// <summary>
        /// Builds the order sent to the exchange. The security is the creation/redemption code, not
        /// the trading code. The direction character comes from the enum's integer value.
        /// </summary>
        protected override CTORATstpInputOrderField MakeupOrderField()
        {
            AppEtfInstrumentData vetfIns = (AppEtfInstrumentData)this.lookupResult;
            double investVolume;
            double.TryParse(this.inputCtrl.InputVolume, out investVolume);

            // The cast applies to investVolume before the multiplication, so fractional units are
            // truncated: "2.7" with a unit of 1,000,000 gives 2,000,000. Unparseable input gives
            // 0.
            int targetassetVol = (int)investVolume * vetfIns.CreationRedemptionUnit;
            CTORATstpInputOrderField inputField = new CTORATstpInputOrderField
            {
                InvestorID = this.inputCtrl.SelectedInvestor,
                ShareholderID = this.inputCtrl.SelectedShareholder,
                SecurityID = vetfIns.ETFCreRedSecurityID,
                ExchangeID = (char)vetfIns.ExchangeID,
                Direction = (char)(int)this.TradeDirectionType,
                VolumeTotalOriginal = targetassetVol
            };
            return inputField;
        }

        public override ApiToraDirectionType GetDirectionType()
        {
            return this.TradeDirectionType;
        }

        public override void InitSecurityList(object para)
        {
            this.inputCtrl.InitSecuritySource(para);
        }


        /// <summary>
        /// Presenter callbacks that route data into the panels. ETF orders fill the second page,
        /// and a single new order goes through the ORDER_ADD path.
        /// </summary>
        public override void UpdateETFOrders(System.Collections.Generic.List<AppToraOrderData> para)
        {
            this.tradeDataControl.UpdateDataSource(para, TradeDataDisplayPageType.SECOND_PAGE);
        }

        public override void UpdateETFOrder(AppToraOrderData para)
        {
            this.tradeDataControl.UpdateDataSource(para, TradeDataDisplayPageType.ORDER_ADD);
        }

        public override void UpdateETFBasketOrders(System.Collections.Generic.List<AppToraOrderData> para)
        {
            this.etfFundPurControl.UpdateETFBasketOrders(para);
        }



        public override void UpdateETFBasketTrades(System.Collections.Generic.List<AppCommonFillData> para)
        {
            this.etfFundPurControl.UpdateETFBasketTrades(para);
        }

        /// <summary>
        /// The single and list trade callbacks both forward to the same basket-panel method.
        /// </summary>
        public override void UpdateETFBasketTrade(System.Collections.Generic.List<AppCommonFillData> para)
        {
            this.etfFundPurControl.UpdateETFBasketTrades(para);
        }

        /// <summary>
        /// Positions fill the fourth page, and the basket panel then refreshes its per-component
        /// position display.
        /// </summary>
        public override void UpdatePositions(System.Collections.Generic.List<AppCommonPositionData> para)
        {
            this.tradeDataControl.UpdateDataSource(para, TradeDataDisplayPageType.FOURTH_PAGE);
            this.etfFundPurControl.UpdateETFBasketPostion();
        }

        /// <summary>
        /// Input control on the left, trade grid at the top right, and the basket panel filling the
        /// panel below it.
        /// </summary>
        private void InitializeComponent()
        {
            this.etfFundPurControl = new ETFFundPurControl();
            this.panel_rightBottomPart.SuspendLayout();
            this.SuspendLayout();
            // 
            // tradeDataControl
            // 
            this.tradeDataControl.Location = new System.Drawing.Point(360, 6);
            this.tradeDataControl.Size = new System.Drawing.Size(903, 250);
            // 
            // panel_rightBottomPart
            // 
            this.panel_rightBottomPart.Controls.Add(this.etfFundPurControl);
            this.panel_rightBottomPart.Location = new System.Drawing.Point(360, 265);
            this.panel_rightBottomPart.Size = new System.Drawing.Size(903, 377);
            // 
            // inputCtrl
            // 
            this.inputCtrl.Size = new System.Drawing.Size(344, 636);
            // 
            // etfFundPurControl
            // 
            this.etfFundPurControl.Dock = DockStyle.Fill;
            this.etfFundPurControl.Location = new System.Drawing.Point(0, 0);
            this.etfFundPurControl.Margin = new Padding(19, 113, 19, 113);
            this.etfFundPurControl.Name = "etfFundPurControl";
            this.etfFundPurControl.Size = new System.Drawing.Size(903, 377);
            this.etfFundPurControl.TabIndex = 0;
            // 
            // ETFPurForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1270, 648);
            this.Margin = new Padding(41, 27, 41, 27);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "ETFPurForm";
            this.panel_rightBottomPart.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
