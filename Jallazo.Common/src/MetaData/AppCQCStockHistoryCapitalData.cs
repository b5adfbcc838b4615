/*
 * Holds one day's capital snapshot for a stock account, mirroring a
 * PELBELIX.CQCVDHistoryCapitalField record. It has the same asset, fund, money-flow and page
 * fields as the credit capital type, without debt, net asset or interest. It adds values for undue
 * bonds, fund market value, third-board assets, special funds and cooling-period amounts. The
 * constructor copies every value once, unchanged.
 */
namespace Jallazo.Common.MetaData
{
    public class AppCQCStockHistoryCapitalData
    {
        public string TradingDay { get; set; }
        public string InvestorID { get; set; }
        public double TotalAsset { get; set; } // 总资产
        public double CustFund { get; set; } // 资金余额
        public double StockValue { get; set; } // 股票市值
        public double MoneyIn { get; set; }
        public double MoneyOut { get; set; }
        public double TodayProfit { get; set; } // 当日收益
        public double LastTotalAsset { get; set; } // 上日总资产
        public int PageLocate { get; set; } // 当前页码
        public int PageTotal { get; set; } // 总页码
        /// <summary>
        /// These lower-case property names match the record's member names one to one, so renaming
        /// them here also means changing the constructor's assignments.
        /// </summary>
        public double undueBondValue { get; set; } // 未到期国债市值
        public double fundMarketValue { get; set; } // 基金市值
        public double OTCAsset { get; set; } // 三板资产
        public double SpecFundAsset { get; set; } // 特殊基金市值
        public double CoolPeriodAmount { get; set; } // 冷静期金额
        /// <summary>
        /// Each property takes the record's value as is; no total is recomputed from its parts, so
        /// TotalAsset is whatever the record sent.
        /// </summary>
        public AppCQCStockHistoryCapitalData(PELBELIX.CQCVDHistoryCapitalField fld)
        {
            this.TradingDay = fld.TradingDay;
            this.InvestorID = fld.InvestorID;
            this.TotalAsset = fld.TotalAsset;
            this.CustFund = fld.CustFund;
            this.StockValue = fld.StockValue;
            this.MoneyIn = fld.MoneyIn;
            this.MoneyOut = fld.MoneyOut;
            this.TodayProfit = fld.TodayProfit;
            this.LastTotalAsset = fld.LastTotalAsset;
            this.PageLocate = fld.PageLocate;
            this.PageTotal = fld.PageTotal;
            this.undueBondValue = fld.undueBondValue;
            this.fundMarketValue = fld.fundMarketValue;
            this.OTCAsset = fld.OTCAsset;
            this.SpecFundAsset = fld.SpecFundAsset;
            this.CoolPeriodAmount = fld.CoolPeriodAmount;
        }
    }
}
