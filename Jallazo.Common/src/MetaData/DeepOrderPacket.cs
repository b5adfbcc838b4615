/*
 * Builds the JSON request body for submitting basket parent orders. DeepOrderPost carries the
 * account, time window, terminal info, custom id, algorithm type and optional TWAP parameters,
 * with one DeepOrderItemPost per submitted row. The three constructors differ in which rows they
 * send (all rows, one row by index, or a given list) and take the TWAP parameters from the first
 * row they include. TryTakeStockTwapBatch grows a batch one row at a time, re-serializing after
 * each addition and stopping before a row-count or character limit would be exceeded.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using Jallazo.Common.Utility;

namespace Jallazo.Common.MetaData
{
    public class DeepOrderPost
    {
        public string fundAccount;
        public List<DeepOrderItemPost> orders;
        public string startTime;
        public string endTime;

        public string terminalInfo;
        public string customId;

        /// <summary>1=T0 2=TWAP。</summary>
        public int algoType;

        /// <summary>
        /// Null values are omitted from the JSON, so T0 posts, where ApplyTwapParams returns early,
        /// carry none of the three TWAP fields.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? aggressiveness;

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? limitAction;

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? afterAction;

        /// <summary>单批整包不超此笔数。</summary>
        public const int StockTwapBatchMaxRows = int.MaxValue;
        /// <summary>单批整包字符数上限。</summary>
        public const int StockTwapBatchMaxChars = int.MaxValue;

        /// <summary>
        /// 篮子母单：按 StockTwapBatchMaxChars 组批。
        /// </summary>
        public static bool TryTakeStockTwapBatch(
            BasketDeepOrderRecordData data,
            IList<BasketDeepOrderChildRecordData> rows,
            string wireCustomId,
            out List<BasketDeepOrderChildRecordData> batch,
            out string json,
            out string error)
        {
            batch = null;
            json = null;
            error = null;
            // All out values start null; this failure leaves the batch null.
            if (data == null || rows == null || rows.Count == 0)
            {
                error = "当前没有需要下达的母单";
                return false;
            }

            var lines = new List<BasketDeepOrderChildRecordData>();
            for (var i = 0; i < rows.Count; i++)
            {
                if (rows[i] == null)
                    continue;
                if (lines.Count >= StockTwapBatchMaxRows)
                    break;
                lines.Add(rows[i]);
                // The whole growing batch is serialized after each row, and json holds the last
                // body that stayed within the limit.
                var body = SerializeBatch(data, lines, wireCustomId);
                if (string.IsNullOrEmpty(body))
                {
                    error = "母单请求组包失败";
                    return false;
                }
                // On overflow, the last row is removed and the previous body kept. If even the
                // first row alone is too large, the error reports its size rounded up to KB; for
                // example, 2049 characters gives 3 KB.
                if (body.Length > StockTwapBatchMaxChars)
                {
                    lines.RemoveAt(lines.Count - 1);
                    if (lines.Count == 0)
                    {
                        var kb = (body.Length + 1023) / 1024;
                        error = string.Format(
                            "单笔母单请求约 {0} KB，超过单批上限 {1} KB",
                            kb,
                            StockTwapBatchMaxChars / 1024);
                        return false;
                    }
                    break;
                }
                json = body;
            }

            // Reached when every row was null, so nothing was added.
            if (lines.Count == 0 || string.IsNullOrEmpty(json))
            {
                error = "当前没有需要下达的母单";
                return false;
            }

            batch = lines;
            return true;
        }

        /// <summary>
        /// The caller's length check measures this serialized string, built with the row-list
        /// constructor and wireCustomId as the override.
        /// </summary>
        private static string SerializeBatch(
            BasketDeepOrderRecordData data,
            IList<BasketDeepOrderChildRecordData> rows,
            string wireCustomId)
        {
            var p = new DeepOrderPost(data, rows, wireCustomId);
            return JsonHelper.SerializeAppDataEscapeNonAscii(p);
        }

        /// <summary>
        /// Sends every child row of the record; the first row supplies the TWAP parameters.
        /// </summary>
        public DeepOrderPost(BasketDeepOrderRecordData data)
        {
            fundAccount = data.AccountId;
            orders = new List<DeepOrderItemPost>();
            BasketDeepOrderChildRecordData twapSrc = null;
            if (data.deepOrderData != null)
            {
                data.deepOrderData.ForEach(x =>
                {
                    orders.Add(new DeepOrderItemPost(x));
                    if (twapSrc == null)
                        twapSrc = x;
                });
            }
            // Empty or "--" times fall back to 09:30 and 14:57, and an AlgoType of 0 or below is
            // sent as 1; the other two constructors apply the same rules.
            startTime = string.IsNullOrEmpty(data.TimeStart) || data.TimeStart == "--" ? "09:30" : data.TimeStart;
            endTime = string.IsNullOrEmpty(data.TimeEnd) || data.TimeEnd == "--" ? "14:57" : data.TimeEnd;
            terminalInfo = data.NodeInfo ?? "";
            customId = data.CustomId;
            algoType = (data.AlgoType > 0 ? data.AlgoType : 1);
            ApplyTwapParams(algoType, twapSrc);
        }

        /// <summary>指定某一笔子单下单（T0 我的下单逐张发送）。</summary>
        public DeepOrderPost(BasketDeepOrderRecordData data, int index)
        {
            fundAccount = data.AccountId;
            orders = new List<DeepOrderItemPost>();
            BasketDeepOrderChildRecordData indexedRow = null;
            // An index past the end gives an empty orders list and no TWAP parameters.
            if (data.deepOrderData != null && index + 1 <= data.deepOrderData.Count)
            {
                indexedRow = data.deepOrderData[index];
                orders.Add(new DeepOrderItemPost(indexedRow));
            }
            startTime = string.IsNullOrEmpty(data.TimeStart) || data.TimeStart == "--" ? "09:30" : data.TimeStart;
            endTime = string.IsNullOrEmpty(data.TimeEnd) || data.TimeEnd == "--" ? "14:57" : data.TimeEnd;
            terminalInfo = data.NodeInfo ?? "";
            customId = data.CustomId;
            algoType = (data.AlgoType > 0 ? data.AlgoType : 1);
            ApplyTwapParams(algoType, indexedRow);
        }

        /// <summary>仅下达指定子单（T0 选中行下发）。</summary>
        public DeepOrderPost(BasketDeepOrderRecordData data, IList<BasketDeepOrderChildRecordData> rows, string customIdOverride = null)
        {
            fundAccount = data.AccountId;
            orders = new List<DeepOrderItemPost>();
            BasketDeepOrderChildRecordData firstRow = null;
            if (rows != null)
            {
                for (var i = 0; i < rows.Count; i++)
                {
                    var r = rows[i];
                    // Null rows are skipped, and the first non-null row supplies the TWAP
                    // parameters.
                    if (r == null)
                        continue;
                    orders.Add(new DeepOrderItemPost(r));
                    if (firstRow == null)
                        firstRow = r;
                }
            }
            startTime = string.IsNullOrEmpty(data.TimeStart) || data.TimeStart == "--" ? "09:30" : data.TimeStart;
            endTime = string.IsNullOrEmpty(data.TimeEnd) || data.TimeEnd == "--" ? "14:57" : data.TimeEnd;
            terminalInfo = data.NodeInfo ?? "";
            // A non-empty customIdOverride replaces the record's CustomId; this is how
            // TryTakeStockTwapBatch sets the id sent on the wire.
            customId = string.IsNullOrEmpty(customIdOverride) ? data.CustomId : customIdOverride;
            algoType = (data.AlgoType > 0 ? data.AlgoType : 1);
            ApplyTwapParams(algoType, firstRow);
        }

        /// <summary>
        /// Applies only to TWAP (type 2) with a source row, and each missing row value defaults to
        /// 1; for T0, the three fields stay null and are dropped from the JSON.
        /// </summary>
        private void ApplyTwapParams(int type, BasketDeepOrderChildRecordData src)
        {
            if (type != 2 || src == null)
                return;
            aggressiveness = src.Aggressiveness ?? 1;
            limitAction = src.LimitAction ?? 1;
            afterAction = src.AfterAction ?? 1;
        }
    }

    public class DeepOrderItemPost
    {
        public string securityId;
        public int marketType;
        public int orderQty;
        public int side;

        /// <summary>
        /// Sends SubmitQty, so an edited quantity replaces OrderVl. The market comes from
        /// IMarketType, which is 0 for unknown codes. A side outside 1-3, including the TWAP 0, is
        /// sent as 1.
        /// </summary>
        public DeepOrderItemPost(BasketDeepOrderChildRecordData data)
        {
            securityId = data.StockId;
            marketType = data.IMarketType;
            orderQty = data.SubmitQty;
            side = data.Side >= 1 && data.Side <= 3 ? data.Side : 1;
        }
    }
}
