/*
 * Holds one arbitrage execution log entry. The constructor stores the identifiers, step, status,
 * trade text and skip flag, and turns the time into a string with millisecond precision. Read-only
 * properties derive display text from these stored values: StatusStr and StepStr look up the enum
 * field descriptions, and Comment adds the fee estimate only for successful entries.
 */
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using System;
using System.Collections.Concurrent;
using System.Timers;
using System.Windows.Forms;
using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.SharedControls;
using static System.String;
using static Jallazo.Common.Utility.DoubleHelper;
using static Jallazo.Stock.FundPur.ExchargeMembers;

namespace Jallazo.Stock.FundPur
{
    public partial class OneClickArbitrageBodyCtrl : UserControl
    {
    }

    public class OneClickArbitrageExecuteLog
    {
        public OneClickArbitrageExecuteLog(string id, string name, DateTime time, string type, ArbitrageStep step, ArbitrageStatus status, string tradeInfo, bool canSkip)
        {
            Id = id;
            Name = name;
            // Only the clock time survives, e.g. 14:05:09:123, so the date is dropped and any sort
            // on Time compares strings.
            Time = time.ToString("HH:mm:ss:fff");
            ArbitrageType = type;
            Status = status;
            Step = step;
            TradeInfo = tradeInfo;
            CanSkip = canSkip;
        }

        public string Time { get; set; }

        public string Id { get; set; }

        public string Name { get; set; }

        public string ArbitrageType { get; set; }

        public ArbitrageStatus Status { get; set; }

        public string StatusStr
        {
            get
            {
                return Common.Utility.DescriptionHelper.GetEnumFieldDescription(Status);
            }
        }

        public ArbitrageStep Step { get; set; }

        public string StepStr
        {
            get
            {
                return Common.Utility.DescriptionHelper.GetEnumFieldDescription(Step);
            }
        }

        public bool CanSkip { get; set; }

        public string TradeInfo { get; set; }

        /// <summary>
        /// The constructor never sets Fee, so it stays 0 until assigned and Comment then shows 0.00
        /// for a successful entry.
        /// </summary>
        public double Fee { get; set; }

        public string Comment
        {
            get
            {
                // When the status is Success and TradeInfo is non-empty, the fee is appended
                // rounded to two decimals, e.g. Fee 3.456 gives 3.46. Otherwise TradeInfo comes
                // back unchanged, including when it is null.
                if (Status  == ArbitrageStatus.Success&& !IsNullOrEmpty(TradeInfo))
                    return TradeInfo + "预估费用：" + Fee.ToString("f2");

                return TradeInfo;
            }
        }
    }
}
