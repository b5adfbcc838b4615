/*
 * Hosts an HLXTradeForm as a child control that fills a tab page. The form is made non-top-level
 * and borderless so it can live in Controls, and it is shown straight away. The wrapper passes
 * close requests outward and hands max-volume and instrument updates to the form. It keeps
 * Security and OfflineStatus for the page's owner, and the form is disposed together with this
 * control.
 */
using System;
using System.Windows.Forms;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;

namespace Jallazo.Stock
{
    /// <summary>
    /// 火流星个股交易页: 在页签里嵌入该证券的火流星交易窗体 (HLXTradeForm); 窗体请求关闭时转出 HLXCloseEvent.
    /// </summary>
    public class HLXSingleTradeControl : UserControl
    {
        private readonly HLXTradeForm tradeForm;

        public event HLXClosePageHandle HLXCloseEvent;

        /// <summary>
        /// 页签对应的证券 (最近一次合约更新)
        /// </summary>
        public AppInstrumentData Security { get; private set; }

        /// <summary>
        /// 建页时收到的最近一次离线委托状态
        /// </summary>
        public HLX_OfflineRspData_Item OfflineStatus { get; private set; }

        public HLXSingleTradeControl(AppInstrumentData pStock, TradeFastPresenter presenter, HLXTradeType tradeType, double price, AppCommonPositionData position)
        {
            this.Security = pStock;
            this.Dock = DockStyle.Fill;
            // TopLevel must be false before the form is added to Controls, because WinForms
            // refuses to parent a top-level form. The instrument is wrapped in a new
            // AppToraLkInstrumentData each time one is passed to the form.
            this.tradeForm = new HLXTradeForm(new AppToraLkInstrumentData(pStock), presenter, tradeType, price, position)
            {
                TopLevel = false,
                FormBorderStyle = FormBorderStyle.None,
                Dock = DockStyle.Fill,
            };
            // Relays key and stockId unchanged. If this control has no subscriber, the form's
            // close request is dropped.
            this.tradeForm.HLXCloseEvent += (key, stockId) => this.HLXCloseEvent?.Invoke(key, stockId);
            this.Controls.Add(this.tradeForm);
            this.tradeForm.Show();
            // Ties the trade form's lifetime to this control, so closing the tab page releases the
            // form as well.
            this.Disposed += (sender, e) => this.tradeForm.Dispose();
        }

        public void AssignOfflineStatus(HLX_OfflineRspData_Item offlineStatus)
        {
            this.OfflineStatus = offlineStatus;
        }

        /// <summary>
        /// 最大可委托数量: 交给交易窗体显示
        /// </summary>
        public void UpdateMaxOrderVolume(APPToraMaxOrderFiledData data)
        {
            // No null check here, unlike UpdateSpecificalSecurity, so callers must pass a non-null
            // data.
            this.tradeForm.UpdateMaxVolume(data.MaxVolume);
        }

        /// <summary>
        /// 合约信息更新 (如涨跌停价): 交易窗体改用新的合约
        /// </summary>
        public void UpdateSpecificalSecurity(AppInstrumentData data)
        {
            // A null update is ignored, so Security and the form keep the last non-null
            // instrument.
            if (data == null)
            {
                return;
            }
            this.Security = data;
            // The form receives a fresh wrapper built from data, not a change to its previous
            // instance.
            this.tradeForm.pStock = new AppToraLkInstrumentData(data);
        }
    }
}
