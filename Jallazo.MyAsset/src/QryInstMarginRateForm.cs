/*
 * Looks up a futures contract's margin rate and estimates the margin for a number of lots. On load
 * the form creates its presenter if none was set and fills the lookup with futures securities. The
 * query button checks the input and asks the presenter for the rate, which comes back through
 * UpdateInstMarginRate. The estimate is ratio × last price × volume multiple × lots, recomputed
 * when the lot text changes or a market update arrives. Picking a contract clears the cached rate
 * and both labels, and presenter callbacks are posted to the UI thread, where the selection is
 * checked again.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.SharedControls;
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.MyAsset
{
    public partial class QryInstMarginRateForm : DevExpress.XtraEditors.XtraForm, IQryInstMarginRate<QryInstMarginRatePresenter>
    {
        public QryInstMarginRatePresenter presenter { get; set; }

        /// <summary>
        /// Rate for the selected contract, set only when a response matches the selection and
        /// cleared when the lookup closes; while it is null, lot edits and market pushes leave the
        /// margin label alone.
        /// </summary>
        private CtpInstrumentMarginRate instMarginRate;

        /// <summary>
        /// Null when nothing is selected, so every caller checks it before reading SecurityId or
        /// VolumeMultiple.
        /// </summary>
        private AppInstrumentData LKFutureSecurity
        {
            get
            {
                if (lueSecurity.SelectedData != null)
                    return (AppInstrumentData)(object)lueSecurity.SelectedData;
                else
                    return null;
            }
        }

        public QryInstMarginRateForm()
        {
            InitializeComponent();

            IniGui();

            this.Load += QryInstMarginRateForm_Load;

            this.FormClosing += QryInstMarginRateForm_FormClosing;

            lueSecurity.OnLookUpEditorClosed += LueSecurity_OnLookUpEditorClosed;

            this.teVolume.EditValueChanged +=TeVolume_EditValueChanged;
        }

        private void TeVolume_EditValueChanged(object sender, EventArgs e)
        {

            // A failed parse leaves i at 0, so text that is not a number shows 0.00 instead of
            // blanking; only a negative count clears the label.
            int i = 0;
            int.TryParse(teVolume.Text, out i);
            if(i<0)
            {
                lcMargin.Text = string.Empty;
                return;
            }

            if (LKFutureSecurity == null)
                return;

            if (instMarginRate == null)
                return;

            // Uses the cached quote; if the contract has none yet, the label keeps its old text.
            // Example: ratio 0.1, price 3500, multiple 10, 2 lots gives 0.1*3500*10*2 = 7000,
            // shown as "7000.00".
            AppMarketData market = PresenterHelper.FindFutureCacheMarket(LKFutureSecurity.SecurityId);
            if (market == null)
                return;

            lcMargin.Text = (instMarginRate.LongMarginRatioByMoney * market.LastPrice *
                LKFutureSecurity.VolumeMultiple * i).ToString("F2");
        }

        private void IniGui()
        {
            this.BackColor = AppConstantString.AppGridBackColor;
            teVolume.BackColor = AppConstantString.AppGridBackColor;
            btnQry.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;

            btnQry.Click += BtnQry_Click;

            //最后，设置焦点
            lueSecurity.Focus();
        }

        private void QryInstMarginRateForm_Load(object sender, EventArgs e)
        {
            // The presenter may be set from outside through the property; one is only built here
            // when that did not happen.
            if (this.presenter == null)
            {
                this.presenter = new QryInstMarginRatePresenter(this);
            }

            lueSecurity.Init(AppAssetType.Futures);
            var secItems = PresenterHelper.GetLkSecurity(AppAssetType.Futures);
            if (secItems != null)
                lueSecurity.InitDataSource(secItems.ToList());
        }

        private void BtnQry_Click(object sender, EventArgs e)
        {
            if (LKFutureSecurity == null)
            {
                MessageBox.Show("无效的合约.");
                return;
            }

            int i = 0;
            // Empty or non-numeric text passes as 0 lots; the request itself sends only the
            // contract and exchange IDs.
            int.TryParse(teVolume.Text, out i);
            if(i<0)
            {
                MessageBox.Show("无效的手数.");
                return;
            }

            presenter.QryInstrumentMarginRate(LKFutureSecurity.SecurityId, LKFutureSecurity.ExchangeId);
        }

        private void LueSecurity_OnLookUpEditorClosed(object sender, SecurityLookUpEditorClosedEventArgs e)
        {
            // Clearing the rate stops the previous contract's ratio from being applied to the new
            // contract's price.
            instMarginRate = null;
            lcMarginRate.Text = string.Empty;
            lcMargin.Text = string.Empty;
        }

        void QryInstMarginRateForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The presenter is released when the form closes, and the field is nulled so it is not
            // reused.
            presenter.Dispose();
            presenter = null;
        }

        public void DisposeGuiDataSource()
        {

        }

        public void UpdateInstMarginRate(CtpInstrumentMarginRate ctpInstMarginRate)
        {
            if (ctpInstMarginRate == null
                || LKFutureSecurity == null)
                return;

            // Responses for any contract other than the current selection are dropped.
            if (ctpInstMarginRate.InstrumentID == LKFutureSecurity.SecurityId)
            {
                instMarginRate = ctpInstMarginRate;
                this.BeginInvoke(new Action(() =>
                {
                    // Checked again because the selection can change between queuing this delegate
                    // and running it.
                    if (LKFutureSecurity == null || LKFutureSecurity.SecurityId != ctpInstMarginRate.InstrumentID)
                        return;
                    AppMarketData market = PresenterHelper.FindFutureCacheMarket(ctpInstMarginRate.InstrumentID);
                    // The ratio is shown as a percentage, so 0.12 becomes "12%".
                    lcMarginRate.Text = (ctpInstMarginRate.LongMarginRatioByMoney * 100).ToString() + "%";
                    if (market != null)
                    {
                        int i = 0;
                        int.TryParse(teVolume.Text, out i);
                        lcMargin.Text = (ctpInstMarginRate.LongMarginRatioByMoney * market.LastPrice *
                            LKFutureSecurity.VolumeMultiple * i).ToString("F2");
                    }
                }));
            }
        }

        public void UpdateMarket(AppMarketData data)
        {
            // Market pushes do nothing until a rate is cached and a contract is selected.
            if (instMarginRate == null
               || LKFutureSecurity == null)
                return;

            if (data.SecurityId == LKFutureSecurity.SecurityId)
            {
                this.BeginInvoke(new Action(() =>
                {
                    if (instMarginRate == null || LKFutureSecurity == null
                        || LKFutureSecurity.SecurityId != data.SecurityId)
                        return;
                    int i = 0;
                    int.TryParse(teVolume.Text, out i);
                    if (i < 0)
                    {
                        lcMargin.Text = string.Empty;
                        return;
                    }

                    lcMargin.Text = (instMarginRate.LongMarginRatioByMoney * data.LastPrice *
                        LKFutureSecurity.VolumeMultiple * i).ToString("F2");
                }));
            }
        }

        public void ShowErrMsg(string msg)
        {
            // Posted with BeginInvoke so this can be called from a thread other than the form's.
            this.BeginInvoke(new Action(() =>
            {
                MessageBox.Show(msg, "错误");
            }));
        }

    }
}
