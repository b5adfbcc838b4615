using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    /// <summary>
    /// Writes investor details, logins and fees.
    /// </summary>
    public interface IWriteInvestorModel
    {
        /// <summary>
        /// 写入Tora客户信息
        /// </summary>
        /// <param name="data"></param>
        void WriteStockInvestor(AppStockInvestorData data);
        /// <summary>
        /// 写入Credit客户信息
        /// </summary>
        /// <param name="data"></param>
        void WriteCreditInvestor(AppStockInvestorData data);
        /// <summary>
        /// 写入期权客户信息
        /// </summary>
        /// <param name="data"></param>
        void WriteOptionInvestor(AppOptionInvestorData data);
        /// <summary>
        /// 写入Tora客户登录数据
        /// </summary>
        /// <param name="data"></param>
        void WriteStockAccLoginData(AppAccLoginData data);
        /// <summary>
        /// 写入Credit客户登录数据
        /// </summary>
        /// <param name="data"></param>
        void WriteCreditAccLoginData(AppAccLoginData data);
        /// <summary>
        /// 写入Ctp客户登录数据
        /// </summary>
        /// <param name="data"></param>
        void WriteCtpAccLoginData(AppAccLoginData data);
        /// <summary>
        /// 写入Option客户登录数据
        /// </summary>
        /// <param name="data"></param>
        void WriteOptionAccLoginData(AppAccLoginData data);
        /// <summary>
        /// 写入Tora客户手续费
        /// </summary>
        /// <param name="data"></param>
        /// <param name="isLast"></param>
        void WriteTradingFee(AppToraTradingFeeData data, bool isLast);
        /// <summary>
        /// 写入信用客户手续费
        /// </summary>
        /// <param name="data"></param>
        /// <param name="isLast"></param>
        void WriteCreditTradingFee(AppToraTradingFeeData data, bool isLast);
        /// <summary>
        /// 写入TORA股票+基金 客户的手续费
        /// </summary>
        /// <param name="data"></param>
        /// <param name="isLast"></param>
        void WriteInvestorTradingFee(AppToraInvestorTradingFeeData data, bool isLast);
        /// <summary>
        /// 写入帐户信用客户的手续费
        /// </summary>
        /// <param name="data"></param>
        /// <param name="isLast"></param>
        void WriteCreditInvestorTradingFee(AppToraInvestorTradingFeeData data, bool isLast);
    }
}
