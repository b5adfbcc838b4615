/*
 * Keeps the task, parent order, custom id and account behind a final-verification request in a
 * process-wide concurrent map keyed by sequence id, so the matching response can recover them.
 * Register stores an entry and TryTake removes and returns it.
 */
using System.Collections.Concurrent;

namespace Jallazo.Common.Utility
{
    public sealed class DeepOrderFinalVerifiedPendingItem
    {
        public string TaskId { get; set; }
        public string ParentOrderId { get; set; }
        public string CustomId { get; set; }
        public string AccountId { get; set; }
    }

    public static class DeepOrderFinalVerifiedPending
    {
        private static readonly ConcurrentDictionary<int, DeepOrderFinalVerifiedPendingItem> Map = new ConcurrentDictionary<int, DeepOrderFinalVerifiedPendingItem>();

        public static void Register(int sequenceId, DeepOrderFinalVerifiedPendingItem item)
        {
            if (item == null) return;
            // Indexer assignment replaces any entry already stored under the same sequence id.
            Map[sequenceId] = item;
        }

        public static bool TryTake(int sequenceId, out DeepOrderFinalVerifiedPendingItem item)
        {
            return Map.TryRemove(sequenceId, out item);
        }
    }
}
