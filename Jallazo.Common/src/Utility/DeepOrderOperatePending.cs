/*
 * Holds the context of an operate request in a process-wide concurrent map under its sequence id:
 * custom id, task, order id, operate type, cancel-all and rollback flags, account and security
 * filter. The response handler's TryTake removes the entry, so a repeated response for the same id
 * finds nothing.
 */
using System.Collections.Concurrent;

namespace Jallazo.Common.Utility
{
    public sealed class DeepOrderOperatePendingItem
    {
        public string CustomId { get; set; }
        public string TaskId { get; set; }
        public string PrOrderId { get; set; }
        public int OperateType { get; set; }
        public bool CancelAll { get; set; }
        public string AccountId { get; set; }
        public string OnlySecurityId { get; set; }
        public bool NeedRollback { get; set; }
    }

    public static class DeepOrderOperatePending
    {
        private static readonly ConcurrentDictionary<int, DeepOrderOperatePendingItem> Map = new ConcurrentDictionary<int, DeepOrderOperatePendingItem>();

        public static void Register(int sequenceId, DeepOrderOperatePendingItem item)
        {
            // A null item is dropped without touching an entry already stored under this id.
            if (item == null) return;
            Map[sequenceId] = item;
        }

        public static bool TryTake(int sequenceId, out DeepOrderOperatePendingItem item)
        {
            return Map.TryRemove(sequenceId, out item);
        }
    }
}
