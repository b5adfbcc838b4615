using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    /// <summary>
    /// Writes instruments and securities; isLast marks the final record of a batch.
    /// </summary>
    public interface IWriteInstrumentModel
    {
        /// <summary>
        /// 写入CTP合约
        /// </summary>
        /// <param name="data"></param>
        void WriteCtpInstrument(System.Collections.Generic.List<AppInstrumentData> data);
        /// <summary>
        /// 写入Tora合约
        /// </summary>
        /// <param name="data"></param>
        /// <param name="isLast"></param>
        void WriteToraInstrument(AppInstrumentData data, bool isLast);
        /// <summary>
        /// 写入Credit合约
        /// </summary>
        /// <param name="data"></param>
        /// <param name="isLast"></param>
        void WriteCreditSecurity(AppCreditSecurityData data, bool isLast);
        /// <summary>
        /// 写入Stock可融券的券源
        /// </summary>
        /// <param name="data"></param>
        void WriteStockSecuritySrc(System.Collections.Generic.List<AppInstrumentData> data);
        /// <summary>
        /// 写入Credit可融券的券源
        /// </summary>
        /// <param name="data"></param>
        void WriteCreditSecuritySrc(System.Collections.Generic.List<AppCreditSecurityData> data);
        /// <summary>
        /// Broker credit security sources.
        /// </summary>
        void WriteCreditBrokerSecuritySrc(System.Collections.Generic.List<AppCreditBrokerCreditSecurity> data);
        /// <summary>
        /// 写入Tora上证50etf
        /// </summary>
        /// <param name="data"></param>
        void WriteToraEtf(System.Collections.Generic.List<AppEtfInstrumentData> data);
        /// <summary>
        /// 写入Tora上证50etf成分合约
        /// </summary>
        /// <param name="data"></param>
        void WriteToraEtfBasket(System.Collections.Generic.List<AppEtfBasketData> data);
        /// <summary>
        /// 写入Tora预计按款差额
        /// </summary>
        /// <param name="data"></param>
        void WriteToraEtfBasketDiff(System.Collections.Generic.List<AppETFBasketDiffData> data);
        /// <summary>
        /// 写入Tora上海转债明细
        /// </summary>
        /// <param name="data"></param>
        /// <param name="isLast"></param>
        void WriteToraRationalInfo(AppToraRationalInfoData data, bool isLast);
        /// <summary>
        /// 写入选期权合约
        /// </summary>
        /// <param name="data"></param>
        /// <param name="isLast"></param>
        void WriteOptionSecurity(AppOptionSecurityData data, bool isLast);
        /// <summary>
        /// 写入期权合约
        /// </summary>
        /// <param name="data"></param>
        void WriteOptionSecurity(System.Collections.Generic.List<AppOptionSecurityData> data);
        /// <summary>
        /// 写入期权组合合约
        /// </summary>
        /// <param name="data"></param>
        /// <param name="isLast"></param>
        void WriteOptionCombSecurity(AppOptionCombSecurityData data, bool isLast);
        /// <summary>
        /// 写入期权组合合约列表
        /// </summary>
        /// <param name="data"></param>
        void WriteOptionCombSecurity(System.Collections.Generic.List<AppOptionCombSecurityData> data);
    }
}
