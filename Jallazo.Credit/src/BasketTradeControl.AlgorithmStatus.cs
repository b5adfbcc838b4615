/*
 * Asks the presenter to query order status for each trade channel that still has child orders in
 * the "发送中" state in the basket currently shown. It then keeps the refresh button disabled for
 * five seconds to limit how often this can run. It also releases the designer components when the
 * control is disposed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.SharedControls;
using Jallazo.Common.MetaData;
namespace Jallazo.Credit
{
    public partial class BasketTradeControl : UserControl, IBasketCreditTradeView<BasketCreditTradePresenter>
    {
        private void RefshSuanfaStatus()
        {
            // BeginInvoke runs the work on the UI thread, so this method can be called from any
            // thread and returns before the query runs.
            BeginInvoke(new EventHandler((a,b)=>
            {
                // The button is disabled before any check, so it stays off for the full five
                // seconds even when no query is sent.
                btn_RefshStatus.Enabled = false;
                // A query is sent only for a basket that is shown to the user and has a record
                // entry.
                if (mInterestedBasket != null &&
                    mInterestedBasket.ShowToUser &&
                    basketTradeRecordSrc.ContainsKey(mInterestedBasket.basketRecordID)) //查询单只订单的报单状态
                {
                    List<BasketCreditChildOrderRecordData> slist = basketTradeRecordSrc[mInterestedBasket.basketRecordID].ChildOrderRecords;
                    // Each of the five channels is queried at most once per refresh, however many
                    // of its child orders are pending; Find returns null when none match.
                    if (slist.Find(x => x.ExetradeMethodType == TradeMethodType.TseSH && x.ExeStatus.Equals("发送中")) != null)
                    {
                        presenter.HandleBTRQryStatus(TradeMethodType.TseSH);
                    }
                    if (slist.Find(x => x.ExetradeMethodType == TradeMethodType.QFIIHX && x.ExeStatus.Equals("发送中")) != null)
                    {
                        presenter.HandleBTRQryStatus(TradeMethodType.QFIIHX);
                    }
                    if (slist.Find(x => x.ExetradeMethodType == TradeMethodType.TseSZ && x.ExeStatus.Equals("发送中")) != null)
                    {
                        presenter.HandleBTRQryStatus(TradeMethodType.TseSZ);
                    }
                    if (slist.Find(x => x.ExetradeMethodType == TradeMethodType.XTP && x.ExeStatus.Equals("发送中")) != null)
                    {
                        presenter.HandleBTRQryStatus(TradeMethodType.XTP);
                    }
                    if (slist.Find(x => x.ExetradeMethodType == TradeMethodType.HTSC && x.ExeStatus.Equals("发送中")) != null)
                    {
                        presenter.HandleBTRQryStatus(TradeMethodType.HTSC);
                    }
                }
                // A new one-shot WinForms timer re-enables the button after 5000 ms; its Tick runs
                // on the UI thread, and it stops and disposes itself on that first tick.
                System.Windows.Forms.Timer reEnableTimer = new System.Windows.Forms.Timer { Interval = 5000 };
                reEnableTimer.Tick += (c, d) =>
                {
                    reEnableTimer.Stop();
                    reEnableTimer.Dispose();
                    btn_RefshStatus.Enabled = true;
                };
                reEnableTimer.Start();
            }));
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only when disposing is true; the base call always
            // runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
