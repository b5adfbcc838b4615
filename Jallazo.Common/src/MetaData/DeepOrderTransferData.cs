/*
 * Holds the rows of the transfer step on the order page. Fund rows keep an amount and its
 * percentage of the source's available funds in step, and position rows recompute how many shares
 * to move from source and destination holdings. DeepOrderTransferResultRow flattens a
 * BasketDeepOrderRecordData's FundTransferItems and PosTransferItems into one list of display
 * rows, fund rows first, and carries each row's Status across. Fund and position rows start with
 * the same initial status text.
 */
using System;
using System.Collections.Generic;

namespace Jallazo.Common.MetaData
{
    /// <summary>定投下单页调拨 - 资金行</summary>
    public class DeepOrderFundTransferItem
    {
        public string FromNode { get; set; }
        public string ToNode { get; set; }
        public string InvestorId { get; set; }
        public string AccountId { get; set; }
        public string DepartmentId { get; set; }
        public double DestAvailableAmount { get; set; }
        public double AvailableAmount { get; set; }

        /// <summary>调出/调入金额（与调拨按钮一致）</summary>
        public double ExecuteAmount { get; set; }

        /// <summary>本次调拨金额占源可用比例 0~100。与ExecuteAmount双向同步。</summary>
        public double ExecuteRatio { get; set; }

        /// <summary>金额变更后同步比例。</summary>
        public void SyncRatioFromAmount()
        {
            // Keeps the ratio consistent after an amount edit; for example, 2500 of 10000
            // available gives 25.
            ExecuteRatio = RatioFromAmount(ExecuteAmount, AvailableAmount);
        }

        /// <summary>比例变更后同步金额。</summary>
        public void SyncAmountFromRatio()
        {
            // NaN and negative values become 0 and values above 100 become 100, and the clamped
            // ratio is written back so the shown ratio matches the amount.
            if (double.IsNaN(ExecuteRatio) || ExecuteRatio < 0)
                ExecuteRatio = 0;
            if (ExecuteRatio > 100)
                ExecuteRatio = 100;
            // Rounds to two decimals away from zero, then sets amount = available × ratio / 100
            // rounded the same way; for example, 33.333 becomes 33.33 and, with 1000 available,
            // the amount becomes 333.3. When available is not positive the amount is 0.
            ExecuteRatio = Math.Round(ExecuteRatio, 2, MidpointRounding.AwayFromZero);
            ExecuteAmount = AvailableAmount > 0
                ? Math.Round(AvailableAmount * ExecuteRatio / 100.0, 2, MidpointRounding.AwayFromZero)
                : 0;
        }

        /// <summary>
        /// Returns the amount as a percentage of available, to two decimals and held within 0..100:
        /// zero, negative or NaN inputs give 0, and an amount above available gives 100, as with
        /// 15000 of 10000.
        /// </summary>
        public static double RatioFromAmount(double amount, double available)
        {
            if (available <= 0 || amount <= 0 || double.IsNaN(amount) || double.IsNaN(available))
                return 0;
            var r = Math.Round(amount / available * 100.0, 2, MidpointRounding.AwayFromZero);
            if (r < 0)
                return 0;
            if (r > 100)
                return 100;
            return r;
        }

        public string Status { get; set; } = "待调拨";
    }

    /// <summary>定投下单页调拨 - 持仓行</summary>
    public class DeepOrderPosTransferItem
    {
        public string FromNode { get; set; }
        public string ToNode { get; set; }
        public string InvestorId { get; set; }
        public string ShareHolderId { get; set; }
        public string SecurityId { get; set; }
        public string SecurityName { get; set; }
        public string MarketName { get; set; }
        public char ExchangeId { get; set; }
        public char MarketId { get; set; }
        public int OrderQty { get; set; }
        public int SrcCurrentQty { get; set; }
        public int AvailableQty { get; set; }
        public int DestCurrentQty { get; set; }
        public int DestAvailableQty { get; set; }

        /// <summary>
        /// Display copies clamp negative quantities to 0; the raw fields keep their values.
        /// </summary>
        public int DisplaySrcPositionQty => Math.Max(0, SrcCurrentQty);
        public int DisplaySrcQty => Math.Max(0, AvailableQty);
        public int DisplayDestPositionQty => Math.Max(0, DestCurrentQty);
        public int DisplayDestQty => Math.Max(0, DestAvailableQty);

        public int ExecuteQty { get; set; }
        public int IssueQty { get; set; }

        public bool HistoryPosition { get; set; } = true;

        public bool Selected { get; set; } = true;

        public string Status { get; set; } = "待调拨";

        /// <summary>
        /// 汇总后按数量: 源端本次可出库量（调出前截断）与剩余委托量的较小者
        /// 若目标端可用量已 &gt;= 目标端委托目标量, 本次归零
        /// </summary>
        public void RecalcExecuteQty(bool historyPosition, bool rollback)
        {
            // Stores the mode, then uses available quantities on both sides when historyPosition
            // is true and current position quantities otherwise, with negatives read as 0.
            HistoryPosition = historyPosition;
            var srcAvail = Math.Max(0, historyPosition ? AvailableQty : SrcCurrentQty);
            // Rollback sends everything the source can give, ignoring OrderQty and the destination
            // side.
            if (rollback)
            {
                ExecuteQty = srcAvail;
                return;
            }

            var destAvail = Math.Max(0, historyPosition ? DestAvailableQty : DestCurrentQty);
            // remain is what the destination still lacks: OrderQty 1000, destination 300 and
            // source 500 give min(700, 500) = 500, while a destination of 1200 gives 0.
            var remain = OrderQty - destAvail;
            ExecuteQty = remain <= 0 ? 0 : Math.Min(remain, srcAvail);
        }
    }

    /// <summary>定投下单页调拨结果展示行</summary>
    public class DeepOrderTransferResultRow
    {
        public string Kind { get; set; }
        public string FromNode { get; set; }
        public string ToNode { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string ValueText { get; set; }
        public string Status { get; set; }

        /// <summary>
        /// True when either list has an entry, even a null one that Build would skip.
        /// </summary>
        public static bool HasAny(BasketDeepOrderRecordData basket)
        {
            if (basket == null)
                return false;
            if (basket.FundTransferItems != null && basket.FundTransferItems.Count > 0)
                return true;
            if (basket.PosTransferItems != null && basket.PosTransferItems.Count > 0)
                return true;
            return false;
        }

        /// <summary>
        /// Never returns null: a null basket gives an empty list, fund rows come before position
        /// rows, and values use the current culture, with amounts as N2 and quantities as N0.
        /// </summary>
        public static List<DeepOrderTransferResultRow> Build(BasketDeepOrderRecordData basket)
        {
            var rows = new List<DeepOrderTransferResultRow>();
            if (basket?.FundTransferItems != null)
            {
                foreach (var f in basket.FundTransferItems)
                {
                    if (f == null)
                        continue;
                    rows.Add(new DeepOrderTransferResultRow
                    {
                        Kind = "资金",
                        FromNode = f.FromNode,
                        ToNode = f.ToNode,
                        Code = f.AccountId,
                        Name = "",
                        ValueText = f.ExecuteAmount.ToString("N2"),
                        Status = f.Status
                    });
                }
            }

            if (basket?.PosTransferItems != null)
            {
                foreach (var p in basket.PosTransferItems)
                {
                    if (p == null)
                        continue;
                    rows.Add(new DeepOrderTransferResultRow
                    {
                        Kind = "持仓",
                        FromNode = p.FromNode,
                        ToNode = p.ToNode,
                        Code = p.SecurityId,
                        Name = p.SecurityName,
                        ValueText = p.ExecuteQty.ToString("N0"),
                        Status = p.Status
                    });
                }
            }

            return rows;
        }
    }
}
