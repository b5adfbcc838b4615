/*
 * A spread-order panel for a pair of futures legs. Ini loads the tradable combinations into the
 * combo box and shows available funds. Picking a combination sets it as the presenter's monitored
 * instrument and starts its order, trade and position queries. Each market tick recomputes the
 * spread from the two legs' cached prices. Buy and Sell build one spread order, using the near and
 * back legs parsed from the combination code and the current positions of both legs.
 */
using DevExpress.XtraEditors;
using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.Spread
{
    /// <summary>
    /// 天秤座下单区: 选择价差组合, 显示两腿最新价与价差, 按价差与手数买入/卖出组合
    /// </summary>
    public class LibraInputCtrl : UserControl
    {
        /// <summary>
        /// The combo box items are added in the same order as this list, so a combo SelectedIndex
        /// is also an index into this list.
        /// </summary>
        private readonly List<BaseData_spread_instrument> spreadInstSrc = new List<BaseData_spread_instrument>();
        private LibraPresenter presenter;
        private BaseData_spread_instrument monitorInst;
        /// <summary>
        /// Cleared on each change of combination so that only the first price update afterwards
        /// overwrites the spread box. Later ticks leave the user's edited price alone.
        /// </summary>
        private bool updatedPrice = false;

        private readonly ComboBoxEdit cbInstrument;
        private readonly SpinEdit sePrice;
        private readonly SpinEdit seVolume;
        private readonly LabelControl lcLegs;
        private readonly LabelControl lcAssetAvailable;

        public LibraInputCtrl()
        {
            Dock = DockStyle.Fill;
            this.BackColor = AppConstantString.AppGridBackColor;
            FlowLayoutPanel bar = new FlowLayoutPanel() { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false };
            cbInstrument = new ComboBoxEdit() { Width = 200, BackColor = AppConstantString.AppGridBackColor };
            cbInstrument.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            sePrice = new SpinEdit() { Width = 200, BackColor = AppConstantString.AppGridBackColor };
            // The range allows negative values because the far leg can trade below the near leg.
            sePrice.Properties.MinValue = -1000000;
            sePrice.Properties.MaxValue = 1000000;
            sePrice.Properties.Increment = 5;
            seVolume = new SpinEdit() { Width = 200, BackColor = AppConstantString.AppGridBackColor };
            // Whole lots only, from 1 to 10000, so the (int) cast in DoSpreadOrderInsert loses
            // nothing.
            seVolume.Properties.IsFloatValue = false;
            seVolume.Properties.MinValue = 1;
            seVolume.Properties.MaxValue = 10000;
            seVolume.Value = 1;
            lcLegs = new LabelControl() { AutoSize = true };
            lcAssetAvailable = new LabelControl() { AutoSize = true };
            SimpleButton btnBuy = new SimpleButton() { Text = "买入", Width = 200 };
            SimpleButton btnSell = new SimpleButton() { Text = "卖出", Width = 200 };
            btnBuy.Appearance.BackColor = AppConstantString.AppGridMarketUpForeColor;
            btnSell.Appearance.BackColor = AppConstantString.AppGridMarketDownForeColor;
            bar.Controls.AddRange(new Control[] {
                new LabelControl() { Text = "组合" }, cbInstrument,
                new LabelControl() { Text = "价差" }, sePrice,
                new LabelControl() { Text = "手数" }, seVolume,
                lcLegs, btnBuy, btnSell,
                new LabelControl() { Text = "可用资金" }, lcAssetAvailable });
            this.Controls.Add(bar);

            // "0" means buy and "1" means sell, the same codes that DoSpreadOrderInsert uses to
            // pick its confirmation text.
            btnBuy.Click += (s, e) => DoSpreadOrderInsert("0");
            btnSell.Click += (s, e) => DoSpreadOrderInsert("1");
            cbInstrument.SelectedIndexChanged += CbInstrument_SelectedIndexChanged;
        }

        /// <summary>
        /// This must run before the user picks a combination, because the selection handler and the
        /// order path both dereference presenter.
        /// </summary>
        public void Ini(LibraPresenter libraPresenter)
        {
            this.presenter = libraPresenter;
            // 只列出可交易("Y")的组合
            var insts = presenter.LoadSpreadInstrument()?.Where(x => "Y".Equals(x.isTrading));
            if (insts != null)
            {
                spreadInstSrc.AddRange(insts);
                cbInstrument.Properties.Items.AddRange(spreadInstSrc.Select(x => x.instrumentName).ToArray());
            }
            var asset = presenter.LoadFutureAsset();
            if (asset != null)
                lcAssetAvailable.Text = asset.AssetAvailableStr;
        }

        private void CbInstrument_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbInstrument.SelectedIndex < 0)
                return;
            // 换组合后, 下一笔行情把价差框设为当前价差一次
            updatedPrice = false;
            // This index is valid because the combo holds exactly the names taken from
            // spreadInstSrc, and an index of -1 has already returned.
            monitorInst = spreadInstSrc[cbInstrument.SelectedIndex];
            // The monitored instrument is set first so that the margin, order, trade and position
            // queries that follow apply to it.
            presenter.SetupMonitorInst(monitorInst);
            UpdateSpread();
            presenter.QryInstrumentMarginRate();
            presenter.QrySpreadOrder();
            presenter.QrySpreadTrade();
            presenter.QrySpreadPosition();
        }

        /// <summary>
        /// 组合代码形如 "S_近月_远月"
        /// </summary>
        private void DoSpreadOrderInsert(string spreadDirection)
        {
            // For example, "S_A_B" splits to ["S","A","B"], giving near leg A and back leg B. With
            // no combination selected, insts is null and the order is refused.
            string[] insts = monitorInst?.sysCode.Split('_');
            if (insts == null || insts.Length < 3)
            {
                MessageBox.Show("该套利组合暂不支持交易.");
                return;
            }
            string nearInst = insts[1], backInst = insts[2];
            int volume = (int)seVolume.Value;

            if (PrivateSettingConfigManager.PrivateSetting.Future.OrderConfim)
            {
                string direction = "0".Equals(spreadDirection) ? "确定买操作吗？" : "确定卖操作吗？";
                if (MessageBox.Show(string.Format("{0},价格:{1},手数:{2}", monitorInst.instrumentName, sePrice.Value, volume), direction, MessageBoxButtons.YesNo) != DialogResult.Yes)
                    return;
            }

            var f = new JallazoInputSpreadOrderField();
            f.spreadInstrumentId = monitorInst.sysCode;
            f.nearbyInstrument = nearInst;
            f.backInstrument = backInst;
            f.limitPrice = sePrice.Value.ToString();
            f.spreadVolume = volume.ToString();
            // Matches the spread box's Increment of 5.
            f.priceTick = "5";
            f.spreadDirection = spreadDirection;
            f.hotLeg = monitorInst.hotLegSysCode;
            f.info = presenter.GetSystemInfo();
            f.key = AESCoder.encrypt(Jallazo.BizAdapter.Mvp.LoginV2Presenter.Instance.mFuturePass);
            // '2' 多头, '3' 空头; 没有持仓时为 0
            f.nearbyInstrumentLongYDPosition = presenter.FindFuturePosition(nearInst, '2')?.YdPosition ?? 0;
            // Each leg and side is looked up separately. A leg with no position record sends 0.
            f.nearbyInstrumentLongTDPosition = presenter.FindFuturePosition(nearInst, '2')?.TdPosition ?? 0;
            f.backInstrumentLongYDPosition = presenter.FindFuturePosition(backInst, '2')?.YdPosition ?? 0;
            f.backInstrumentLongTDPosition = presenter.FindFuturePosition(backInst, '2')?.TdPosition ?? 0;
            f.nearbyInstrumentShortYDPosition = presenter.FindFuturePosition(nearInst, '3')?.YdPosition ?? 0;
            f.nearbyInstrumentShortTDPosition = presenter.FindFuturePosition(nearInst, '3')?.TdPosition ?? 0;
            f.backInstrumentShortYDPosition = presenter.FindFuturePosition(backInst, '3')?.YdPosition ?? 0;
            f.backInstrumentShortTDPosition = presenter.FindFuturePosition(backInst, '3')?.TdPosition ?? 0;
            presenter.InputSpreadOrder(f);
        }

        /// <summary>
        /// 价差 = 远月(右腿)最新价 - 近月(左腿)最新价
        /// </summary>
        private void UpdateSpread()
        {
            // BeginInvoke needs a window handle, so ticks that arrive before the control is shown
            // are dropped.
            if (monitorInst == null || !IsHandleCreated)
                return;
            var leftLeg = presenter.GetMarketDataByInst(monitorInst.leftLegInstrumentId);
            var rightLeg = presenter.GetMarketDataByInst(monitorInst.rightLegInstrumentId);
            if (leftLeg == null || rightLeg == null)
                return;
            // The label and spin box are written inside BeginInvoke, so the update runs on the
            // thread that owns the control.
            this.BeginInvoke(new Action(() =>
            {
                if (!updatedPrice)
                {
                    // For example, right leg 3520 and left leg 3480 give a spread of 40.
                    sePrice.Value = (decimal)(rightLeg.LastPrice - leftLeg.LastPrice);
                    updatedPrice = true;
                }
                // The label shows the live spread on every tick, even after the spread box has
                // stopped following the market.
                lcLegs.Text = $"{monitorInst.leftLegInstrumentId}: {leftLeg.LastPriceStr}  {monitorInst.rightLegInstrumentId}: {rightLeg.LastPriceStr}  价差: {(rightLeg.LastPrice - leftLeg.LastPrice):f2}";
            }));
        }

        public void UpdateCtpMarket(AppMarketData data)
        {
            // The tick argument is not read. The spread is always rebuilt from the presenter's
            // latest data for both legs of the monitored combination.
            UpdateSpread();
        }

        public void UpdateAsset(AppAssetData pAsset)
        {
            // A null asset, or one that arrives before the handle exists, leaves the funds label
            // unchanged.
            if (pAsset != null && IsHandleCreated)
            {
                this.BeginInvoke(new Action(() => lcAssetAvailable.Text = pAsset.AssetAvailableStr));
            }
        }
    }
}
