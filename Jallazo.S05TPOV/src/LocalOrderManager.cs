/*
 * Submits S05 combined orders through one shared instance. Each call works out a delay in seconds,
 * then a thread-pool task sleeps for it, stamps InsertOrderTime and sends an AddS05Comborder
 * request to AppProxyHandler, so the caller returns at once.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Jallazo.S05TPOV
{
    /// <summary>
    /// 本地篮子子单管理: 篮子算法单逐笔新增, 按批次延迟 + 序号 × 逐笔延迟(秒)错开发出
    /// </summary>
    public class LocalOrderManager
    {
        public static readonly LocalOrderManager Instance = new LocalOrderManager();

        private LocalOrderManager()
        {
        }

        /// <summary>
        /// 新增一笔组合单; pDelay为true时按子单的延迟设置推迟发出
        /// </summary>
        public void AddS05ComberOrder(S05CombOrderData pOrder, bool pDelay)
        {
            // For example, a batch delay of 5, delayCount 3 and TimeDelay 2 give 5 + 3 × 2 = 11
            // seconds. With pDelay false or a sum of zero or less, the order goes out immediately.
            int delaySeconds = pDelay ? pOrder.TimeDelayBatch + pOrder.delayCount * pOrder.TimeDelay : 0;
            Task.Run(() =>
            {
                if (delaySeconds > 0)
                {
                    Thread.Sleep(delaySeconds * 1000);
                }
                // Stamped after the sleep, so the time reflects when the request is actually sent.
                pOrder.InsertOrderTime = DateTime.Now;
                var request = new ManageSkS05Request(AppWorkingFlowType.AddS05Comborder);
                request.mCombOrderToOprt = pOrder;
                AppProxyHandler.Instance.ManageSkS05(request);
            });
        }
    }
}
