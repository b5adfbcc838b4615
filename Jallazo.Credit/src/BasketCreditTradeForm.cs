using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace Jallazo.Credit
{
    public partial class BasketCreditTradeForm : XtraForm, ICreditBasketTradeView<CreditTradePresenter>
    {
        /// <summary>
        /// Mode switch for the whole form. Buy_110 and Sell_111 trade the grid's ticked rows. Any
        /// other value keeps the repay-debt list and loads debts, and at confirm only Sell_112
        /// places repay orders.
        /// </summary>
        private ApiCreditDirectionType m_TargetDirection;
        /// <summary>
        /// Written as a char into each row's Direction. It also picks the colour of the direction
        /// column and decides whether the five-level price uses the upper or the lower limit.
        /// </summary>
        private ApiCreditDirectionType m_ChildDirection;
        /// <summary>
        /// Thread running UptPrice, started at the end of Load; it ends on its own once isDisposed
        /// becomes true.
        /// </summary>
        private Thread uptPriceTimer;
        /// <summary>
        /// Set in FormClosing; UptPrice checks it each loop and CalcItemPrice checks it per row, so
        /// pricing stops soon after the form starts closing.
        /// </summary>
        private bool isDisposed;
        /// <summary>
        /// Saved baskets keyed by BasketName, filled by UpdateGBaskets and looked up by the combo's
        /// text in GetSelectedGBasket; a later basket with an existing name overwrites the earlier
        /// one.
        /// </summary>
        private readonly Dictionary<string, GBasketData> mGBasketSrc = new Dictionary<string, GBasketData>();
        /// <summary>
        /// Repayable debts kept in the same order as the entries of clb_SellRepaySecurity;
        /// MoveCheckItem and the repay branch of Btn_Confirm_MouseClick index it by list position,
        /// so the two must always move together.
        /// </summary>
        private readonly List<AppCreditCreditDebtData> m_CreditDebtSrc = new List<AppCreditCreditDebtData>();
        /// <summary>
        /// Buy-side price types in radio-button order: InitPriceTypes builds the buttons from this
        /// array and PriceType casts the element at rg_priceType.SelectedIndex, so the position
        /// here is the position on screen.
        /// </summary>
        private Enum[] creditBuyPriceTypes = new Enum[]
        {
            MonitorPriceType.LastPrice,
            MonitorPriceType.BidPrice,
            MonitorPriceType.AskPrice,
            MonitorPriceType.UpperLimit,
            MonitorPriceType.LowerLimit,
            MonitorPriceType.FiveLevelCancelled
        };
        /// <summary>
        /// Used instead of the buy array when the target direction is Sell_111, under the same
        /// index-alignment rule with the radio buttons.
        /// </summary>
        private Enum[] creditSellPriceTypes = new Enum[]
        {
            MonitorPriceType.LastPrice,
            MonitorPriceType.BidPrice,
            MonitorPriceType.AskPrice,
            MonitorPriceType.UpperLimit,
            MonitorPriceType.LowerLimit, 
            MonitorPriceType.FiveLevelCancelled
        };

        /// <summary>
        /// Receives order placement and data requests; it is disposed by the credit-logout handler.
        /// </summary>
        public CreditTradePresenter presenter { get; set; }





        #region BEGIN
        #region Param

        /// <summary>
        /// Becomes true only after Btn_Confirm_MouseClick has sent orders; it stays false when the
        /// user answers No or a check fails.
        /// </summary>
        public bool IsPlaceOrder;

        #endregion

        #region Ctor

        public BasketCreditTradeForm(ApiCreditDirectionType pDirection, ApiCreditDirectionType pChildDirection, CreditTradePresenter pPresenter)
        {
            // InitializeComponent has to come first, because InitGui and every subscription below
            // touch the controls it creates.
            InitializeComponent();
            InitGui();
            CommonControlStyleManage.SetFormSizConst(this, this.Size);


            Load += BasketCreditTradeForm_Load;
            FormClosing += BasketCreditTradeForm_FormClosing;
            btn_Confirm.MouseClick += Btn_Confirm_MouseClick;

            btn_MoveUp.MouseClick += Btn_MoveUp_MouseClick;
            btn_MoveDown.MouseClick += Btn_MoveDown_MouseClick;

            btn_manageBasket.MouseClick += Btn_manageBasket_MouseClick;

            rg_priceType.SelectedIndexChanged += Rg_priceType_SelectedIndexChanged;

            cmb_allBasket.SelectedIndexChanged += Cmb_allBasket_SelectedIndexChanged;

            m_TargetDirection = pDirection;
            m_ChildDirection = pChildDirection;
            this.presenter = pPresenter;
            // Subscription to the shared logout notifier; Default_OnAccountLogouted closes the
            // form when the credit account logs out.
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;

            rgCreditQuotaType.SelectedIndexChanged += RgCreditQuotaType_SelectedIndexChanged;

            sePriceTicks.ValueChanged += SePriceTicks_ValueChanged;
        }

        #endregion

        #region Pub Method

        /// <summary>
        /// Stores the caller's list by reference. InitBasketDatas turns it into default buy rows
        /// during Load, so it has to be set before the form loads, and FormClosing empties this
        /// same list.
        /// </summary>
        public void SetBrokerSecurities(List<AppCreditBrokerCreditSecurity> brokerSecurities) {
            this.brokerSecurities = brokerSecurities;
        }
        /// <summary>
        /// Same contract for short sells: each position becomes a Sell_111 row with its live volume
        /// and quota type, and FormClosing clears the caller's list.
        /// </summary>
        public void SetPositionQuotaDatas(List<AppCreditPositionQuotaData> positionQuotaDatas) {
            this.positionQuotaDatas = positionQuotaDatas;
        }

        #endregion

        #region Pro

        /// <summary>
        /// Maps the selected radio button to a MonitorPriceType by indexing the sell or buy array.
        /// It is read from the UI thread and from the price thread, and it needs a selected index
        /// that lies inside the array.
        /// </summary>
        private MonitorPriceType PriceType
        {
            get
            {
                if (this.m_TargetDirection == ApiCreditDirectionType.Sell_111)
                    return (MonitorPriceType)this.creditSellPriceTypes[this.rg_priceType.SelectedIndex];
                else
                    return (MonitorPriceType)this.creditBuyPriceTypes[this.rg_priceType.SelectedIndex];
            }
        }
        
        /// <summary>
        /// Caption text of the selected quota radio button. Rows store this text, and
        /// Btn_Confirm_MouseClick compares it with the Special_49 description to choose the quota
        /// type it sends.
        /// </summary>
        private string CreditQuotaTypeTx {
            get {
                return rgCreditQuotaType.Properties.Items[rgCreditQuotaType.SelectedIndex].Description;
            }
        }

        /// <summary>
        /// Truncates the spinner's decimal to a whole number of ticks; CalcItemPrice multiplies it
        /// by each security's PriceTick.
        /// </summary>
        private int PriceTicks { get { return (int)sePriceTicks.Value; } }

        /// <summary>
        /// Adds the Win32 WS_EX_COMPOSITED extended style (0x02000000), so the form and its
        /// children paint double-buffered, which cuts flicker from the once-a-second grid refresh.
        /// </summary>
        protected override CreateParams CreateParams { get { CreateParams cp = base.CreateParams; cp.ExStyle = cp.ExStyle | 0x02000000; return cp; } }        
        #endregion

        #region Private Method

        
        

        /// <summary>
        /// Applies the newly chosen quota caption to every row. With no row list the ForEach is
        /// skipped, but the grid is still refreshed.
        /// </summary>
        private void RgCreditQuotaType_SelectedIndexChanged(object sender, EventArgs e) {
            (bsCreditDebts.DataSource as List<GBasketItemData>)
                ?.ForEach(x => {
                    x.CreditQuotaType = CreditQuotaTypeTx;
                });

                gridViewCreditDebts.RefreshData();
        }

        /// <summary>
        /// CalcItemPrice adds the tick offset only for Last, Ask and Bid prices. For that reason
        /// the tick spinner, its unit label and the grid's tick column are shown only for those
        /// three types.
        /// </summary>
        private void Rg_priceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.PriceType == MonitorPriceType.LastPrice
                || this.PriceType == MonitorPriceType.AskPrice
                || this.PriceType == MonitorPriceType.BidPrice)
            {
                colPriceTicks.Visible = true;
                lciPriceTicks.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lci_PriceTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                colPriceTicks.Visible = false;
                lci_PriceTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lciPriceTicks.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }

            (bsCreditDebts.DataSource as List<GBasketItemData>)
                ?.ForEach(x => {
                    // Rows take the new type at once for display; the next background pass sets it
                    // again and recomputes ExecutePrice.
                    x.UpdatePriceType(PriceType);
                });
                gridViewCreditDebts.RefreshData();
        }

        /// <summary>
        /// Copies the whole-tick count to every row for the grid column; the price itself changes
        /// on the next background pass.
        /// </summary>
        private void SePriceTicks_ValueChanged(object sender, EventArgs e) {
            (bsCreditDebts.DataSource as List<GBasketItemData>)
                ?.ForEach(x => {
                    x.PriceTicks = PriceTicks;
                });
            gridViewCreditDebts.RefreshData();
        }

        /// <summary>
        /// CalcItemPrice overwrites ExecutePrice every second, so the column is made read-only and
        /// its editor border is set back to the default look.
        /// </summary>
        private void ResetColExecutePrice()
        {
            colExecutePrice.OptionsColumn.AllowEdit = false;
            repositoryItemExecutePrice.BorderStyle = BorderStyles.Default;
        }

        /// <summary>
        /// After a confirmation, asks another module to open the shared local-basket manager, then
        /// reloads baskets when that module reports an import.
        /// </summary>
        private void Btn_manageBasket_MouseClick(object sender, MouseEventArgs e)
        {
            if (MessageBox.Show("本地篮子对所有功能有效。你确定要新建本地篮子么？", "本地篮子管理", MessageBoxButtons.OKCancel) != DialogResult.OK) {
                return;
            }

            // The same guid value goes into the request and is compared with the guid of the
            // returning notice before the basket list is reloaded.
            Guid guid = new Guid();
            HandleCrossDllMessage rspSltBasket = null;
            // Acts only on CrossDll_NtfyImportGBasketMsg. It reloads when the guid matches and
            // then removes itself whether or not it matched, so at most one such notice is
            // handled; other message types leave it subscribed.
            rspSltBasket = (rstMsg) =>
            {
                switch (rstMsg.mMessageType)
                {
                    case CrossDllMessageType.CrossDll_NtfyImportGBasketMsg:
                        if ((rstMsg as NtfyImportGBasketMsg).guid == guid) {
                            presenter.LoadGBasketData();
                        }
                        CrossDllMessageHandler.Instance.evtHandleCrsDllMessage -= rspSltBasket;
                        break;
                }
            };
            // Subscribed before SendMessage, so even a notice raised while SendMessage is still
            // running reaches the handler.
            CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += rspSltBasket;

            NtfyImportGBasketMsg ntfyImportGBasketMsg = new NtfyImportGBasketMsg(CrossDllMessageType.CrossDll_ReqImportGBasketMsg, guid);
            ntfyImportGBasketMsg.parentForm = this;
            ntfyImportGBasketMsg.mAssetType = AppAssetType.Credit;
            CrossDllMessageHandler.Instance.SendMessage(ntfyImportGBasketMsg);
        }

        /// <summary>
        /// Loading a saved basket resets each of its rows for this form. Rows with Volume 0 or less
        /// are unticked, execute volume starts at the saved volume, and investor, shareholder,
        /// quota, price type, direction and ticks come from the current login and controls.
        /// </summary>
        private void Cmb_allBasket_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Null when the combo text is not a key of mGBasketSrc; the grid is then emptied.
            GBasketData basket = GetSelectedGBasket();
            if (basket != null)
            {
                basket.BasketItems.ForEach(x =>
                {
                    if (x.Volume <= 0) {
                        x.IsSelected = false;
                    }
                    x.ExecuteVolume = x.Volume;
                    x.InvestorId = Global.LoginedCreditInvestorID;
                    // The shareholder is looked up for the investor, the row's exchange translated
                    // through the ToraExchangeId table, and the node from CurrentNodeID.
                    x.ShareHolderId = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit, x.InvestorId, (ToraExchangeType)EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", x.ExchangeID), CurrentNodeID);
                    x.CreditQuotaType = CreditQuotaTypeTx;
                    x.UpdatePriceType(PriceType);
                    // The enum's numeric value is cast to char to form the row's direction code.
                    x.Direction = (char)(int)m_ChildDirection;
                    x.PriceTicks = PriceTicks;
                });

                // The grid now edits the cached basket's own item list from mGBasketSrc, so ticks
                // and volumes stay on that basket until UpdateGBaskets replaces the cache.
                bsCreditDebts.DataSource = basket.BasketItems;

                ceCheckAll.Checked = true;

                // Tells a price pass that may still be walking the previous list to stop; the next
                // pass starts on these rows.
                reload = true;

                // For short sells the quota selector row is shown and the grid's quota cell
                // becomes editable, reversing the read-only state set in Load.
                if (m_TargetDirection == ApiCreditDirectionType.Sell_111) {
                    lciCreditQuotaType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    repositoryItemComboBox1.BorderStyle = BorderStyles.Simple;
                    repositoryItemComboBox1.ReadOnly = false;
                }
            }
            else
            {
                bsCreditDebts.DataSource = null;
            }

            // Handlers are detached so the two assignments below do not run select-all or invert
            // over the rows. DoChangeCKEStatus then recomputes both boxes and attaches the
            // handlers again at its end.
            ceCheckAll.CheckedChanged -= CeCheckAll_CheckedChanged;
            ceCheckOther.CheckedChanged -= CeCheckOther_CheckedChanged;

            ceCheckAll.Checked = true;
            ceCheckOther.Checked = false;

            DoChangeCKEStatus();
        }
        #region Guis

        /// <summary>
        /// One-time styling and event wiring for the designer controls, called from the
        /// constructor.
        /// </summary>
        private void InitGui()
        {
            XtraGridHelper.InitAppFormGUI(this);
            XtraGridHelper.InitAppCheckedBoxListControl(clb_SellRepaySecurity);
            XtraGridHelper.InitAppGridViewGUI(gridViewCreditDebts);
            // Right-aligns header and cell text of every grid column.
            for (int i = 0; i < gridViewCreditDebts.Columns.Count; i++)
            {
                gridViewCreditDebts.Columns[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                gridViewCreditDebts.Columns[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            }


            rg_priceType.BackColor = AppConstantString.AppGridBackColor;
            cmb_allBasket.BackColor = AppConstantString.AppGridBackColor;
            cmb_allBasket.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;

            btn_Confirm.Appearance.BackColor =  AppConstantString.AppGridMarketUpForeColor;
            btn_Confirm.ForeColor = System.Drawing.Color.White;

            btn_manageBasket.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btn_manageBasket.ForeColor = System.Drawing.Color.White;

            btn_Import.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;

            rgCreditQuotaType.BackColor = AppConstantString.AppGridBackColor;

            sePriceTicks.BackColor = AppConstantString.AppGridBackColor;

            btn_Import.Click += Btn_Import_Click;

            lblDown.Click += LblDown_Click;

            ceCheckAll.CheckedChanged += CeCheckAll_CheckedChanged;
            ceCheckOther.CheckedChanged += CeCheckOther_CheckedChanged;

            repositoryItemVolume.EditValueChanged += RepositoryItemVolume_EditValueChanged;

            // Execute price accepts any non-negative value and the volume editor enforces at least
            // 1. ExecuteVolume can still end up 0 or less, from a saved basket or from unparsable
            // editor text, and Btn_Confirm_MouseClick warns about such rows.
            repositoryItemExecutePrice.MinValue = 0;
            repositoryItemExecutePrice.MaxValue = decimal.MaxValue;

            repositoryItemVolume.MinValue = 1;
            repositoryItemVolume.MaxValue = int.MaxValue;

            // DoChangeCKEStatus counts only the rows the view shows, so a filter change has to
            // re-evaluate the select-all and invert boxes.
            gridViewCreditDebts.ColumnFilterChanged += GridViewCreditDebts_ColumnFilterChanged;
            this.gridViewCreditDebts.RowCellStyle += GridViewCreditDebts_RowCellStyle;



            cbeNode.BackColor = AppConstantString.AppGridBackColor;
            cbeNode.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            cbeNode.SelectedIndexChanged += CbeNode_SelectedIndexChanged;
        }



        /// <summary>
        /// Colours cells only when the private credit setting for coloured asset orders is on;
        /// otherwise the grid keeps its default look.
        /// </summary>
        private void GridViewCreditDebts_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e) {

            if (!PrivateSettingConfigManager.PrivateSetting.Credit.ShowAssetOrderInDifferentColor) {
                return;
            }

            if (e.Column.FieldName == "SecurityName") {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            } else if (e.Column.FieldName == "ExecuteVolume") {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            } else if (e.Column.FieldName == "DirectionStr") {
                //偏顶红，偏底绿
                e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Bold);
                // Direction colour follows the child direction: Buy_105 gets the market-up colour,
                // Sell_106 the market-down colour, and any other value keeps the default colour
                // while still being bold.
                if (m_ChildDirection == ApiCreditDirectionType.Buy_105) {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                } else if (m_ChildDirection == ApiCreditDirectionType.Sell_106) {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
        }

        private void GridViewCreditDebts_ColumnFilterChanged(object sender, EventArgs e)
        {
            DoChangeCKEStatus();
        }

        /// <summary>
        /// The file dialog runs on the UI thread. UserMarketLoad is started with Task.Run but posts
        /// its whole body back with BeginInvoke, so parsing happens on the UI thread after this
        /// click handler has returned.
        /// </summary>
        private void Btn_Import_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK) {
                System.Threading.Tasks.Task.Run((Action)UserMarketLoad);
            }
        }


        /// <summary>
        /// Set by each path that swaps the grid's row list, such as a basket pick or a file import.
        /// CalcItemPrice checks it per row, abandons its pass and clears it.
        /// </summary>
        bool reload = false;
        /// <summary>
        /// Reads the file chosen in openFileDialog1 and turns each loaded line into a grid row for
        /// this form's direction.
        /// </summary>
        private void UserMarketLoad() {

            this.BeginInvoke(new EventHandler((s, e) => {
                string fileName = openFileDialog1.FileName;
                string safeFileName = openFileDialog1.SafeFileName;
                // The loader is told to expect per-line investors when more than one credit
                // investor is logged in.
                bool multiInvestor = LoginAccountManager.Default.GetInvestors(AppAssetType.Credit, true).Count > 1;
                var GBasketData = UserGMarketManage.DefaultGMarket.LoadStandFileData(fileName, safeFileName, out string errorMessage, out List<ErrorLoadFileLog> errorLogs, true, multiInvestor, false, (byte)1, "");

                // A null result that carries an error message stops the import after the message
                // is shown.
                if (GBasketData == null && !string.IsNullOrEmpty(errorMessage)) {
                    MessageBox.Show("读取格式有误：" + errorMessage);
                    return;
                }

                // With line errors, the log form decides whether to go on, and only Yes imports
                // the lines that did load. Without errors, a count of loaded lines is shown
                // instead.
                if (errorLogs.Count > 0) {
                    DialogResult ret = DialogResult.Yes;
                    this.Invoke(new Action(() => {
                        // Invoke from the UI thread runs the delegate immediately, so ret already
                        // holds the user's answer when it is tested below.
                        ret = new ErrorLoadFileLogForm(errorLogs, GBasketData.GList.Count, errorLogs.Count).ShowDialog(this);
                    }));
                    if (ret != DialogResult.Yes) {
                        return;
                    }
                } else {
                    this.Invoke(new Action(() => {
                        MessageBox.Show(string.Format("{0}已全部装载{1}条", Path.GetFileName(fileName), GBasketData.GList.Count));
                    }));
                }

                // Rows are built from a cloned list of the loaded lines.
                var list = UserGMarketManage.CloneList(GBasketData);

                var importItems = new List<GBasketItemData>();
                list.ForEach(x => {
                    GBasketItemData item = new GBasketItemData();
                    item.StockID = x.SecurityId;
                    item.ExchangeID = x.ExchangeId;
                    item.ExecuteVolume = x.Volume;
                    // Values from the file take priority. An empty investor falls back to the
                    // logged-in credit investor, and an empty shareholder falls back to the lookup
                    // for that investor, exchange and node.
                    if (string.IsNullOrEmpty(x.InverstroId)) {
                        item.InvestorId = Global.LoginedCreditInvestorID;
                    } else {
                        item.InvestorId = x.InverstroId;
                    }
                    if (string.IsNullOrEmpty(x.ShareHolderId)) {
                        item.ShareHolderId = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit, item.InvestorId, (ToraExchangeType)EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", item.ExchangeID), CurrentNodeID);
                    } else {
                        item.ShareHolderId = x.ShareHolderId;
                    }
                    

                    // The name comes from the credit security keyed "SecurityId.ExchangeId";
                    // unknown securities show their code instead.
                    AppCreditSecurityData creditSecurityData = presenter.FindCreditSecurity(x.SecurityId + "." + x.ExchangeId);
                    if (creditSecurityData != null) {
                        item.SecurityName = creditSecurityData.SecurityName;
                    } else {
                        item.SecurityName = item.StockID;
                    }

                    item.CreditQuotaType = CreditQuotaTypeTx;
                    item.Direction = (char)(int)m_ChildDirection;
                    item.PriceTicks = PriceTicks;
                    importItems.Add(item);
                });

                // Replaces the grid rows with the import. These rows are not added to mGBasketSrc,
                // so cmb_allBasket does not list them.
                bsCreditDebts.DataSource = importItems;

                ceCheckAll.Checked = true;


                // Stops any price pass still walking the old rows.
                reload = true;

                if (m_TargetDirection == ApiCreditDirectionType.Sell_111) {
                    lciCreditQuotaType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    repositoryItemComboBox1.BorderStyle = BorderStyles.Simple;
                    repositoryItemComboBox1.ReadOnly = false;
                }
            }));
        }

        /// <summary>
        /// Opens the load-format help dialog modally with the fixed arguments shown.
        /// </summary>
        private void LblDown_Click(object sender, EventArgs e)
        {
            DataFormatForm form = new DataFormatForm(7, AppAssetType.Stock);
            form.ShowDialog(this);
        }


        #endregion

        #endregion

        #region Events

        #region Form
        /// <summary>
        /// Runs the setup in order. It binds an empty list, registers with the presenter and
        /// requests data, builds the price radio items and node list, and sets the layout for the
        /// mode. It then creates starting rows and finally starts the price thread.
        /// </summary>
        private void BasketCreditTradeForm_Load(object sender, EventArgs e)
        {

            // An empty list from the start lets the check-box handlers and the price pass cast
            // DataSource to a list before any basket is chosen.
            bsCreditDebts.DataSource = new List<GBasketItemData>();
            // Undone in FormClosing. UpdateGBaskets and UpdateCreditDebts are this form's entry
            // points for data that comes back.
            presenter.RegisterBasketCreditView(this);
            presenter.LoadGBasketData();
            InitPriceTypes();
            this.UpdateNodeSource();
            this.SetNodeVisibility();


            // Both trading modes hide the repay-order list, its move buttons and their spacers.
            if (this.m_TargetDirection == ApiCreditDirectionType.Buy_110 || this.m_TargetDirection == ApiCreditDirectionType.Sell_111)
            {
                this.lci_SellRepaySecurity.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lci_MoveUp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.lci_MoveDown.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.esi_actionTop.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.esi_actionBottom.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.sli_SellRepayTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                if (this.m_TargetDirection == ApiCreditDirectionType.Buy_110)
                {
                    this.Text = "批量融买";
                    btn_Confirm.Text = "批量融买";
                    btn_Confirm.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
                    // Buys hide the quota and available-volume columns, because neither is used
                    // for margin-buy orders.
                    colCreditQuotaType.Visible = false;
                    colVolume.Visible = false;
                }
                else
                {
                    this.Text = "批量融券";
                    btn_Confirm.Text = "批量融券";
                    btn_Confirm.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
                    // For short sells the quota cell starts read-only; picking a basket or
                    // importing a file makes it editable.
                    repositoryItemComboBox1.BorderStyle = BorderStyles.Default;
                    repositoryItemComboBox1.ReadOnly = true;
                }
            }
            else
            {
                // Repay mode keeps the debt list and asks the presenter for debts, which arrive
                // through UpdateCreditDebts.
                this.Text = "卖券还款";
                btn_Confirm.Text = "批量卖券还款";
                btn_Confirm.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
                presenter.LoadCreditDebts();
                colCreditQuotaType.Visible = false;
            }

            ResetColExecutePrice();

            InitBasketDatas();
            UpdateStatistics(0);

            // A background thread does not keep the process alive if the form goes away before the
            // loop ends.
            uptPriceTimer = new Thread(this.UptPrice);
            uptPriceTimer.IsBackground = true;
            uptPriceTimer.Start();
        }

        /// <summary>
        /// Supplied by the caller through SetBrokerSecurities and SetPositionQuotaDatas, and read
        /// once in InitBasketDatas.
        /// </summary>
        private List<AppCreditBrokerCreditSecurity> brokerSecurities;
        private List<AppCreditPositionQuotaData> positionQuotaDatas;

        /// <summary>
        /// Builds starting rows for the two trading modes when the caller supplied data; otherwise
        /// the grid keeps the empty list from Load. The combo receives a caption rather than a
        /// basket key, so GetSelectedGBasket returns null unless a saved basket has that name.
        /// </summary>
        private void InitBasketDatas() {
            if (m_TargetDirection == ApiCreditDirectionType.Buy_110 && brokerSecurities != null && brokerSecurities.Count > 0) {
                cmb_allBasket.Text = "批量融买";

                var importItems = new List<GBasketItemData>();
                brokerSecurities.ForEach(x => {
                    GBasketItemData item = new GBasketItemData();
                    item.StockID = x.SecurityID;
                    item.ExchangeID = x.ExchangeIDStr;
                    // Buy rows start at 1000 shares each, and the user can change this in the
                    // execute-volume column.
                    item.ExecuteVolume = 1000;
                    item.InvestorId = Global.LoginedCreditInvestorID;
                    item.ShareHolderId = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit, item.InvestorId, (ToraExchangeType)EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", item.ExchangeID), CurrentNodeID);

                    AppCreditSecurityData creditSecurityData = presenter.FindCreditSecurity(x.SecurityID + "." + x.ExchangeIDStr);
                    if (creditSecurityData != null) {
                        item.SecurityName = creditSecurityData.SecurityName;
                    } else {
                        item.SecurityName = item.StockID;
                    }

                    item.CreditQuotaType = CreditQuotaTypeTx;
                    item.Direction = (char)(int)m_ChildDirection;
                    item.PriceTicks = PriceTicks;
                    importItems.Add(item);
                });
                bsCreditDebts.DataSource = importItems;
                ceCheckAll.Checked = true;

            } else if(m_TargetDirection == ApiCreditDirectionType.Sell_111 && positionQuotaDatas != null && positionQuotaDatas.Count > 0) {

                cmb_allBasket.Text = "批量融卖";

                var importItems = new List<GBasketItemData>();
                double totalPrice = 0;
                positionQuotaDatas.ForEach(x => {
                    GBasketItemData item = new GBasketItemData();
                    item.StockID = x.SecurityID;
                    item.ExchangeID = x.ExchangeIDStr;
                    // Sell rows start from the position's live volume and keep the position's own
                    // quota type rather than the radio selection.
                    item.ExecuteVolume = x.LiveVolume;
                    item.InvestorId = Global.LoginedCreditInvestorID;
                    item.ShareHolderId = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit, item.InvestorId, (ToraExchangeType)EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", item.ExchangeID), CurrentNodeID);

                    AppCreditSecurityData creditSecurityData = presenter.FindCreditSecurity(x.SecurityID + "." + x.ExchangeIDStr);
                    if (creditSecurityData != null) {
                        item.SecurityName = creditSecurityData.SecurityName;
                        totalPrice += creditSecurityData.PreClosePrice * 1.1;
                    } else {
                        item.SecurityName = item.StockID;
                    }
                    item.CreditQuotaType = x.CreditQuotaTypeStr;
                    item.Direction = (char)(int)m_ChildDirection;
                    item.PriceTicks = PriceTicks;
                    importItems.Add(item);
                });
                bsCreditDebts.DataSource = importItems;
                ceCheckAll.Checked = true;


            }
        }


        /// <summary>
        /// Replaces the designer's captions with the enum descriptions from the active array, so
        /// radio index i always means array element i in PriceType.
        /// </summary>
        private void InitPriceTypes()
        {
            Enum[] priceTypes = creditBuyPriceTypes;
            if (this.m_TargetDirection == ApiCreditDirectionType.Sell_111)
            {
                priceTypes = creditSellPriceTypes;
            }
            rg_priceType.Properties.Items.Clear();
            foreach (var item in priceTypes)
            {
                rg_priceType.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(null, DescriptionHelper.GetEnumFieldDescription(item)));
            }
        }


        /// <summary>
        /// Prices rows about once a second until FormClosing sets isDisposed. The sleep follows
        /// each pass, so a slow pass stretches the interval.
        /// </summary>
        private void UptPrice()
        {
            while (!this.isDisposed)
            {
                this.CalcItemPrice();

                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Runs on the price thread. It fills LastPrice, ExecutePrice and, for short sells,
        /// LiveVolume on each row, then hands the grid refresh and the estimated total to the UI
        /// thread.
        /// </summary>
        private void CalcItemPrice()
        {
            // No pass runs while the form has no window handle, because the last step marshals to
            // the UI thread through this form.
            if (!this.IsHandleCreated) {
                return;
            }

            GBasketItemData[] itemsArr = null;
            var datasrc = bsCreditDebts.DataSource as List<GBasketItemData>;
            double totalAmount = 0;
            if (datasrc != null) {
                itemsArr = new GBasketItemData[datasrc.Count];
                // Quotas are fetched once per pass and only matter in Sell_111 mode.
                var positionQuotas = presenter.GetCreditPositionQuota();
                for (int i = 0; i < datasrc.Count; i++) {
                    // If the UI swapped rows or the form is closing, the pass returns at once
                    // without refreshing the grid. It clears reload so the next second starts
                    // fresh on the current list.
                    if (reload || isDisposed) {
                        reload = false;
                        return;
                    }

                    GBasketItemData itm = datasrc[i] as GBasketItemData;
                    double panelValue = 0;

                    // Without cached market data the row keeps its previous LastPrice, and
                    // market-based prices stay 0.
                    AppMarketData marketData = PresenterHelper.FindCacheMarket(itm.StockID, itm.ExchangeID, true);
                    if (marketData != null)
                    {
                        itm.LastPrice = marketData.LastPriceStr;
                    }

                    double priceTicks = 0;

                    // The tick offset is ticks times the security's tick size, so PriceTicks 2
                    // with PriceTick 0.01 gives 0.02. A row without a credit security gets no
                    // offset.
                    AppCreditSecurityData creditSecurityData = PresenterHelper.FindCreditSecurity(itm.PrmKey);
                    if (creditSecurityData != null) {
                        priceTicks = this.PriceTicks * creditSecurityData.PriceTick;
                    }


                    // The base price comes from last, ask1 or bid1 market data, or from the
                    // security's limit prices. FiveLevelCancelled uses the upper limit when the
                    // child direction is Buy_105 and the lower limit otherwise, and missing data
                    // leaves 0.
                    switch (PriceType)
                    {
                        case MonitorPriceType.LastPrice:
                            itm.UpdatePriceType(MonitorPriceType.LastPrice);
                            if (marketData != null) {
                                panelValue = marketData.LastPrice;
                            }
                            break;
                        case MonitorPriceType.AskPrice:
                            itm.UpdatePriceType(MonitorPriceType.AskPrice);
                            if (marketData != null) {
                                panelValue = marketData.AskPrice1;
                            }
                            break;
                        case MonitorPriceType.BidPrice:
                            itm.UpdatePriceType(MonitorPriceType.BidPrice);
                            if (marketData != null) {
                                panelValue = marketData.BidPrice1;
                            }

                            break;
                        case MonitorPriceType.UpperLimit:
                            itm.UpdatePriceType(MonitorPriceType.UpperLimit);
                            if (creditSecurityData != null) {
                                panelValue = creditSecurityData.UpperLimitPriceEx;
                            }
                            break;
                        case MonitorPriceType.LowerLimit:
                            itm.UpdatePriceType(MonitorPriceType.LowerLimit);
                            if (creditSecurityData != null) {
                                panelValue = creditSecurityData.LowerLimitPriceEx;
                            }
                            break;
                        case MonitorPriceType.FiveLevelCancelled:
                            itm.UpdatePriceType(MonitorPriceType.FiveLevelCancelled);
                            if (creditSecurityData != null) {
                                panelValue = this.m_ChildDirection == ApiCreditDirectionType.Buy_105 ? creditSecurityData.UpperLimitPriceEx : creditSecurityData.LowerLimitPriceEx;
                            }

                            break;
                    }
                    // Only market-based types get the offset, so a last price of 10.00 with offset
                    // 0.02 becomes 10.02; limit prices are used as they are.
                    if (this.PriceType == MonitorPriceType.LastPrice
                       || this.PriceType == MonitorPriceType.AskPrice
                       || this.PriceType == MonitorPriceType.BidPrice)
                    {
                        panelValue += priceTicks;
                    }

                    // Stored as a string. Btn_Confirm_MouseClick parses it back and treats
                    // unparsable or non-positive values as invalid.
                    itm.ExecutePrice = panelValue.ToString();
                    itemsArr[i] = itm;

                    // The estimate counts only ticked rows; a price of 10.02 at a volume of 1000
                    // adds 10020.
                    if (itm.IsSelected) { 
                        totalAmount += panelValue * itm.ExecuteVolume;
                    }

                    // Short-sell rows refresh their available volume from the quota whose PrmScKey
                    // equals the row's PrmKey; rows without a match keep their old value.
                    if (m_TargetDirection == ApiCreditDirectionType.Sell_111) {
                        var rptMrg = positionQuotas?.Find(x => x.PrmScKey == itm.PrmKey);
                        if (rptMrg != null) {
                            itm.LiveVolume = rptMrg.LiveVolume;
                        }
                    }
                }
            }

            // Controls must only be touched on the UI thread, so the refresh and the label update
            // are posted there through XtraGridHelper.UpdateGuiByInvoker.
            MethodInvoker CalcItemPrice = new MethodInvoker(() =>
            {
                gridViewCreditDebts.RefreshData();

                UpdateStatistics(totalAmount);
            });
            XtraGridHelper.UpdateGuiByInvoker(this, CalcItemPrice);
        }

        private static readonly object obj = new object();

        /// <summary>
        /// Buy mode shows the estimate together with useful margin, or 0 when the presenter has no
        /// real-time info. Sell_111 shows only the estimate, and repay mode leaves the label
        /// unchanged.
        /// </summary>
        private void UpdateStatistics(double totalAmount) {

            var mmCreditPaid = presenter.GetCreditRealTimeInfo();
            double rpFreeMargin = mmCreditPaid?.UsefulMargin ?? 0;

            if (m_TargetDirection == ApiCreditDirectionType.Buy_110) {
                lcStatistics.Text = $"预估金额：{totalAmount:N2}  可用保证金：{rpFreeMargin:N2}";
            } else if (m_TargetDirection == ApiCreditDirectionType.Sell_111) {
                lcStatistics.Text = $"预估金额：{totalAmount:N2}";
            }
        }

        /// <summary>
        /// Setting isDisposed first ends the price loop at its next check. The two lists cleared at
        /// the end belong to the caller, because the setters stored references.
        /// </summary>
        private void BasketCreditTradeForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            isDisposed = true;

            bsCreditDebts.DataSource = null;
            mGBasketSrc.Clear();
            m_CreditDebtSrc.Clear();
            presenter.RegisterBasketCreditView(null);

            brokerSecurities?.Clear();
            positionQuotaDatas?.Clear();
        }
        #endregion

        #region Control

        private void Btn_MoveDown_MouseClick(object sender, MouseEventArgs e)
        {
            this.MoveCheckItem(1);
        }

        private void Btn_MoveUp_MouseClick(object sender, MouseEventArgs e)
        {
            this.MoveCheckItem(-1);
        }

        /// <summary>
        /// Moves the selected debt one place up (-1) or down (+1) in both m_CreditDebtSrc and the
        /// list box, and keeps each tick with its debt. With no selection, or at the first or last
        /// entry, it does nothing.
        /// </summary>
        private void MoveCheckItem(int direction)
        {
            int index = clb_SellRepaySecurity.SelectedIndex;
            if (index < 0) return;
            int targetIndex = index + direction;
            if (direction == 1)
            {
                if (index == clb_SellRepaySecurity.Items.Count - 1) return;
            }
            else if (direction == -1)
            {
                if (index == 0) return;
            }

            // Swaps the two debts in the backing list so that list positions still match the
            // rebuilt list box.
            AppCreditCreditDebtData src = this.m_CreditDebtSrc[index];
            AppCreditCreditDebtData target = this.m_CreditDebtSrc[targetIndex];
            this.m_CreditDebtSrc[targetIndex] = src;
            this.m_CreditDebtSrc[index] = target;

            //上下箭头移动的时候，记录是否是checked状态
            int[] checkedStateArr = clb_SellRepaySecurity.CheckedIndices.ToArray();
            // For example, moving index 2 up to 1 with ticks at {1, 2} turns them into {2, 1}, so
            // every tick follows its debt.
            for (int i = 0; i < checkedStateArr.Length; i++)
            {
                if (index == checkedStateArr[i]) checkedStateArr[i] = targetIndex;
                else if (targetIndex == checkedStateArr[i]) checkedStateArr[i] = index;
            }

            this.clb_SellRepaySecurity.BeginUpdate();
            // The list box is refilled from m_CreditDebtSrc; Clear drops the check states, which
            // are restored below.
            this.clb_SellRepaySecurity.Items.Clear();
            foreach (var item in this.m_CreditDebtSrc.ToArray())
            {
                clb_SellRepaySecurity.Items.Add(item.RepayMoneyDiaplayStr);
            }
            this.clb_SellRepaySecurity.EndUpdate();

            clb_SellRepaySecurity.SelectedIndex = targetIndex;
            foreach (int ckstate in checkedStateArr) {
                this.clb_SellRepaySecurity.SetItemCheckState(ckstate, CheckState.Checked);
            }
        }

        /// <summary>
        /// Trading modes send one order per ticked row after volume, price and selection checks.
        /// Sell_112 pairs basket items with ticked debts in order and sends repay orders.
        /// </summary>
        private void Btn_Confirm_MouseClick(object sender, MouseEventArgs e)
        {
            if (m_TargetDirection == ApiCreditDirectionType.Buy_110 || m_TargetDirection == ApiCreditDirectionType.Sell_111) {
                string basketName = cmb_allBasket.Text;
                // Only ticked rows the view currently shows are taken, in view order, so rows
                // hidden by a filter are not sent.
                List<GBasketItemData> basketItems = GetSelectedBasketItem();
                if (basketItems == null || basketItems.Count <= 0) {
                    MessageBox.Show("成分股数据为空");
                    return;
                }

                // Volume check: the prompt names up to three offending securities and adds a
                // trailing marker when there are more. Answering No focuses the first offender's
                // volume cell and aborts.
                List<GBasketItemData> errorItems = basketItems.FindAll(x => x.ExecuteVolume <= 0);
                if (errorItems.Count > 0) {
                    var dot = errorItems.Count > 3 ? "等" : "";
                    if (MessageBox.Show($"{string.Join("、", errorItems.Take(3).Select(x => x.SecurityName))}{dot}股票执行数量不合法，确认要执行么？", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes) {
                        FocusErrorColumn(errorItems[0], colExecuteVolume);
                        return;
                    }
                }


                // Price check: text that does not parse counts as 0 and is therefore invalid, with
                // the same prompt-and-focus flow.
                List<GBasketItemData> errorItems2 = basketItems.FindAll(x => {
                    double.TryParse(x.ExecutePrice, out double d);
                    return d <= 0;
                });
                if (errorItems2.Count > 0) {
                    var dot = errorItems2.Count > 3 ? "等" : "";
                    if (MessageBox.Show($"{string.Join("、", errorItems2.Take(3).Select(x => x.SecurityName))}{dot}股票执行价格不合法，确认要执行么？","提示", MessageBoxButtons.YesNo) != DialogResult.Yes) {
                        FocusErrorColumn(errorItems2[0], colExecutePrice);
                        return;
                    }
                }
                




                StringBuilder warningMessage = new StringBuilder();
                // Orders go out only if at least one ticked row remains.
                int realBasket = basketItems.Count(x => x.IsSelected);
                if (realBasket <= 0)
                {
                    MessageBox.Show("未选中成分股");
                    return;
                }


                if (m_TargetDirection == ApiCreditDirectionType.Buy_110)
                {
                    warningMessage.AppendLine($"确认要融资买入选中的{realBasket}只证券？");
                }
                else
                {
                    warningMessage.AppendLine($"确认要融券卖出选中的{realBasket}只证券？");
                }
                // On Yes one order is sent for each ticked row; No sends nothing.
                if (MessageBox.Show(warningMessage.ToString(), "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    foreach (var item in basketItems)
                    {
                        if (item.IsSelected)
                        {
                            double exePrice = 0;
                            double.TryParse(item.ExecutePrice, out exePrice);

                            //成交市场
                            char deliMarket = (char)0;
                            deliMarket = (char)EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", item.ExchangeID);

                            // The quota is common by default; only a Sell_111 row whose quota text
                            // equals the Special_49 description is sent as special.
                            ApiCreditQuotaType quotaType = ApiCreditQuotaType.Common_48;
                            if (m_TargetDirection == ApiCreditDirectionType.Sell_111) {
                                if (item.CreditQuotaType == DescriptionHelper.GetEnumFieldDescription(ApiCreditQuotaType.Special_49)) {
                                    quotaType = ApiCreditQuotaType.Special_49;
                                }
                            }

                            

                            // The order direction comes from the target direction, not from the
                            // row's Direction field.
                            char direction = m_TargetDirection == ApiCreditDirectionType.Sell_111 ? (char)ApiCreditDirectionType.Sell_106 : (char)ApiCreditDirectionType.Buy_105;
                            MonitorPriceType priceType = MonitorPriceType.LimitPrice;
                            ApiStockTimeConditionType orderType = ApiStockTimeConditionType.Canceled_51;
                            ApiStockVolumeConditionType volumeType = ApiStockVolumeConditionType.Any_49;
                            // The default is a limit order with time condition Canceled_51.
                            // FiveLevelCancelled rows go as five-level price with IOC and carry
                            // the limit-based price from CalcItemPrice.
                            if (item.priceType == MonitorPriceType.FiveLevelCancelled)
                            {
                                priceType = MonitorPriceType.FiveLevelPrice;
                                orderType = ApiStockTimeConditionType.IOC_49;
                                volumeType = ApiStockVolumeConditionType.Any_49;
                            }
                            presenter.CreditOrderPlace(item.StockID, direction, ((char)priceType), ((char)orderType), ((char)volumeType), deliMarket, item.ExecuteVolume, exePrice
                                , ((char)quotaType), item.InvestorId, item.ShareHolderId, this.CurrentNodeID);
                        }
                    }
                    // Setting DialogResult closes the form when it was opened with ShowDialog.
                    DialogResult = DialogResult.OK;
                    IsPlaceOrder = true;
                }


            } else if (m_TargetDirection == ApiCreditDirectionType.Sell_112) {
                // Repay mode uses every item of the basket named in the combo, in basket order;
                // the grid's ticks and filter play no part.
                GBasketData basket = GetSelectedGBasket();
                if (basket == null || basket.BasketItems.Count <= 0)
                {
                    MessageBox.Show("成分股数据为空");
                    return;
                }

                // Ticked debts are taken in list order, which the move buttons control.
                int[] checkedIndices = clb_SellRepaySecurity.CheckedIndices.ToArray();
                if (checkedIndices.Length == 0)
                {
                    MessageBox.Show("未选中偿还债务");
                    return;
                }
                List<AppCreditCreditDebtData> checkedDebts = new List<AppCreditCreditDebtData>();
                foreach (int index in checkedIndices)
                {
                    checkedDebts.Add(this.m_CreditDebtSrc[index]);
                }



                StringBuilder warningMessage = new StringBuilder();
                warningMessage.AppendLine("将按如下顺序偿还债务，是否继续？");
                // Pairs the i-th basket item with the i-th ticked debt, and any surplus on either
                // side is ignored; 3 items and 2 ticked debts give 2 repay orders.
                int minOrder = Math.Min(basket.BasketItems.Count, checkedDebts.Count);
                var controlArr = basket.BasketItems.ToArray();
                for (int i = 0; i < minOrder; i++)
                {
                    GBasketItemData itm = controlArr[i];
                    AppCreditCreditDebtData debt = checkedDebts[i];
                    warningMessage.AppendLine(string.Format("卖出：{0}.{1}, {2}股  偿还：{3}, 负债编号：{4}", itm.SecurityName, itm.ExchangeIdStr, itm.ExecuteVolume, debt.RepayMoneyDiaplayStr, debt.CreditDebtID));
                }
                if (MessageBox.Show(warningMessage.ToString(), "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    for (int i = 0; i < minOrder; i++)
                    {
                        #region Place Order To Tora

                        GBasketItemData itm = controlArr[i];
                        AppCreditCreditDebtData debt = checkedDebts[i];

                        //成交市场
                        char deliMarket = (char)0;
                        deliMarket = (char)EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", itm.ExchangeID);

                        // Sent with a price of 0, the fixed codes as written, the debt's ID and
                        // its server id.
                        presenter.CreditBuySellRepay(itm.StockID, deliMarket, 'k', '5', '1', '1', itm.ExecuteVolume, 0d, debt.CreditDebtID, itm.InvestorId, itm.ShareHolderId, debt.ServerId);
                        #endregion
                    }
                    DialogResult = DialogResult.OK;
                    IsPlaceOrder = true;
                }
            }
        }

        /// <summary>
        /// Finds the shown row whose PrmKey matches, focuses the given column and opens its editor.
        /// Every row is checked, so with duplicates the last match ends up focused.
        /// </summary>
        private void FocusErrorColumn(GBasketItemData errVolumeItem, DevExpress.XtraGrid.Columns.GridColumn col) {
            for (int rowHandle = 0; rowHandle < gridViewCreditDebts.RowCount; rowHandle++) {
                if (((GBasketItemData)gridViewCreditDebts.GetRow(rowHandle)).PrmKey == errVolumeItem.PrmKey) {
                    //使滚动条向当前focus行滚动
                    gridViewCreditDebts.FocusedRowHandle = rowHandle > 0 ? rowHandle - 1 : rowHandle + 1;
                    gridViewCreditDebts.FocusedRowHandle = rowHandle;
                    gridViewCreditDebts.FocusedColumn = col;
                    gridViewCreditDebts.ShowEditor();
                }
            }
        }


        #endregion

        #region View Events

        /// <summary>
        /// Returns the saved basket named by the combo text, or null when there is none.
        /// </summary>
        private GBasketData GetSelectedGBasket()
        {
            var key = cmb_allBasket.Text;
            mGBasketSrc.TryGetValue(key, out GBasketData value);
            return value;
        }
        #endregion

        #endregion

        #region Real Implement

        /// <summary>
        /// Rebuilds the basket dictionary on the calling thread and refills the combo on the UI
        /// thread; the combo's current text is left as it is.
        /// </summary>
        public void UpdateGBaskets(List<GBasketData> data)
        {
            mGBasketSrc.Clear();
            // CommonPresenter fills the dictionary first, and baskets from data with the same name
            // then overwrite those entries.
            CommonPresenter.Default.UpdateCreditBasketSrc(mGBasketSrc, true);
            foreach (var x in data.ToArray())
            {
                var bd = x.Clone();
                mGBasketSrc[bd.BasketName] = bd;
            }
            
            // Posted with BeginInvoke, so the combo is updated on the UI thread whichever thread
            // calls this method.
            this.BeginInvoke(new EventHandler((s, e) =>
            {
                this.cmb_allBasket.Properties.BeginUpdate();
                this.cmb_allBasket.Properties.Items.Clear();
                this.cmb_allBasket.Properties.Items.AddRange(mGBasketSrc.Keys.ToArray());
                this.cmb_allBasket.Properties.EndUpdate();
            }));
        }

        /// <summary>
        /// Null or empty input is ignored, and only debts of type '0' are kept, named from the
        /// credit security or their code. They are appended and earlier entries stay, so repeated
        /// calls add to the list.
        /// </summary>
        public void UpdateCreditDebts(List<AppCreditCreditDebtData> data)
        {
            if (data == null) {
                return;
            }
            if (data.Count == 0)
            {
                return;
            }
            foreach (var item in data)
            {
                if (item.CreditDebtType != '0') continue;
                AppCreditSecurityData sctData = this.presenter.FindCreditSecurity(item.SecurityID + "." + item.ExchangeIDStr);
                if (sctData != null)
                {
                    item.SecurityName = sctData.SecurityName;
                }
                else
                {
                    item.SecurityName = item.SecurityID;
                }

                this.m_CreditDebtSrc.Add(item);
            }
            // The list box is rebuilt from all of m_CreditDebtSrc, so entry i always shows element
            // i.
            this.BeginInvoke(new EventHandler((s, e) =>
            {
                this.clb_SellRepaySecurity.BeginUpdate();
                this.clb_SellRepaySecurity.Items.Clear();
                foreach (AppCreditCreditDebtData item in this.m_CreditDebtSrc.ToArray())
                {
                    this.clb_SellRepaySecurity.Items.Add(item.RepayMoneyDiaplayStr);
                }
                this.clb_SellRepaySecurity.EndUpdate();
            }));
        }

        #endregion

        #region Implement IPriceObserver
        /// <summary>
        /// Only a credit-account logout closes the form, after clearing GUI sources and disposing
        /// the presenter; Close then runs FormClosing.
        /// </summary>
        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            if (e.LogoutedAccountType == AppAssetType.Credit)
            {
                DisposeGuiDataSource();
                presenter.Dispose();

                Close();
            }
        }
        #endregion Implement IPriceObserver

        #region Implement IView
        public void DisposeGuiDataSource()
        {

        }
        #endregion
        #endregion END

        /// <summary>
        /// Walks the shown rows in view order and maps each to its index in the binding source,
        /// keeping the ticked ones. A row that throws is skipped by the empty catch.
        /// </summary>
        private List<GBasketItemData> GetSelectedBasketItem()
        {
            List<GBasketItemData> basketItems = new List<GBasketItemData>();
            for (int i = 0; i < gridViewCreditDebts.RowCount; i++)
            {
                try
                {
                    int dataSourceIndex = gridViewCreditDebts.GetDataSourceRowIndex(i);
                    GBasketItemData itm = this.bsCreditDebts[dataSourceIndex] as GBasketItemData;
                    if (itm.IsSelected)
                    {
                        basketItems.Add(itm);
                    }
                }
                catch
                {

                }
            }
            return basketItems;

        }

        #region checkedBox Events

        /// <summary>
        /// Inverts every row in the list, including rows hidden by a filter, and only when the box
        /// becomes ticked; unticking changes no rows.
        /// </summary>
        private void CeCheckOther_CheckedChanged(object sender, EventArgs e)
        {
            if (ceCheckOther.Checked)
            {
                if (ceCheckAll.Checked)
                {
                    // The select-all handler is detached while unticking that box, because
                    // otherwise it would untick every row before the inversion.
                    ceCheckAll.CheckedChanged -= CeCheckAll_CheckedChanged;
                    ceCheckAll.Checked = false;
                    ceCheckAll.CheckedChanged += CeCheckAll_CheckedChanged;
                }

                List<GBasketItemData> datasrc = bsCreditDebts.DataSource as List<GBasketItemData>;
                for (int i = 0; i < datasrc.Count; i++)
                {
                    GBasketItemData itm = datasrc[i] as GBasketItemData;
                    itm.IsSelected = !itm.IsSelected;
                }
                this.gridViewCreditDebts.RefreshData();
            }
            DoChangeCKEStatus();
        }

        /// <summary>
        /// Both branches untick invert, whose handler then only recomputes the boxes. Every row in
        /// the list, filtered or not, receives the new value.
        /// </summary>
        private void CeCheckAll_CheckedChanged(object sender, EventArgs e)
        {
            bool ck = true;
            if (ceCheckAll.Checked)
            {
                this.ceCheckOther.Checked = false;
                ck = true;
            }
            else
            {
                this.ceCheckOther.Checked = false;
                ck = false;
            }
            List<GBasketItemData> datasrc = bsCreditDebts.DataSource as List<GBasketItemData>;
            for (int i = 0; i < datasrc.Count; i++)
            {
                GBasketItemData itm = datasrc[i] as GBasketItemData;
                itm.IsSelected = ck;
            }
            this.gridViewCreditDebts.RefreshData();

            DoChangeCKEStatus();
        }

        /// <summary>
        /// Writes the editor text into the focused row as soon as it changes. Text that
        /// int.TryParse rejects sets 0, which Btn_Confirm_MouseClick later flags.
        /// </summary>
        private void RepositoryItemVolume_EditValueChanged(object sender, EventArgs e)
        {
            GBasketItemData itm = gridViewCreditDebts.GetRow(gridViewCreditDebts.FocusedRowHandle) as GBasketItemData;
            if (itm != null)
            {
                int targetQuantity;
                int.TryParse((sender as TextEdit).Text, out targetQuantity);
                itm.ExecuteVolume = targetQuantity;
            }
        }

        /// <summary>
        /// Flips the focused row's IsSelected and recomputes the select-all and invert boxes.
        /// </summary>
        private void RepositoryItemCheckEdit1_CheckedChanged(object sender, EventArgs e)
        {
            GBasketItemData itm = gridViewCreditDebts.GetRow(gridViewCreditDebts.FocusedRowHandle) as GBasketItemData;
            if (itm != null)
            {
                itm.IsSelected = !itm.IsSelected;
                DoChangeCKEStatus();
            }
        }

        /// <summary>
        /// Recomputes both boxes from the rows the view shows, with their handlers detached so
        /// setting Checked does not rewrite rows. For example, with 5 rows and 3 ticked, select-all
        /// shows ticked in gray. With all 5 ticked it shows gold and invert is cleared, and with
        /// none ticked it is unticked.
        /// </summary>
        private void DoChangeCKEStatus()
        {
            ceCheckAll.CheckedChanged -= CeCheckAll_CheckedChanged;
            ceCheckOther.CheckedChanged -= CeCheckOther_CheckedChanged;
            List<GBasketItemData> datasrc = new List<GBasketItemData>();
            int totalCount = this.gridViewCreditDebts.RowCount;
            if (totalCount <= 0) return;
            int totalCouter = 0;
            int selectedCount = 0;
            int unselecedCount = 0;
            for (int i = 0; i < totalCount; i++)
            {
                GBasketItemData itm = this.gridViewCreditDebts.GetRow(i) as GBasketItemData;
                totalCouter++;
                if (itm.IsSelected) selectedCount++;
                else unselecedCount++;
            }
            if (selectedCount > 0 && unselecedCount > 0)
            {
                this.ceCheckAll.Checked = true;
                this.ceCheckAll.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
            }
            if (selectedCount == totalCouter)
            {
                this.ceCheckAll.Checked = true;
                this.ceCheckOther.Checked = false;
                this.ceCheckAll.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            }
            if (unselecedCount == totalCouter)
            {
                this.ceCheckAll.Checked = false;
                this.ceCheckAll.Properties.Appearance.ForeColor = System.Drawing.Color.Gold;
            }

            ceCheckAll.CheckedChanged += CeCheckAll_CheckedChanged;
            ceCheckOther.CheckedChanged += CeCheckOther_CheckedChanged;

        }

        #endregion

        #region 节点

        /// <summary>
        /// Lists every node in multi-node mode, otherwise only the current node. The caption suffix
        /// added here is the one CurrentNodeID strips, so the two must use the same text.
        /// </summary>
        private void UpdateNodeSource()
        {
            List<string> src = new List<string>();
            if (Global.IsCRTMultiNode)
            {
                foreach (var item in MtpNodeManger.Dft.CrtNodes)
                {
                    src.Add(item.nodeId + "号节点");
                }
            }
            else
            {
                src.Add(MtpNodeManger.Dft.CurCRTNode.nodeId + "号节点");
            }
            MethodInvoker bind = new MethodInvoker(() =>
            {
                this.cbeNode.Properties.BeginUpdate();
                this.cbeNode.Properties.Items.Clear();
                this.cbeNode.Properties.Items.AddRange(src);
                this.cbeNode.Properties.EndUpdate();
                // The first node is chosen by default, so CurrentNodeID has a value before the
                // user picks one.
                this.cbeNode.SelectedIndex = 0;
            });
            XtraGridHelper.UpdateGuiByInvoker(this, bind);
        }
        /// <summary>
        /// The node picker is shown only when several nodes are configured.
        /// </summary>
        private void SetNodeVisibility()
        {
            if (Global.IsCRTMultiNode)
            {
                this.lciNode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                this.lciNode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// Left empty; the node is read through CurrentNodeID whenever a shareholder lookup or an
        /// order needs it.
        /// </summary>
        private void CbeNode_SelectedIndexChanged(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// In multi-node mode the suffix is stripped from the combo text, so the caption for node 3
        /// yields "3"; otherwise the current node's id is returned.
        /// </summary>
        private string CurrentNodeID
        {
            get
            {
                if (Global.IsCRTMultiNode)
                {
                    return this.cbeNode.Text.Replace("号节点", "");
                }
                else
                {
                    return MtpNodeManger.Dft.CurCRTNodeId;
                }
            }
        }

        #endregion
    }
}
