/*
 * Hosts the one-click arbitrage window and serves as its presenter's view. It builds a parameter
 * panel docked on the left and a basket and execution body that fills the rest, then wires both to
 * one presenter. Each view method passes the presenter's pushed data straight through to one
 * control. Maximum order volume goes to the input panel, and market, order, trade, position, asset
 * and calculation updates go to the body. Closing the form disposes the presenter.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jallazo.BizAdapter;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Framework;

namespace Jallazo.Stock.FundPur
{
    /// <summary>
    /// 一键套利窗口: 左侧套利参数(OneClickArbitrageInputCtrl), 右侧篮子与执行(OneClickArbitrageBodyCtrl)
    /// </summary>
    public class OneClickArbitrageForm : XtraForm, IOneClickArbitrageView<OneClickArbitragePresenter>
    {
        public OneClickArbitragePresenter presenter { get; set; }

        private readonly OneClickArbitrageInputCtrl inputCtrl;
        private readonly OneClickArbitrageBodyCtrl bodyCtrl;

        public OneClickArbitrageForm(DockFundHedgePresenter dockPresenter)
        {
            this.Text = "一键套利";
            this.Size = new System.Drawing.Size(1330, 780);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ShowIcon = false;
            XtraGridHelper.InitAppFormGUI(this);

            bodyCtrl = new OneClickArbitrageBodyCtrl(dockPresenter) { Dock = DockStyle.Fill };
            inputCtrl = new OneClickArbitrageInputCtrl() { Dock = DockStyle.Left };
            // The Fill control is added before the Left-docked one so the panel claims its strip
            // first and the body fills what remains; swapping the two Add calls would let the body
            // lay out over the panel.
            this.Controls.Add(bodyCtrl);
            this.Controls.Add(inputCtrl);

            // The presenter must exist before the Init calls, since both controls receive it, and
            // the body's Init also takes the input panel.
            presenter = new OneClickArbitragePresenter(this);
            inputCtrl.Init(presenter);
            bodyCtrl.Init(presenter, inputCtrl);
            // Disposing on close ties the presenter's lifetime to this window.
            this.FormClosed += (s, e) => presenter.Dispose();
        }

        public void SetTargetETF(AppEtfInstrumentData etf)
        {
            // A null ETF is ignored, so the panel keeps whatever ETF it already shows.
            if (etf != null)
                inputCtrl.SetETF(etf);
        }

        #region IOneClickArbitrageView

        /// <summary>
        /// This is the only update routed to the input panel rather than the body.
        /// </summary>
        public void UpdateMaxOrderVolume(APPToraMaxOrderFiledData data)
        {
            inputCtrl.UpdateMaxOrderVolume(data);
        }

        public void UpdatePositions(List<AppCommonPositionData> data)
        {
            bodyCtrl.UpdatePositions(data);
        }

        public void UpdateRealTimeIOPV(AppSKETFIOPV data)
        {
            bodyCtrl.UpdateRealTimeIOPV(data);
        }

        public void UpdateStockOrder(AppToraOrderData data)
        {
            bodyCtrl.UpdateStockOrder(data);
        }

        public void UpdateStockTrade(AppCommonFillData data)
        {
            bodyCtrl.UpdateStockTrade(data);
        }

        public void UpdateStockTrades(List<AppCommonFillData> data)
        {
            bodyCtrl.UpdateStockTrades(data);
        }

        public void UpdateStockOrders(List<AppToraOrderData> data)
        {
            bodyCtrl.UpdateStockOrders(data);
        }

        public void UpdateToraOrderFundDetail(List<AppToraOrderFundDetailData> data)
        {
            bodyCtrl.UpdateToraOrderFundDetail(data);
        }

        public void UpdateAsset(List<AppAssetData> data)
        {
            bodyCtrl.UpdateAsset(data);
        }

        public void NtfyCQCMinETFCalcUpdated()
        {
            bodyCtrl.NtfyCQCMinETFCalcUpdated();
        }

        #endregion
    }
}
