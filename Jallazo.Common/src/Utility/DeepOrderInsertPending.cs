/*
 * Parks the custom id, account, security, market type and whole-basket flag of an insert request
 * in a process-wide concurrent map under its sequence id until the response arrives. TryTake
 * removes the entry as it returns it, so each registration can be taken once.
 */
using System.Collections.Concurrent;

namespace Jallazo.Common.Utility
{
    public sealed class DeepOrderInsertPendingItem
    {
        public string CustomId { get; set; }
        public string AccountId { get; set; }
        public string SecurityId { get; set; }
        public string MarketType { get; set; }
        public bool WholeBasket { get; set; }
    }

    public static class DeepOrderInsertPending
    {
        private static readonly ConcurrentDictionary<int, DeepOrderInsertPendingItem> Map = new ConcurrentDictionary<int, DeepOrderInsertPendingItem>();

        public static void Register(int sequenceId, DeepOrderInsertPendingItem item)
        {
            if (item == null) return;
            // Indexer assignment replaces any entry already stored under this id.
            Map[sequenceId] = item;
        }

        public static bool TryTake(int sequenceId, out DeepOrderInsertPendingItem item)
        {
            return Map.TryRemove(sequenceId, out item);
        }
    }
}
