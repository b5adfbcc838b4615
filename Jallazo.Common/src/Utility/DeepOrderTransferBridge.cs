/*
 * Relays fund-transfer and position-transfer results to whoever subscribes to the two static
 * events. Each Notify method skips null data and swallows any handler exception, so a failing
 * subscriber never reaches the caller, though handlers later in the invocation list are skipped
 * for that call.
 */
using System;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Utility
{
    public static class DeepOrderTransferBridge
    {
        public static event Action<AppDepositeData, AppWorkingFlowType> FundTransferResult;
        public static event Action<AppPositionTransferDetail, bool> PosTransferResult;

        public static void NotifyFund(AppDepositeData data, AppWorkingFlowType type)
        {
            if (data == null) return;
            try
            {
                FundTransferResult?.Invoke(data, type);
            }
            catch
            {
                // 不应因转资通知失败影响主流程
            }
        }

        public static void NotifyPos(AppPositionTransferDetail data, bool isError)
        {
            if (data == null) return;
            try
            {
                PosTransferResult?.Invoke(data, isError);
            }
            catch
            {
                // 不应因转仓通知失败影响主流程
            }
        }
    }
}
