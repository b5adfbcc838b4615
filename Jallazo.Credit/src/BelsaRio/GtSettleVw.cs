/*
 * Builds and runs a one-click order panel for a credit instrument: it shows the instrument, lets
 * the user pick a price type, price and volume, and sends one buy or sell order. The constructor
 * only stores the GtSettleParam, and Init must be called afterwards to fill the controls, wire the
 * events and start a background thread that refreshes the market book every three seconds. The
 * sign of unfinishedVolume decides the order side once, in Init. Clicking the button sends the
 * order through OrderInsertTemplatePresenter and then sets the owning settleForm's DialogResult to
 * OK.
 */
using DevExpress.XtraEditors;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Jallazo.Common.Utility;
using System.Threading;

namespace Jallazo.Credit.BelsaRio
{
    public partial class GtSettleVw : UserControl
    {
        /// <summary>
        /// Must be assigned by the caller before the button is clicked, because the click handler
        /// sets its DialogResult.
        /// </summary>
        public GtSettleForm settleForm;

        private GtSettleParam settleParam;

        /// <summary>
        /// Created in Init; both the price-type handler and inputSettleOrder look up a combination
        /// in its UsingCombination by its display name.
        /// </summary>
        private CreditOrderPriceTypeHelper priceTypesHlp;

        private Thread marketThd;

        /// <summary>
        /// Set once in Init from the sign of unfinishedVolume; it drives the button label, the
        /// default price side, the order direction and which limit price is used as a protection
        /// price.
        /// </summary>
        private bool _for_sell;

        public GtSettleVw(GtSettleParam param)
        {
            InitializeComponent();

            this.settleParam = param;
        }

        public void Init()
        {
            this.BackColor = AppConstantString.AppGridBackColor;

            // Types are compared exactly with ==, so a subclass of these editors is not restyled;
            // only SimpleButton items get the click handler.
            foreach (Control item in layoutControl1.Controls)
            {
                if (item.GetType() == typeof(ComboBoxEdit))
                {
                    ComboBoxEdit cbEdit = ((ComboBoxEdit)item);
                    cbEdit.BackColor = AppConstantString.AppGridBackColor;
                    cbEdit.Properties.AppearanceDropDown.BackColor = AppConstantString.AppGridBackColor;
                    cbEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    cbEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                }
                else if (item.GetType() == typeof(SpinEdit))
                {
                    ((SpinEdit)item).BackColor = AppConstantString.AppGridBackColor;
                    ((SpinEdit)item).ForeColor = System.Drawing.Color.White;
                }
                else if (item.GetType() == typeof(SimpleButton))
                {
                    ((SimpleButton)item).Appearance.BackColor = AppConstantString.AppSkToolButtonBackColor;
                    ((SimpleButton)item).MouseClick += GtSettleVw_MouseClick;
                }
                else continue;
            }

            ct_lb_security.Text = settleParam.inst.LkDisplayMember;

            priceTypesHlp = new CreditOrderPriceTypeHelper();
            // The security must be passed to the helper before UsingCombination is read below.
            priceTypesHlp.UpdateSecurity(settleParam.inst);

            var priceTypes = new List<String>();
            priceTypesHlp.UsingCombination.ForEach(x => { priceTypes.Add(x.SOPT_Name); });
            ct_priceTypes.Properties.BeginUpdate();
            ct_priceTypes.Properties.Items.Clear();
            ct_priceTypes.Properties.Items.AddRange(priceTypes);
            ct_priceTypes.Properties.EndUpdate();

            // Setting the index fires ct_priceTypes_SelectedIndexChanged, which needs
            // priceTypesHlp and settleParam already in place, so this line must stay after the
            // helper is filled.
            ct_priceTypes.SelectedIndex = 0;

            // For example, unfinishedVolume 200 gives a sell order for 200, and -300 gives a buy
            // order for 300 (Math.Abs below).
            if (settleParam.unfinishedVolume > 0)
            {
                btn1.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
                btn1.Text = "卖出";
                _for_sell = true;
            }
            else
            {
                btn1.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
                btn1.Text = "买入";
                _for_sell = false;
            }

            ct_volume.Properties.MinValue = 0;
            ct_volume.Properties.MaxValue = int.MaxValue;
            // The spin step is the instrument's buy trading unit, even when the panel is selling.
            ct_volume.Properties.Increment = settleParam.inst.BuyTradingUnit;
            ct_volume.Value = Math.Abs(settleParam.unfinishedVolume);

            ct_price.Properties.MinValue = 0;
            ct_price.Properties.MaxValue = int.MaxValue;
            ct_price.Properties.Increment = (decimal)settleParam.inst.PriceTick;

            // If the market cache has data, this overwrites any price set by the price-type
            // handler with the best bid for a sell or the best ask for a buy; otherwise the
            // handler's price stays.
            var mkt = PresenterHelper.FindCacheMarket(settleParam.inst.SecurityID, settleParam.inst.ExchangeIDStr, true);
            if (mkt != null)
            {
                if (_for_sell)
                {
                    ct_price.Value = (decimal)(mkt.BidPrice1);
                }
                else
                {
                    ct_price.Value = (decimal)(mkt.AskPrice1);
                }
            }

            vw_market.UpdateSecurityProductType(settleParam.inst.ProductID);
            vw_market.OnPriceClicked += Vw_market_OnPriceClicked;
            vw_market.OnSwitchMarketFrontRequested += (x, y) =>
            {
                PresenterHelper.SwitchMarketFront();
            };

            // Runs as a background thread so it does not keep the process alive; it ends on its
            // own once the control is disposed.
            marketThd = new Thread(new ThreadStart(uptMarketBook));
            marketThd.IsBackground = true;
            marketThd.Start();
        }

        /// <summary>
        /// A price clicked in the market book is copied into the price field.
        /// </summary>
        private void Vw_market_OnPriceClicked(object sender, double e)
        {
            ct_price.Value = (decimal)e;
        }

        /// <summary>
        /// Polls the cached market every 3000 ms and pushes it into the book; IsDisposed is checked
        /// once per pass, so the loop can run up to one more sleep after disposal.
        /// </summary>
        private void uptMarketBook()
        {
            while (true)
            {
                if (IsDisposed) break;

                vw_market.UpdatePriceAndVolume(PresenterHelper.FindCacheMarket(settleParam.inst.SecurityID, settleParam.inst.ExchangeIDStr, true), true);

                System.Threading.Thread.Sleep(3000);
            }
        }

        private void GtSettleVw_MouseClick(object sender, MouseEventArgs e)
        {
            if ((SimpleButton)sender == btn1)
            {
                inputSettleOrder();

                settleForm.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// The combination is matched by the combo's text; if no name matches, a message is shown
        /// and no order is sent. The volume is cast to int and the price to double before sending.
        /// </summary>
        private void inputSettleOrder()
        {
            CreditOrderPriceTypeCombination orderPriceType = priceTypesHlp.UsingCombination.Find(x => x.SOPT_Name == ct_priceTypes.Text);
            if (orderPriceType == null)
            {
                MessageBox.Show("报价异常");
                return;
            }

            OrderInsertTemplatePresenter.Default.RequestCrediOrderInsert(settleParam.inst, (_for_sell ? ApiCreditDirectionType.Sell : ApiCreditDirectionType.Buy),
                orderPriceType.SOPT_OrderPriceType, orderPriceType.SOPT_TimeConditionType, orderPriceType.SOPT_VolumeConditionType, (int)ct_volume.Value, (double)ct_price.Value, "gt.crt", -1, 0, "", "");
        }

        private void ct_priceTypes_SelectedIndexChanged(object sender, EventArgs e)
        {
            var curText = ct_priceTypes.Text;

            var orderPriceType = priceTypesHlp.UsingCombination.Find(x => x.SOPT_Name == ct_priceTypes.Text);
            if (orderPriceType == null)
            {
                return;
            }

            double lastPx = 0;
            double upperPx = 0;
            double lowerPx = 0;
            var mkt = PresenterHelper.FindCacheMarket(settleParam.inst.SecurityID, settleParam.inst.ExchangeIDStr, true);
            if (mkt != null)
            {
                lastPx = mkt.LastPrice;
                upperPx = mkt.UpperLmtPrice;
                lowerPx = mkt.LowerLmtPrice;
            }

            // For a non-protected type an existing positive price is kept; only a zero price is
            // filled with the last price, which stays 0 when the cache has no data.
            if (!orderPriceType.needProtection)
            {
                lci_ct_price.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lci_ct_price.Text = "价格";

                if (ct_price.Value <= 0)
                {
                    ct_price.Value = (decimal)lastPx;
                }
            }
            else // 保护价
            {
                // Protected types set the price to the upper limit for a buy and the lower limit
                // for a sell on the two SH exchange types; other exchanges leave the price
                // unchanged.
                switch ((ToraExchangeType)settleParam.inst.ExchangeID)
                {
                    case ToraExchangeType.ToraSH:
                    case ToraExchangeType.ToraGDSH:

                        if (!_for_sell)
                        {
                            ct_price.Value = (decimal)upperPx;
                        }
                        else
                        {
                            ct_price.Value = (decimal)lowerPx;
                        }

                        // A setting of 0 shows the field labelled as protection price; any other
                        // value hides it, but the limit price is still in ct_price and is still
                        // sent.
                        if (PrivateSettingConfigManager.PrivateSetting.Credit.ProtectionPriceInputType == 0)
                        {
                            lci_ct_price.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                            lci_ct_price.Text = "保护价";
                        }
                        else
                        {
                            lci_ct_price.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        }

                        break;

                    case ToraExchangeType.ToraSZ:

                        lci_ct_price.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                        break;

                    default:
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Input for GtSettleVw: the instrument and a signed volume whose sign chooses sell (positive)
    /// or buy (zero or negative).
    /// </summary>
    public class GtSettleParam
    {
        public AppCreditSecurityData inst;

        /// <summary>
        /// 可用还的量
        /// </summary>
        public int unfinishedVolume;
    }
}
