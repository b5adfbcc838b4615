/*
 * Declares the market presenter. It loads the market server address and base data, registers views
 * whose type parameter is this presenter, and answers queries for quotes, instrument lists, ETF
 * strings, and credit and CTP assets. It extends IDisposable, so whoever owns an instance must
 * dispose it.
 */
using System;
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IMarketBasePresenter : IDisposable
    {
        /// <summary>
        /// Both values come back as out parameters, so the language guarantees ip and port are
        /// assigned whenever the call returns normally.
        /// </summary>
        void LoadSwMarketIp(out string ip, out int port);

        BaseData LoadSwBaseData();

        void RegisterUdView(IUdMarketView<IMarketBasePresenter> pView);

        void RegisterSecurityView(IMarketView<IMarketBasePresenter> pView);

        /// <summary>
        /// 查询特定证券的标准行情
        /// </summary>
        /// <param name="pInstId"></param>
        /// <returns></returns>
        JallazoApiUdSecurityData GetUdSecurity(string pInstId);

        /// <summary>
        /// 加载行情文件
        /// </summary>
        void LoginMd();

        List<JallazoApiUdSecurityData> LoadUdSecurity();
        /// <summary>
        /// Future views reuse the IMarketView contract; only the future control view has its own
        /// IFutureMarketControlView contract.
        /// </summary>
        void RegisterFutureView(IMarketView<IMarketBasePresenter> pView);
        void RegisterFutureControl(IFutureMarketControlView<IMarketBasePresenter> pView);

        AppMarketData GetMarket(string pSecurityId, bool bCtp);

        /// <summary>
        /// /根据合约编号返回空默认行情
        /// </summary>
        /// <param name="sysCode"></param>
        /// <returns></returns>
        AppMarketData GetEmptyMarketBySysCode(string sysCode);

        /// <summary>
        /// 获取行情列表
        /// </summary>
        /// <returns></returns>
        List<AppInstrumentData> GetAllMarketData();

        /// <summary>
        /// 获取所有已经拼装完整的CTP品种数据
        /// </summary>
        /// <returns></returns>
        List<AppInstrumentData> GetAllCTPMarketDataDone();

        List<string> GetETFData();

        /// <summary>
        /// 获取信用账号资产
        /// </summary>
        /// <returns></returns>
        AppCreditTradingAccountData GetCreditAsset();

        /// <summary>
        /// Overload that narrows the credit-asset lookup by serverId.
        /// </summary>
        AppCreditTradingAccountData GetCreditAsset(string serverId);

        /// <summary>
        /// 获取Ctp资产
        /// </summary>
        /// <returns></returns>
        AppAssetData GetCtpAsset();
    }
}
