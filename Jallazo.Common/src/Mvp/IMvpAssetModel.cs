using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    /// <summary>
    /// Asset model that raises update events and answers asset queries for futures, stock, credit,
    /// option and IPO accounts.
    /// </summary>
    public interface IMvpAssetModel
    {
        /// <summary>
        /// CTP资产
        /// </summary>
        event DlgMvpAssetUpdated OnMvpCtpAssetUpdated;

        /// <summary>
        /// 恒生资产
        /// </summary>
        event DlgMvpAssetUpdatedSingle OnMvpToraAssetUpdated;

        /// <summary>
        /// IPO资产
        /// </summary>
        event DlgMvpAssetUpdated OnIPONumberResultUpdated;

        /// <summary>
        /// IPO资产
        /// </summary>
        event DlgMvpAssetUpdated OnIPOMatchNumberResultUpdated;

        /// <summary>
        /// 信用IPO可申购数量
        /// </summary>
        event DlgMvpAssetUpdated OnCreditIPONumberResultUpdated;

        /// <summary>
        /// 信用IPO配号
        /// </summary>
        event DlgMvpAssetUpdated OnCreditIPOMatchNumberResultUpdated;

        /// <summary>
        /// 信用资产
        /// </summary>
        event DlgMvpCreditAssetUpdatedSingle OnMvpCreditAssetUpdated;

        /// <summary>
        /// 实时信用信息
        /// </summary>
        event DlgMvpAssetUpdated OnMvpCreditRealTimeInfoUpdated;

        /// <summary>
        /// 信用账户概要信息
        /// </summary>
        event DlgMvpAssetUpdated OnMvpCreditInfoUpdated;

        /// <summary>
        /// 信用账户利率
        /// </summary>
        event DlgMvpAssetUpdated OnMvpCreditInterestRateUpdated;

        /// <summary>
        /// 期权资产
        /// </summary>
        event DlgMvpAssetUpdated OnOptionAssetUpdated;

        /// <summary>
        /// /获取CTP资产
        /// </summary>
        /// <returns></returns>
        AppAssetData GetCtpAsset();

        /// <summary>
        /// 根据标识获取恒生资产
        /// </summary>
        /// <returns></returns>
        AppAssetData GetToraAsset();

        /// <summary>
        /// 获得同一节点下的所有资产数据
        /// </summary>
        /// <param name="isCurNode"></param>
        List<AppAssetData> GetAllToraAsset(System.Boolean isCurNode);

        /// <summary>
        /// /获取信用资产
        /// </summary>
        /// <returns></returns>
        AppCreditTradingAccountData GetCreditAsset();

        /// <summary>
        /// 获取期权资产
        /// </summary>
        /// <returns></returns>
        List<AppOptionTradingAccountData> GetOptionAsset();

        /// <summary>
        /// 获取信用实时信息
        /// </summary>
        /// <returns></returns>
        List<AppCreditRealTimeCreditInfoData> GetCreditRealTimeInfo(System.Boolean isCurNode=true);

        /// <summary>
        /// 获取账户概要信用信息
        /// </summary>
        /// <returns></returns>
        AppCreditInvestorCreditInfoData GetCreditInfo();

        /// <summary>
        /// 获取信用账户利率信息
        /// </summary>
        /// <returns></returns>
        AppCreditInvestorCreditInterestRateData GetCreditInterestRate();

        /// <summary>
        /// 获取恒生IPO额度资产
        /// </summary>
        /// <param name="isCredit"></param>
        /// <returns></returns>
        AppIpoQuotaData GetIpoQuota(System.Boolean isCredit = false);

        /// <summary>
        /// 获取恒生IPO配号信息
        /// </summary>
        /// <returns></returns>
        List<AppIPONumberResult> GetIPONumberResults(bool isCredit = false);

        /// <summary>
        /// 获取ipo历史配号数量
        /// </summary>
        /// <param name="isCredit"></param>
        /// <returns></returns>
        List<AppIPOMatchNumberResult> GetIPOMatchNumberResults(bool isCredit = false);
    }
}
