/*
 * Defines a log-row class for one-click arbitrage execution, alongside an empty partial part of
 * OneClickArbitrageBodyCtrl. The constructor copies its arguments and turns the time into fixed
 * text once. StatusStr and StepStr return each enum value's description text through
 * DescriptionHelper. Comment adds the estimated fee to the trade info only for successful rows.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using System;
using System.Windows.Forms;

using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Columns;

namespace Jallazo.Stock.FundPur
{
    public partial class OneClickArbitrageBodyCtrl
    {
    }

    public class OneClickArbitrageExecuteLog
    {
        /// <summary>
        /// Fee is not a parameter, so it stays 0 until set afterwards, and a successful row then
        /// shows a fee of "0.00".
        /// </summary>
        public OneClickArbitrageExecuteLog(string id, string name, DateTime time, string type, ArbitrageStep step, ArbitrageStatus status, string tradeInfo, bool canSkip)
        {
            this.Id = id;
            this.Name = name;
            // Only the 24-hour clock time down to milliseconds is kept, with the date dropped;
            // 14:05:09.042 becomes "14:05:09:042".
            this.Time = time.ToString("HH:mm:ss:fff");
            this.ArbitrageType = type;
            this.Status = status;
            this.Step = step;
            this.TradeInfo = tradeInfo;
            this.CanSkip = canSkip;
        }

        /// <summary>
        /// 时间
        /// </summary>
        public string Time { get; set; }

        /// <summary>
        /// Id
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 套利类型
        /// </summary>
        public string ArbitrageType { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public ArbitrageStatus Status { get; set; }

        /// <summary>
        /// 状态文本
        /// </summary>
        public string StatusStr => DescriptionHelper.GetEnumFieldDescription(this.Status);

        /// <summary>
        /// 下单步骤
        /// </summary>
        public ArbitrageStep Step { get; set; }

        /// <summary>
        /// 下单步骤文本
        /// </summary>
        public string StepStr => DescriptionHelper.GetEnumFieldDescription(this.Step);

        /// <summary>
        /// 是否可跳过
        /// </summary>
        public bool CanSkip { get; set; }

        /// <summary>
        /// 交易信息
        /// </summary>
        public string TradeInfo { get; set; }

        /// <summary>
        /// 费用
        /// </summary>
        public double Fee { get; set; }

        /// <summary>
        /// 说明
        /// </summary>
        public string Comment
        {
            get
            {
                // With TradeInfo "X" and Fee 3.456, a successful row gives "X预估费用：3.46". Any other
                // status, or empty or null TradeInfo, returns TradeInfo unchanged.
                if (this.Status == ArbitrageStatus.成功 && !string.IsNullOrEmpty(this.TradeInfo))
                {
                    return this.TradeInfo + "预估费用：" + this.Fee.ToString("f2");
                }
                return this.TradeInfo;
            }
        }
    }
}
