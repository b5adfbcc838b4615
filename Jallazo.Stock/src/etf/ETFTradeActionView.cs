/*
 * Shows an ETF picker, a unit count and an IOPV label, and places creation or redemption orders
 * for the picked ETF. Whenever the pick or the count changes, OnETFSecuritySelected is raised with
 * the ETF and the share volume. The ETF list and the IOPV text are pushed in from outside, and the
 * Update methods move that work to the UI thread with BeginInvoke. An order goes to
 * OrderInsertTemplatePresenter with the current investor and the first stock shareholder on the
 * ETF's exchange.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;

namespace Jallazo.Stock.etf
{
    /// <summary>
    /// ETF交易录入: 选择ETF与份数(选中即通知所在页面), 显示IOPV, 按份数申购/赎回
    /// </summary>
    public class ETFTradeActionView : UserControl
    {
        public event EventHandler<SelectedETFEventArgs> OnETFSecuritySelected;

        private readonly ComboBoxEdit cbETF;
        private readonly SpinEdit seVolume;
        private readonly LabelControl lblIOPV;
        /// <summary>
        /// Kept index-aligned with the combo items, so item i displays lkETF[i].ETFDispName.
        /// </summary>
        private AppEtfInstrumentData[] lkETF = new AppEtfInstrumentData[0];

        public ETFTradeActionView()
        {
            cbETF = new ComboBoxEdit() { Left = 70, Top = 10, Width = 200 };
            seVolume = new SpinEdit() { Left = 70, Top = 40, Width = 200, Value = 1 };
            lblIOPV = new LabelControl() { Left = 70, Top = 72, Text = "-" };
            SimpleButton btnPur = new SimpleButton() { Text = "申购", Left = 70, Top = 100, Width = 95 };
            SimpleButton btnRed = new SimpleButton() { Text = "赎回", Left = 175, Top = 100, Width = 95 };
            this.Controls.AddRange(new Control[] {
                new LabelControl() { Text = "ETF", Left = 10, Top = 13 },
                new LabelControl() { Text = "份数", Left = 10, Top = 43 },
                new LabelControl() { Text = "IOPV", Left = 10, Top = 72 },
                cbETF, seVolume, lblIOPV, btnPur, btnRed });

            cbETF.SelectedIndexChanged += (s, e) => NotifySelected();
            seVolume.EditValueChanged += (s, e) => NotifySelected();
            btnPur.Click += (s, e) => PlaceOrder(ApiToraDirectionType.atdt_ETFPur);
            btnRed.Click += (s, e) => PlaceOrder(ApiToraDirectionType.atdt_ETFRed);
        }

        /// <summary>
        /// Returns null when nothing is picked (index -1) or when the index lies outside the
        /// current array.
        /// </summary>
        private AppEtfInstrumentData SelectedETF => cbETF.SelectedIndex >= 0 && cbETF.SelectedIndex < lkETF.Length ? lkETF[cbETF.SelectedIndex] : null;

        private void NotifySelected()
        {
            AppEtfInstrumentData etf = SelectedETF;
            OnETFSecuritySelected?.Invoke(this, new SelectedETFEventArgs()
            {
                TargetETFFile = etf,
                TargetETFVolume = etf == null ? 0 : (int)seVolume.Value * etf.CreationRedemptionUnit
            });
        }

        private void PlaceOrder(ApiToraDirectionType direction)
        {
            AppEtfInstrumentData etf = SelectedETF;
            int volume = etf == null ? 0 : (int)seVolume.Value * etf.CreationRedemptionUnit;
            // Catches both a missing ETF and a count of zero or less; nothing is sent in either
            // case.
            if (volume <= 0)
            {
                MessageBox.Show("请选择ETF并输入份数");
                return;
            }
            string investorId = LoginAccountManager.Default.CurrentInvestorID;
            // Sent as a LimitPrice order with GFD, AV and a price argument of 0.
            OrderInsertTemplatePresenter.Default.RequestOrderInsertETF(etf, direction, MonitorPriceType.LimitPrice,
                ApiStockTimeConditionType.GFD, ApiStockVolumeConditionType.AV, volume, 0, investorID: investorId,
                shareholder: LoginAccountManager.Default.GetFirstShareholder(AppAssetType.AssetType_Stock, investorId, etf.ExchangeID));
        }

        public void UpdateLKETFSecurityAry(AppEtfInstrumentData[] data)
        {
            // BeginInvoke needs the control's window handle; if it is called before the handle
            // exists, it throws InvalidOperationException.
            this.BeginInvoke(new MethodInvoker(() =>
            {
                // A null array becomes an empty one. The items are rebuilt in the same order, so
                // combo indexes keep matching lkETF.
                lkETF = data ?? new AppEtfInstrumentData[0];
                cbETF.Properties.Items.Clear();
                cbETF.Properties.Items.AddRange(lkETF.Select(x => (object)x.ETFDispName).ToArray());
            }));
        }

        public void UpdateIOPV(string iopv)
        {
            this.BeginInvoke(new MethodInvoker(() => lblIOPV.Text = iopv));
        }
    }
}
