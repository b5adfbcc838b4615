/*
 * A WinForms user control holds the inputs for a basket, ETF purchase/redemption and ETF order
 * arbitrage run. GetInputField packs them into an ArbitrageInputField for the caller. The basket
 * price type, basket float, auto-fill and ZDCB flags are loaded from and saved to the shared
 * private settings. The caller must call Init first, because DoSecurityUpdated uses the presenter
 * it stores. The ETF order price is either typed by hand or, once locked through lcLockPriceSet,
 * rewritten from market data by UpdateETFOrderPrice using the saved price type and tick offset.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.BizAdapter;
using Jallazo.Common.Utility;
using Jallazo.BizAdapter.Mvp;
using Jallazo.SharedControls;

namespace Jallazo.Stock.FundPur
{
    public partial class PremiumArbitrageCtrl : UserControl, IArbitrageCtrl
    {
        /// <summary>
        /// Set by Init. DoSecurityUpdated uses it to look up the ETF position.
        /// </summary>
        private OneClickArbitragePresenter presenter;
        /// <summary>
        /// The current ETF. Its CreationRedemptionUnit times share is the auto-filled order volume.
        /// </summary>
        private AppEtfInstrumentData curSecurity;
        /// <summary>
        /// One instance is reused, and each GetInputField call overwrites it. A caller holding an
        /// earlier result sees it change.
        /// </summary>
        private ArbitrageInputField inputField;

        /// <summary>
        /// Non-null only while the price is locked. It comes from LockPriceConfigForm and is
        /// cleared on unlock or cancel.
        /// </summary>
        private ETFTradeConfig etfTradeConfig;
        private bool etfPriceLock = false;
        /// <summary>
        /// Updated only when the lock click finds the ETF's instrument. Otherwise it keeps its
        /// earlier value, which starts at 0.
        /// </summary>
        private double etfPriceTick;

        /// <summary>
        /// Valid because InitPriceType adds the combo items in priceTypes order, so combo index i
        /// is priceTypes[i].
        /// </summary>
        private MonitorPriceType BasketPriceType
        {
            get
            {
                // Expects a valid selection. InitArbitrageConfig sets one, using the first entry
                // when the saved type is not in priceTypes.
                return (MonitorPriceType)priceTypes[cbeBasketPriceType.SelectedIndex];
            }
        }

        public event EventHandler PriceTypeUpdated;
        /// <summary>
        /// Raised both when the basket float changes and when the ETF order price changes.
        /// </summary>
        public event EventHandler PriceFloatUpdated;
        /// <summary>
        /// The shared settings object. The _PA fields are read by InitArbitrageConfig and written
        /// by SaveArbitrageConfig.
        /// </summary>
        private OneClickArbitrageConfig ArbitrageConfig
        {
            get { return PrivateSettingConfigManager.PrivateSetting.OneClickArbitrageConfig; }
        }
        /// <summary>
        /// Raised after every lock or unlock click.
        /// </summary>
        public event UpdateTipHandle tipUpdateEvent;
        /// <summary>
        /// This order sets the combo's item order. The saved setting stores the enum value, not the
        /// index, so reordering keeps saved choices.
        /// </summary>
        private List<Enum> priceTypes = new List<Enum>() { MonitorPriceType.struLastPrice, MonitorPriceType.struQueue1, MonitorPriceType.struQueue2, MonitorPriceType.struQueue3, MonitorPriceType.struQueue4, MonitorPriceType.struQueue5, MonitorPriceType.struEndQueue1, MonitorPriceType.Bid1, MonitorPriceType.Bid2, MonitorPriceType.Bid3, MonitorPriceType.Bid4, MonitorPriceType.Bid5, MonitorPriceType.BidUpLmt };
        
        /// <summary>
        /// The multiplier applied to the creation/redemption unit, 1 until SetShare changes it.
        /// </summary>
        private int share = 1;

        public PremiumArbitrageCtrl()
        {
            InitializeComponent();
        }

        public void Init(OneClickArbitragePresenter presenter)
        {
            this.presenter = presenter;
            InitGui();
        }

        private void InitGui()
        {
            this.Dock = DockStyle.Fill;
            cbeBasketPriceType.BackColor = AppConstantString.AppGridBackColor;
            cbeBasketPriceType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            seBasketPriceFloat.BackColor = AppConstantString.AppGridBackColor;
            // These replace the designer limits with the int range, so negative floats are
            // allowed.
            seBasketPriceFloat.Properties.MaxValue = int.MaxValue;
            seBasketPriceFloat.Properties.MinValue = int.MinValue;
            seETFOrderPrice.BackColor = AppConstantString.AppGridBackColor;
            seETFOrderPrice.Properties.MaxValue = int.MaxValue;
            seETFOrderVolume.BackColor = AppConstantString.AppGridBackColor;
            seETFOrderVolume.Properties.MaxValue = int.MaxValue;
            seTradePercent.BackColor = AppConstantString.AppGridBackColor;
            
            // Must run before InitArbitrageConfig, which sets SelectedIndex and so needs the items
            // in place. The handlers are attached only after loading, so loading saved values
            // neither saves them again nor raises the events.
            InitPriceType();
            InitArbitrageConfig();
            

            ceAutoFillVolume.MouseUp += CeAutoFillVolume_MouseUp;
            cbeBasketPriceType.SelectedIndexChanged += (o, e) =>
            {
                SaveArbitrageConfig(false);

                PriceTypeUpdated?.Invoke(this, e);
            };

            seBasketPriceFloat.ValueChanged += (o, e) =>
            {
                SaveArbitrageConfig(false);

                PriceFloatUpdated?.Invoke(this, e);
            };
            // Uses the default showZDCD, so each click saves and then opens ZDCBConfigForm
            // modally.
            ceZDCBFlag.MouseUp += (o, e) =>
            {
                SaveArbitrageConfig();
            };
            lcZDCDFlag.Click += LcZDCDFlag_Click;
            lcZDCDFlag.EnabledChanged += LcZDCDFlag_EnabledChanged;

            // A locked price written by UpdateETFOrderPrice also raises this whenever the value
            // actually changes.
            seETFOrderPrice.ValueChanged += (o, e) =>
            {
                PriceFloatUpdated?.Invoke(this, e);
            };
        }

        public void SetRtPurVolume(long volume)
        {
            lblRtPurVolume.Text = string.Format("实时申购 {0}", volume);
        }

        /// <summary>
        /// Hiding the layout item removes the whole row, not just the label text.
        /// </summary>
        public void SetRtPurVolumeVisible(bool visible)
        {
            lciRtPurVolume.Visibility = visible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// Gold when enabled. When disabled, it borrows lcSellEnable's disabled color.
        /// </summary>
        private void LcZDCDFlag_EnabledChanged(object sender, EventArgs e)
        {
            if (lcZDCDFlag.Enabled)
            {
                lcZDCDFlag.ForeColor = Color.Gold;
            }
            else
            {
                lcZDCDFlag.ForeColor = lcSellEnable.AppearanceDisabled.ForeColor;
            }
        }

        private void LcZDCDFlag_Click(object sender, EventArgs e)
        {
            ZDCBConfigForm form = new ZDCBConfigForm();

            form.ShowDialog();
        }

        /// <summary>
        /// Writes all four settings together and writes the file on every call. Callers that react
        /// to value changes pass false, so only the ZDCB check box opens the dialog.
        /// </summary>
        private void SaveArbitrageConfig(bool showZDCD = true)
        {
            // The enum is stored as a char. InitArbitrageConfig casts it back to MonitorPriceType.
            ArbitrageConfig.BasketPriceType_PA = (char)BasketPriceType;
            ArbitrageConfig.BasketPriceFloat_PA = (double)seBasketPriceFloat.Value;
            ArbitrageConfig.AutoFillVolume_PA = ceAutoFillVolume.Checked ? '1' : '0';
            ArbitrageConfig.ZDCBFlag_PA = ceZDCBFlag.Checked ? '1' : '0';
            PrivateSettingConfigManager.SaveCfgToDrive();
            if (showZDCD)
            {
                LcZDCDFlag_Click(null, null);
            }

        }

        private void InitArbitrageConfig()
        {
            ceAutoFillVolume.Checked = ArbitrageConfig.AutoFillVolume_PA == '1';
            ceZDCBFlag.Checked = ArbitrageConfig.ZDCBFlag_PA == '1';
            // A saved type missing from priceTypes falls back to index 0, struLastPrice.
            int index = priceTypes.IndexOf((MonitorPriceType)ArbitrageConfig.BasketPriceType_PA);
            if (index >= 0)
            {
                cbeBasketPriceType.SelectedIndex = index;
            }
            else
            {
                cbeBasketPriceType.SelectedIndex = 0;
            }
            // Set after the price type. Both happen before the ValueChanged handler is attached.
            seBasketPriceFloat.Value = (decimal)ArbitrageConfig.BasketPriceFloat_PA;
        }

        /// <summary>
        /// BeginUpdate/EndUpdate batch the refill so the list repaints once.
        /// </summary>
        private void InitPriceType()
        {
            cbeBasketPriceType.Properties.BeginUpdate();
            cbeBasketPriceType.Properties.Items.Clear();
            for (int i = 0; i < priceTypes.Count; i++)
            {
                cbeBasketPriceType.Properties.Items.Add(DescriptionHelper.GetEnumFieldDescription(priceTypes[i]));
            }
            cbeBasketPriceType.Properties.EndUpdate();
        }

        /// <summary>
        /// Also writes the value while the editor is locked and disabled. The next locked market
        /// update overwrites it.
        /// </summary>
        public void SetPrice(double price)
        {
            seETFOrderPrice.Value = (decimal)price;
        }

        /// <summary>
        /// Runs on user clicks only. Turning the box on refills the volume at once, for example
        /// unit 1,000,000 with share 2 gives 2,000,000. It saves without opening the dialog.
        /// </summary>
        private void CeAutoFillVolume_MouseUp(object sender, MouseEventArgs e)
        {
            if (this.ceAutoFillVolume.Checked && curSecurity != null)
            {
                this.seETFOrderVolume.Value = (decimal)(curSecurity.CreationRedemptionUnit * share);
            }
            SaveArbitrageConfig(false);
        }

        public void DoSecurityUpdated(string inverstorId, string shareholderId, AppEtfInstrumentData security, string currentNodeID)
        {
            if (this.ceAutoFillVolume.Checked)
            {
                // Refills only when the ETF key changes, so a volume edited by hand survives
                // repeated updates for the same ETF. A null security leaves the volume as it was.
                if (curSecurity?.PmKey != security?.PmKey)
                {
                    if (security != null)
                    {
                        this.seETFOrderVolume.Value = security.CreationRedemptionUnit * share;
                    }
                }
            }
            curSecurity = security;
            if (security != null)
            {
                // The position is looked up by the ETF's own security ID and exchange, not by the
                // basket.
                AppCommonPositionData position = presenter.FindStockPosition(inverstorId, security.ETFSecurityID, security.ExchangeStr, currentNodeID);

                UpdatePosition(position);

                // DMaxcashratio is appended as it is, with no formatting here.
                this.lcMaxcashratio.Text = "现金替代比例上限 " + security.DMaxcashratio;
            }
            else
            {
                this.lcSellEnable.Text = "0";
                this.lcMaxcashratio.Text = "现金替代比例上限 0.00%";
            }
        }

        public void UpdateMaxOrderVolume(APPToraMaxOrderFiledData data)
        {
        }

        public void UpdatePosition(AppCommonPositionData position)
        {
            void test()
            {
                if (position == null)
                {
                    this.lcSellEnable.Text = "0";
                    return;
                }
                this.lcSellEnable.Text = position.AvailablePosition.ToString();
            }

            // Posted with BeginInvoke only from another thread. On the UI thread, as when the form
            // is handed its ETF before it has a window handle, it runs at once. A null position
            // shows "0".
            if (this.InvokeRequired) this.BeginInvoke(new Action(test));
            else test();
        }

        /// <summary>
        /// Builds the text sent as ETFOrderPriceType while locked. Indices 0 to 12 follow the same
        /// order as the prices array in UpdateETFOrderPrice, and any other index gives an empty
        /// label. A nonzero offset is appended with its sign; for example, FloatTicks -2 with tick
        /// 0.001 gives the label plus "-0.002".
        /// </summary>
        private string GetEtfTradePriceTypeStr()
        {
            string res = "";
            switch (etfTradeConfig.PriceTypeIndex)
            {
                case 0: res = "买一价"; break;
                case 1: res = "买二价"; break;
                case 2: res = "买三价"; break;
                case 3: res = "买四价"; break;
                case 4: res = "买五价"; break;
                case 5: res = "最新价"; break;
                case 6: res = "卖一价"; break;
                case 7: res = "卖二价"; break;
                case 8: res = "卖三价"; break;
                case 9: res = "卖四价"; break;
                case 10: res = "卖五价"; break;
                case 11: res = "涨停价"; break;
                case 12: res = "跌停价"; break;
            }
            if (etfTradeConfig.FloatTicks != 0)
            {
                res += etfTradeConfig.FloatTicks > 0 ? "+" : "-";
                res += (Math.Abs(etfPriceTick * etfTradeConfig.FloatTicks)).ToString();
            }
            return res;
        }

        public ArbitrageInputField GetInputField()
        {
            if (inputField == null)
                inputField = new ArbitrageInputField();

            inputField.ETFOrderPrice = (double)seETFOrderPrice.Value;
            // The lock label is used only when a config exists. Otherwise the type text is just
            // the number, for example "1.234".
            if (etfPriceLock && this.etfTradeConfig != null)
            {
                inputField.ETFOrderPriceType = GetEtfTradePriceTypeStr();
            }
            else
            {
                inputField.ETFOrderPriceType = inputField.ETFOrderPrice.ToString();
            }
            // The int cast drops any fraction in the volume editor.
            inputField.ETFOrderVolume = (int)seETFOrderVolume.Value;
            inputField.BasketPriceType = BasketPriceType;
            inputField.BasketPriceFloat = (double)seBasketPriceFloat.Value;
            inputField.RunETFOrder = ceSellETF.Checked;
            inputField.RunETFPurRed = cePurETF.Checked;
            inputField.RunBasketOrder = ceBuyBasket.Checked;
            inputField.ZDCBFlag = ceZDCBFlag.Checked;
            inputField.Tradepercentage = (int)seTradePercent.Value;
            return inputField;
        }

        /// <summary>
        /// Refills the volume right away only when auto-fill is on and an ETF is known. Otherwise
        /// the new share applies to the next fill.
        /// </summary>
        public void SetShare(int pShare)
        {
            share = pShare;
            if (this.ceAutoFillVolume.Checked && curSecurity != null)
            {
                this.seETFOrderVolume.Value = curSecurity.CreationRedemptionUnit * share;
            }
        }

        private void cePurETF_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Takes effect only while no ETF is set. Later changes of ETF come through
        /// DoSecurityUpdated.
        /// </summary>
        public void SetCurSecurity(AppEtfInstrumentData security)
        {
            if (curSecurity == null)
            {
                curSecurity = security;
                if (this.ceAutoFillVolume.Checked && curSecurity != null)
                {
                    this.seETFOrderVolume.Value = curSecurity.CreationRedemptionUnit * share;
                }
            }
        }

        /// <summary>
        /// Tag "1" with image 1 means unlocked, and Tag "0" with image 0 means locked. Locking
        /// disables manual price entry and shows the config dialog.
        /// </summary>
        private void lcLockPriceSet_Click(object sender, EventArgs e)
        {
            if (this.lcLockPriceSet.Tag.ToString() == "1")
            {
                this.lcLockPriceSet.Tag = "0";
                lcLockPriceSet.ImageOptions.ImageIndex = 0;
                // The instrument is found by "ID.exchange" to get its price tick. If none is
                // found, 0.01 goes to the dialog.
                AppInstrumentData security = curSecurity == null ? null : PresenterHelper.FindSecurity(curSecurity.ETFSecurityID + "." + curSecurity.ExchangeStr);
                double tick = 0.01;
                if (security != null)
                {
                    tick = (double)security.PriceTick;
                    etfPriceTick = tick;
                }
                this.seETFOrderPrice.Enabled = false;
                LockPriceConfigForm priceForm = new LockPriceConfigForm(true);
                priceForm.AssetType = AppAssetType.ETF;
                priceForm.tick = tick;
                priceForm.TopMost = true;
                priceForm.ShowDialog();
                this.etfTradeConfig = priceForm.etfTradeConfig;
                // Set before the null check. A dialog returning no config reverts to the unlocked
                // state below.
                this.etfPriceLock = true;
                // 跳出设置
                if (this.etfTradeConfig == null)
                {
                    this.lcLockPriceSet.Tag = "1";
                    lcLockPriceSet.ImageOptions.ImageIndex = 1;
                    this.seETFOrderPrice.Enabled = true;
                    this.etfTradeConfig = null;
                    this.etfPriceLock = false;
                }
            }
            // 解锁
            else
            {
                this.lcLockPriceSet.Tag = "1";
                lcLockPriceSet.ImageOptions.ImageIndex = 1;
                this.seETFOrderPrice.Enabled = true;
                this.etfTradeConfig = null;
                this.etfPriceLock = false;
            }
            tipUpdateEvent?.Invoke();
        }

        public void UpdateETFOrderPrice(AppMarketData market)
        {
            // Market data changes the price only while locked with a config.
            if (this.etfTradeConfig == null || !this.etfPriceLock)
            {
                return;
            }
            // This order must match the PriceTypeIndex labels in GetEtfTradePriceTypeStr.
            double[] prices = new double[]
            {
                market.BidPrice1, market.BidPrice2, market.BidPrice3, market.BidPrice4, market.BidPrice5,
                market.LastPrice,
                market.AskPrice1, market.AskPrice2, market.AskPrice3, market.AskPrice4, market.AskPrice5,
                market.UpperLmtPrice, market.LowerLmtPrice
            };
            double price = 0;
            int index = this.etfTradeConfig.PriceTypeIndex;
            if (index >= 0 && index < prices.Length)
            {
                // For example, index 6 picks AskPrice1. At 3.250 with FloatTicks 2 and tick 0.001,
                // this gives 3.252.
                price = prices[etfTradeConfig.PriceTypeIndex] + etfTradeConfig.FloatTicks * etfPriceTick;
            }
            else
            {
                // An out-of-range index falls back to the last price without the tick offset.
                price = market.LastPrice;
            }

            // Always posted through BeginInvoke, even on the UI thread. This needs the control's
            // handle to exist.
            BeginInvoke((Action)delegate ()
            {
                this.seETFOrderPrice.Value = (decimal)price;
            });
        }
    }
}
