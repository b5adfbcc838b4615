/*
 * Wraps one position cache object, fetched from AppCacheFactory, and exposes its data and update
 * notices to callers through a single model object. The constructor attaches a private handler to
 * each of the cache's update events. Each handler re-raises the model's matching event with true,
 * and most of them do so only when the cache passed true. Getters and Find methods either return
 * the cache's own result or narrow it with List.FindAll by investor and server id. Dispose removes
 * every handler the constructor attached.
 */
using System;
using System.Collections.Generic;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;

namespace Jallazo.Cache.Mvp
{
    /// <summary>
    /// Keeps no position data of its own: every getter reads through the cache field, so models
    /// built over the same cache object see the same rows.
    /// </summary>
    public class PositionModel : IMvpPositionModel, IDisposable
    {
        /// <summary>
        /// 当客户端数据变动.
        /// </summary>
        public event DlgMvpPositionUpdated OnMvpCtpPositionUpdated;

        /// <summary>
        /// 当客户端数据变动.
        /// </summary>
        public event DlgMvpPositionUpdated OnMvpToraPositionUpdated;

        /// <summary>
        /// 当客户端数据变动.
        /// </summary>
        public event DlgMvpCQCPositionUpdated OnMvpToraCQCPositionUpdated;

        /// <summary>
        /// 信用账户持仓更新
        /// </summary>
        public event DlgMvpPositionUpdated OnMvpCreditPositionUpdated;

        /// <summary>
        /// 协议回购账户持仓更新
        /// </summary>
        public event DlgMvpPositionUpdated OnMvpCQCCreditPositionUpdated;

        /// <summary>
        /// 信用账户负债更新
        /// </summary>
        public event DlgMvpPositionUpdated OnMvpCreditDebtUpdated;

        /// <summary>
        /// 协议回购账户负债更新
        /// </summary>
        public event DlgMvpPositionUpdated OnMvpCreditCQCDebtUpdated;

        /// <summary>
        /// 信用账户持仓额度更新
        /// </summary>
        public event DlgMvpPositionUpdated OnMvpCreditPositionQuotaUpdated;

        /// <summary>
        /// 信用账户负债券信息更新
        /// </summary>
        public event DlgMvpPositionUpdated OnMvpCreditBrokerSecurityUpdated;

        /// <summary>
        /// 期权账户持仓更新
        /// </summary>
        public event DlgMvpPositionUpdated OnOptionPositionUpdated;

        /// <summary>
        /// 期权账号协议回购持仓更新
        /// </summary>
        public event DlgMvpPositionUpdated OnOptionCQCPositionUpdated;

        /// <summary>
        /// 证券账户资金流水
        /// </summary>
        public event DlgMvpPositionUpdated OnMvpToraOrderFundDetailUpdate;

        /// <summary>
        /// 信用账户资金流水
        /// </summary>
        public event DlgMvpPositionUpdated OnMvpCreditOrderFundDetailUpdate;

        /// <summary>
        /// 期权账户资金流水
        /// </summary>
        public event DlgMvpPositionUpdated OnMvpOptionOrderFundDetailUpdated;

        /// <summary>
        /// 证券账户划转明细
        /// </summary>
        public event DlgMvpPositionUpdated OnMvpToraPositionTransferDetailUpdate;

        /// <summary>
        ///  信用账户划转明细
        /// </summary>
        public event DlgMvpPositionUpdated OnMvpCreditPositionTransferDetailUpdate;

        /// <summary>
        /// 信用账户还款信息
        /// </summary>
        public event DlgMvpPositionUpdated OnMvpCreditRepaymentDataUpdate;

        /// <summary>
        /// 期权账户锁仓
        /// </summary>
        public event DlgMvpPositionUpdated OnOptionLockPositionUpdated;

        /// <summary>
        /// 期权账户组合持仓
        /// </summary>
        public event DlgMvpPositionUpdated OnOptionCombPositionUpdated;

        /// <summary>
        /// 期权账户组合持仓明细
        /// </summary>
        public event DlgMvpPositionUpdated OnOptionCombPositionDetailUpdated;

        /// <summary>
        /// 当客户端数据变动.
        /// </summary>
        public event DlgMvpPositionUpdated OnMvpToraPositionUpdated2;

        /// <summary>
        /// 数据
        /// </summary>
        private MvpPositionCache cache;

        /// <summary>
        /// 构造
        /// </summary>
        public PositionModel()
        {
            // The as cast yields null if the factory returns an object of another type, and the
            // first += below would then throw a NullReferenceException. From here until Dispose,
            // the cache's event lists hold references to this model, so a model dropped without
            // Dispose stays reachable from the cache and keeps receiving events.
            cache = AppCacheFactory.GetCacheInstance("MvpPositionCache") as MvpPositionCache;

            // 订阅持仓消息
            cache.OnMvpCtpPositionUpdated += new DlgMvpPositionUpdated(Cache_OnMvpCtpPositionUpdated);
            // Of all the cache events, only this position event's handler checks the flag before
            // re-raising; the separate Tora "2" event attached at the end of the constructor
            // re-raises unconditionally.
            cache.OnMvpToraPositionUpdated += new DlgMvpPositionUpdated(Cache_OnMvpToraPositionUpdated);
            // This event uses a different delegate type that carries a position record rather than
            // a flag, and the matching handler passes the record on unchanged.
            cache.OnMvpToraCQCPositionUpdated += new DlgMvpCQCPositionUpdated(Cache_OnMvpToraCQCPositionUpdated);
            cache.OnMvpCreditPositionUpdated += new DlgMvpPositionUpdated(Cache_OnMvpCreditPositionUpdated);
            cache.OnMvpCreditCQCPositionUpdated += new DlgMvpPositionUpdated(Cache_OnMvpCreditCQCPositionUpdated);
            cache.OnMvpCreditDebtUpdated += new DlgMvpPositionUpdated(Cache_OnMvpCreditDebtUpdated);
            cache.OnMvpCreditCQCDebtUpdated += new DlgMvpPositionUpdated(Cache_OnMvpCreditCQCDebtUpdated);
            cache.OnMvpCreditPositionQuotaUpdated += new DlgMvpPositionUpdated(Cache_OnMvpCreditPositionQuotaUpdated);
            cache.OnMvpCreditBrokerSecurityUpdated += new DlgMvpPositionUpdated(Cache_OnMvpCreditBrokerSecurityUpdated);
            cache.OnOptionPositionUpdated += new DlgMvpPositionUpdated(Cache_OnOptionPositionUpdated);
            // The option position and option CQC position handlers both drop notices where the
            // flag is false.
            cache.OnOptionCQCPositionUpdated += new DlgMvpPositionUpdated(Cache_OnOptionCQCPositionUpdated);

            // Fund-flow events for the stock, credit and option accounts; all three handlers check
            // the flag before re-raising.
            cache.OnMvpToraOrderFundDetailUpdated += new DlgMvpPositionUpdated(Cache_OnMvpToraOrderFundDetailUpdated);
            cache.OnMvpCreditOrderFundDetailUpdated += new DlgMvpPositionUpdated(Cache_OnMvpCreditOrderFundDetailUpdated);
            cache.OnMvpOptionOrderFundDetailUpdated += new DlgMvpPositionUpdated(Cache_OnMvpOptionOrderFundDetailUpdated);

            // Transfer-detail events for the stock and credit accounts, both filtered on the flag.
            cache.OnMvpToraPositionTransferDetailUpdated += new DlgMvpPositionUpdated(Cache_OnMvpToraPositionTransferDetailUpdated);
            cache.OnMvpCreditPositionTransferDetailUpdated += new DlgMvpPositionUpdated(Cache_OnMvpCreditPositionTransferDetailUpdated);

            // Repayment notices are also re-raised only when the flag is true.
            cache.OnMvpCreditRepaymentDataUpdated += new DlgMvpPositionUpdated(Cache_OnMvpCreditRepaymentDataUpdated);

            // 期权
            cache.OnOptionLockPositionUpdated += new DlgMvpPositionUpdated(Cache_OnOptionLockPositionUpdated);
            // Lock, combination and combination-detail handlers ignore the flag and always
            // re-raise, so every cache raise reaches the model's subscribers.
            cache.OnOptionCombPositionUpdated += new DlgMvpPositionUpdated(Cache_OnOptionCombPositionUpdated);
            cache.OnOptionCombPositionDetailUpdated += new DlgMvpPositionUpdated(Cache_OnOptionCombPositionDetailUpdated);
            // This is the last of the 21 subscriptions, and Dispose removes each of them with a
            // matching -=.
            cache.OnMvpToraPositionUpdated2 += new DlgMvpPositionUpdated(Cache_OnMvpToraPositionUpdated2);
        }

        /// <summary>
        /// Unlike Cache_OnMvpToraPositionUpdated, this handler re-raises even when the cache passes
        /// false. It always sends true, so subscribers cannot tell which value the cache passed.
        /// </summary>
        private void Cache_OnMvpToraPositionUpdated2(bool bUpdateToGui = false)
        {
            // The ?. operator skips the call when nobody subscribes to the model's event.
            // Otherwise the delegates run in order on the thread that raised the cache event.
            OnMvpToraPositionUpdated2?.Invoke(true);
        }

        /// <summary>
        /// Forwards every combination-detail notice, whatever the flag, and always sends true.
        /// </summary>
        private void Cache_OnOptionCombPositionDetailUpdated(bool bUpdateToGui = false)
        {
            OnOptionCombPositionDetailUpdated?.Invoke(true);
        }

        /// <summary>
        /// Forwards every combination-position notice, whatever the flag, and always sends true.
        /// </summary>
        private void Cache_OnOptionCombPositionUpdated(bool bUpdateToGui = false)
        {
            OnOptionCombPositionUpdated?.Invoke(true);
        }

        /// <summary>
        /// Forwards every lock-position notice, whatever the flag, and always sends true.
        /// </summary>
        private void Cache_OnOptionLockPositionUpdated(bool bUpdateToGui = false)
        {
            OnOptionLockPositionUpdated?.Invoke(true);
        }

        /// <summary>
        /// A call with false returns without raising anything, so subscribers to the model only
        /// hear about option fund-flow changes that the cache flagged for display.
        /// </summary>
        private void Cache_OnMvpOptionOrderFundDetailUpdated(bool bUpdateToGui = false)
        {
            // This guard is the only difference from the flag-free handlers above. Removing it
            // would pass every cache raise through to the model's subscribers.
            if (bUpdateToGui)
            {
                OnMvpOptionOrderFundDetailUpdated?.Invoke(true);
            }
        }

        /// <summary>
        /// Repayment changes reach the model's subscribers only when the cache passes true.
        /// </summary>
        private void Cache_OnMvpCreditRepaymentDataUpdated(bool bUpdateToGui = false)
        {
            if (bUpdateToGui)
            {
                OnMvpCreditRepaymentDataUpdate?.Invoke(true);
            }
        }

        /// <summary>
        /// Option position changes reach the model's subscribers only when the cache passes true.
        /// </summary>
        private void Cache_OnOptionPositionUpdated(bool bUpdateToGui = false)
        {
            if (bUpdateToGui)
            {
                OnOptionPositionUpdated?.Invoke(true);
            }
        }

        /// <summary>
        /// Same rule for the option account's CQC positions: false is dropped, and true is passed
        /// on as true.
        /// </summary>
        private void Cache_OnOptionCQCPositionUpdated(bool bUpdateToGui = false)
        {
            if (bUpdateToGui)
            {
                OnOptionCQCPositionUpdated?.Invoke(true);
            }
        }

        /// <summary>
        /// Notices about the credit account's broker securities are filtered on the flag.
        /// </summary>
        private void Cache_OnMvpCreditBrokerSecurityUpdated(bool bUpdateToGui = false)
        {
            if (bUpdateToGui)
            {
                OnMvpCreditBrokerSecurityUpdated?.Invoke(true);
            }
        }

        /// <summary>
        /// Quota notices are filtered on the flag, like the other credit handlers.
        /// </summary>
        private void Cache_OnMvpCreditPositionQuotaUpdated(bool bUpdateToGui = false)
        {
            if (bUpdateToGui)
            {
                OnMvpCreditPositionQuotaUpdated?.Invoke(true);
            }
        }

        /// <summary>
        /// Credit debt notices pass only when the flag is true. Contrast the CQC debt handler right
        /// below, which has no guard.
        /// </summary>
        private void Cache_OnMvpCreditDebtUpdated(bool bUpdateToGui = false)
        {
            if (bUpdateToGui)
            {
                OnMvpCreditDebtUpdated?.Invoke(true);
            }
        }

        /// <summary>
        /// Forwards every CQC debt notice, whatever the flag, and always sends true.
        /// </summary>
        private void Cache_OnMvpCreditCQCDebtUpdated(bool bUpdateToGui = false)
        {
            OnMvpCreditCQCDebtUpdated?.Invoke(true);
        }

        /// <summary>
        /// Credit transfer details pass only when the cache passes true.
        /// </summary>
        private void Cache_OnMvpCreditPositionTransferDetailUpdated(bool bUpdateToGui = false)
        {
            if (bUpdateToGui)
            {
                OnMvpCreditPositionTransferDetailUpdate?.Invoke(true);
            }
        }

        /// <summary>
        /// Stock-account transfer details pass only when the cache passes true.
        /// </summary>
        private void Cache_OnMvpToraPositionTransferDetailUpdated(bool bUpdateToGui = false)
        {
            if (bUpdateToGui)
            {
                OnMvpToraPositionTransferDetailUpdate?.Invoke(true);
            }
        }

        /// <summary>
        /// Credit position notices pass only when the flag is true.
        /// </summary>
        private void Cache_OnMvpCreditPositionUpdated(bool bUpdateToGui = false)
        {
            if (bUpdateToGui)
            {
                OnMvpCreditPositionUpdated?.Invoke(true);
            }
        }

        /// <summary>
        /// The handler's name says CreditCQC, but it raises the model event named
        /// OnMvpCQCCreditPositionUpdated; the two names differ in word order.
        /// </summary>
        private void Cache_OnMvpCreditCQCPositionUpdated(bool bUpdateToGui = false)
        {
            if (bUpdateToGui)
            {
                OnMvpCQCCreditPositionUpdated?.Invoke(true);
            }
        }

        /// <summary>
        /// Stock-account fund-flow notices are filtered on the flag.
        /// </summary>
        private void Cache_OnMvpToraOrderFundDetailUpdated(bool bUpdateToGui = false)
        {
            if (bUpdateToGui)
            {
                OnMvpToraOrderFundDetailUpdate?.Invoke(true);
            }
        }

        /// <summary>
        /// Credit-account fund-flow notices are filtered on the flag.
        /// </summary>
        private void Cache_OnMvpCreditOrderFundDetailUpdated(bool bUpdateToGui = false)
        {
            if (bUpdateToGui)
            {
                OnMvpCreditOrderFundDetailUpdate?.Invoke(true);
            }
        }

        /// <summary>
        /// 上层基金账户持仓更新消息.
        /// </summary>
        private void Cache_OnMvpToraPositionUpdated(bool bUpdateToGui)
        {
            // Unlike most handlers in this class, this one declares no default for the flag. For a
            // call through the delegate, only the delegate's signature decides whether the
            // argument may be left out.
            if (bUpdateToGui)
            {
                OnMvpToraPositionUpdated?.Invoke(true);
            }
        }

        /// <summary>
        /// Passes the cache's record straight to the model's subscribers, with no flag to test and
        /// no filtering.
        /// </summary>
        private void Cache_OnMvpToraCQCPositionUpdated(AppCommonPositionData data)
        {
            OnMvpToraCQCPositionUpdated?.Invoke(data);
        }

        /// <summary>
        /// 期货账户持仓更新消息.
        /// </summary>
        private void Cache_OnMvpCtpPositionUpdated(bool bUpdateToGui)
        {
            // Futures position notices reach subscribers only when the flag is true.
            if (bUpdateToGui)
            {
                OnMvpCtpPositionUpdated?.Invoke(true);
            }
        }

        /// <summary>
        /// 更新到GUI.
        /// </summary>
        public void UpdateToGui(int pAssetType)
        {
            // pAssetType passes through unchanged, and the model does no range check on it.
            cache.UpdateToGui(pAssetType);
        }

        /// <summary>
        /// 取期货持仓.
        /// </summary>
        public List<AppCommonPositionData> GetCtpPositions()
        {
            return cache.GetCtpPositions();
        }

        /// <summary>
        /// 取得服务器返回的持仓数据.
        /// </summary>
        public List<AppCommonPositionData> GetToraPositions(bool isCurNode = true)
        {
            // isCurNode defaults to true, and that value is passed on to the cache as is.
            return cache.GetToraPositions(isCurNode);
        }

        /// <summary>
        /// Returns the cache's list for one server without further filtering.
        /// </summary>
        public List<AppCommonPositionData> GetToraPositionsByServerID(string serverID)
        {
            return cache.GetToraPositionsByServerID(serverID);
        }

        /// <summary>
        /// 根据资金账号取证券T+0交易类资产列表
        /// </summary>

        public List<AppCommonPositionData> GetToraPositions(string investorID, bool isCurNode = true)
        {
            // FindAll runs directly on the cache's result, so that result must not be null.
            // FindAll returns a new list, so removing items from it leaves the cache's list
            // unchanged.
            return cache.GetToraPositions(isCurNode).FindAll(x => x.InvestorID == investorID);
        }

        /// <summary>
        /// 根据资金账号，serverId
        /// </summary>
        public List<AppCommonPositionData> GetToraPositions(string investorID, string serverID)
        {
            // Narrows by server in the cache first and then by investor here. String == is ordinal
            // and case-sensitive, so "a1" does not match "A1".
            return cache.GetToraPositionsByServerID(serverID).FindAll(x => x.InvestorID == investorID);
        }

        /// <summary>
        /// get cqc positions
        /// </summary>
        public List<AppCommonPositionData> GetStockAllCQCPositions()
        {
            // Returns the cache's list itself, not a filtered copy.
            return cache.GetStockAllCQCPositions();
        }

        /// <summary>
        /// 返回持仓 GetStockAllCQCPositions 结果集
        /// </summary>
        public List<AppCommonPositionData> GetStockCQCPositions(string serverId, string investorId)
        {
            // The one lookup in this class that checks the cache's list for null.
            var all = cache.GetStockAllCQCPositions();
            // When the cache has no list, the method returns null rather than an empty list. When
            // there is a list but no row matches, it returns an empty list. For example, 5 rows of
            // which 2 have this server and investor give a new list of 2.
            if (all != null)
                return all.FindAll(x => x.ServerId == serverId && x.InvestorID == investorId);
            return null;
        }

        /// <summary>
        /// 获取协议回购的回购申报.
        /// </summary>
        public List<AppPrematuiityRepoOrderData> GetCQCPrematiRepoOrder(string serverId, string investorId)
        {
            // ServerID is turned into text before the comparison, so the match is on the exact
            // text: an id whose text is "3" does not match "03". The cache's list must not be null
            // here, because FindAll is called on it without a check.
            return cache.GetCQCPrematiRepoOrder().FindAll(x => x.ServerID.ToString() == serverId && x.InvestorID == investorId);
        }

        /// <summary>
        /// 获取协议回购的回购申报.
        /// </summary>
        public List<AppPrematuiityRepoOrderData> GetCQCPrematiRepoOrder()
        {
            // Returns all repo orders unfiltered; the overload above narrows the same list by
            // server and investor.
            return cache.GetCQCPrematiRepoOrder();
        }

        /// <summary>
        /// Get Tora Prematuiity repo Order.
        /// </summary>
        public List<AppPrematuiityRepoOrderData> GetToraPrematiRepoOrder()
        {
            // Returns the cache's Tora repo orders directly.
            return cache.GetToraPrematiRepoOrder();
        }

        /// <summary>
        /// 展开回购持仓.
        /// </summary>
        public List<AppCreditPositionData> GetCQCCreditPositions()
        {
            // Unfiltered credit CQC positions; the two-argument overload below filters this same
            // list.
            return cache.GetCQCCreditPositions();
        }
        /// <summary>
        /// 获得信用账户的持仓数据
        /// </summary>
        public List<AppCreditPositionData> GetCreditPositions(bool isCurNode = true)
        {
            // isCurNode defaults to true and is forwarded to the cache as given.
            return cache.GetCreditPositions(isCurNode);
        }

        /// <summary>
        /// Returns the cache's credit positions for one server, unfiltered by investor.
        /// </summary>
        public List<AppCreditPositionData> GetCreditPositionsByServerID(string serverId)
        {
            return cache.GetCreditPositionsByServerID(serverId);
        }



        /// <summary>
        /// GetCQCCreditPositions 结果集.
        /// </summary>
        public List<AppCreditPositionData> GetCQCCreditPositions(string serverId, string investorId)
        {
            // Like the CQC repo-order filter, this compares ServerId as text and requires the
            // cache's list to be non-null. The result is a new list.
            return cache.GetCQCCreditPositions().FindAll(x => x.ServerId.ToString() == serverId && x.InvestorID == investorId);
        }

        /// <summary>
        /// 获得信用账户的资金流水数据
        /// </summary>
        public List<AppCreditOrderFundDetailData> GetCreditOrderFundDetail()
        {
            // Returns the credit fund-flow list from the cache directly.
            return cache.GetCreditOrderFundDetail();
        }
        /// <summary>
        /// 获得信用账户的还款信息
        /// </summary>
        public List<AppCreditRepaymentData> GetCreditRepaymentData()
        {
            // Returns the repayment list from the cache directly.
            return cache.GetCreditRepaymentData();
        }

        /// <summary>
        /// 获得上层账户的资金流水数据
        /// </summary>
        public List<AppToraOrderFundDetailData> GetToraOrderFundDetail()
        {
            // Returns the stock-account fund-flow list from the cache directly.
            return cache.GetToraOrderFundDetail();
        }

        /// <summary>
        /// 获得信用账户的负债数据
        /// </summary>
        public List<AppCreditCreditDebtData> GetCreditDebts(bool isCurNode = true)
        {
            // isCurNode defaults to true and is forwarded unchanged.
            return cache.GetCreditDebts(isCurNode);
        }

        /// <summary>
        /// 获得协议回购账户负债.
        /// </summary>
        public List<AppCreditCreditDebtData> GetCreditCQCDebts()
        {
            // Returns the CQC debt list from the cache directly.
            return cache.GetCreditCQCDebts();
        }

        /// <summary>
        /// 获得信用账户的持仓额度数据
        /// </summary>
        public List<AppCreditPositionQuotaData> GetCreditPositionQuotas()
        {
            // Returns the quota list from the cache directly.
            return cache.GetCreditPositionQuotas();
        }

        /// <summary>
        /// 清空上层的资金流水数据
        /// </summary>
        public void ClearToraOrderFundDetail()
        {
            // Clears the fund-flow data inside the shared cache, so every model reading that cache
            // sees the change.
            cache.ClearToraOrderFundDetail();
        }

        /// <summary>
        /// 返回证券代码与交易所代码匹配的持仓记录.
        /// </summary>
        public List<AppCommonPositionData> FindPositions(string pSecurityId, string pExchangeId)
        {
            // All matching happens in the cache; the model adds no filtering of its own.
            return cache.FindPositions(pSecurityId, pExchangeId);
        }

        /// <summary>
        /// 返回证券代码,资金账号与交易所代码匹配的持仓记录.
        /// </summary>
        public List<AppCommonPositionData> FindPositions(string investorID, string pSecurityId, string pExchangeId)
        {
            // Adds the investor to the match, which the cache also performs.
            return cache.FindPositions(investorID, pSecurityId, pExchangeId);
        }

        /// <summary>
        /// Server-scoped variant; argument order is security, exchange, server.
        /// </summary>
        public List<AppCommonPositionData> FindPositionsByServerID(string pSecurityId, string pExchangeId, string serverId)
        {
            return cache.FindPositionsByServerID(pSecurityId, pExchangeId, serverId);
        }

        /// <summary>
        /// Investor comes first here, then security, exchange and server, and all four are passed
        /// on in that order.
        /// </summary>
        public List<AppCommonPositionData> FindPositionsByServerID(string investorID, string pSecurityId, string pExchangeId, string serverId)
        {
            return cache.FindPositionsByServerID(investorID, pSecurityId, pExchangeId, serverId);
        }

        /// <summary>
        /// 返回证券代码与交易所代码匹配的持仓记录.
        /// </summary>
        public List<AppCreditPositionData> FindCreditPositions(string pSecurityId, string pExchangeId)
        {
            // Credit-account counterpart of FindPositions; the cache does the matching.
            return cache.FindCreditPositions(pSecurityId, pExchangeId);
        }

        /// <summary>
        /// 返回证券代码,资金账号与交易所代码匹配的持仓记录.
        /// </summary>
        public List<AppCreditPositionData> FindCreditPositions(string investorID, string pSecurityId, string pExchangeId)
        {
            // Investor, security and exchange are passed on in that order.
            return cache.FindCreditPositions(investorID, pSecurityId, pExchangeId);
        }

        /// <summary>
        /// Argument order is security, exchange, server, as in FindPositionsByServerID.
        /// </summary>
        public List<AppCreditPositionData> FindCreditPositionsByServerID(string pSecurityId, string pExchangeId, string serverId)
        {
            return cache.FindCreditPositionsByServerID(pSecurityId, pExchangeId, serverId);
        }

        /// <summary>
        /// Investor comes first, then security, exchange and server.
        /// </summary>
        public List<AppCreditPositionData> FindCreditPositionsByServerID(string investorID, string pSecurityId, string pExchangeId, string serverId)
        {
            return cache.FindCreditPositionsByServerID(investorID, pSecurityId, pExchangeId, serverId);
        }

        /// <summary>
        /// 获得信用账户的负债券数据
        /// </summary>
        public List<AppCreditBrokerCreditSecurity> GetCreditBrokerSecurity()
        {
            // Returns the broker-security list from the cache directly.
            return cache.GetCreditBrokerSecurity();
        }

        /// <summary>
        /// 获取期权账户持仓
        /// </summary>
        public List<AppOptionPositionData> GetOptionPositions()
        {
            // Returns the option positions from the cache directly.
            return cache.GetOptionPositions();
        }

        /// <summary>
        /// 获取期权账户协议回购持仓
        /// </summary>
        public List<AppOptionPositionData> GetOptionCQCPositions()
        {
            // Returns the option account's CQC positions from the cache directly.
            return cache.GetOptionCQCPositions();
        }

        /// <summary>
        /// 获取期权账户锁仓
        /// </summary>
        public List<AppOptionLockPositionData> GetOptionLockPositions()
        {
            // Returns the lock positions from the cache directly.
            return cache.GetOptionLockPositions();
        }

        /// <summary>
        /// 获取期权账户组合持仓
        /// </summary>
        public List<AppOptionCombPositionData> GetOptionCombPositions()
        {
            // Returns the combination positions from the cache directly.
            return cache.GetOptionCombPositions();
        }

        /// <summary>
        /// 获取期权账户组合持仓明细数据
        /// </summary>
        public List<AppOptionCombPositionDetailData> GetOptionCombPositionDetails()
        {
            // Returns the combination details from the cache directly.
            return cache.GetOptionCombPositionDetails();
        }

        /// <summary>
        /// 获取期权账户的资金流水
        /// </summary>
        public List<AppOptionOrderFundDetailData> GetOptionOrderFundDtls()
        {
            // Returns the option fund-flow list from the cache directly.
            return cache.GetOptionOrderFundDtls();
        }

        /// <summary>
        /// 返回证券代码,资金账号与交易所代码匹配的持仓记录.
        /// </summary>
        public List<AppOptionPositionData> FindOptionPositions(string investorID, string securityID, string exchangeID)
        {
            // There is only an investor-scoped overload for options; the cache does the matching.
            return cache.FindOptionPositions(investorID, securityID, exchangeID);
        }

        /// <summary>
        /// 获得普通账户的划转明细数据
        /// </summary>
        public List<AppPositionTransferDetail> GetToraPositionTransferDetail()
        {
            // Returns the stock-account transfer details from the cache directly.
            return cache.GetToraPositionTransferDetail();
        }

        /// <summary>
        /// 获得信用账户的划转明细数据
        /// </summary>
        public List<AppPositionTransferDetail> GetCreditPositionTransferDetail()
        {
            // Returns the credit transfer details from the cache directly.
            return cache.GetCreditPositionTransferDetail();
        }

        /// <summary>
        /// Returns the cache's IPO list directly.
        /// </summary>
        public List<IPOInfoData> GetIPOInfoDatas_Stock()
        {
            return cache.GetIPOInfoDatas_Stock();
        }

        /// <summary>
        /// 清空信用账户的持仓额度数据
        /// </summary>
        public void ClearCreditPositionQuota()
        {
            // Acts on the shared cache, so the cleared quotas are gone for every reader.
            cache.ClearCreditPositionQuota();
        }

        /// <summary>
        /// 清空信用账户的负债数据
        /// </summary>
        public void ClearCreditDebt()
        {
            // Acts on the shared cache, so the cleared debts are gone for every reader.
            cache.ClearCreditDebt();
        }

        /// <summary>
        /// 清空信用账户的资金流水数据
        /// </summary>
        public void ClearCreditOrderFundDetail()
        {
            // Acts on the shared cache, so the cleared fund flows are gone for every reader.
            cache.ClearCreditOrderFundDetail();
        }

        /// <summary>
        /// Dispose.
        /// </summary>
        public void Dispose()
        {
            // Each new delegate built here compares equal to the one added in the constructor,
            // because delegate equality checks target and method. That is why -= removes the
            // original handler. Subscribers to the model's own events are not cleared, and the
            // cache field stays set.
            cache.OnMvpCtpPositionUpdated -= new DlgMvpPositionUpdated(Cache_OnMvpCtpPositionUpdated);
            cache.OnMvpToraPositionUpdated -= new DlgMvpPositionUpdated(Cache_OnMvpToraPositionUpdated);
            // Must use DlgMvpCQCPositionUpdated, the same delegate type used to subscribe, or the
            // handler would not match.
            cache.OnMvpToraCQCPositionUpdated -= new DlgMvpCQCPositionUpdated(Cache_OnMvpToraCQCPositionUpdated);
            cache.OnMvpCreditPositionUpdated -= new DlgMvpPositionUpdated(Cache_OnMvpCreditPositionUpdated);
            cache.OnMvpCreditCQCPositionUpdated -= new DlgMvpPositionUpdated(Cache_OnMvpCreditCQCPositionUpdated);
            cache.OnMvpCreditDebtUpdated -= new DlgMvpPositionUpdated(Cache_OnMvpCreditDebtUpdated); ;
            cache.OnMvpCreditCQCDebtUpdated -= new DlgMvpPositionUpdated(Cache_OnMvpCreditCQCDebtUpdated);
            cache.OnMvpCreditPositionQuotaUpdated -= new DlgMvpPositionUpdated(Cache_OnMvpCreditPositionQuotaUpdated);
            cache.OnMvpCreditBrokerSecurityUpdated -= new DlgMvpPositionUpdated(Cache_OnMvpCreditBrokerSecurityUpdated);
            cache.OnOptionPositionUpdated -= new DlgMvpPositionUpdated(Cache_OnOptionPositionUpdated);
            cache.OnOptionCQCPositionUpdated -= new DlgMvpPositionUpdated(Cache_OnOptionCQCPositionUpdated);
            cache.OnMvpToraOrderFundDetailUpdated -= new DlgMvpPositionUpdated(Cache_OnMvpToraOrderFundDetailUpdated);
            cache.OnMvpCreditOrderFundDetailUpdated -= new DlgMvpPositionUpdated(Cache_OnMvpCreditOrderFundDetailUpdated);
            cache.OnMvpToraPositionTransferDetailUpdated -= new DlgMvpPositionUpdated(Cache_OnMvpToraPositionTransferDetailUpdated);
            cache.OnMvpCreditPositionTransferDetailUpdated -= new DlgMvpPositionUpdated(Cache_OnMvpCreditPositionTransferDetailUpdated);
            cache.OnMvpCreditRepaymentDataUpdated -= new DlgMvpPositionUpdated(Cache_OnMvpCreditRepaymentDataUpdated);
            cache.OnMvpOptionOrderFundDetailUpdated -= new DlgMvpPositionUpdated(Cache_OnMvpOptionOrderFundDetailUpdated);
            cache.OnOptionLockPositionUpdated -= new DlgMvpPositionUpdated(Cache_OnOptionLockPositionUpdated);
            cache.OnOptionCombPositionUpdated -= new DlgMvpPositionUpdated(Cache_OnOptionCombPositionUpdated);
            cache.OnOptionCombPositionDetailUpdated -= new DlgMvpPositionUpdated(Cache_OnOptionCombPositionDetailUpdated);
            // After this removal, the cache no longer references the model, and later cache events
            // no longer reach it.
            cache.OnMvpToraPositionUpdated2 -= new DlgMvpPositionUpdated(Cache_OnMvpToraPositionUpdated2);
        }
    }
}
