using System;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// One ETF's arbitrage estimate, parsed from a ';'-separated result line. Only the first 18
    /// fields come from the line; the B1/S1/Last/Creation/Redemption amounts and the numbered
    /// profits stay 0 unless set elsewhere.
    /// </summary>
    public class JxETFCalculationData : AbsMetaData
    {
        public JxETFCalculationData()
        {
        }
        /// <summary>
        /// A parse exception is logged with the raw text and swallowed, leaving the fields that
        /// were already read.
        /// </summary>
        public JxETFCalculationData(string mvTx)
        {
            try
            {
                decode(mvTx);
            }
            catch
            {
                TraceHelper.Default.Error("ETF试算解析出错：" + mvTx);
            }
        }
        private void decode(string mvTx)
        {
            // Any count other than exactly 18 fields leaves every field at its default with
            // nothing logged. A null input throws and is logged by the constructor.
            string[] arr = mvTx.Split(';');
            if (arr.Length == 18)
            {
                // An empty first field throws IndexOutOfRangeException here, which aborts the rest
                // of the parse.
                ExchangeID = arr[0][0];
                ETFSecurityID = arr[1];
                // Unparsable numbers become 0 rather than failing the line.
                double.TryParse(arr[2], out DiscountProfit);
                double.TryParse(arr[3], out PremiumProfit);
                double.TryParse(arr[4], out IOPV);
                double.TryParse(arr[5], out ETFBuyAmount);
                double.TryParse(arr[6], out ETFSellAmount);
                double.TryParse(arr[7], out BasketBuyAmount);
                double.TryParse(arr[8], out BasketSellAmount);
                TradingDay = arr[9];
                UpdateTime = arr[10];
                double.TryParse(arr[11], out ETFLastAmount);
                double.TryParse(arr[12], out BasketBuyAmountSH);
                double.TryParse(arr[13], out BasketSellAmountSH);
                double.TryParse(arr[14], out BasketBuyAmountSZ);
                double.TryParse(arr[15], out BasketSellAmountSZ);
                double.TryParse(arr[16], out BasketBuyAmountBJ);
                double.TryParse(arr[17], out BasketSellAmountBJ);
            }
        }

        protected override string GetPrimaryKey()
        {
            // The key is "ETF code.exchange code", so the same code on two exchanges stays
            // distinct.
            return ETFSecurityID + "." + ExchangeID;
        }

        /// <summary>
        /// 交易所代码
        /// </summary>
        public char ExchangeID;

        /// <summary>
        /// ETF代码
        /// </summary>
        public string ETFSecurityID;

        /// <summary>
        /// 折价套利金额
        /// </summary>
        public double DiscountProfit;

        /// <summary>
        /// 溢价套利金额
        /// </summary>
        public double PremiumProfit;

        /// <summary>
        /// 基金参考净值
        /// </summary>
        public double IOPV;

        /// <summary>
        /// E组合买入总金额（ETF买入总金额）
        /// </summary>
        public double ETFBuyAmount;

        /// <summary>
        /// E组合卖出总金额(ETF卖出总金额)
        /// </summary>
        public double ETFSellAmount;

        /// <summary>
        /// 申购篮子买入总金额
        /// </summary>
        public double BasketBuyAmount;

        /// <summary>
        /// 赎回篮子卖出总金额
        /// </summary>
        public double BasketSellAmount;

        /// <summary>
        /// 交易日
        /// </summary>
        public string TradingDay;

        /// <summary>
        /// 更新时间
        /// </summary>
        public string UpdateTime;

        /// <summary>
        /// 预估现金差额
        /// </summary>
        public double ETFLastAmount;

        /// <summary>
        /// ETF、沪市成分股申购买入总金额（最优价格）
        /// </summary>
        public double BasketBuyAmountSH;

        /// <summary>
        /// ETF、沪市成分股赎回卖出总金额(最优价格)
        /// </summary>
        public double BasketSellAmountSH;

        /// <summary>
        /// 深市成分股申购买入总金额
        /// </summary>
        public double BasketBuyAmountSZ;

        /// <summary>
        /// 深市成分股赎回卖出总金额
        /// </summary>
        public double BasketSellAmountSZ;

        /// <summary>
        /// 北交所成份股申购买入总金额
        /// </summary>
        public double BasketBuyAmountBJ;

        /// <summary>
        /// 北交所成份股申赎卖出总金额
        /// </summary>
        public double BasketSellAmountBJ;

        /// <summary>
        /// 按买一申购篮子总买入金额
        /// </summary>
        public double BasketAmountB1;

        /// <summary>
        /// 按卖一赎回篮子总卖出金额
        /// </summary>
        public double BasketAmountS1;

        /// <summary>
        /// 按最新价申购篮子总买入金额
        /// </summary>
        public double BasketAmountLast;

        /// <summary>
        /// 按最新价申赎篮子总卖出金额
        /// </summary>
        public double BasketAmountCreation;

        /// <summary>
        /// 按最新价赎回篮子总卖出金额
        /// </summary>
        public double BasketAmountRedemption;

        /// <summary>
        /// 沪市按买一申购篮子总买入金额
        /// </summary>
        public double BasketAmountSHB1;

        /// <summary>
        /// 沪市按卖一赎回篮子总卖出金额
        /// </summary>
        public double BasketAmountSHS1;

        /// <summary>
        /// 沪市按最新价申购篮子总买入金额
        /// </summary>
        public double BasketAmountSHLast;

        /// <summary>
        /// 沪市按最新价申赎篮子总卖出金额
        /// </summary>
        public double BasketAmountSHCreation;

        /// <summary>
        /// 沪市按最新价赎回篮子总卖出金额
        /// </summary>
        public double BasketAmountSHRedemption;

        /// <summary>
        /// 深市按买一申购篮子总买入金额
        /// </summary>
        public double BasketAmountSZB1;

        /// <summary>
        /// 深市按卖一赎回篮子总卖出金额
        /// </summary>
        public double BasketAmountSZS1;

        /// <summary>
        /// 深市按最新价申购篮子总买入金额
        /// </summary>
        public double BasketAmountSZLast;

        /// <summary>
        /// 深市按最新价申赎篮子总卖出金额
        /// </summary>
        public double BasketAmountSZCreation;

        /// <summary>
        /// 深市按最新价赎回篮子总卖出金额
        /// </summary>
        public double BasketAmountSZRedemption;

        /// <summary>
        /// 北交所按买一申购篮子总买入金额
        /// </summary>
        public double BasketAmountBJB1;

        /// <summary>
        /// 北交所按卖一赎回篮子总卖出金额
        /// </summary>
        public double BasketAmountBJS1;

        /// <summary>
        /// 北交所按最新价申购篮子总买入金额
        /// </summary>
        public double BasketAmountBJLast;

        /// <summary>
        /// 北交所按最新价申赎篮子总卖出金额
        /// </summary>
        public double BasketAmountBJCreation;

        /// <summary>
        /// 北交所按最新价赎回篮子总卖出金额
        /// </summary>
        public double BasketAmountBJRedemption;

        /// <summary>
        /// 折价套利金额(按买一价/卖一价)
        /// </summary>
        public double DiscountProfit1;

        /// <summary>
        /// 溢价套利金额(按买一价/卖一价)
        /// </summary>
        public double PremiumProfit1;

        /// <summary>
        /// 折价套利金额(按最新价)
        /// </summary>
        public double DiscountProfit2;

        /// <summary>
        /// 溢价套利金额(按最新价)
        /// </summary>
        public double PremiumProfit2;

        /// <summary>
        /// 预估现金差额
        /// </summary>
        public double EstimateCashComponent;
    }
}
