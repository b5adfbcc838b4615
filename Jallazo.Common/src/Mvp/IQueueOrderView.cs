/*
 * Declares a view that tracks queued orders. UpdateOrder is overloaded for stock, credit and
 * option order records, and two string methods pass queue info per system code and the text of
 * sent messages.
 */
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IQueueOrderView<T> : IViewBase<T>
        where T : class
    {
        void UpdateOrder(AppToraOrderData data);

        void UpdateOrder(AppCreditOrderData data);

        void UpdateOrder(AppOptionOrderData data);

        void UpdateQueueOrder(string sysCode, string queueInfo);

        void UpdateQueueSendMsg(string orderInfo);
    }
}
