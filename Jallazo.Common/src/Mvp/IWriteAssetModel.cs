using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    /// <summary>
    /// Writes account funds for each counter; islast marks the final record of a batch.
    /// </summary>
    public interface IWriteAssetModel
    {
        /// <summary>
        /// 写入期货资金
        /// </summary>
        /// <param name="data"></param>
        /// <param name="islast"></param>
        void WriteCtpAsset(AppAssetData data,bool islast);
        /// <summary>
        /// 托管(普通柜台)股票资金帐户
        /// </summary>
        /// <param name="data"></param>
        /// <param name="islast"></param>
        void WriteToraAsset(AppAssetData data,bool islast);
        /// <summary>
        /// 托管(CQC柜台)股票资金帐户
        /// </summary>
        /// <param name="data"></param>
        /// <param name="islast"></param>
        void WriteCQCToraAsset(AppAssetData data, bool islast);
        /// <summary>
        /// 写托管资金明细
        /// </summary>
        /// <param name="data"></param>
        void WriteToraAsset(AppZJDepositeData data);
        /// <summary>
        /// 写信用资金帐户
        /// </summary>
        /// <param name="data"></param>
        /// <param name="islast"></param>
        void WriteCreditAsset(AppCreditTradingAccountData data, bool islast);
        /// <summary>
        /// 写信用实时授信实时资金
        /// </summary>
        /// <param name="data"></param>
        /// <param name="islast"></param>
        void WriteCreditAsset(AppCreditRealTimeCreditInfoData data, bool islast);
        /// <summary>
        /// 写信用实时客户授信信息
        /// </summary>
        /// <param name="data"></param>
        /// <param name="islast"></param>
        void WriteCreditAsset(AppCreditInvestorCreditInfoData data, bool islast);
        /// <summary>
        /// 客户融资费率明细
        /// </summary>
        /// <param name="data"></param>
        /// <param name="islast"></param>
        void WriteCreditAsset(AppCreditInvestorCreditInterestRateData data, bool islast);
        /// <summary>
        /// 汇总托管资金账户
        /// </summary>
        void WriteToraAsset(double marketValue, double positionProfit, double todayProfit);
        /// <summary>
        /// 汇总托管资金账户(CQC柜台)
        /// </summary>
        void WriteCQCToraAsset(double marketValue, double positionProfit, double todayProfit, double retainage, string serverId, double perSh, double perSz, AppToraMarketValue toramarketVa = null);
        /// <summary>
        /// 汇总信用资金账户
        /// </summary>
        void WriteCreditAsset(double marketValue, double positionProfit, double todayProfit);
        //约申购可用
        void WriteIPOQuota(AppIpoQuotaData data, bool islast, bool isStock);
        //中签结果
        void WriteIPONumberResult(AppIPONumberResult data, bool islast, bool isStock);
        //配号结果
        void WriteIPOMatchNumberResult(AppIPOMatchNumberResult data, bool islast, bool isStock);

        /// <summary>
        /// Previous total asset for the server; the market value argument is optional.
        /// </summary>
        void WriteLastTotalAsset(double lastTotalAsset, string serverId, AppToraMarketValue toramarketValue = null);

        /// <summary>
        /// 写期权资金
        /// </summary>
        /// <param name="data"></param>
        /// <param name="isLast"></param>
        void WriteOptionAsset(AppOptionTradingAccountData data, bool isLast);
        /// <summary>
        /// 写期权资金的持仓情况
        /// </summary>
        /// <param name="totProfit"></param>
        /// <param name="totMarketValue"></param>
        void WriteOptionAssetProfit(double totProfit, double totRoyalty, double totMarketValue);
        /// <summary>
        /// Deposit detail for option funds.
        /// </summary>
        void WriteOptionAsset(AppZJDepositeData data);
    }
}
