/*
 * Provides a batch credit-order dialog with three modes chosen by the target direction. Margin buy
 * and short sell edit a grid of basket rows, and sell-to-repay pairs a saved basket with debts
 * checked in a reorderable list. Rows come from saved baskets pushed in by the presenter, from an
 * imported file, or from broker securities and position quotas handed in before the form loads.
 * After load, a background thread reprices every row each second from cached quotes and the chosen
 * price type, while UI handlers keep each row's tick, quota, price-type and tick-offset fields and
 * the two header check boxes in step. Confirming sends one order per ticked row or per debt pair
 * through the presenter, and closing stops the thread and unregisters the view.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using Jallazo.Framework.CommonPart;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Jallazo.Credit
{
    public partial class BasketCreditTradeForm : DevExpress.XtraEditors.XtraForm, ICreditBasketTradeView<CreditTradePresenter>
    {
        /// <summary>
        /// Set by the constructor. The form asks it for baskets, debts, quota, security lookups and
        /// margin, places every order through it, registers itself on it at load and registers null
        /// at closing.
        /// </summary>
        public CreditTradePresenter presenter { get; set; }

        /// <summary>
        /// Chooses the form's mode. Buy and Sell show the editable basket grid and place margin-buy
        /// or short-sell orders. Load treats any other value as repay mode, but Btn_Confirm acts
        /// only on SellRepay. The value also picks the price-type array, the statistics text and
        /// the quota-type layout.
        /// </summary>
        private ApiCreditDirectionType m_TargetDirection;

        /// <summary>
        /// Cast to char and written into each row's Direction. It also decides the five-level price
        /// (upper or lower limit) and the colour of the direction cell.
        /// </summary>
        private ApiCreditDirectionType m_ChildDirection;

        /// <summary>
        /// A plain background thread running UptPrice, not a timer. It loops until isDisposed is
        /// set.
        /// </summary>
        private Thread uptPriceTimer;

        /// <summary>
        /// Set only in FormClosing. The pricing thread tests it before each loop turn and before
        /// each row, so it stops within one row or one sleep.
        /// </summary>
        private bool isDisposed;

        /// <summary>
        /// Set together with DialogResult.OK once orders have been sent, so a caller can tell after
        /// the dialog closes whether anything was placed.
        /// </summary>
        public bool IsPlaceOrder;

        /// <summary>
        /// Supplied by SetBrokerSecurities. In Buy mode, a non-empty list is turned into rows by
        /// InitBasketDatas at load. The list object passed in is the one stored, so the Clear at
        /// closing empties the caller's list as well.
        /// </summary>
        private List<AppCreditBrokerCreditSecurity> brokerSecurities;

        /// <summary>
        /// Supplied by SetPositionQuotaDatas. In Sell mode, a non-empty list pre-fills the grid at
        /// load. CalcItemPrice reads quota from the presenter instead. Cleared at closing like
        /// brokerSecurities.
        /// </summary>
        private List<AppCreditPositionQuotaData> positionQuotaDatas;

        /// <summary>
        /// Written on the UI thread each time a new list is bound, and cleared by the pricing
        /// thread when it abandons its pass.
        /// </summary>
        private bool reload;

        private static readonly object obj = new object();

        /// <summary>
        /// Cloned baskets keyed by BasketName and filled by UpdateGBaskets. The combo items are
        /// these keys, and GetSelectedGBasket looks up the combo text here. When two baskets share
        /// a name, the later one replaces the earlier.
        /// </summary>
        private readonly Dictionary<string, GBasketData> mGBasketSrc = new Dictionary<string, GBasketData>();

        /// <summary>
        /// Repayable debts kept in list-box order: entry i is list-box item i. UpdateCreditDebts
        /// appends to it, MoveCheckItem swaps entries, and Btn_Confirm reads it by checked index.
        /// </summary>
        private readonly List<AppCreditCreditDebtData> m_CreditDebtSrc = new List<AppCreditCreditDebtData>();

        /// <summary>
        /// Price types for Buy mode. InitPriceTypes builds the radio items in this order, and
        /// PriceType maps the radio index back through the same array.
        /// </summary>
        private System.Enum[] creditBuyPriceTypes = new Enum[]
        {
            MonitorPriceType.LastPrice,
            MonitorPriceType.BidPrice1,
            MonitorPriceType.AskPrice1,
            MonitorPriceType.UpperLimitPrice,
            MonitorPriceType.LowerLimitPrice,
            MonitorPriceType.FiveLevelCancel
        };

        /// <summary>
        /// Price types for Sell mode. It holds the same six entries in the same order as the buy
        /// array, so both modes show the same radio choices.
        /// </summary>
        private System.Enum[] creditSellPriceTypes = new Enum[]
        {
            MonitorPriceType.LastPrice,
            MonitorPriceType.BidPrice1,
            MonitorPriceType.AskPrice1,
            MonitorPriceType.UpperLimitPrice,
            MonitorPriceType.LowerLimitPrice,
            MonitorPriceType.FiveLevelCancel
        };

        /// <summary>
        /// Only wires events and stores the two directions and the presenter. No data is loaded
        /// until the Load handler runs, which needs the presenter to be non-null.
        /// </summary>
        public BasketCreditTradeForm(ApiCreditDirectionType pDirection, ApiCreditDirectionType pChildDirection, CreditTradePresenter pPresenter)
        {
            InitializeComponent();
            InitGui();
            CommonControlStyleManage.SetFormSizConst(this, Size);
            Load += new EventHandler(BasketCreditTradeForm_Load);
            FormClosing += new FormClosingEventHandler(BasketCreditTradeForm_FormClosing);
            btn_Confirm.MouseClick += new MouseEventHandler(Btn_Confirm_MouseClick);
            btn_MoveUp.MouseClick += new MouseEventHandler(Btn_MoveUp_MouseClick);
            btn_MoveDown.MouseClick += new MouseEventHandler(Btn_MoveDown_MouseClick);
            btn_manageBasket.MouseClick += new MouseEventHandler(Btn_manageBasket_MouseClick);
            rg_priceType.SelectedIndexChanged += new EventHandler(Rg_priceType_SelectedIndexChanged);
            cmb_allBasket.SelectedIndexChanged += new EventHandler(Cmb_allBasket_SelectedIndexChanged);

            m_TargetDirection = pDirection;
            m_ChildDirection = pChildDirection;
            presenter = pPresenter;
            // If the credit account logs out, the presenter is disposed and the form closes.
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
            rgCreditQuotaType.SelectedIndexChanged += RgCreditQuotaType_SelectedIndexChanged;
            sePriceTicks.ValueChanged += SePriceTicks_ValueChanged;
        }

        /// <summary>
        /// Stores the reference only. It must be called before the form loads, since
        /// InitBasketDatas reads it once in the Load handler.
        /// </summary>
        public void SetBrokerSecurities(List<AppCreditBrokerCreditSecurity> brokerSecurities)
        {
            this.brokerSecurities = brokerSecurities;
        }

        /// <summary>
        /// Stores the reference only. Like SetBrokerSecurities, it must be called before load for
        /// the Sell-mode pre-fill to see it.
        /// </summary>
        public void SetPositionQuotaDatas(List<AppCreditPositionQuotaData> positionQuotaDatas)
        {
            this.positionQuotaDatas = positionQuotaDatas;
        }

        /// <summary>
        /// Prepares one row of a saved basket when that basket is picked in the combo. The execute
        /// volume resets to the saved Volume, so earlier grid edits are lost. The investor becomes
        /// the logged-in credit investor, and quota text, price type, child direction and tick
        /// count are taken from the current controls.
        /// </summary>
        private void InitBasketItem(GBasketItemData x)
        {
            // An item with no positive volume starts unticked.
            if (x.Volume <= 0)
            {
                x.IsSelected = false;
            }

            x.ExecuteVolume = x.Volume;
            x.InvestorId = Global.LoginedCreditInvestorID;
            // The exchange text is mapped through the translate helper to the exchange enum before
            // the shareholder lookup. Imported, broker and quota rows repeat the same mapping.
            x.ShareHolderId = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit, x.InvestorId, (ToraExchangeType)EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", x.ExchangeID));
            x.CreditQuotaType = this.CreditQuotaTypeTx;
            x.UpdatePriceType(this.PriceType);
            x.Direction = (char)(this.m_ChildDirection);
            x.PriceTicks = this.PriceTicks;
        }

        /// <summary>
        /// Runs on the UI thread, queued by UserMarketLoad. It parses the chosen file, stops on a
        /// whole-file format error, and lets the user accept or drop a file with row errors.
        /// Otherwise it reports the loaded count. Each file row then becomes a grid item, with the
        /// logged-in investor and a looked-up shareholder used when the file leaves those fields
        /// empty.
        /// </summary>
        private void LoadImportFile(object sender, System.EventArgs e)
        {
            string fileName = openFileDialog1.FileName;
            string safeFileName = openFileDialog1.SafeFileName;
            // The import requires an investor column only when more than one credit investor is
            // logged in.
            bool needInverstor = LoginAccountManager.Default.GetInvestors(AppAssetType.Credit, true).Count > 1;
            string errorFormatInfo;
            UserGMarket gdata = UserGMarketManage.DefaultGMarket.LoadStandFileData(fileName, safeFileName, out errorFormatInfo, out List<ErrorLoadFileLog> errorLogs, true, needInverstor, false, 1);
            if (gdata == null && !string.IsNullOrEmpty(errorFormatInfo))
            {
                MessageBox.Show("读取格式有误：" + errorFormatInfo);
                return;
            }
            if (errorLogs.Count > 0)
            {
                DialogResult ret = DialogResult.Yes;
                // The error dialog is shown modally over this form. Any answer other than Yes
                // abandons the import.
                this.Invoke(new Action(() =>
                {
                    // The error dialog is given the error list, the number of loaded rows and the
                    // number of errors.
                    ret = (new ErrorLoadFileLogForm(errorLogs, gdata.GList.Count, errorLogs.Count)).ShowDialog(this);
                }));
                if (ret != DialogResult.Yes)
                {
                    return;
                }
            }
            else
            {
                this.Invoke(new Action(() =>
                {
                    MessageBox.Show(string.Format("{0}已全部装载{1}条", Path.GetFileName(fileName), gdata.GList.Count));
                }));
            }
            // Imported rows become a temporary basket that is bound directly and never added to
            // the basket combo.
            List<UserGMarketData> gDatas = UserGMarketManage.CloneList(gdata);
            var importItems = new List<GBasketItemData>();
            gDatas.ForEach(x =>
            {
                GBasketItemData item = new GBasketItemData();
                item.StockID = x.SecurityId;
                item.ExchangeID = x.ExchangeId;
                // Imported rows take their execute volume straight from the file. Unlike
                // saved-basket rows, they get no price type here and pick one up on the next
                // pricing pass.
                item.ExecuteVolume = x.Volume;
                if (string.IsNullOrEmpty(x.InverstroId))
                {
                    item.InvestorId = Global.LoginedCreditInvestorID;
                }
                else
                {
                    item.InvestorId = x.InverstroId;
                }
                if (string.IsNullOrEmpty(x.ShareHolderId))
                {
                    item.ShareHolderId = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit, item.InvestorId, (ToraExchangeType)EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", item.ExchangeID));
                }
                else
                {
                    item.ShareHolderId = x.ShareHolderId;
                }
                // The security key is built as "code.exchange". When no credit security matches,
                // the code itself is shown as the name.
                AppCreditSecurityData data = this.presenter.FindCreditSecurity(x.SecurityId + "." + x.ExchangeId);
                if (data != null)
                {
                    item.SecurityName = data.SecurityName;
                }
                else
                {
                    item.SecurityName = item.StockID;
                }
                item.CreditQuotaType = this.CreditQuotaTypeTx;
                item.Direction = (char)this.m_ChildDirection;
                item.PriceTicks = this.PriceTicks;
                importItems.Add(item);
            });
            // Binding replaces whatever basket was shown. The reload flag set just below makes the
            // pricing thread drop any pass still walking the previous list.
            bsCreditDebts.DataSource = importItems;
            ceCheckAll.Checked = true;
            reload = true;
            // In Sell mode, the quota-type picker is shown and the grid's quota combo becomes
            // editable, undoing the read-only state that Load sets.
            if (m_TargetDirection == ApiCreditDirectionType.Sell)
            {
                lciCreditQuotaType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                repositoryItemComboBox1.BorderStyle = BorderStyles.Simple;
                repositoryItemComboBox1.ReadOnly = false;
            }
        }

        /// <summary>
        /// Prices every row once. It refreshes the last price from cached quotes, picks a base
        /// price by the selected type and adds the tick offset for market quotes. It then stores
        /// ExecutePrice as text, sums price × volume over ticked rows and, in Sell mode, refreshes
        /// LiveVolume. A pass that stops early on reload or isDisposed updates neither the grid nor
        /// the statistics.
        /// </summary>
        private void CalcItemPrice()
        {
            // Without a window handle the invoke at the end has nowhere to marshal to, so the pass
            // is skipped until the form is shown.
            if (!IsHandleCreated)
            {
                return;
            }
            GBasketItemData[] array = null;
            // Only a List<GBasketItemData> source is priced. With a null source the grid is still
            // refreshed and the statistics show zero.
            List<GBasketItemData> list = bsCreditDebts.DataSource as List<GBasketItemData>;
            double totalAmount = 0.0;
            if (list != null)
            {
                array = new GBasketItemData[list.Count];
                // Quota is fetched once per pass, not once per row.
                List<AppCreditPositionQuotaData> positionQuota = presenter.GetCreditPositionQuota();
                for (int i = 0; i < list.Count; i++)
                {
                    // The background loop checks this flag on every item. When a new basket is
                    // bound, the pass in progress stops at once and clears the flag, so prices
                    // from the old list are never written. The next one-second pass then works on
                    // the new list.
                    if (reload || isDisposed)
                    {
                        reload = false;
                        return;
                    }
                    GBasketItemData itm = list[i];
                    // With no cached quote, LastPrice keeps its old text and a market-quote price
                    // starts at 0. Only the tick offset is then added: with PriceTicks 2 and
                    // PriceTick 0.01, the row is priced 0.02.
                    AppMarketData marketdata = Jallazo.BizAdapter.Mvp.PresenterHelper.FindCacheMarket(itm.StockID, itm.ExchangeID, true);
                    if (marketdata != null)
                    {
                        itm.LastPrice = marketdata.LastPriceStr;
                    }
                    double oPriceTicks = 0.0;
                    // Looked up by the row's PrmKey. Without a match, the limit and five-level
                    // prices stay 0 and the tick offset is 0.
                    AppCreditSecurityData oCreditSecurity = PresenterHelper.FindCreditSecurity(itm.PrmKey);
                    if (oCreditSecurity != null)
                    {
                        // The tick offset is converted to a price. For example, PriceTicks 2 ×
                        // PriceTick 0.01 gives 0.02.
                        oPriceTicks = PriceTicks * oCreditSecurity.PriceTick;
                    }
                    double priceValue = 0;
                    // Each case also stamps the type onto the row. Btn_Confirm later reads that
                    // per-row priceType to decide whether to send the five-level order kind.
                    switch (PriceType)
                    {
                        case MonitorPriceType.LastPrice:
                            itm.UpdatePriceType(MonitorPriceType.LastPrice);
                            if (marketdata != null)
                            {
                                priceValue = marketdata.LastPrice;
                            }
                            break;
                        case MonitorPriceType.AskPrice1:
                            itm.UpdatePriceType(MonitorPriceType.AskPrice1);
                            if (marketdata != null)
                            {
                                priceValue = marketdata.AskPrice1;
                            }
                            break;
                        case MonitorPriceType.BidPrice1:
                            itm.UpdatePriceType(MonitorPriceType.BidPrice1);
                            if (marketdata != null)
                            {
                                priceValue = marketdata.BidPrice1;
                            }
                            break;
                        case MonitorPriceType.UpperLimitPrice:
                            itm.UpdatePriceType(MonitorPriceType.UpperLimitPrice);
                            if (oCreditSecurity != null)
                            {
                                priceValue = oCreditSecurity.UpperLimitPriceEx;
                            }
                            break;
                        case MonitorPriceType.LowerLimitPrice:
                            itm.UpdatePriceType(MonitorPriceType.LowerLimitPrice);
                            if (oCreditSecurity != null)
                            {
                                priceValue = oCreditSecurity.LowerLimitPriceEx;
                            }
                            break;
                        case MonitorPriceType.FiveLevelCancel:
                            itm.UpdatePriceType(MonitorPriceType.FiveLevelCancel);
                            if (oCreditSecurity != null)
                            {
                                // For five-level-then-cancel, a margin buy is priced at the upper
                                // limit and every other child direction at the lower limit.
                                priceValue = m_ChildDirection == ApiCreditDirectionType.MarginBuy ? oCreditSecurity.UpperLimitPriceEx : oCreditSecurity.LowerLimitPriceEx;
                            }
                            break;
                        // A type outside these cases leaves the price at 0, which Btn_Confirm then
                        // reports as invalid.
                        default:
                            break;
                    }
                    // The offset is added only to market quotes (last, bid 1, ask 1). Limit prices
                    // and the five-level price are used as they stand, so the tick spin edit is
                    // hidden for them.
                    if ((PriceType == MonitorPriceType.LastPrice || PriceType == MonitorPriceType.AskPrice1 || PriceType == MonitorPriceType.BidPrice1))
                    {
                        priceValue += oPriceTicks;
                    }
                    // Kept as text. Btn_Confirm parses it back, and a value of 0 here triggers its
                    // invalid-price prompt.
                    itm.ExecutePrice = priceValue.ToString();
                    array[i] = itm;
                    if (itm.IsSelected)
                    {
                        // Only ticked rows count toward the estimate. For example, 10.5 × 1000
                        // shares gives 10500.00.
                        totalAmount += priceValue * itm.ExecuteVolume;
                    }
                    if (m_TargetDirection == ApiCreditDirectionType.Sell)
                    {
                        // In short-sell mode the available volume is refreshed from the current
                        // position quota, matched on security key.
                        AppCreditPositionQuotaData tempPos = positionQuota?.Find(x => x.PrmScKey == itm.PrmKey);
                        // A row with no matching quota record keeps its previous LiveVolume.
                        if (tempPos != null)
                        {
                            itm.LiveVolume = tempPos.LiveVolume;
                        }
                    }
                }
            }
            // The grid refresh and label update run on the UI thread, because this method runs on
            // the background price thread.
            MethodInvoker invoker = new MethodInvoker(() =>
            {
                gridViewCreditDebts.RefreshData();
                UpdateStatistics(totalAmount);
            });
            // totalAmount is captured after the loop has finished, so the label shows the sum from
            // this completed pass.
            XtraGridHelper.UpdateGuiByInvoker(this, invoker);
        }

        /// <summary>
        /// Buy mode shows the estimate and the usable margin from the presenter's real-time info,
        /// or 0 when that info is null. Sell mode shows the estimate only, and any other mode
        /// leaves the label as it is. With N2, an amount of 10500 shows as 10,500.00 under a
        /// culture that groups with commas.
        /// </summary>
        private void UpdateStatistics(double totalAmount)
        {
            double creditUsefulMargin = presenter.GetCreditRealTimeInfo()?.UsefulMargin ?? 0.0;
            if (m_TargetDirection == ApiCreditDirectionType.Buy)
            {
                lcStatistics.Text = string.Format("预估金额：{0:N2}  可用保证金：{1:N2}", totalAmount, creditUsefulMargin);
            }
            else if (m_TargetDirection == ApiCreditDirectionType.Sell)
            {
                lcStatistics.Text = string.Format("预估金额：{0:N2}", totalAmount);
            }
        }

        /// <summary>
        /// Needs a selected radio item, because SelectedIndex is used directly as the array index.
        /// The pricing thread and several handlers read it repeatedly.
        /// </summary>
        private Jallazo.Common.MonitorPriceType PriceType
        {
            get
            {
                if (m_TargetDirection == ApiCreditDirectionType.Sell)
                {
                    // The radio index selects from the same array that InitPriceTypes used to
                    // build the radio items, so the two must stay in the same order.
                    return (Jallazo.Common.MonitorPriceType)creditSellPriceTypes[rg_priceType.SelectedIndex];
                }
                else
                {
                    return (Jallazo.Common.MonitorPriceType)creditBuyPriceTypes[rg_priceType.SelectedIndex];
                }
            }
        }

        /// <summary>
        /// Needs a selected item in rgCreditQuotaType. The same text is later compared with the
        /// Project description to choose the quota type of an order.
        /// </summary>
        private string CreditQuotaTypeTx
        {
            get
            {
                // The visible description text is the quota type stored on each row.
                return rgCreditQuotaType.Properties.Items[rgCreditQuotaType.SelectedIndex].Description;
            }
        }

        /// <summary>
        /// The spin value is cast to int, which drops any fraction, so 2.7 would give 2.
        /// </summary>
        private int PriceTicks => (int)sePriceTicks.Value;

        /// <summary>
        /// Applies the new quota text to each row of the bound list and repaints. With no list
        /// bound, nothing changes.
        /// </summary>
        private void RgCreditQuotaType_SelectedIndexChanged(object sender, EventArgs e)
        {
            (bsCreditDebts.DataSource as List<GBasketItemData>)?.ForEach(x =>
            {
                x.CreditQuotaType = CreditQuotaTypeTx;
            });
            gridViewCreditDebts.RefreshData();
        }

        /// <summary>
        /// Shows the tick column, spin edit and tip only for last, bid 1 and ask 1. This matches
        /// CalcItemPrice, which adds the offset only to those types. Each row's type is stamped at
        /// once, but ExecutePrice changes only on the next pricing pass.
        /// </summary>
        private void Rg_priceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (PriceType == Jallazo.Common.MonitorPriceType.LastPrice
                || PriceType == Jallazo.Common.MonitorPriceType.AskPrice1
                || PriceType == Jallazo.Common.MonitorPriceType.BidPrice1)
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
            (bsCreditDebts.DataSource as List<GBasketItemData>)?.ForEach(x =>
            {
                x.UpdatePriceType(PriceType);
            });
            gridViewCreditDebts.RefreshData();
        }


        /// <summary>
        /// Copies the tick count onto each row for the grid column. The price uses the control's
        /// value directly on the next pass.
        /// </summary>
        private void SePriceTicks_ValueChanged(object sender, System.EventArgs e)
        {
            (bsCreditDebts.DataSource as List<GBasketItemData>)?.ForEach(x =>
            {
                x.PriceTicks = this.PriceTicks;
            });
            gridViewCreditDebts.RefreshData();
        }

        /// <summary>
        /// Makes the execute-price column read-only, so prices come only from the pricing pass.
        /// </summary>
        private void ResetColExecutePrice()
        {
            colExecutePrice.OptionsColumn.AllowEdit = false;
            repositoryItemExecutePrice.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
        }

        /// <summary>
        /// Asks first, then sends a cross-module import-basket message carrying this form as parent
        /// and the credit asset type. The handler reloads baskets through the presenter only when
        /// the reply's guid equals the one sent, and it unsubscribes on the first create-basket
        /// reply whatever that reply's guid.
        /// </summary>
        private void Btn_manageBasket_MouseClick(object sender, MouseEventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show("本地篮子对所有功能有效。你确定要新建本地篮子么？", "本地篮子管理", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }
            Guid editguid = new Guid();
            HandleCrossDllMessage rspSltBasket = null;
            // Declared before it is assigned so that the lambda can remove itself from the event.
            rspSltBasket = new HandleCrossDllMessage((rstMsg) =>
            {
                if (rstMsg.mMessageType == CrossDllMessageType.CreateGBasketMessageType)
                {
                    NtfyImportGBasketMsg ret = rstMsg as NtfyImportGBasketMsg;
                    if (ret.guid == editguid)
                    {
                        presenter.LoadGBasketData();
                    }
                    CrossDllMessageHandler.Instance.evtHandleCrsDllMessage -= rspSltBasket;
                }
            });
            // Subscribed before sending, so a reply raised from inside SendMessage is still
            // caught.
            CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += rspSltBasket;
            NtfyImportGBasketMsg crossDllMsg = new NtfyImportGBasketMsg(CrossDllMessageType.ImportGBasketMessageType, editguid);
            crossDllMsg.parentForm = this;
            crossDllMsg.mAssetType = AppAssetType.Credit;
            CrossDllMessageHandler.Instance.SendMessage(crossDllMsg);
        }

        /// <summary>
        /// Binds the basket named by the combo text. Each pick re-runs InitBasketItem on the cached
        /// clone, so its execute volumes reset to the saved Volume and its settings follow the
        /// current controls.
        /// </summary>
        private void Cmb_allBasket_SelectedIndexChanged(object sender, EventArgs e)
        {
            GBasketData data = GetSelectedGBasket();
            if (data != null)
            {
                data.BasketItems.ForEach(InitBasketItem);
                bsCreditDebts.DataSource = data.BasketItems;
                ceCheckAll.Checked = true;
                reload = true;
                if (m_TargetDirection == ApiCreditDirectionType.Sell)
                {
                    lciCreditQuotaType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    repositoryItemComboBox1.BorderStyle = BorderStyles.Simple;
                    repositoryItemComboBox1.ReadOnly = false;
                }
            }
            else
            {
                // An unknown name, such as text typed into the combo or a mode name set by
                // InitBasketDatas, empties the grid.
                bsCreditDebts.DataSource = null;
            }
            // The handlers are detached so that setting the two check boxes below does not re-tick
            // or invert every row. DoChangeCKEStatus then recomputes their state from the rows.
            ceCheckAll.CheckedChanged -= CeCheckAll_CheckedChanged;
            ceCheckOther.CheckedChanged -= CeCheckOther_CheckedChanged;
            ceCheckAll.Checked = true;
            ceCheckOther.Checked = false;
            DoChangeCKEStatus();
        }

        /// <summary>
        /// Styles the form, grid and buttons, and right-aligns the header and cells of every grid
        /// column. It sets the editor ranges: price from 0, volume from 1 to int.MaxValue. It
        /// attaches the import, template, check-box, volume-edit, filter and cell-style handlers.
        /// </summary>
        private void InitGui()
        {
            XtraGridHelper.InitAppFormGUI(this);
            XtraGridHelper.InitAppCheckedBoxListControl(clb_SellRepaySecurity);
            XtraGridHelper.InitAppGridViewGUI(gridViewCreditDebts);
            for (int i = 0; i < gridViewCreditDebts.Columns.Count; i++)
            {
                gridViewCreditDebts.Columns[i].AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Far;
                gridViewCreditDebts.Columns[i].AppearanceCell.TextOptions.HAlignment = HorzAlignment.Far;
            }
            rg_priceType.BackColor = AppConstantString.AppGridBackColor;
            cmb_allBasket.BackColor = AppConstantString.AppGridBackColor;
            btn_Confirm.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            btn_Confirm.ForeColor = Color.White;
            btn_manageBasket.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            btn_manageBasket.ForeColor = Color.White;
            btn_Import.Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
            rgCreditQuotaType.BackColor = AppConstantString.AppGridBackColor;
            sePriceTicks.BackColor = AppConstantString.AppGridBackColor;
            btn_Import.Click += Btn_Import_Click;
            lblDown.Click += LblDown_Click;
            ceCheckAll.CheckedChanged += CeCheckAll_CheckedChanged;
            ceCheckOther.CheckedChanged += CeCheckOther_CheckedChanged;
            repositoryItemVolume.EditValueChanged += RepositoryItemVolume_EditValueChanged;
            repositoryItemExecutePrice.MinValue = 0;
            repositoryItemExecutePrice.MaxValue = decimal.MaxValue;
            repositoryItemVolume.MinValue = 1;
            // This is int.MaxValue, so any volume the editor accepts fits the int parse in
            // RepositoryItemVolume_EditValueChanged.
            repositoryItemVolume.MaxValue = 2147483647;
            gridViewCreditDebts.ColumnFilterChanged += GridViewCreditDebts_ColumnFilterChanged;
            gridViewCreditDebts.RowCellStyle += GridViewCreditDebts_RowCellStyle;
        }

        /// <summary>
        /// Runs only when the private credit setting is on. It colours the name and volume cells,
        /// and makes the direction cell bold, in the up colour for margin buy and the down colour
        /// for short sell. Any other child direction keeps the default colour.
        /// </summary>
        private void GridViewCreditDebts_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (!PrivateSettingConfigManager.PrivateSetting.Credit.ShowAssetOrderInDifferentColor)
            {
                return;
            }
            if (e.Column.FieldName == "SecurityName")
            {
                e.Appearance.ForeColor = AppConstantString.MarketGrid_HTML_NameColor;
            }
            else if (e.Column.FieldName == "ExecuteVolume")
            {
                e.Appearance.ForeColor = AppConstantString.AppSkToolButtonBackColor;
            }
            else if (e.Column.FieldName == "DirectionStr")
            {
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                if (m_ChildDirection == ApiCreditDirectionType.MarginBuy)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketUpForeColor;
                }
                else if (m_ChildDirection == ApiCreditDirectionType.ShortSell)
                {
                    e.Appearance.ForeColor = AppConstantString.AppGridMarketDownForeColor;
                }
            }
        }

        private void GridViewCreditDebts_ColumnFilterChanged(object sender, EventArgs e)
        {
            DoChangeCKEStatus();
        }

        /// <summary>
        /// The file is chosen on the UI thread. The task only queues LoadImportFile back through
        /// BeginInvoke, so the parsing itself runs on the UI thread after this handler returns.
        /// </summary>
        private void Btn_Import_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                Task.Run(new Action(() =>
                {
                    UserMarketLoad();
                }));
            }
        }

        private void UserMarketLoad()
        {
            this.BeginInvoke(new EventHandler(LoadImportFile));
        }

        /// <summary>
        /// Opens the data-format dialog modally over this form.
        /// </summary>
        private void LblDown_Click(object sender, EventArgs e)
        {
            DataFormatForm frm = new DataFormatForm(7, AppAssetType.Stock);
            frm.ShowDialog(this);
        }

        /// <summary>
        /// Checking this box inverts every row's tick, and unchecking it changes no rows. For
        /// example, ticks [on, on, off] become [off, off, on], a mixed state, so DoChangeCKEStatus
        /// then shows check-all ticked in grey.
        /// </summary>
        private void CeCheckOther_CheckedChanged(object sender, EventArgs e)
        {
            if (ceCheckOther.Checked)
            {
                if (ceCheckAll.Checked)
                {
                    ceCheckAll.CheckedChanged -= CeCheckAll_CheckedChanged;
                    ceCheckAll.Checked = false;
                    ceCheckAll.CheckedChanged += CeCheckAll_CheckedChanged;
                }
                List<GBasketItemData> ds = bsCreditDebts.DataSource as List<GBasketItemData>;
                for (int i = 0; i < ds.Count; i++)
                {
                    GBasketItemData itm = ds[i];
                    itm.IsSelected = !itm.IsSelected;
                }
                gridViewCreditDebts.RefreshData();
            }
            DoChangeCKEStatus();
        }

        /// <summary>
        /// Sets every row to the box's new state and clears the invert box. That clearing fires
        /// CeCheckOther_CheckedChanged, which changes no rows when the box is unchecked.
        /// </summary>
        private void CeCheckAll_CheckedChanged(object sender, EventArgs e)
        {
            bool isSel = true;
            if (ceCheckAll.Checked)
            {
                ceCheckOther.Checked = false;
                isSel = true;
            }
            else
            {
                ceCheckOther.Checked = false;
                isSel = false;
            }
            List<GBasketItemData> ds = bsCreditDebts.DataSource as List<GBasketItemData>;
            for (int i = 0; i < ds.Count; i++)
            {
                ds[i].IsSelected = isSel;
            }
            gridViewCreditDebts.RefreshData();
            DoChangeCKEStatus();
        }

        /// <summary>
        /// Writes the cell's text to the focused row on every keystroke instead of waiting for the
        /// grid to post the value. A value that will not parse ends as 0, which Btn_Confirm later
        /// reports as an invalid volume.
        /// </summary>
        private void RepositoryItemVolume_EditValueChanged(object sender, EventArgs e)
        {
            GBasketItemData itm = gridViewCreditDebts.GetRow(gridViewCreditDebts.FocusedRowHandle) as GBasketItemData;
            if (itm != null)
            {
                int dv = 1;
                // If parsing fails, TryParse leaves dv at 0, not 1.
                int.TryParse((sender as TextEdit).Text, out dv);
                itm.ExecuteVolume = dv;
            }
        }

        /// <summary>
        /// Toggles the focused row's tick by hand rather than reading the editor's value, then
        /// recomputes the header boxes.
        /// </summary>
        private void repositoryItemCheckEdit1_CheckedChanged(object sender, EventArgs e)
        {
            GBasketItemData itm = gridViewCreditDebts.GetRow(gridViewCreditDebts.FocusedRowHandle) as GBasketItemData;
            if (itm != null)
            {
                itm.IsSelected = !itm.IsSelected;
                DoChangeCKEStatus();
            }
        }

        /// <summary>
        /// Counts ticked and unticked visible rows and sets the header boxes. With 5 rows: 2 ticked
        /// gives ticked grey, 5 ticked gives ticked gold with invert cleared, and 0 ticked gives
        /// unticked gold. In the mixed and none cases the invert box is left as it is.
        /// </summary>
        private void DoChangeCKEStatus()
        {
            // The handlers are detached while the boxes are set in code, so that setting them does
            // not rewrite the rows' IsSelected.
            ceCheckAll.CheckedChanged -= CeCheckAll_CheckedChanged;
            ceCheckOther.CheckedChanged -= CeCheckOther_CheckedChanged;
            List<GBasketItemData> filterLst = new List<GBasketItemData>();
            int rowcount = gridViewCreditDebts.RowCount;
            if (rowcount <= 0)
            {
                return;
            }
            int totalRowCnt = 0;
            int selectedRowCnt = 0;
            int unselectedRowCnt = 0;
            // Counting uses visible rows, so a column filter changes the result; this is why
            // ColumnFilterChanged calls here.
            for (int i = 0; i < rowcount; i++)
            {
                GBasketItemData vitem = gridViewCreditDebts.GetRow(i) as GBasketItemData;
                totalRowCnt++;
                if (vitem.IsSelected)
                {
                    selectedRowCnt++;
                }
                else
                {
                    unselectedRowCnt++;
                }
            }

            // In a mixed selection, "check all" stays ticked but is drawn grey. It turns gold
            // again only when every row, or no row, is ticked.
            if (selectedRowCnt > 0 && unselectedRowCnt > 0)
            {
                ceCheckAll.Checked = true;
                ceCheckAll.Properties.Appearance.ForeColor = Color.Gray;
            }
            if (selectedRowCnt == totalRowCnt)
            {
                ceCheckAll.Checked = true;
                ceCheckOther.Checked = false;
                ceCheckAll.Properties.Appearance.ForeColor = Color.Gold;
            }
            if (unselectedRowCnt == totalRowCnt)
            {
                ceCheckAll.Checked = false;
                ceCheckAll.Properties.Appearance.ForeColor = Color.Gold;
            }
            ceCheckAll.CheckedChanged += CeCheckAll_CheckedChanged;
            ceCheckOther.CheckedChanged += CeCheckOther_CheckedChanged;
        }

        /// <summary>
        /// The order matters. An empty list is bound so the grid has a source, the view is
        /// registered and baskets are requested, and the radio is filled before anything reads
        /// PriceType. The mode layout is then set, InitBasketDatas may replace the list, and the
        /// pricing thread starts last.
        /// </summary>
        private void BasketCreditTradeForm_Load(object sender, EventArgs e)
        {
            bsCreditDebts.DataSource = new List<GBasketItemData>();
            // The view is registered before loading, so the presenter's basket and debt callbacks
            // reach this form.
            presenter.RegisterBasketCreditView(this);
            presenter.LoadGBasketData();
            // Must run before InitBasketDatas and before the pricing thread starts, because both
            // read the radio selection.
            InitPriceTypes();
            // Buy and Sell hide the repay list, the move buttons and the repay hint. Buy also
            // hides the quota-type and saved-volume columns, and Sell keeps the quota combo
            // read-only until a basket or file is bound.
            if (m_TargetDirection == ApiCreditDirectionType.Buy || m_TargetDirection == ApiCreditDirectionType.Sell)
            {
                lci_SellRepaySecurity.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lci_MoveUp.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lci_MoveDown.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                esi_actionTop.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                esi_actionBottom.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                sli_SellRepayTip.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                if (m_TargetDirection == ApiCreditDirectionType.Buy)
                {
                    this.Text = "批量融买";
                    btn_Confirm.Text = "批量融买";
                    btn_Confirm.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
                    this.colCreditQuotaType.Visible = false;
                    this.colVolume.Visible = false;
                }
                else
                {
                    this.Text = "批量融券";
                    btn_Confirm.Text = "批量融券";
                    btn_Confirm.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
                    this.repositoryItemComboBox1.BorderStyle = BorderStyles.Default;
                    this.repositoryItemComboBox1.ReadOnly = true;
                }
            }
            else
            {
                this.Text = "卖券还款";
                btn_Confirm.Text = "批量卖券还款";
                btn_Confirm.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
                // Debts are requested only in repay mode and arrive through UpdateCreditDebts.
                presenter.LoadCreditDebts();
                this.colCreditQuotaType.Visible = false;
            }
            ResetColExecutePrice();
            InitBasketDatas();
            UpdateStatistics(0);
            // The refresh loop runs on a background thread, so it never keeps the process alive
            // after the form is gone.
            uptPriceTimer = new Thread(new ThreadStart(UptPrice));
            uptPriceTimer.IsBackground = true;
            uptPriceTimer.Start();
        }

        /// <summary>
        /// Pre-fills the grid at load from the lists the caller supplied. Buy mode uses broker
        /// securities at 1000 shares each, and Sell mode uses position quotas at each live volume
        /// with the quota's own type text. The combo text is set to a mode name, not a basket key.
        /// With nothing supplied, the empty list from Load stays bound.
        /// </summary>
        private void InitBasketDatas()
        {
            if (m_TargetDirection == ApiCreditDirectionType.Buy && brokerSecurities != null && brokerSecurities.Count > 0)
            {
                cmb_allBasket.Text = "批量融买";
                var importItems = new List<GBasketItemData>();
                brokerSecurities.ForEach(x =>
                {
                    GBasketItemData item = new GBasketItemData();
                    item.StockID = x.SecurityID;
                    item.ExchangeID = x.ExchangeIDStr;
                    // Broker securities start with a volume of 1000.
                    item.ExecuteVolume = 1000;
                    item.InvestorId = Global.LoginedCreditInvestorID;
                    item.ShareHolderId = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit, item.InvestorId, (ToraExchangeType)EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", item.ExchangeID));
                    AppCreditSecurityData data = this.presenter.FindCreditSecurity(x.SecurityID + "." + x.ExchangeIDStr);
                    if (data != null)
                    {
                        item.SecurityName = data.SecurityName;
                    }
                    else
                    {
                        item.SecurityName = item.StockID;
                    }
                    item.CreditQuotaType = this.CreditQuotaTypeTx;
                    item.Direction = (char)this.m_ChildDirection;
                    item.PriceTicks = this.PriceTicks;
                    importItems.Add(item);
                });
                bsCreditDebts.DataSource = importItems;
                ceCheckAll.Checked = true;
            }
            else if (m_TargetDirection == ApiCreditDirectionType.Sell && positionQuotaDatas != null && positionQuotaDatas.Count > 0)
            {
                cmb_allBasket.Text = "批量融卖";
                var importItems = new List<GBasketItemData>();
                var totalPrice = 0.0;
                positionQuotaDatas.ForEach(x =>
                {
                    GBasketItemData item = new GBasketItemData();
                    item.StockID = x.SecurityID;
                    item.ExchangeID = x.ExchangeIDStr;
                    // Short-sell rows start at the full live volume of the position quota.
                    item.ExecuteVolume = x.LiveVolume;
                    item.InvestorId = Global.LoginedCreditInvestorID;
                    item.ShareHolderId = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit, item.InvestorId, (ToraExchangeType)EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", item.ExchangeID));
                    AppCreditSecurityData data = this.presenter.FindCreditSecurity(x.SecurityID + "." + x.ExchangeIDStr);
                    if (data != null)
                    {
                        item.SecurityName = data.SecurityName;
                        totalPrice += data.PreClosePrice * 1.1;
                    }
                    else
                    {
                        item.SecurityName = item.StockID;
                    }
                    // Unlike every other row source, the quota type comes from the quota record
                    // rather than from the radio selection.
                    item.CreditQuotaType = x.CreditQuotaTypeStr;
                    item.Direction = (char)this.m_ChildDirection;
                    item.PriceTicks = this.PriceTicks;
                    importItems.Add(item);
                });
                bsCreditDebts.DataSource = importItems;
                ceCheckAll.Checked = true;
            }
        }

        /// <summary>
        /// Rebuilds the radio from the mode's array, using each enum's description as its text, so
        /// item i always maps back to array entry i in PriceType.
        /// </summary>
        private void InitPriceTypes()
        {
            System.Enum[] priceTypes = creditBuyPriceTypes;
            if (m_TargetDirection == ApiCreditDirectionType.Sell)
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
        /// Body of the pricing thread. Each turn prices all rows and then sleeps one second, so a
        /// change of price type or tick count shows within about a second plus the time of one
        /// pass.
        /// </summary>
        private void UptPrice()
        {
            while (!isDisposed)
            {
                CalcItemPrice();
                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Stops the pricing thread, unbinds the grid, drops the cached baskets and debts, and
        /// registers null as the presenter's basket view. It also clears the caller-supplied lists.
        /// </summary>
        private void BasketCreditTradeForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This flag ends both the refresh loop and any pricing pass in progress.
            isDisposed = true;
            bsCreditDebts.DataSource = null;
            mGBasketSrc.Clear();
            m_CreditDebtSrc.Clear();
            presenter.RegisterBasketCreditView(null);
            brokerSecurities?.Clear();
            positionQuotaDatas?.Clear();
        }

        private void Btn_MoveDown_MouseClick(object sender, MouseEventArgs e)
        {
            MoveCheckItem(1);
        }

        private void Btn_MoveUp_MouseClick(object sender, MouseEventArgs e)
        {
            MoveCheckItem(-1);
        }

        /// <summary>
        /// Swaps the selected debt with its neighbour (+1 down, -1 up) in both m_CreditDebtSrc and
        /// the list box. Example: with [A, B, C], B selected and A and B checked, moving down gives
        /// [A, C, B] with the selection on index 2 and checks on indices 0 and 2.
        /// </summary>
        private void MoveCheckItem(int direction)
        {
            int index = clb_SellRepaySecurity.SelectedIndex;
            if (index < 0)
            {
                return;
            }
            // sourceIndex is the destination slot. The top and bottom edges are rejected below, so
            // it stays in range.
            int sourceIndex = index + direction;
            if (direction == 1)
            {
                if (index == clb_SellRepaySecurity.Items.Count - 1)
                {
                    return;
                }
            }
            else if (direction == -1)
            {
                if (index == 0)
                {
                    return;
                }
            }
            // The backing debt list is swapped first, because the list box text is rebuilt from it
            // and the confirm step reads debts by list-box index.
            var itemSource = m_CreditDebtSrc[index];
            var tartgetSource = m_CreditDebtSrc[sourceIndex];
            m_CreditDebtSrc[sourceIndex] = itemSource;
            m_CreditDebtSrc[index] = tartgetSource;
            // Checked indices are captured before Items.Clear and swapped the same way, so the
            // checks follow the moved items.
            int[] checkedIndices = clb_SellRepaySecurity.CheckedIndices.ToArray();
            for (int i = 0; i < checkedIndices.Length; i++)
            {
                if (index == checkedIndices[i])
                {
                    checkedIndices[i] = sourceIndex;
                }
                else if (sourceIndex == checkedIndices[i])
                {
                    checkedIndices[i] = index;
                }
            }
            clb_SellRepaySecurity.BeginUpdate();
            // Clearing the items also removes every check mark, which is why the indices were
            // saved above.
            clb_SellRepaySecurity.Items.Clear();
            foreach (var item in m_CreditDebtSrc.ToArray())
            {
                clb_SellRepaySecurity.Items.Add(item.RepayMoneyDiaplayStr);
            }
            clb_SellRepaySecurity.EndUpdate();
            clb_SellRepaySecurity.SelectedIndex = sourceIndex;
            foreach (var checkIndex in checkedIndices)
            {
                clb_SellRepaySecurity.SetItemCheckState(checkIndex, CheckState.Checked);
            }
        }

        /// <summary>
        /// In Buy and Sell mode, sends one credit order per ticked grid row, after optional volume
        /// and price warnings and a final confirmation of the count. In SellRepay mode, pairs the
        /// combo's saved basket items with the checked debts and sends one sell-to-repay order per
        /// pair. Other modes do nothing.
        /// </summary>
        private void Btn_Confirm_MouseClick(object sender, MouseEventArgs e)
        {
            if (m_TargetDirection == ApiCreditDirectionType.Buy || m_TargetDirection == ApiCreditDirectionType.Sell)
            {
                string targetBasket = cmb_allBasket.Text;
                // Only ticked rows are returned, in visible-row order, so rows hidden by a column
                // filter are never sent.
                List<GBasketItemData> arrBasket = GetSelectedBasketItem();
                if (arrBasket == null || arrBasket.Count <= 0)
                {
                    MessageBox.Show("成分股数据为空");
                    return;
                }
                // Rows with a non-positive volume or price do not block the order. The user may
                // confirm and send them anyway; declining focuses the first bad cell.
                var volumeErrorItems = arrBasket.FindAll(x => x.ExecuteVolume <= 0);
                if (volumeErrorItems.Count > 0)
                {
                    // With more than three bad rows, the first three names are listed and a suffix
                    // marks that there are more. With five bad rows, for example, three names are
                    // shown.
                    var planText = volumeErrorItems.Count > 3 ? "等" : "";
                    var errSecuritySubNames = string.Join("、", volumeErrorItems.Take(3).Select(x => x.SecurityName));
                    var confirm = MessageBox.Show(errSecuritySubNames + planText + "股票执行数量不合法，确认要执行么？", "提示", MessageBoxButtons.YesNo);
                    if (confirm != DialogResult.Yes)
                    {
                        var focusItem = volumeErrorItems[0];
                        FocusErrorColumn(focusItem, colExecuteVolume);
                        return;
                    }
                }
                var priceErrorItems = arrBasket.FindAll(x =>
                {
                    // The price text from the pricing pass is parsed back here. Text that will not
                    // parse counts as 0 and is therefore reported as invalid.
                    double.TryParse(x.ExecutePrice, out double ret);
                    return ret <= 0;
                });
                if (priceErrorItems.Count > 0)
                {
                    var planText = priceErrorItems.Count > 3 ? "等" : "";
                    var errSecuritySubNames = string.Join("、", priceErrorItems.Take(3).Select(x => x.SecurityName));
                    var confirm = MessageBox.Show(errSecuritySubNames + planText + "股票执行价格不合法，确认要执行么？", "提示", MessageBoxButtons.YesNo);
                    if (confirm != DialogResult.Yes)
                    {
                        var focusItem = priceErrorItems[0];
                        FocusErrorColumn(focusItem, colExecutePrice);
                        return;
                    }
                }
                var confirmBuilder = new StringBuilder();
                int selectedCount = arrBasket.Count(x => x.IsSelected);
                if (selectedCount <= 0)
                {
                    MessageBox.Show("未选中成分股");
                    return;
                }
                if (m_TargetDirection == ApiCreditDirectionType.Buy)
                {
                    confirmBuilder.AppendLine($"确认要融资买入选中的{selectedCount}只证券？");
                }
                else
                {
                    confirmBuilder.AppendLine($"确认要融券卖出选中的{selectedCount}只证券？");
                }
                if (MessageBox.Show(confirmBuilder.ToString(), "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    foreach (GBasketItemData item in arrBasket)
                    {
                        if (item.IsSelected)
                        {
                            // A failed parse sends a price of 0. The user has already been warned
                            // about such rows above and chose to continue.
                            double.TryParse(item.ExecutePrice, out double p);
                            char mExchangeId = '\0';
                            mExchangeId = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", item.ExchangeID);
                            ApiCreditQuotaType quotaType = ApiCreditQuotaType.Normal;
                            // Special quota is used only when short selling and the row's text
                            // equals the description of ApiCreditQuotaType.Project; anything else
                            // is normal quota.
                            if (m_TargetDirection == ApiCreditDirectionType.Sell && item.CreditQuotaType == DescriptionHelper.GetEnumFieldDescription(ApiCreditQuotaType.Project))
                            {
                                quotaType = ApiCreditQuotaType.Project;
                            }
                            // The characteristic type follows only the target mode: the short-sell
                            // open for Sell and the margin-buy open for Buy.
                            char characteristicType = m_TargetDirection == ApiCreditDirectionType.Sell ? APIStockCharacteristicType.融券卖出开仓 : APIStockCharacteristicType.融资买入开仓;
                            MonitorPriceType priceType = MonitorPriceType.FixPrice;
                            ApiStockTimeConditionType timeType = ApiStockTimeConditionType.Today;
                            ApiStockVolumeConditionType volumeType = ApiStockVolumeConditionType.Any;
                            // Five-level-then-cancel is sent as its remain variant with an
                            // until-cancelled time condition. All other choices go out as a fixed
                            // price valid today.
                            if (item.priceType == Jallazo.Common.MonitorPriceType.FiveLevelCancel)
                            {
                                priceType = Jallazo.Common.MonitorPriceType.FiveLevelCancelRemain;
                                timeType = ApiStockTimeConditionType.UntilCanceled;
                                volumeType = ApiStockVolumeConditionType.Any;
                            }
                            // One order per ticked row, in list order. Nothing returned by the
                            // call is examined, and the loop does not stop partway.
                            presenter.CreditOrderPlace(item.StockID, characteristicType, (char)priceType, (char)timeType, (char)volumeType, mExchangeId, item.ExecuteVolume, p, (char)quotaType, item.InvestorId, item.ShareHolderId);
                        }
                    }
                    // Setting DialogResult closes a modal form. IsPlaceOrder tells the caller that
                    // orders were sent.
                    DialogResult = DialogResult.OK;
                    IsPlaceOrder = true;
                    return;
                }
            }
            else if (m_TargetDirection == ApiCreditDirectionType.SellRepay)
            {
                // Repay mode reads its items from the saved basket named in the combo, not from
                // the list bound to the grid.
                GBasketData data = GetSelectedGBasket();
                if (data == null || data.BasketItems.Count <= 0)
                {
                    MessageBox.Show("成分股数据为空");
                    return;
                }
                // Checked indices come back in display order, so the order the user set with the
                // move buttons is the repay order.
                int[] chkedIdx = clb_SellRepaySecurity.CheckedIndices.ToArray();
                if (chkedIdx.Length == 0)
                {
                    MessageBox.Show("未选中偿还债务");
                    return;
                }
                List<AppCreditCreditDebtData> posLst = new List<AppCreditCreditDebtData>();
                foreach (int idx in chkedIdx)
                {
                    // idx indexes m_CreditDebtSrc directly, which MoveCheckItem keeps aligned with
                    // the list box.
                    posLst.Add(m_CreditDebtSrc[idx]);
                }
                var confirmBuilder = new StringBuilder();
                confirmBuilder.AppendLine("将按如下顺序偿还债务，是否继续？");
                // Basket item i is paired with the i-th checked debt. Extras on either side are
                // dropped: for example, 3 items and 2 debts place 2 orders.
                int sellRepayCount = Math.Min(data.BasketItems.Count, posLst.Count);
                var buyItems = data.BasketItems.ToArray();
                for (int i = 0; i < sellRepayCount; i++)
                {
                    var buyitm = buyItems[i];
                    var sellItm = posLst[i];
                    // Each confirmation line pairs the basket item's name, exchange and volume
                    // with the debt's display text and debt id.
                    confirmBuilder.AppendLine($"卖出：{buyitm.SecurityName}.{buyitm.ExchangeIdStr}, {buyitm.ExecuteVolume}股  偿还：{sellItm.RepayMoneyDiaplayStr}, 负债编号：{sellItm.CreditDebtID}");
                }
                if (MessageBox.Show(confirmBuilder.ToString(), "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    for (int i = 0; i < sellRepayCount; i++)
                    {
                        var buyitm = buyItems[i];
                        var sellItm = posLst[i];
                        char mExchangeId = '\0';
                        mExchangeId = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", buyitm.ExchangeID);
                        // The price argument is the default value of its parameter type, and the
                        // char codes are passed as they stand. The debt id links each sell to the
                        // debt it repays.
                        presenter.CreditBuySellRepay(buyitm.StockID, mExchangeId, Jallazo.Common.APIStockCharacteristicType.卖券还款开仓, '5', '1', '1', buyitm.ExecuteVolume, default, sellItm.CreditDebtID, buyitm.InvestorId, buyitm.ShareHolderId);
                    }
                    // Unlike the Buy/Sell branch there is no return here; the method simply ends
                    // after closing the dialog.
                    DialogResult = DialogResult.OK;
                    IsPlaceOrder = true;
                }
            }
        }

        /// <summary>
        /// Checks every visible row whose PrmKey equals that of the bad item and opens the editor
        /// on the given column. When keys repeat, the last match is left focused.
        /// </summary>
        private void FocusErrorColumn(GBasketItemData errVolumeItem, GridColumn col)
        {
            for (int i = 0; i < gridViewCreditDebts.RowCount; i++)
            {
                var itm = gridViewCreditDebts.GetRow(i) as GBasketItemData;
                if (itm.PrmKey == errVolumeItem.PrmKey)
                {
                    // The focus moves to a neighbour row first, so that setting row i is a real
                    // focus change before the editor opens.
                    gridViewCreditDebts.FocusedRowHandle = (i > 0) ? (i - 1) : (i + 1);
                    gridViewCreditDebts.FocusedRowHandle = i;
                    gridViewCreditDebts.FocusedColumn = col;
                    gridViewCreditDebts.ShowEditor();
                }
            }
        }

        private GBasketData GetSelectedGBasket()
        {
            GBasketData ret = null;
            string balname = cmb_allBasket.Text;
            // Baskets are looked up by the combo text, so a CSV-loaded or generated basket name
            // finds nothing here and yields null.
            mGBasketSrc.TryGetValue(balname, out ret);
            return ret;
        }

        /// <summary>
        /// Replaces the cache with clones of the presenter's baskets, iterating over a copy of the
        /// list passed in. The combo gets the names in dictionary key order. The grid is not
        /// rebound here, so a basket already shown stays on its older clone until the combo
        /// selection changes.
        /// </summary>
        public void UpdateGBaskets(List<GBasketData> data)
        {
            mGBasketSrc.Clear();
            data.ToArray().ToList().ForEach(x =>
            {
                // Each basket is cloned, so that InitBasketItem and the grid edits change only
                // this form's copy.
                var copy = x.Clone();
                mGBasketSrc[copy.BasketName] = copy;
            });

            // The combo is filled through BeginInvoke, since this call can arrive from the
            // presenter off the UI thread.
            this.BeginInvoke((EventHandler)((a, b) =>
            {
                cmb_allBasket.Properties.BeginUpdate();
                cmb_allBasket.Properties.Items.Clear();
                cmb_allBasket.Properties.Items.AddRange(mGBasketSrc.Keys.ToArray());
                cmb_allBasket.Properties.EndUpdate();
            }));
        }

        /// <summary>
        /// Appends the qualifying debts to m_CreditDebtSrc, naming each from the credit security
        /// lookup or else by its code. It then rebuilds the list box from the whole list on the UI
        /// thread. A null or empty list changes nothing.
        /// </summary>
        public void UpdateCreditDebts(List<AppCreditCreditDebtData> data)
        {
            if (data == null || data.Count == 0)
            {
                return;
            }
            foreach (var item in data)
            {
                // Only debts whose CreditDebtType is '0' are kept and listed for repayment.
                if (item.CreditDebtType == '0')
                {
                    AppCreditSecurityData tempSec = presenter.FindCreditSecurity(item.SecurityID + "." + item.ExchangeIDStr);
                    if (tempSec != null)
                    {
                        item.SecurityName = tempSec.SecurityName;
                    }
                    else
                    {
                        item.SecurityName = item.SecurityID;
                    }
                    m_CreditDebtSrc.Add(item);
                }
            }
            this.BeginInvoke((EventHandler)((a, b) =>
            {
                clb_SellRepaySecurity.BeginUpdate();
                clb_SellRepaySecurity.Items.Clear();
                foreach (AppCreditCreditDebtData key in m_CreditDebtSrc.ToArray())
                {
                    clb_SellRepaySecurity.Items.Add(key.RepayMoneyDiaplayStr);
                }
                clb_SellRepaySecurity.EndUpdate();
            }));
        }

        /// <summary>
        /// Reacts only to a credit-account logout and ignores every other account type. The
        /// presenter is disposed before Close, so the closing handler runs afterwards.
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

        public void DisposeGuiDataSource()
        {

        }

        /// <summary>
        /// Collects ticked items by mapping each visible row to its binding-source index, so
        /// sorting does not mix up rows. A row that throws, for example a null item, is skipped.
        /// </summary>
        private List<GBasketItemData> GetSelectedBasketItem()
        {
            var lst = new List<GBasketItemData>();
            for (int i = 0; i < gridViewCreditDebts.RowCount; i++)
            {
                try
                {
                    // A visible row index is mapped to the data-source index, so that sorting and
                    // filtering still pick the right item.
                    int vrow = gridViewCreditDebts.GetDataSourceRowIndex(i);
                    GBasketItemData itm = bsCreditDebts[vrow] as GBasketItemData;
                    if (itm.IsSelected)
                    {
                        lst.Add(itm);
                    }
                }
                catch
                {
                }
            }

            return lst;
        }

        /// <summary>
        /// The extended style bit is OR-ed onto the base parameters, so every style the base class
        /// sets is kept.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }
    }
}
