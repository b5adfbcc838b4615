/*
 * Orders and cancels for a stock, a credit and a futures trading interface are queued by the Input
 * methods and sent by one background loop, which the constructor starts. Every 5 ms the loop sends
 * from each queue whose interface is set, up to a per-second count. The counts restart when the
 * calendar second changes. Update*LoginStatus swaps the interface the loop uses, and Dispose ends
 * the loop. Futures orders get a fresh order ref only at send time.
 */
using System;
using System.Collections.Concurrent;
using System.Threading;
using System.Threading.Tasks;
using Jallazo.Common.Utility;

namespace Jallazo.WorkingFlow4.API
{
    /// <summary>
    /// 报单录入控制: 报单与撤单先入队, 由后台线程按柜台登录时给出的每秒流量上限发给交易接口;
    /// 接口为空 (未登录或已登出) 时队列中的单子等待。
    /// </summary>
    class InputOrderController : IDisposable
    {
        /// <summary>
        /// 每秒报单/撤单上限, 登录应答前按此默认值; 不大于 0 表示不限
        /// </summary>
        private const int Dft_MaxFlux = 300;

        /// <summary>
        /// The loop reads these public caps on every pass, so a change applies from the next pass.
        /// Futures sending has no cap field.
        /// </summary>
        public int Stock_OrderInsert_MaxFlux = Dft_MaxFlux;
        public int Stock_OrderAction_MaxFlux = Dft_MaxFlux;
        public int Credit_OrderInsert_MaxFlux = Dft_MaxFlux;
        public int Credit_OrderAction_MaxFlux = Dft_MaxFlux;

        /// <summary>
        /// Each constructor sets only one of these. The other two stay null, and their queues are
        /// not sent from until an Update method sets them.
        /// </summary>
        private TSTP_TraderAPI.CTORATstpTraderApi stockTrader;
        private TSTP_CreditTraderApi.CTORATstpTraderApi creditTrader;
        private FTDC_TraderApi.CThostFtdcTraderApi ctpTrader;

        /// <summary>
        /// Order queues carry their request id with the field. Cancel queues take a new request id
        /// from SequenceManager when they are sent.
        /// </summary>
        private readonly ConcurrentQueue<Tuple<TSTP_TraderAPI.CTORATstpInputOrderField, int>> stockOrders = new ConcurrentQueue<Tuple<TSTP_TraderAPI.CTORATstpInputOrderField, int>>();
        private readonly ConcurrentQueue<TSTP_TraderAPI.CTORATstpInputOrderActionField> stockActions = new ConcurrentQueue<TSTP_TraderAPI.CTORATstpInputOrderActionField>();
        private readonly ConcurrentQueue<Tuple<TSTP_CreditTraderApi.CTORATstpInputOrderField, int>> creditOrders = new ConcurrentQueue<Tuple<TSTP_CreditTraderApi.CTORATstpInputOrderField, int>>();
        private readonly ConcurrentQueue<TSTP_CreditTraderApi.CTORATstpInputOrderActionField> creditActions = new ConcurrentQueue<TSTP_CreditTraderApi.CTORATstpInputOrderActionField>();
        private readonly ConcurrentQueue<Tuple<FTDC_TraderApi.CThostFtdcInputOrderField, int>> ctpOrders = new ConcurrentQueue<Tuple<FTDC_TraderApi.CThostFtdcInputOrderField, int>>();
        private readonly ConcurrentQueue<FTDC_TraderApi.CThostFtdcInputOrderActionField> ctpActions = new ConcurrentQueue<FTDC_TraderApi.CThostFtdcInputOrderActionField>();

        private bool isStop = false;

        public InputOrderController(TSTP_TraderAPI.CTORATstpTraderApi pTrader)
        {
            stockTrader = pTrader;
            // LongRunning suits a loop that runs and sleeps for the life of the controller.
            Task.Factory.StartNew(DoDealOrderInput, TaskCreationOptions.LongRunning);
        }

        public InputOrderController(TSTP_CreditTraderApi.CTORATstpTraderApi pTrader)
        {
            creditTrader = pTrader;
            Task.Factory.StartNew(DoDealOrderInput, TaskCreationOptions.LongRunning);
        }

        public InputOrderController(FTDC_TraderApi.CThostFtdcTraderApi pTrader)
        {
            ctpTrader = pTrader;
            Task.Factory.StartNew(DoDealOrderInput, TaskCreationOptions.LongRunning);
        }

        /// <summary>
        /// The loop copies this field once per pass, so the new value applies from the next pass.
        /// Passing null holds the queued items until a later update sets the interface again.
        /// </summary>
        public void UpdateStockLoginStatus(TSTP_TraderAPI.CTORATstpTraderApi pTrader)
        {
            stockTrader = pTrader;
        }

        public void UpdateCreditLoginStatus(TSTP_CreditTraderApi.CTORATstpTraderApi pTrader)
        {
            creditTrader = pTrader;
        }

        public void UpdateCtpLoginStatus(FTDC_TraderApi.CThostFtdcTraderApi pTrader)
        {
            ctpTrader = pTrader;
        }

        public void InputStockOrder(TSTP_TraderAPI.CTORATstpInputOrderField fld, int requestID)
        {
            stockOrders.Enqueue(Tuple.Create(fld, requestID));
        }

        /// <summary>
        /// 撤单入队, 返回 0; 发送结果由柜台应答告知
        /// </summary>
        public int InputStockOrderAction(TSTP_TraderAPI.CTORATstpInputOrderActionField fld)
        {
            stockActions.Enqueue(fld);
            return 0;
        }

        public void InputCreditOrder(TSTP_CreditTraderApi.CTORATstpInputOrderField fld, int requestID)
        {
            creditOrders.Enqueue(Tuple.Create(fld, requestID));
        }

        public void InputCreditOrderAction(TSTP_CreditTraderApi.CTORATstpInputOrderActionField fld)
        {
            creditActions.Enqueue(fld);
        }

        public void InputCtpOrder(FTDC_TraderApi.CThostFtdcInputOrderField fld, int requestID)
        {
            ctpOrders.Enqueue(Tuple.Create(fld, requestID));
        }

        public void InputCtpOrderAction(FTDC_TraderApi.CThostFtdcInputOrderActionField fld)
        {
            ctpActions.Enqueue(fld);
        }

        /// <summary>
        /// 每 5 毫秒取一次队列; 每个队列在当前这一秒内发出的条数不超过对应上限, 超出的留到下一秒
        /// </summary>
        private void DoDealOrderInput()
        {
            // Slots are stock orders 0, stock cancels 1, credit orders 2, credit cancels 3,
            // futures orders 4 and futures cancels 5.
            int[] sent = new int[6];
            long second = 0;
            while (!isStop)
            {
                try
                {
                    // Windows are fixed whole seconds, not sliding ones. With a cap of 300, 300
                    // sends at 10:00:00.990 and 300 more at 10:00:01.000 are both allowed.
                    long now = DateTime.Now.Ticks / TimeSpan.TicksPerSecond;
                    if (now != second)
                    {
                        second = now;
                        Array.Clear(sent, 0, sent.Length);
                    }
                    // The local copy keeps the check and the lambda calls on the same object if an
                    // Update runs in between.
                    var stock = stockTrader;
                    if (stock != null)
                    {
                        Send(stockOrders, Stock_OrderInsert_MaxFlux, ref sent[0], o => stock.ReqOrderInsert(o.Item1, o.Item2));
                        Send(stockActions, Stock_OrderAction_MaxFlux, ref sent[1], a => stock.ReqOrderAction(a, SequenceManager.Instance.NextToraRequestId));
                    }
                    var credit = creditTrader;
                    if (credit != null)
                    {
                        Send(creditOrders, Credit_OrderInsert_MaxFlux, ref sent[2], o => credit.ReqOrderInsert(o.Item1, o.Item2));
                        Send(creditActions, Credit_OrderAction_MaxFlux, ref sent[3], a => credit.ReqOrderAction(a, SequenceManager.Instance.NextCreditRequestId));
                    }
                    var ctp = ctpTrader;
                    if (ctp != null)
                    {
                        // A cap of 0 sends everything queued on each pass. The ref is taken at
                        // dequeue, so refs rise in sending order.
                        Send(ctpOrders, 0, ref sent[4], o => ctp.ReqOrderInsert(WithCtpOrderRef(o.Item1), o.Item2));
                        Send(ctpActions, 0, ref sent[5], a => ctp.ReqOrderAction(a, SequenceManager.Instance.NextCTPRequestId));
                    }
                }
                catch (Exception ex)
                {
                    // An exception ends this pass early, and the item that threw is already
                    // dequeued.
                    TraceHelper.Default.Error(ex.Message);
                }
                Thread.Sleep(5);
            }
        }

        /// <summary>
        /// 期货报单发出时取下一个报单引用; 篮子子单带来的篮子编号 (BTR.…) 记在新引用名下, 回报据此归入篮子
        /// </summary>
        private static FTDC_TraderApi.CThostFtdcInputOrderField WithCtpOrderRef(FTDC_TraderApi.CThostFtdcInputOrderField fld)
        {
            // OrderRef comes in holding the basket id, or empty, and is replaced with the next
            // futures ref.
            string basketId = fld.OrderRef;
            fld.OrderRef = SequenceManager.Instance.NextCtpOrderRef.ToString();
            if (!string.IsNullOrEmpty(basketId))
            {
                // Replies carry the new ref, which this maps back to the basket.
                SequenceManager.Instance.DoAppendCTPBasketRecordOrderRef(basketId, fld.OrderRef);
            }
            return fld;
        }

        private static void Send<T>(ConcurrentQueue<T> queue, int maxFlux, ref int sent, Func<T, int> send)
        {
            T item;
            // The cap is checked before dequeuing, so nothing is removed once the cap is reached.
            // With cap 300, sent 298 and 5 queued, 2 are sent and 3 stay.
            while ((maxFlux <= 0 || sent < maxFlux) && queue.TryDequeue(out item))
            {
                int ret = send(item);
                // A non-zero return is logged, counted toward the cap and not retried.
                if (ret != 0)
                {
                    TraceHelper.Default.Error("报单发送失败: " + ret);
                }
                sent++;
            }
        }

        public void Dispose()
        {
            // The loop stops at its next check of the flag, and items still queued are not sent.
            isStop = true;
        }
    }
}
