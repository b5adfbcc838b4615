/*
 * Tracks paged parent-order and child-order queries by sequence id. Register records the request
 * keys and page, NoteRow counts each response row, and TryEndPage removes the entry at page end
 * and decides whether another page should be requested. Apply and CopyTo write the original query
 * keys back onto response records, and the two CreateEcho methods build key-only records from a
 * pending entry. All state lives in one process-wide concurrent map, so an entry is reachable from
 * any thread until TryEndPage, TryTake, Discard or a finishing Apply removes it.
 */
using System;
using System.Collections.Concurrent;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Utility
{
    public sealed class DeepOrderParentQryPendingItem
    {
        public int AlgoType { get; set; }
        public int Batch { get; set; }
        public string Owner { get; set; }
        /// <summary>当前页码</summary>
        public int Page { get; set; } = 1;

        public int PageSize { get; set; } = 100;
        public string AccountId { get; set; }
        public string ServerId { get; set; }
        /// <summary>子单查询标记</summary>
        public bool IsChild;
        /// <summary>本页行数，一页未满 PageSize 即止</summary>
        public int RowCount;
        /// <summary>发起时刻</summary>
        public int IssuedTick;
    }

    public static class DeepOrderParentQryPending
    {
        private static readonly ConcurrentDictionary<int, DeepOrderParentQryPendingItem> Map = new ConcurrentDictionary<int, DeepOrderParentQryPendingItem>();

        public static void Register(int sequenceId, BasketDeepOrderRecordData order)
        {
            if (order == null)
                return;
            // Queries whose algo type is anything but 1 or 2, null included, are not tracked, and
            // an older entry under the same id is left as it is.
            if (order.QryAlgoType != 1 && order.QryAlgoType != 2)
                return;
            // Non-positive page or page size falls back to 1 and 100; for example QryPage 0 with
            // QryPageSize -5 registers page 1 of size 100.
            Map[sequenceId] = new DeepOrderParentQryPendingItem
            {
                AlgoType = order.QryAlgoType.Value,
                Batch = order.QryBatch,
                Owner = order.QryOwner,
                AccountId = order.AccountId,
                ServerId = order.ServerId,
                Page = order.QryPage > 0 ? order.QryPage : 1,
                PageSize = order.QryPageSize > 0 ? order.QryPageSize : 100,
                IsChild = order.QryChild,
                IssuedTick = Environment.TickCount,
            };
        }

        public static void NoteRow(int sequenceId)
        {
            // Counts one row of the current page; rows for an unregistered id are ignored.
            if (Map.TryGetValue(sequenceId, out DeepOrderParentQryPendingItem item) && item != null)
                item.RowCount++;
        }

        /// <summary>
        /// 一页结束：本页行数 &gt;= PageSize 且 page &lt; 100 时需请求下一页；
        /// 本页已满但已达最大页数时停止并记录日志。
        /// </summary>
        public static bool TryEndPage(int sequenceId, out DeepOrderParentQryPendingItem item,
            out bool requestNext)
        {
            requestNext = false;
            // The entry is removed whether or not another page follows, so the next page has to be
            // registered again before its rows are counted.
            if (!Map.TryRemove(sequenceId, out item) || item == null)
                return false;
            int size = item.PageSize > 0 ? item.PageSize : 100;
            bool fullPage = item.RowCount >= size;
            // Example with size 100: 100 rows on page 3 asks for page 4, 37 rows ends the query,
            // and 100 rows on page 100 stops and logs instead.
            requestNext = fullPage && item.Page < 100;
            if (fullPage && item.Page >= 100)
            {
                TraceHelper.Default.Info($"深度秩序{(item.IsChild ? "子单" : "母单")}查询达到最大页 page={item.Page} size={size} account={item.AccountId} algo={item.AlgoType}");
            }
            return true;
        }

        /// <summary>
        /// 丢弃该序号的待处理查询。
        /// </summary>
        public static void Discard(int sequenceId)
        {
            Map.TryRemove(sequenceId, out _);
        }

        public static void Apply(int sequenceId, BasketDeepOrderRecordData data, bool finish)
        {
            if (data == null)
                return;
            DeepOrderParentQryPendingItem item;
            // A finishing response removes the entry, while intermediate ones only read it so
            // later rows still find it. With null data the method has already returned, so even a
            // finish leaves the entry in place.
            bool hit = finish ? Map.TryRemove(sequenceId, out item) : Map.TryGetValue(sequenceId, out item);
            if (hit && item != null)
                CopyTo(item, data);
        }

        public static bool TryTake(int sequenceId, out DeepOrderParentQryPendingItem item)
            => Map.TryRemove(sequenceId, out item);

        /// <summary>把发起请求时的查询 key 回写到响应记录。</summary>
        public static void CopyTo(DeepOrderParentQryPendingItem item, BasketDeepOrderRecordData data)
        {
            if (item == null || data == null)
                return;
            data.QryAlgoType = item.AlgoType;
            data.QryBatch = item.Batch;
            data.QryOwner = item.Owner;
            data.QryIssuedTick = item.IssuedTick;
            // The response's own account id wins; the request's account fills it only when it is
            // empty.
            if (string.IsNullOrEmpty(data.AccountId))
                data.AccountId = item.AccountId;
        }

        public static BasketDeepOrderRecordData CreateEcho(DeepOrderParentQryPendingItem item, AppAssetType assetType)
        {
            // Key-only record with no custom id; with a null item CopyTo returns early and only
            // the asset type is set.
            var echo = new BasketDeepOrderRecordData
            {
                CustomId = null,
                DeepOrderAssetType = assetType,
            };
            CopyTo(item, echo);
            return echo;
        }

        /// <summary>子单查询回显记录</summary>
        public static BasketDeepOrderRecordData CreateChildEcho(DeepOrderParentQryPendingItem item, AppAssetType assetType)
        {
            var echo = new BasketDeepOrderRecordData
            {
                CustomId = null,
                AccountId = item?.AccountId,
                DeepOrderAssetType = assetType,
            };
            CopyTo(item, echo);
            return echo;
        }
    }
}
