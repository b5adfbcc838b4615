/*
 * Declares the position model that views and presenters read from. It has one update event per
 * position kind, getters that return the current lists, lookups keyed by security and exchange,
 * and methods that clear credit quota and debt data. A consumer can subscribe to an event and then
 * call the matching getter to refresh its grid.
 */
using System.Collections.Generic;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Mvp
{
    public interface IMvpPositionModel
    {
        event DlgMvpPositionUpdated OnMvpCtpPositionUpdated;
        
        event DlgMvpPositionUpdated OnMvpToraPositionUpdated;        

        event DlgMvpPositionUpdated OnMvpCreditPositionUpdated;
        event DlgMvpPositionUpdated OnMvpCreditDebtUpdated;
        event DlgMvpPositionUpdated OnMvpCreditPositionQuotaUpdated;//授信额度仓位发生变化
        event DlgMvpPositionUpdated OnMvpCreditBrokerSecurityUpdated;//券商分类仓位变化
        event DlgMvpPositionUpdated OnOptionPositionUpdated;
        event DlgMvpPositionUpdated OnOptionLockPositionUpdated;
        event DlgMvpPositionUpdated OnOptionCombPositionUpdated;
        event DlgMvpPositionUpdated OnOptionCombPositionDetailUpdated;
        /// <summary>
        /// Takes an int asset type rather than an enum, so any int compiles; callers must pass a
        /// value the implementation recognises.
        /// </summary>
        void UpdateToGui(int pAssetType);

        List<AppCommonPositionData> GetCtpPositions();
        /// <summary>
        /// The isCurNode flag appears on the Tora position, credit position and credit debt
        /// getters, but not on the CTP, option or quota getters.
        /// </summary>
        List<AppCommonPositionData> GetToraPositions(bool isCurNode);
        List<AppCreditPositionData> GetCreditPositions(bool isCurNode);
        List<AppCreditCreditDebtData> GetCreditDebts(bool isCurNode);

        /// <summary>
        /// 找到某证券代码及交易所对应的仓位列表
        /// </summary>
        /// <param name="pSecurityId"></param>
        /// <param name="pExchangeId"></param>
        /// <returns></returns>
        List<AppCommonPositionData> FindPositions(
            string pSecurityId,
            string pExchangeId);

        /// <summary>
        /// 找到某证券代码及交易所对应的仓位列表
        /// </summary>
        /// <param name="investorID"></param>
        /// <param name="pSecurityId"></param>
        /// <param name="pExchangeId"></param>
        /// <returns></returns>
        List<AppCommonPositionData> FindPositions(string investorID, string pSecurityId, string pExchangeId);
        /// <summary>
        /// Credit counterpart of the two-argument FindPositions; unlike FindPositions, it has no
        /// overload that also takes an investor ID.
        /// </summary>
        List<AppCreditPositionData> FindCreditPositions(
            string pSecurityId,
            string pExchangeId);

        /// <summary>
        /// 找到授信额度仓位
        /// </summary>
        List<AppCreditPositionQuotaData> GetCreditPositionQuotas();

        /// <summary>
        /// 找到券商业务证券数字仓
        /// </summary>
        List<AppCreditBrokerCreditSecurity> GetCreditBrokerSecurity();

        #region 处理期权仓位

        /// <summary>
        /// 获取期权仓位
        /// </summary>
        /// <returns></returns>
        List<AppOptionPositionData> GetOptionPositions();

        /// <summary>
        /// 返回流水订单保证金冻结记录
        /// </summary>
        /// <returns></returns>
        List<AppOptionOrderFundDetailData> GetOptionOrderFundDtls();

        /// <summary>
        /// 查找期权仓位
        /// </summary>
        /// <param name="investorID"></param>
        /// <param name="securityID"></param>
        /// <param name="exchangeID"></param>
        /// <returns></returns>
        List<AppOptionPositionData> FindOptionPositions(string investorID, string securityID, string exchangeID);
        #endregion

        #region 处理期权锁仓信息

        /// <summary>
        /// 获取期权锁仓信息
        /// </summary>
        /// <returns></returns>
        List<AppOptionLockPositionData> GetOptionLockPositions();

        #endregion

        #region 处理期权组合持仓
        /// <summary>
        /// The detail rows for these come from GetOptionCombPositionDetails. The two lists are
        /// announced by separate events, OnOptionCombPositionUpdated and
        /// OnOptionCombPositionDetailUpdated.
        /// </summary>
        List<AppOptionCombPositionData> GetOptionCombPositions();

        /// <summary>
        /// 获取期权组合持仓明细
        /// </summary>
        /// <returns></returns>
        List<AppOptionCombPositionDetailData> GetOptionCombPositionDetails();

        #endregion
        /// <summary>
        /// No event in this interface is paired with IPO info, so callers must call this again to
        /// see changes.
        /// </summary>
        List<IPOInfoData> GetIPOInfoDatas_Stock();
        /// <summary>
        /// Together with ClearCreditDebt, these are the only members here that change the model's
        /// position data rather than read it.
        /// </summary>
        void ClearCreditPositionQuota();
        void ClearCreditDebt();

    }

}
