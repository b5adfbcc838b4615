/*
 * A WinForms user control that collects the inputs for an arbitrage run made of three optional
 * steps: an ETF order, an ETF purchase/redemption, and a basket order. The host calls Init with a
 * presenter, then feeds it security, share, market-data and max-volume updates. Whenever the ETF
 * price or the security changes, the control asks the presenter for the maximum order volume and
 * shows the reply when it arrives. Basket price settings and flags are written back to the shared
 * private settings on each edit. The ETF price can be locked to a quote level plus a tick offset,
 * after which market updates drive the price field. GetInputField packs everything into one
 * ArbitrageInputField.
 */
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using Jallazo.SharedControls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Jallazo.Stock.FundPur
{
    public partial class DiscountArbitrageCtrl : UserControl, IArbitrageCtrl
    {
        /// <summary>
        /// Set only by Init. QryMaxOrderVolume dereferences it, so Init must run before any
        /// security update or price change.
        /// </summary>
        Jallazo.BizAdapter.OneClickArbitragePresenter presenter;
        /// <summary>
        /// Index order matters. The combo items are built from this list, so a combo index maps
        /// straight to an entry here. GetEtfTradePriceTypeStr and the prices array in
        /// UpdateETFOrderPrice use the same 0–12 order: bid levels, last, ask levels, upper limit,
        /// lower limit.
        /// </summary>
        private List<Enum> priceTypes = new List<Enum>
        {
            Jallazo.Common.MonitorPriceType.BID1,Jallazo.Common.MonitorPriceType.BID2,Jallazo.Common.MonitorPriceType.BID3,Jallazo.Common.MonitorPriceType.BID4,Jallazo.Common.MonitorPriceType.BID5,
            Jallazo.Common.MonitorPriceType.LAST,
            Jallazo.Common.MonitorPriceType.ASK1,Jallazo.Common.MonitorPriceType.ASK2,Jallazo.Common.MonitorPriceType.ASK3,Jallazo.Common.MonitorPriceType.ASK4,Jallazo.Common.MonitorPriceType.ASK5,
            Jallazo.Common.MonitorPriceType.UPPER_LMT,Jallazo.Common.MonitorPriceType.LOWER_LMT
        };
        /// <summary>
        /// Multiplier on the creation/redemption unit for the auto-filled volume; set by SetShare.
        /// </summary>
        private int share = 1;
        private string curInverstorId;
        private string curShareholderId;
        private AppEtfInstrumentData curSecurity;
        /// <summary>
        /// Created lazily and then reused, so every GetInputField call returns the same instance
        /// with its fields overwritten.
        /// </summary>
        ArbitrageInputField inputField;
        private string currentNodeID;

        private ETFTradeConfig etfTradeConfig; //etf委托设置
        /// <summary>
        /// True only while a lock config from LockPriceConfigForm is active; UpdateETFOrderPrice
        /// ignores market data otherwise.
        /// </summary>
        private bool etfPriceLock = false;
        private double etfPriceTick;
        private MonitorPriceType BasketPriceType
        {
            get
            {
                // Throws if nothing is selected (index -1). InitArbitrageConfig always sets an
                // index of at least 0, so this is safe after Init.
                return (MonitorPriceType)priceTypes[cbeBasketPriceType.SelectedIndex];
            }
        }


        public event EventHandler PriceTypeUpdated;
        public event EventHandler PriceFloatUpdated;
        OneClickArbitrageConfig ArbitrageConfig
        {
            get
            {
                // Shared settings object. Edits here are persisted only when SaveArbitrageConfig
                // calls SaveCfgToDrive.
                return PrivateSettingConfigManager.PrivateSetting.OneClickArbitrageConfig;
            }
        }
        public DiscountArbitrageCtrl()
        {
            InitializeComponent();
        }

        public event UpdateTipHandle tipUpdateEvent;

        public void Init(Jallazo.BizAdapter.OneClickArbitragePresenter presenter)
        {
            this.presenter = presenter;
            InitGui();
        }
        private void InitGui()
        {
            // The bounds below replace the designer limits with the full Int32 range.
            this.Dock = DockStyle.Fill;

            cbeBasketPriceType.BackColor = AppConstantString.AppGridBackColor;
            cbeBasketPriceType.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
            seBasketPriceFloat.BackColor = AppConstantString.AppGridBackColor;
            this.seBasketPriceFloat.Properties.MaxValue = Int32.MaxValue;
            this.seBasketPriceFloat.Properties.MinValue = Int32.MinValue;
            this.seETFOrderPrice.BackColor = AppConstantString.AppGridBackColor;
            seETFOrderPrice.Properties.MaxValue = Int32.MaxValue;
            this.seETFOrderVolume.BackColor = AppConstantString.AppGridBackColor;
            seETFOrderVolume.Properties.MaxValue = Int32.MaxValue;
            this.seTradePercent.BackColor = AppConstantString.AppGridBackColor;

            // Items must exist before InitArbitrageConfig sets SelectedIndex. Both run before the
            // handlers are attached, so loading saved values neither re-saves them nor raises
            // PriceTypeUpdated or PriceFloatUpdated.
            InitPriceType();
            InitArbitrageConfig();

            seETFOrderPrice.ValueChanged += SePrice_ValueChanged;
            seBasketPriceFloat.ValueChanged += (sender, e) =>
            {
                SaveArbitrageConfig(false);
                PriceFloatUpdated?.Invoke(this, e);
            };
            ceAutoFillVolume.MouseUp += CeAutoFillVolume_MouseUp;
            cbeBasketPriceType.SelectedIndexChanged += (sender, e) =>
            {
                SaveArbitrageConfig(false);
                PriceTypeUpdated?.Invoke(this, e);
            };

            // Uses the default showZDCD = true, so ticking this box also opens ZDCBConfigForm; the
            // other editors save with false.
            ceZDCBFlag.MouseUp += (sender,e) =>
            {
                SaveArbitrageConfig();
            };


            this.lcZDCDFlag.Click += LcZDCDFlag_Click;
            this.lcZDCDFlag.EnabledChanged += LcZDCDFlag_EnabledChanged;
            this.ceRedETF.CheckedChanged += CeRedETF_CheckedChanged;
            // The price editor has two ValueChanged handlers: one re-queries the max volume and
            // this one raises PriceFloatUpdated.
            this.seETFOrderPrice.ValueChanged += (s, e) => PriceFloatUpdated?.Invoke(this, e);

        }

        public void SetRtRedVolume(long volume)
        {
            lblRtRedVolume.Text =  $"实时赎回 {volume}";
        }

        public void SetRtRedVolumeVisible(bool visible)
        {
            // Hides or shows the whole layout row, not just the label text.
            lciRtRedVolume.Visibility = visible ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always 
                : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }


        /// <summary>
        /// Keeps the basket step in step with the redemption step; the designer disables
        /// ceSellBasket, so this is its only way of changing.
        /// </summary>
        private void CeRedETF_CheckedChanged(object sender, EventArgs e)
        {
            ceSellBasket.Checked = this.ceRedETF.Checked;
        }

        private void LcZDCDFlag_EnabledChanged(object sender, EventArgs e)
        {
            if (lcZDCDFlag.Enabled)
            {
                this.lcZDCDFlag.ForeColor = Color.Gold;
            }
            else
            {
                // Borrows the disabled text colour from lcBuyEnable so the label looks like other
                // disabled labels.
                this.lcZDCDFlag.ForeColor = this.lcBuyEnable.AppearanceDisabled.ForeColor;
            }
        }

        private void LcZDCDFlag_Click(object sender, EventArgs e)
        {
            var frm = new ZDCBConfigForm();
            frm.ShowDialog();
        }

        /// <summary>
        /// Writes all four basket/flag settings at once, whichever editor changed, then persists
        /// them.
        /// </summary>
        private void SaveArbitrageConfig(bool showZDCD = true)
        {
            ArbitrageConfig.BasketPriceType_DA = (char)BasketPriceType;
            ArbitrageConfig.BasketPriceFloat_DA = (double)seBasketPriceFloat.Value;
            ArbitrageConfig.AutoFillVolume_DA = (ceAutoFillVolume.Checked ? '1' : '0');
            ArbitrageConfig.ZDCBFlag_DA = ceZDCBFlag.Checked ? '1' : '0';
            PrivateSettingConfigManager.SaveCfgToDrive();
            if (showZDCD) { LcZDCDFlag_Click(null, null); }
        }
        private void InitArbitrageConfig()
        {
            ceAutoFillVolume.Checked = (ArbitrageConfig.AutoFillVolume_DA == '1');
            ceZDCBFlag.Checked = (ArbitrageConfig.ZDCBFlag_DA == '1');
            // The enum is stored as a char and cast back here. An unknown value selects the
            // first item.
            int idx = priceTypes.IndexOf((MonitorPriceType)ArbitrageConfig.BasketPriceType_DA);
            cbeBasketPriceType.SelectedIndex = idx >= 0 ? idx : 0;
            // The designer minimum for this editor would reject large negative saved floats;
            // InitGui has already widened the bounds to the Int32 range.
            seBasketPriceFloat.Value = (decimal)ArbitrageConfig.BasketPriceFloat_DA;
        }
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
        public void SetPrice(double price)
        {
            seETFOrderPrice.Value = (decimal)price;
        }
        /// <summary>
        /// Volume is recomputed only when the box ends up checked. For example, a unit of 1,000,000
        /// and share 2 gives 2,000,000. Unchecking keeps the current volume.
        /// </summary>
        private void CeAutoFillVolume_MouseUp(object sender, MouseEventArgs e)
        {
            if (ceAutoFillVolume.Checked && curSecurity != null)
            {
                seETFOrderVolume.Value = (decimal)(curSecurity.CreationRedemptionUnit * share);
            }
            SaveArbitrageConfig(false);
        }
        private void SePrice_ValueChanged(object sender, EventArgs e)
        {
            QryMaxOrderVolume();
        }

        public void DoSecurityUpdated(string inverstorId, string shareholderId, AppEtfInstrumentData security, string currentNodeID)
        {
            if (ceAutoFillVolume.Checked)
            {
                // Compares against the previous security before curSecurity is overwritten below.
                // A refresh of the same PmKey therefore keeps a volume the user typed; only a new
                // security refills it.
                if (security != null && curSecurity?.PmKey != security.PmKey)
                {
                    seETFOrderVolume.Value = (decimal)(security.CreationRedemptionUnit * share);
                }
            }
            curInverstorId = inverstorId;
            curShareholderId = shareholderId;
            curSecurity = security;
            this.currentNodeID = currentNodeID;
            // Shows 0 until the reply from QryMaxOrderVolume reaches UpdateMaxOrderVolume.
            lcBuyEnable.Text = "0";
            QryMaxOrderVolume();
        }
        public void UpdateMaxOrderVolume(APPToraMaxOrderFiledData data)
        {
            // Replies for any other security or exchange are dropped, so a late answer for a
            // previous selection cannot overwrite the label. The handle check is needed because
            // BeginInvoke requires a created handle.
            if (this.IsHandleCreated && data != null && curSecurity != null && data.SecurityID == curSecurity.ETFSecurityID && data.ExchangeID == curSecurity.ExchangeID)
            {
                this.BeginInvoke(new Action(() =>
                {
                    lcBuyEnable.Text = data.MaxVolume.ToString();
                }));
            }
        }

        public void UpdatePosition(AppCommonPositionData position)
        {

        }
        private void QryMaxOrderVolume()
        {
            if (curSecurity != null)
            {
                // The character codes below are fixed and passed through unchanged; only the
                // exchange, security, limit price and account IDs vary.
                APPToraMaxOrderFiledData data = new APPToraMaxOrderFiledData();
                data.ExchangeID = curSecurity.ExchangeID;
                data.SecurityID = curSecurity.ETFSecurityID;
                data.OrderPriceType = '2';
                data.TimeCondition = '3';
                data.VolumeCondition = '1';
                data.Direction = '0';
                data.LimitPrice = (double)seETFOrderPrice.Value;
                data.InvestorID = curInverstorId;
                data.ShareholderID = curShareholderId;
                this.presenter.QryMaxOrderVolume(data, currentNodeID);
            }
        }

        public ArbitrageInputField GetInputField()
        {
            if (inputField == null)
            {
                inputField = new ArbitrageInputField();
            }
            inputField.ETFOrderPrice = (double)seETFOrderPrice.Value;
            // When locked, the price type is sent as a descriptive label (for example "买一价-0.02")
            // instead of the numeric price. The numeric price is still filled in above.
            if (etfPriceLock && etfTradeConfig != null)
            {
                inputField.ETFOrderPriceType = GetEtfTradePriceTypeStr();
            }
            else
            {
                inputField.ETFOrderPriceType = inputField.ETFOrderPrice.ToString();
            }

            inputField.ETFOrderVolume = (int)seETFOrderVolume.Value;
            inputField.BasketPriceType = BasketPriceType;
            inputField.BasketPriceFloat = (double)seBasketPriceFloat.Value;
            inputField.RunETFOrder = this.ceBuyETF.Checked;
            inputField.RunETFPurRed = this.ceRedETF.Checked;
            inputField.RunBasketOrder = this.ceSellBasket.Checked;
            inputField.ZDCBFlag = this.ceZDCBFlag.Checked;
            inputField.Tradepercentage = (int)seTradePercent.Value;
            return inputField;
        }

        private string GetEtfTradePriceTypeStr()
        {
            string priceType = "";
            // Index order matches priceTypes and the prices array in UpdateETFOrderPrice. An index
            // outside 0–12 leaves the label empty.
            switch (etfTradeConfig.PriceTypeIndex) //0:买一价 1: 买二价 2：买三价  3：  买四价 4： 买五价 5： 最新价 6：卖一价 7： 卖二价 8：卖三价 9： 卖四价 10： 卖五价 11：涨停价 12：跌停价
            {
                case 0: priceType = "买一价"; break;
                case 1: priceType = "买二价"; break;
                case 2: priceType = "买三价"; break;
                case 3: priceType = "买四价"; break;
                case 4: priceType = "买五价"; break;
                case 5: priceType = "最新价"; break;
                case 6: priceType = "卖一价"; break;
                case 7: priceType = "卖二价"; break;
                case 8: priceType = "卖三价"; break;
                case 9: priceType = "卖四价"; break;
                case 10: priceType = "卖五价"; break;
                case 11: priceType = "涨停价"; break;
                case 12: priceType = "跌停价"; break;
            }
            // Appends the signed offset in price units, not ticks. For example, FloatTicks -2 with
            // tick 0.01 appends "-0.02".
            if (etfTradeConfig.FloatTicks != 0)
            {
                priceType += etfTradeConfig.FloatTicks > 0 ? "+" : "-";
                priceType += Math.Abs(etfPriceTick * etfTradeConfig.FloatTicks).ToString();
            }
            return priceType;
        }

        public void SetShare(int pShare)
        {
            share = pShare;
            // Same fill rule as CeAutoFillVolume_MouseUp, so changing the share updates the volume
            // immediately when auto-fill is on.
            if (ceAutoFillVolume.Checked && curSecurity != null)
            {
                seETFOrderVolume.Value = (decimal)(curSecurity.CreationRedemptionUnit * share);
            }
        }

        public void SetCurSecurity(AppEtfInstrumentData security)
        {
 
        }

        private void lcLockPriceSet_Click(object sender, EventArgs e)
        {
            // Tag "1" with image 1 means unlocked; Tag "0" with image 0 means locked.
            if (lcLockPriceSet.Tag.ToString() == "1") //未锁定
            {
                lcLockPriceSet.Tag = "0"; //标记成锁定
                lcLockPriceSet.ImageOptions.ImageIndex = 0;
                AppInstrumentData instrument = curSecurity == null ? null : PresenterHelper.FindSecurity(curSecurity.ETFSecurityID + "." + curSecurity.ExchangeStr);
                // 0.01 is the fallback passed to the form when the instrument cannot be found;
                // etfPriceTick is only updated when it is found.
                double tick = 0.01;
                if (instrument != null)
                {
                    tick = (double)instrument.PriceTick;
                    etfPriceTick = tick;
                }
                seETFOrderPrice.Enabled = false;
                LockPriceConfigForm form = new LockPriceConfigForm(true);
                form.AssetType = AppAssetType.ETF;
                form.tick = tick;
                form.TopMost = true;
                // Modal dialog. A null etfTradeConfig afterwards means no setting was made, and
                // the branch below restores the unlocked state.
                form.ShowDialog();
                etfTradeConfig = form.etfTradeConfig;
                etfPriceLock = true;
                if (etfTradeConfig == null) //没有对ETF的价格进行设置
                {
                    lcLockPriceSet.Tag = "1";
                    lcLockPriceSet.ImageOptions.ImageIndex = 1;
                    seETFOrderPrice.Enabled = true;
                    etfTradeConfig = null;
                    etfPriceLock = false;
                }
            }
            else
            {
                lcLockPriceSet.Tag = "1";
                lcLockPriceSet.ImageOptions.ImageIndex = 1;
                seETFOrderPrice.Enabled = true;
                etfTradeConfig = null;
                etfPriceLock = false;
            }
            // Raised after both lock and unlock.
            this.tipUpdateEvent?.Invoke();
        }

        public void UpdateETFOrderPrice(AppMarketData market)
        {
            if (etfTradeConfig == null || !etfPriceLock)
            {
                return;
            }
            double[] prices = new double[] { market.BidPrice1, market.BidPrice2, market.BidPrice3, market.BidPrice4, market.BidPrice5,market.LastPrice,
                 market.AskPrice1, market.AskPrice2, market.AskPrice3, market.AskPrice4, market.AskPrice5,market.UpperLmtPrice, market.LowerLmtPrice };
            double price = 0;
            // Example: PriceTypeIndex 6 (first ask level) with FloatTicks 2 and tick 0.01 gives
            // AskPrice1 + 0.02. An out-of-range index falls back to the last price with no offset.
            if (etfTradeConfig.PriceTypeIndex >= 0 && etfTradeConfig.PriceTypeIndex < prices.Length)
            {
                price = prices[etfTradeConfig.PriceTypeIndex] + etfTradeConfig.FloatTicks * etfPriceTick;
            }
            else
            {
                price = market.LastPrice;
            }
            // Marshalled to the UI thread. Setting Value raises ValueChanged, which re-queries the
            // max volume and raises PriceFloatUpdated even though the editor is disabled while
            // locked.
            this.BeginInvoke(new Action(() =>
            {
                seETFOrderPrice.Value = (decimal)price;
            }));
        }

        private string GetApexetfFlag()
        {
            return "9"+curSecurity.ETFSecurityID + "9"+DateTime.Now.ToString("HHmmss") + "08";
        }
    }
}
