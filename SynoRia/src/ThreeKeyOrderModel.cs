/*
 * A three-button futures order panel. The user picks an instrument from a searchable popup, sets
 * volume and price, then buys to open, sells to open, or closes the held position. Picking an
 * instrument runs SetupInstrument, which fills the price, registers the instrument with the
 * presenter and refreshes the tip line. After that, the host view pushes market, order, position
 * and asset updates in through the public methods. Every order goes through the presenter's
 * OrderPlace.
 */
using DevExpress.XtraEditors;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SynoRia
{
    /// <summary>
    /// 三键下单: 选合约、填数量和价格后，"买入"买开、"卖出"卖开、"平仓"平掉该合约的持仓(多仓卖平，空仓买平；上期所先平今再平昨)
    /// </summary>
    public class ThreeKeyOrderModel : UserControl
    {
        private FutureOrderPresenter mPresenter;
        private IFutureOrderView<FutureOrderPresenter> mParentView;
        private AppInstrumentData monitorInstrument;
        /// <summary>
        /// Set only by UpdateMonitorPosition. It is cleared by SetupInstrument, or when
        /// UpdatePosition finds no matching open row. When it is null, closing searches the host's
        /// positions instead.
        /// </summary>
        private AppCommonPositionData monitorPosition;
        private AppAssetData monitorAsset;

        PopupContainerControl pupLkUp = new PopupContainerControl();
        CTPSecurityLookUpVw securityLkUpVw = new CTPSecurityLookUpVw();

        private PopupContainerEdit pceCTPSecurity;
        private SpinEdit speVolume;
        private SpinEdit spePrice;
        private LabelControl lblVolumeTip;
        private Button btn_Buy;
        private Button btn_Sell;
        private Button btn_Close;

        public event EventHandler<AppInstrumentData> SecurityUpdated;

        public ThreeKeyOrderModel(FutureOrderPresenter pPresenter, IFutureOrderView<FutureOrderPresenter> pView)
        {
            InitializeComponent();
            mPresenter = pPresenter;
            mParentView = pView;

            this.speVolume.BackColor = AppConstantString.AppGridBackColor;
            this.spePrice.BackColor = AppConstantString.AppGridBackColor;
            this.btn_Buy.BackColor = AppConstantString.AppGridMarketUpForeColor;
            this.btn_Sell.BackColor = AppConstantString.AppGridMarketDownForeColor;
            this.btn_Close.BackColor = ColorTranslator.FromHtml("#7395ff");

            this.btn_Buy.MouseClick += (s, e) => DoPlaceOrder(true, true);
            this.btn_Sell.MouseClick += (s, e) => DoPlaceOrder(false, true);
            this.btn_Close.MouseClick += (s, e) => DoClosePosition();
            this.Load += ThreeKeyOrderModel_Load;
        }

        private void ThreeKeyOrderModel_Load(object sender, EventArgs e)
        {
            pceCTPSecurity.Properties.PopupFormSize = new Size(pceCTPSecurity.Width, 300);
            securityLkUpVw.IniData();
            securityLkUpVw.OnCTPSecuritySelected += (s, a) => setUpCTPSecurity();
            securityLkUpVw.Dock = DockStyle.Fill;
            pupLkUp.Controls.Add(securityLkUpVw);
            pceCTPSecurity.Properties.PopupControl = pupLkUp;
            // Enter takes the lookup's current selection. Any other key re-runs the search on the
            // typed text and reopens the popup, then puts focus back on the edit so typing can
            // continue.
            pceCTPSecurity.KeyUp += (s, a) =>
            {
                if (a.KeyCode == Keys.Enter)
                {
                    setUpCTPSecurity();
                    return;
                }
                securityLkUpVw.DoSearch(pceCTPSecurity.Text);
                pceCTPSecurity.ShowPopup();
                pceCTPSecurity.Focus();
            };
        }

        private void setUpCTPSecurity()
        {
            // The lookup key is instrumentId and exchangeId joined by a dot. If no instrument
            // matches, the edit still shows the typed id and the popup closes, but the selected
            // instrument stays as it was and SecurityUpdated is not raised.
            AppInstrumentData security = PresenterHelper.FindFutureSecurity(securityLkUpVw.CTPSecurityData.instrumentId + "." + securityLkUpVw.CTPSecurityData.exchangeId);
            if (security != null)
            {
                SetupInstrument(security, mPresenter.GetMarketDataByInst(security.SecurityId), 0.0);
                SecurityUpdated?.Invoke(this, security);
            }
            pceCTPSecurity.Text = securityLkUpVw.CTPSecurityData.instrumentId;
            pceCTPSecurity.ClosePopup();
        }

        private void SetupInstrument(AppInstrumentData security, AppMarketData pMarket, double pPrice)
        {
            monitorInstrument = security;
            // A position chosen for the previous instrument no longer applies, so it is cleared
            // here. UpdateMonitorPosition sets it again after this call.
            monitorPosition = null;
            pceCTPSecurity.Text = security.SecurityId;
            spePrice.Properties.Increment = (decimal)security.PriceTick;
            // Price priority: an explicit pPrice above zero, otherwise the market's last price,
            // otherwise the current value is kept. UpdateMarket below fills the price only if it
            // is still zero.
            if (pPrice > 0.0)
                spePrice.Value = (decimal)pPrice;
            else if (pMarket != null)
                spePrice.Value = (decimal)pMarket.LastPrice;
            UpdateMarket(mPresenter.GetMarketDataByInst(security.SecurityId));
            mPresenter.SetupMonitorInst(security);
            UpdateVolumeTip();
        }

        private void DoPlaceOrder(bool isBuy, bool isOpen)
        {
            if (monitorInstrument == null)
            {
                mParentView.ShowErrMsg("无效合约");
                return;
            }
            int iVolume = (int)speVolume.Value;
            double price = (double)spePrice.Value;
            if (iVolume <= 0 || price <= 0)
            {
                mParentView.ShowErrMsg(iVolume <= 0 ? "无效手数" : "无效的价格");
                return;
            }
            // The confirmation dialog appears only when the OrderConfim setting is on. Any answer
            // other than Yes drops the order.
            if (PrivateSettingConfigManager.PrivateSetting.Future.OrderConfim
                && MessageBox.Show(string.Format("{0}({1}) {2} 价格:{3} 数量:{4}手", monitorInstrument.SecurityName, monitorInstrument.SecurityId, isBuy ? "买开" : "卖开", price, iVolume), "确定下单吗？", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            // The seventh argument carries the IsShfe result and the eighth is false here. In the
            // close paths it is true only for the part that closes today's lots.
            mPresenter.OrderPlace(monitorInstrument.SecurityId, isBuy, isOpen, iVolume, true, price, monitorInstrument.IsShfe(), false);
        }

        private void DoClosePosition()
        {
            if (monitorInstrument == null)
            {
                mParentView.ShowErrMsg("无效合约");
                return;
            }
            // A position set by the host is used first. Otherwise the first matching row with
            // available volume is taken, so when both a long and a short row exist, only one side
            // is closed per click.
            var position = monitorPosition ?? mParentView.FindMatchedPositions(monitorInstrument)?.FirstOrDefault(x => x.AvailablePosition > 0);
            if (position == null || position.AvailablePosition <= 0)
            {
                mParentView.ShowErrMsg("无可用持仓");
                return;
            }
            // The volume is capped at what is available. With 10 in the spin edit and 4 available,
            // 4 lots are closed.
            int iVolume = Math.Min((int)speVolume.Value, position.AvailablePosition);
            double price = (double)spePrice.Value;
            if (iVolume <= 0 || price <= 0)
            {
                mParentView.ShowErrMsg(iVolume <= 0 ? "无效手数" : "无效的价格");
                return;
            }
            if (PrivateSettingConfigManager.PrivateSetting.Future.OrderConfim
                && MessageBox.Show(string.Format("{0}({1}) {2} 价格:{3} 数量:{4}手", monitorInstrument.SecurityName, monitorInstrument.SecurityId, position.IsLong() ? "卖平" : "买平", price, iVolume), "确定下单吗？", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            // A long is closed by selling, a short by buying.
            bool isBuy = !position.IsLong();
            // Today's lots go first. Closing 5 with TdPosition 3 sends 3 lots with the last
            // argument true, then 2 with it false. A negative TdPosition counts as 0, so the whole
            // volume goes in the second order. Other exchanges get one order with both trailing
            // flags false.
            if (monitorInstrument.IsShfe())
            {
                // 上期所: 先平今，余量平昨
                int today = Math.Min(iVolume, Math.Max(position.TdPosition, 0));
                if (today > 0)
                    mPresenter.OrderPlace(monitorInstrument.SecurityId, isBuy, false, today, true, price, true, true);
                if (iVolume - today > 0)
                    mPresenter.OrderPlace(monitorInstrument.SecurityId, isBuy, false, iVolume - today, true, price, true, false);
            }
            else
            {
                mPresenter.OrderPlace(monitorInstrument.SecurityId, isBuy, false, iVolume, true, price, false, false);
            }
        }

        public void UpdatePrice(double price)
        {
            this.BeginInvoke(new Action(() => { spePrice.Value = (decimal)price; }));
        }

        public void UpdateMarket(AppMarketData pMarket)
        {
            if (pMarket == null || !IsHandleCreated)
                return;
            this.BeginInvoke(new Action(() =>
            {
                // Only an empty price is filled from the last price, so a price the user typed is
                // not overwritten by incoming ticks.
                if (spePrice.Value == 0)
                    spePrice.Value = (decimal)pMarket.LastPrice;
            }));
        }

        public void SetupFutureInstrument(AppMarketData pMarket, double pPrice = 0.0)
        {
            var security = PresenterHelper.FindFutureSecurity(pMarket.PrmKey);
            if (security != null)
                SetupInstrument(security, pMarket, pPrice);
        }

        public void UpdateLiverOrder(AppCtpOrderData pOrder)
        {
            var security = PresenterHelper.FindFutureSecurity(pOrder.InstrumentID + "." + pOrder.ExchangeID);
            if (security != null)
            {
                SetupInstrument(security, mPresenter.GetMarketDataByInst(security.SecurityId), 0.0);
                speVolume.Value = pOrder.VolumeTotal;
            }
        }

        public void UpdateMonitorPosition(AppCommonPositionData pPosition)
        {
            var security = PresenterHelper.FindFutureSecurity(pPosition.SecurityID + "." + pPosition.ExchangeIdStr);
            if (security != null)
            {
                SetupInstrument(security, mPresenter.GetMarketDataByInst(security.SecurityId), 0.0);
                speVolume.Value = pPosition.AvailablePosition;
            }
            // Assigned after SetupInstrument, which clears it, and assigned even when the
            // instrument lookup fails.
            monitorPosition = pPosition;
        }

        public void UpdatePosition(List<AppCommonPositionData> pPositionColl)
        {
            if (monitorPosition != null)
                monitorPosition = pPositionColl.Find(x => x.PrmKey == monitorPosition.PrmKey && x.Position > 0);
            UpdateVolumeTip();
        }

        public void AssetUpdated(AppAssetData pAsset)
        {
            monitorAsset = pAsset;
            UpdateVolumeTip();
        }

        /// <summary>
        /// 提示可用资金与所选合约的多空可平数量
        /// </summary>
        public void UpdateVolumeTip()
        {
            // BeginInvoke needs a window handle, so updates that arrive before the control has one
            // are dropped. The next update rebuilds the whole tip.
            if (!IsHandleCreated)
                return;
            this.BeginInvoke(new Action(() =>
            {
                var positions = monitorInstrument == null ? null : mParentView.FindMatchedPositions(monitorInstrument);
                // Available volumes are summed per side across all matching rows. With no
                // instrument or no positions, both sides show 0.
                int longVol = positions?.Where(x => x.IsLong()).Sum(x => x.AvailablePosition) ?? 0;
                int shortVol = positions?.Where(x => !x.IsLong()).Sum(x => x.AvailablePosition) ?? 0;
                lblVolumeTip.Text = string.Format("可用:{0:f2}  多仓可平:{1}  空仓可平:{2}", monitorAsset?.AssetAvailable ?? 0d, longVol, shortVol);
            }));
        }

        public void ReloadInstruments()
        {
            this.BeginInvoke(new Action(() => securityLkUpVw.IniData()));
        }

        private void InitializeComponent()
        {
            this.pceCTPSecurity = new PopupContainerEdit();
            this.speVolume = new SpinEdit();
            this.spePrice = new SpinEdit();
            this.lblVolumeTip = new LabelControl();
            this.btn_Buy = new Button();
            this.btn_Sell = new Button();
            this.btn_Close = new Button();
            this.SuspendLayout();
            Label[] captions = { new Label() { Text = "合约" }, new Label() { Text = "数量" }, new Label() { Text = "价格" } };
            for (int i = 0; i < captions.Length; i++)
            {
                captions[i].Location = new Point(8, 12 + i * 30);
                captions[i].Size = new Size(36, 20);
                this.Controls.Add(captions[i]);
            }
            this.pceCTPSecurity.Location = new Point(48, 10);
            this.pceCTPSecurity.Name = "pceCTPSecurity";
            this.pceCTPSecurity.Size = new Size(320, 22);
            this.speVolume.Location = new Point(48, 40);
            this.speVolume.Name = "speVolume";
            this.speVolume.Properties.MinValue = 1;
            this.speVolume.Properties.MaxValue = 100000;
            this.speVolume.Size = new Size(320, 22);
            this.speVolume.Value = 1;
            this.spePrice.Location = new Point(48, 70);
            this.spePrice.Name = "spePrice";
            this.spePrice.Properties.MaxValue = 100000000;
            this.spePrice.Size = new Size(320, 22);
            this.lblVolumeTip.Location = new Point(8, 102);
            this.lblVolumeTip.Name = "lblVolumeTip";
            this.lblVolumeTip.Size = new Size(360, 20);
            Button[] keys = { this.btn_Buy, this.btn_Sell, this.btn_Close };
            string[] keyTexts = { "买入", "卖出", "平仓" };
            for (int i = 0; i < keys.Length; i++)
            {
                keys[i].FlatStyle = FlatStyle.Flat;
                keys[i].FlatAppearance.BorderSize = 0;
                keys[i].ForeColor = Color.White;
                keys[i].Location = new Point(8 + i * 122, 132);
                keys[i].Size = new Size(116, 48);
                keys[i].Text = keyTexts[i];
                this.Controls.Add(keys[i]);
            }
            this.Controls.Add(this.pceCTPSecurity);
            this.Controls.Add(this.speVolume);
            this.Controls.Add(this.spePrice);
            this.Controls.Add(this.lblVolumeTip);
            this.Name = "ThreeKeyOrderModel";
            this.Size = new Size(380, 330);
            this.ResumeLayout(false);
        }
    }
}
