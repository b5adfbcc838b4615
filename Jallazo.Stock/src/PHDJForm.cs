/*
 * Drives an after-hours fixed-price stock order window: the user picks an account and shareholder
 * code, chooses a security from a lookup, and sends a buy or sell limit order with the after-price
 * time condition. On Load the account combos are filled first, then a PHPresenter is created with
 * this form as its view and asked to load the security list and existing after-hours orders. Data
 * comes back through the public Update methods, which can run off the UI thread and so marshal
 * onto it. Closing the lookup fetches market data for the chosen security and narrows the
 * shareholder list to its exchange. A stock-account logout clears the window and closes it.
 */
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.Stock
{
    public partial class PHDJForm : DevExpress.XtraEditors.XtraForm,IPHView<PHPresenter>
    {
        /// <summary>
        /// Created in PHDJForm_Load, not in the constructor, so it is null until the form has
        /// loaded; ReloadInstrumentData checks for this.
        /// </summary>
        public PHPresenter presenter { get; set; }

        /// <summary>
        /// Backing list for the security lookup; it is cleared and refilled in place rather than
        /// replaced, then rebound on the UI thread.
        /// </summary>
        readonly List<AppInstrumentData> mLkSecuritySrc = new List<AppInstrumentData>();
        /// <summary>
        /// Orders keyed by PrmKey, so a later update for the same order replaces its row instead of
        /// adding a duplicate.
        /// </summary>
        readonly Dictionary<string, AppToraOrderData> mPhOrderSrc = new Dictionary<string, AppToraOrderData>();

        /// <summary>
        /// True only when more than one stock investor account exists; OrderPlace then sends the
        /// combo's account, otherwise an empty string.
        /// </summary>
        bool continsMoreInverst;
        /// <summary>
        /// Set in InitInvestors; when false both shareholder loaders return at once and the
        /// shareholder row stays hidden.
        /// </summary>
        bool continsMoreShareHolder ;

        /// <summary>
        /// Last security chosen from the lookup; cmbInvestors_SelectedIndexChanged uses its
        /// exchange to filter shareholder codes for the newly chosen account.
        /// </summary>
        AppInstrumentData currentSecurity;

        public PHDJForm()
        {
            this.InitializeComponent();

            // Styles the grid and editors; it only touches controls, so it must follow
            // InitializeComponent.
            this.InitGui();
            // Lets the form see key events before the focused control does.
            this.KeyPreview = true;

            this.lke_SecurityID.Closed += Lke_SecurityID_Closed;

            this.btn_Buy.MouseClick += Btn_Buy_MouseClick;
            this.btn_Sell.MouseClick += Btn_Sell_MouseClick;

            // Subscribed for the form's lifetime and removed again in PHDJForm_FormClosing.
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;

            this.Load += PHDJForm_Load;

            this.FormClosing += PHDJForm_FormClosing;
        }

        /// <summary>
        /// 新控件回车激活为label+value的标准操作模式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void TabEnter_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Turns Enter into a Tab keystroke, so focus moves on to the next control in tab
                // order.
                SendKeys.Send("{Tab}");
            }
        }

        void InitInvestors()
        {
            List<string> accountList = LoginAccountManager.Default.GetInvestors(AppAssetType.Stock, true);
            // Must be set before either InitShareHolderByInvertId call below, because those
            // methods return early while it is false.
            continsMoreShareHolder  = LoginAccountManager.Default.ContinsMoreShareHolder(AppAssetType.Stock);

            // With zero or one account the investor row is hidden and the logged-in stock investor
            // is used instead.
            if (accountList != null && accountList.Count >1 )
            {
                this.cmbInvestors.Properties.BeginUpdate();
                cmbInvestors.Properties.Items.Clear();
                cmbInvestors.Properties.Items.AddRange(accountList);
                cmbInvestors.Properties.EndUpdate();

                // Prefers the active account when the current asset type is stock; otherwise falls
                // back to the stored stock login.
                if (LoginAccountManager.Default.CurrentAccountAsset == AppAssetType.Stock)
                {
                    cmbInvestors.Text = LoginAccountManager.Default.CurrentInvestorID;
                }
                else
                {
                    cmbInvestors.Text = Global.LoginedStockInvestorID;
                }

                continsMoreInverst = true;
                InitShareHolderByInvertId(cmbInvestors.Text);
            }
            else
            {
                continsMoreInverst = false;
                lciInvestor.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                InitShareHolderByInvertId(Global.LoginedStockInvestorID);
            }

            if (!continsMoreShareHolder )
            {
                lciShareholder.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }

        }

        void InitShareHolderByInvertId(string inverId)
        {
            if (!continsMoreShareHolder )
            {
                return;
            }

            // Unfiltered list of the account's stock shareholder codes; the first entry is
            // selected afterwards.
            var data = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, inverId);

            this.cmbShareHolder.Properties.BeginUpdate();
            cmbShareHolder.Properties.Items.Clear();
            cmbShareHolder.Properties.Items.AddRange(data);
            cmbShareHolder.Properties.EndUpdate();

              cmbShareHolder.SelectedIndex = 0;
        }
        void InitShareHolderByInvertId(string inverId, ToraExchangeType exchangeType)
        {
            if (!continsMoreShareHolder)
            {
                return;
            }

            // With no known exchange, falls back to the unfiltered shareholder list.
            if (exchangeType == ToraExchangeType.None)
            {
                InitShareHolderByInvertId(inverId);
                return;
            }

            // The exchange enum value is cast to a char as the exchange key for filtering
            // shareholder codes.
            var data = LoginAccountManager.Default.GetStockShareholderAll(AppAssetType.Stock, inverId, (char) exchangeType);

            this.cmbShareHolder.Properties.BeginUpdate();
            cmbShareHolder.Properties.Items.Clear();
            cmbShareHolder.Properties.Items.AddRange(data);
            cmbShareHolder.Properties.EndUpdate();

            cmbShareHolder.SelectedIndex = 0;
        }

        void Btn_Sell_MouseClick(object sender, MouseEventArgs e)
        {
            this.OrderPlace(ApiToraDirectionType.Sell);
        }

        void Btn_Buy_MouseClick(object sender, MouseEventArgs e)
        {
            this.OrderPlace(ApiToraDirectionType.Buy);
        }

        void Lke_SecurityID_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            var sltSecurity = GetSltSecurity();
            if (sltSecurity == null)
            {
                return;
            }

            // Pulls the current snapshot from the presenter so the price, limits and volumes show
            // at once, before any pushed update.
            var marketData = presenter.TryGetMarket(sltSecurity.PrmKey, sltSecurity.SecurityId, sltSecurity.exchangeId);

            UpdateMarketContent(marketData);

            // Stored only after the null check, so currentSecurity always holds a security the
            // lookup actually returned.
            currentSecurity = sltSecurity;

            ToraExchangeType exchtype = ToraExchangeType.None;
              exchtype = (ToraExchangeType)sltSecurity.exchangeId;
            if (!continsMoreInverst )
            {
                this.InitShareHolderByInvertId(Global.LoginedStockInvestorID, exchtype);
            }
            else
            {
                InitShareHolderByInvertId(cmbInvestors.Text, exchtype);
            }

            // Removing before adding keeps exactly one subscription, however many times the lookup
            // is closed.
            InstrumentDataUpdatePresenter.Instance.updateInstrument -= ReloadInstrumentData;
            InstrumentDataUpdatePresenter.Instance.updateInstrument += ReloadInstrumentData;
        }

        void PHDJForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            AppAccountLogouedHandler.Default.OnAccountLogouted -= Default_OnAccountLogouted;

            // Releases the presenter created in PHDJForm_Load.
            presenter.Dispose();

            InstrumentDataUpdatePresenter.Instance.updateInstrument -= ReloadInstrumentData;
        }

        void PHDJForm_Load(object sender, EventArgs e)
        {
            // Runs before the presenter exists because it only reads LoginAccountManager and fills
            // the combos.
            this.InitInvestors();
            this.presenter = new PHPresenter(this);
            this.presenter.LoadLkSecurity();
            this.presenter.LoadPHOrders();
        }

        public void ReloadInstrumentData()
        {
            if (this.presenter != null)
            {
                this.presenter.LoadLkSecurity();
            }
        }

        void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            if (e.LogoutedAccountType == AppAssetType.Stock)
            {

                // Logout of other asset types is ignored; only a stock logout wipes the window.
                this.DisposeGuiDataSource();
                this.Close();
            }
        }

        void InitGui()
        {
            // Right-aligns every column header and cell before the shared grid helper applies its
            // own styling.
            foreach (DevExpress.XtraGrid.Columns.GridColumn c in this.gridViewPHOrders.Columns)
            {
                c.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                c.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            }

            XtraGridHelper.InitAppGridViewGUI(this.gridViewPHOrders);
            XtraGridHelper.InitAppFormGUI(this);

            this.lke_SecurityID.BackColor = AppConstantString.AppGridBackColor;
            this.lke_SecurityID.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.cmbInvestors.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.cmbShareHolder.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            this.spe_Price.BackColor = AppConstantString.AppGridBackColor;
            this.spe_Volume.BackColor = AppConstantString.AppGridBackColor;

            this.btn_Buy.Appearance.BackColor = AppConstantString.MarketGrid_HTML_UpColor;
            this.btn_Buy.ForeColor = Color.White;
            this.btn_Sell.Appearance.BackColor = AppConstantString.MarketGrid_HTML_DownColor;
            this.btn_Sell.ForeColor = Color.White;

            this.cmbInvestors.BackColor = AppConstantString.AppGridBackColor;
            this.cmbShareHolder.BackColor = AppConstantString.AppGridBackColor;
        }
        public void UpdateLKSecurity(List<AppInstrumentData> data)
        {
            // Null or empty results are ignored, so the lookup keeps its previous entries rather
            // than going blank.
            if (data == null)
            {
                return;
            }
            if (data.Count <= 0)
            {
                return;
            }

            // BeginInvoke queues the rebind on the UI thread without blocking the caller; the list
            // is changed only inside that callback.
            this.BeginInvoke(new EventHandler(
                                  (a, b) => {
                                      mLkSecuritySrc.Clear();
                                      mLkSecuritySrc.AddRange(data);

                                      this.appInstrumentDataBindingSource.DataSource = mLkSecuritySrc;
                                      this.appInstrumentDataBindingSource.ResetBindings(false);
                                      }));
        }

        public void UpdatePHOrders(List<AppToraOrderData> data)
        {
            if (data == null)
            {
                return;
            }
            // An empty batch leaves the grid as it is; orders are never removed here, only added
            // or replaced.
            if (data.Count <= 0)
            {
                return;
            }

            this.BeginInvoke(new EventHandler(
                                  (a, b) => {
                                      foreach (var e in data)
                                      {
                                          if(string.IsNullOrEmpty(e.SecurityName))
                                          {
                                              // Looks up a missing name by SecurityID plus
                                              // exchange, e.g. SecurityID "600000" with
                                              // ExchangeIDStr "SH" gives the key "600000.SH"; if
                                              // that fails the code itself is shown as the name.
                                              var sd = presenter.FindSecurity(e.SecurityID + "." + e.ExchangeIDStr);
                                              if(sd!=null)
                                              {
                                                  e.SecurityName = sd.SecurityName;
                                              }
                                              else
                                              {
                                                  e.SecurityName = e.SecurityID;
                                              }
                                          }
                                          mPhOrderSrc[e.PrmKey] = e;
                                      }

                                      // A fresh list copy of the dictionary values is bound on
                                      // each batch, so the grid shows every order received so far.
                                      this.appToraOrderDataBindingSource.DataSource = mPhOrderSrc.Values.ToList();
                                      this.appToraOrderDataBindingSource.ResetBindings(false);
                                  }));
        }

        public void UpdateMonitorMarket(AppMarketData data)
        {
            this.UpdateMarketContent(data);
        }

        public void ShowToast(string msg)
        {
            // A null message counts as success; otherwise any message containing the failure text
            // is treated as a failure.
            bool success = true;
            if (msg != null)
            {
                success = !msg.Contains("失败");
            }

            if (success)
            {
                // Each outcome is shown only if its own toast setting is enabled, so successes and
                // failures can be muted separately.
                if (PrivateSettingConfigManager.PrivateSetting.TradeCommonSet.StockTradeResponseTipedByToast_Success)
                {
                    this.BeginInvoke(new EventHandler(
                                          (a, b) => { Toast.Show(msg , this.Bounds); }));
                }
            }
            else
            {
                if (PrivateSettingConfigManager.PrivateSetting.TradeCommonSet.StockTradeResponseTipedByToast_Failed)
                {
                    this.BeginInvoke(new EventHandler(
                                          (a, b) => { Toast.Show(msg , this.Bounds); }));
                }
            }
        }

        void UpdateMarketContent(AppMarketData market)
        {
            if (market == null)
            {
                return;
            }

            if (this.InvokeRequired)
            {
                // Invoke, not BeginInvoke, so the labels are updated before the caller goes on.
                this.Invoke(new EventHandler((a, b) => DoUpdateMarketContent(market)));
                return;
            }

            DoUpdateMarketContent(market);
        }

        void DoUpdateMarketContent(AppMarketData market)
        {
            // Every market update overwrites the price editor with the last price, replacing any
            // price the user has typed.
            this.spe_Price.Value = (decimal) market.LastPrice;

            // Formats to two decimals, e.g. 10.5 shows as "10.50".
            this.lbl_LastPrice.Text = market.LastPrice.ToString("f2");
            this.lbl_UpperLmt.Text = market.UpperLmtPrice.ToString("f2");
            this.lbl_LowerLmt.Text = market.LowerLmtPrice.ToString("f2");
            this.lbl_BuyVol.Text = market.BidVolume1Str ;
            this.lbl_SellVol.Text = market.AskVolume1Str ;
        }

        AppInstrumentData GetSltSecurity()
        {
            AppInstrumentData securityData = null;
            // Returns the data object of the chosen lookup row, or null when nothing is chosen.
            var o = this.lke_SecurityID.GetSelectedDataRow();
            if (o != null)
            {
                try
                {
                    securityData = o as AppInstrumentData;
                }
                catch
                {
                }
            }

            return securityData;
        }

        void OrderPlace(ApiToraDirectionType pDirection)
        {
            var sltSecurity = GetSltSecurity();
            if (sltSecurity == null)
            {
                MessageBox.Show("无效证券合约.");
                return;
            }

            // The volume editor holds whole numbers only, so the cast keeps the entered count;
            // zero or negative values are refused.
            int inst_volume = (int)this.spe_Volume.Value;
            if (inst_volume <= 0)
            {
                MessageBox.Show("非法委托量.");
                return;
            }

            // The price comes from the editor, which market updates set to the last price unless
            // the user changed it.
            double inst_price = (double)this.spe_Price.Value;
            if (inst_price <= 0)
            {
                MessageBox.Show("非法委托价.");
                return ;
            }

            string selectedInverstId = "";
            string selectedHold = "";

            if (continsMoreInverst)
            {
                selectedInverstId = cmbInvestors.Text;
            }
            // The shareholder code is sent only when the shareholder row is shown; otherwise it
            // stays an empty string.
            if(continsMoreShareHolder )
            {
                selectedHold = cmbShareHolder.Text;
            }

            // Sends a limit order with the after-price time condition and any-volume condition;
            // the remaining literal arguments are passed as they stand.
            OrderInsertTemplatePresenter.Default.RequestOrderInsert(sltSecurity, pDirection ,
                                                                 MonitorPriceType.Limit , ApiStockTimeConditionType.AfterPrice , 
                                                                 ApiStockVolumeConditionType.Any, inst_volume, inst_price, "",-1,0, selectedInverstId ,selectedHold ,"");
        }

        public void DisposeGuiDataSource()
        {
            // The order cache and grid binding are cleared on the calling thread; only the label
            // reset is marshalled to the UI thread.
            this.mPhOrderSrc.Clear();
            this.appToraOrderDataBindingSource.DataSource = null;

            if (this.InvokeRequired)
            {
                this.Invoke(new EventHandler((a, b) => DoClearGuiCache()));
            }
            else
            {
                DoClearGuiCache();
            }
            this.Close();
        }

        void DoClearGuiCache()
        {
            // Resets the labels to the same placeholder text the designer gives them.
            this.lbl_LastPrice.Text = "0.00";
            this.lbl_UpperLmt.Text = "0.00";
            this.lbl_LowerLmt.Text = "0.00";
            this.lbl_BuyVol.Text = "0";
            this.lbl_SellVol.Text = "0";
        }

        void cmbInvestors_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Before any security has been chosen the exchange stays None, which loads the
            // unfiltered shareholder list.
            ToraExchangeType exchtype = ToraExchangeType.None;
            if (currentSecurity != null)
            {
                exchtype = (ToraExchangeType)currentSecurity.exchangeId;
            }

            InitShareHolderByInvertId(cmbInvestors.Text ,exchtype );
        }
    }
}
