/*
 * Presents a single MvpPositionCache, fetched from AppCacheFactory by name, to callers through
 * IMvpPositionModel. It re-raises the cache's update notifications as its own events and passes
 * every query, find and clear call straight to that cache. Most relays only fire when the cache
 * reports bUpdateToGui as true, and then always pass true on. The option lock, option combination,
 * combination detail and credit CQC debt relays fire on every cache notification. The Tora CQC
 * relay hands its position record through unchanged. The constructor subscribes to the cache and
 * Dispose removes those subscriptions, so Dispose should run when the model is no longer needed.
 */
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using System;
using System.Collections.Generic;

namespace Jallazo.Cache.Mvp
{
    /// <summary>
    /// MVP缓存帮助类
    /// </summary>
    public class PositionModel : IMvpPositionModel, IDisposable
    {
        /// <summary>
        /// Set once in the constructor and never reassigned. Every public method and every relay
        /// depends on it, so a null here makes the constructor and all later calls throw.
        /// </summary>
        MvpPositionCache cache;
        /// <summary>
        /// Each event below is raised only from the matching private Cache_ handler. Listeners
        /// attach here rather than to the cache, and they never receive the cache's own flag value.
        /// </summary>
        public event DlgMvpPositionUpdated OnMvpCtpPositionUpdated;
        public event DlgMvpPositionUpdated OnMvpToraPositionUpdated;
        /// <summary>
        /// Unlike its neighbours, this event uses DlgMvpCQCPositionUpdated and carries one
        /// AppCommonPositionData record instead of a bool.
        /// </summary>
        public event DlgMvpCQCPositionUpdated OnMvpToraCQCPositionUpdated;
        public event DlgMvpPositionUpdated OnMvpCreditPositionUpdated;
        public event DlgMvpPositionUpdated OnMvpCQCCreditPositionUpdated;
        public event DlgMvpPositionUpdated OnMvpCreditDebtUpdated;
        public event DlgMvpPositionUpdated OnMvpCreditCQCDebtUpdated;
        public event DlgMvpPositionUpdated OnMvpCreditPositionQuotaUpdated;
        public event DlgMvpPositionUpdated OnMvpCreditBrokerSecurityUpdated;
        public event DlgMvpPositionUpdated OnOptionPositionUpdated;
        public event DlgMvpPositionUpdated OnOptionCQCPositionUpdated;
        public event DlgMvpPositionUpdated OnMvpToraOrderFundDetailUpdate;
        public event DlgMvpPositionUpdated OnMvpCreditOrderFundDetailUpdate;
        public event DlgMvpPositionUpdated OnMvpOptionOrderFundDetailUpdated;
        public event DlgMvpPositionUpdated OnMvpToraPositionTransferDetailUpdate;
        public event DlgMvpPositionUpdated OnMvpCreditPositionTransferDetailUpdate;
        public event DlgMvpPositionUpdated OnMvpCreditRepaymentDataUpdate;
        public event DlgMvpPositionUpdated OnOptionLockPositionUpdated;
        public event DlgMvpPositionUpdated OnOptionCombPositionUpdated;
        public event DlgMvpPositionUpdated OnOptionCombPositionDetailUpdated;
        /// <summary>
        /// Wires all cache notifications to this instance's handlers. While subscribed, the cache's
        /// event lists hold references to this object, which keeps it reachable until Dispose
        /// detaches them.
        /// </summary>
        public PositionModel()
        {
            // The 'as' cast yields null if the factory returns an object of another type or null.
            // The first subscription on the next line would then throw NullReferenceException.
            cache = AppCacheFactory.GetCacheInstance("MvpPositionCache") as MvpPositionCache;
            cache.OnMvpCtpPositionUpdated += new DlgMvpPositionUpdated(Cache_OnMvpCtpPositionUpdated);
            cache.OnMvpToraPositionUpdated += new DlgMvpPositionUpdated(Cache_OnMvpToraPositionUpdated);
            cache.OnMvpToraCQCPositionUpdated += new DlgMvpCQCPositionUpdated(Cache_OnMvpToraCQCPositionUpdated);
            cache.OnMvpCreditPositionUpdated += new DlgMvpPositionUpdated(Cache_OnMvpCreditPositionUpdated);
            cache.OnMvpCreditCQCPositionUpdated += new DlgMvpPositionUpdated(Cache_OnMvpCreditCQCPositionUpdated);
            cache.OnMvpCreditDebtUpdated += new DlgMvpPositionUpdated(Cache_OnMvpCreditDebtUpdated);
            cache.OnMvpCreditCQCDebtUpdated += new DlgMvpPositionUpdated(Cache_OnMvpCreditCQCDebtUpdated);
            cache.OnMvpCreditPositionQuotaUpdated += new DlgMvpPositionUpdated(Cache_OnMvpCreditPositionQuotaUpdated);
            cache.OnMvpCreditBrokerSecurityUpdated += new DlgMvpPositionUpdated(Cache_OnMvpCreditBrokerSecurityUpdated);
            cache.OnOptionPositionUpdated += new DlgMvpPositionUpdated(Cache_OnOptionPositionUpdated);
            cache.OnOptionCQCPositionUpdated += new DlgMvpPositionUpdated(Cache_OnOptionCQCPositionUpdated);
            cache.OnMvpToraOrderFundDetailUpdated += new DlgMvpPositionUpdated(Cache_OnMvpToraOrderFundDetailUpdated);
            cache.OnMvpCreditOrderFundDetailUpdated += new DlgMvpPositionUpdated(Cache_OnMvpCreditOrderFundDetailUpdated);
            cache.OnMvpOptionOrderFundDetailUpdated += new DlgMvpPositionUpdated(Cache_OnMvpOptionOrderFundDetailUpdated);
            cache.OnMvpToraPositionTransferDetailUpdated += new DlgMvpPositionUpdated(Cache_OnMvpToraPositionTransferDetailUpdated);
            cache.OnMvpCreditPositionTransferDetailUpdated += new DlgMvpPositionUpdated(Cache_OnMvpCreditPositionTransferDetailUpdated);
            cache.OnMvpCreditRepaymentDataUpdated += new DlgMvpPositionUpdated(Cache_OnMvpCreditRepaymentDataUpdated);
            cache.OnOptionLockPositionUpdated += new DlgMvpPositionUpdated(Cache_OnOptionLockPositionUpdated);
            cache.OnOptionCombPositionUpdated += new DlgMvpPositionUpdated(Cache_OnOptionCombPositionUpdated);
            cache.OnOptionCombPositionDetailUpdated += new DlgMvpPositionUpdated(Cache_OnOptionCombPositionDetailUpdated);
        }

        /// <summary>
        /// This handler and the two after it ignore bUpdateToGui and relay every cache
        /// notification. Listeners of the three option lock and combination events therefore also
        /// hear updates that the cache marked as not for the GUI.
        /// </summary>
        private void Cache_OnOptionCombPositionDetailUpdated(bool bUpdateToGui = false)
        {
            OnOptionCombPositionDetailUpdated?.Invoke(true);
        }
        private void Cache_OnOptionCombPositionUpdated(bool bUpdateToGui = false)
        {
            OnOptionCombPositionUpdated?.Invoke(true);
        }
        private void Cache_OnOptionLockPositionUpdated(bool bUpdateToGui = false)
        {
            OnOptionLockPositionUpdated?.Invoke(true);
        }
        /// <summary>
        /// From here on, handlers gate on bUpdateToGui. A cache call with false is swallowed and
        /// never reaches this model's listeners. A call with true is forwarded as true.
        /// </summary>
        private void Cache_OnMvpOptionOrderFundDetailUpdated(bool bUpdateToGui = false)
        {
            if (bUpdateToGui)
            {
                OnMvpOptionOrderFundDetailUpdated?.Invoke(true);
            }
        }

        void Cache_OnMvpCreditRepaymentDataUpdated(bool bUpdateToGui = false)
        {
            if (bUpdateToGui)
            {
                OnMvpCreditRepaymentDataUpdate?.Invoke(true);
            }
        }

        void Cache_OnOptionPositionUpdated(bool bUpdateToGui = false)
        {
            if (bUpdateToGui)
            {
                OnOptionPositionUpdated?.Invoke(true);
            }
            
        }

        void Cache_OnOptionCQCPositionUpdated(bool bUpdateToGui = false)
        {
            if (bUpdateToGui)
            {
                OnOptionCQCPositionUpdated?.Invoke(true);
            }
        }

        void Cache_OnMvpCreditBrokerSecurityUpdated(bool bUpdateToGui = false)
        {
            if (bUpdateToGui)
            {
                OnMvpCreditBrokerSecurityUpdated?.Invoke(true);
            }
        }

        void Cache_OnMvpCreditPositionQuotaUpdated(bool bUpdateToGui = false)
        {
            if (bUpdateToGui)
            {
                OnMvpCreditPositionQuotaUpdated?.Invoke(true);
            }
        }

        void Cache_OnMvpCreditDebtUpdated(bool bUpdateToGui = false)
        {
            if (bUpdateToGui)
            {
                OnMvpCreditDebtUpdated?.Invoke(true);
            }
        }

        /// <summary>
        /// Ungated like the option combination handlers: every credit CQC debt notification is
        /// forwarded as true, whatever flag the cache passed.
        /// </summary>
        void Cache_OnMvpCreditCQCDebtUpdated(bool bUpdateToGui = false)
        {
            OnMvpCreditCQCDebtUpdated?.Invoke(true);
        }

        void Cache_OnMvpCreditPositionTransferDetailUpdated(bool bUpdateToGui = false)
        {
            if (bUpdateToGui)
            {
                OnMvpCreditPositionTransferDetailUpdate?.Invoke(true);
            }
        }

        void Cache_OnMvpToraPositionTransferDetailUpdated(bool bUpdateToGui = false)
        {
            if (bUpdateToGui)
            {
                OnMvpToraPositionTransferDetailUpdate?.Invoke(true);
            }

        }

        void Cache_OnMvpCreditPositionUpdated(bool bUpdateToGui = false)
        {
            if (bUpdateToGui)
            {
                OnMvpCreditPositionUpdated?.Invoke(true);
            }
        }

        /// <summary>
        /// The cache event OnMvpCreditCQCPositionUpdated is relayed through this class's
        /// OnMvpCQCCreditPositionUpdated. The names differ in word order, so a listener must attach
        /// to the latter.
        /// </summary>
        void Cache_OnMvpCreditCQCPositionUpdated(bool bUpdateToGui = false)
        {
            if (bUpdateToGui)
            {
                OnMvpCQCCreditPositionUpdated?.Invoke(true);
            }
        }

        void Cache_OnMvpToraOrderFundDetailUpdated(bool bUpdateToGui = false)
        {
            if (bUpdateToGui)
            {
                OnMvpToraOrderFundDetailUpdate?.Invoke(true);
            }
        }

        void Cache_OnMvpCreditOrderFundDetailUpdated(bool bUpdateToGui = false)
        {
            if (bUpdateToGui)
            {
                OnMvpCreditOrderFundDetailUpdate?.Invoke(true);
            }
        }

        /// <summary>
        /// Has no default value for the flag, unlike most handlers. Because the cache supplies the
        /// argument when it invokes the delegate, the behaviour is the same.
        /// </summary>
        void Cache_OnMvpToraPositionUpdated(bool bUpdateToGui)
        {
            if (bUpdateToGui)
            {
                OnMvpToraPositionUpdated?.Invoke(true);
            }
        }

        /// <summary>
        /// Passes the cache's record object to listeners as is, with no flag check and no copy.
        /// Listeners see the same instance the cache raised.
        /// </summary>
        void Cache_OnMvpToraCQCPositionUpdated(AppCommonPositionData data)
        {
            OnMvpToraCQCPositionUpdated?.Invoke(data);
        }

        void Cache_OnMvpCtpPositionUpdated(bool bUpdateToGui)
        {
            if (bUpdateToGui)
            {
                OnMvpCtpPositionUpdated?.Invoke(true);
            }

        }

        /// <summary>
        /// Lets the view ask the cache to push data for one asset type. Which of the relayed events
        /// follow, and with which flag, is decided inside the cache.
        /// </summary>
        public void UpdateToGui(int pAssetType)
        {
            cache.UpdateToGui(pAssetType);
        }

        public List<AppCommonPositionData> GetCtpPositions()
        {
            return cache.GetCtpPositions();
        }

        public List<AppCommonPositionData> GetToraPositions(bool isCurNode = true)
        {
            return cache.GetToraPositions(isCurNode);
        }

        /// <summary>
        /// Narrows the cache result with an ordinal, case-sensitive string equality on InvestorID.
        /// FindAll builds a new list, so adding or removing items in the result leaves the cache's
        /// list untouched. A null investorID matches only records whose InvestorID is also null.
        /// </summary>
        public List<AppCommonPositionData> GetToraPositions(string investorID, bool isCurNode = true)
        {
            return cache.GetToraPositions(isCurNode).FindAll(x => x.InvestorID == investorID);
        }

        public List<AppCommonPositionData> GetCQCToraPositions()
        {
            return cache.GetCQCToraPositions();
        }
        /// <summary>
        /// Returns null, not an empty list, when the cache has no CQC Tora list. Otherwise it keeps
        /// records whose ServerId text equals serverId exactly. For example, a ServerId of 3 gives
        /// "3", which matches "3" but not "03" or " 3".
        /// </summary>
        public List<AppCommonPositionData> GetCQCToraPositions(string serverId)
        {
            List<AppCommonPositionData> dic =  cache.GetCQCToraPositions();
            if (dic != null)
                return dic.FindAll(x => x.ServerId.ToString() == serverId);
            else
                return null;
        }
        /// <summary>
        /// Filters the cache's CQC repo orders by ServerID text, in the same way as the CQC Tora
        /// position overload. FindAll is called directly on the cache result, so a null list from
        /// the cache surfaces here as an exception.
        /// </summary>
        public List<AppPrematuiityRepoOrderData> GetCQCPrematiRepoOrder(string serverId)
        {
            return cache.GetCQCPrematiRepoOrder().FindAll(x => x.ServerID.ToString() == serverId);
        }

        public List<AppPrematuiityRepoOrderData> GetCQCPrematiRepoOrder()
        {
            return cache.GetCQCPrematiRepoOrder();
        }
        public List<AppPrematuiityRepoOrderData> GetToraPrematiRepoOrder()
        {
            return cache.GetToraPrematiRepoOrder();
        }

        public List<AppCreditPositionData> GetCQCCreditPositions()
        {
            return cache.GetCQCCreditPositions();
        }

        public List<AppCreditPositionData> GetCreditPositions(bool isCurNode = true)
        {
            return cache.GetCreditPositions(isCurNode);
        }
        /// <summary>
        /// Keeps CQC credit positions whose ServerId, converted to text, equals serverId. The
        /// comparison is exact and case-sensitive, and the returned list is a new List built by
        /// FindAll.
        /// </summary>
        public List<AppCreditPositionData> GetCQCCreditPositions(string serverId)
        {
            return cache.GetCQCCreditPositions().FindAll(x => x.ServerId.ToString() == serverId);
        }

        public List<AppCreditOrderFundDetailData> GetCreditOrderFundDetail()
        {
            return cache.GetCreditOrderFundDetail();
        }

        public List<AppCreditRepaymentData> GetCreditRepaymentData()
        {
            return cache.GetCreditRepaymentData();
        }

        public List<AppToraOrderFundDetailData> GetToraOrderFundDetail()
        {
            return cache.GetToraOrderFundDetail();
        }

        public List<AppCreditCreditDebtData> GetCreditDebts(bool isCurNode = true)
        {
            return cache.GetCreditDebts(isCurNode);
        }

        public List<AppCreditCreditDebtData> GetCreditCQCDebts()
        {
            return cache.GetCreditCQCDebts();
        }

        public List<AppCreditPositionQuotaData> GetCreditPositionQuotas()
        {
            return cache.GetCreditPositionQuotas();
        }

        /// <summary>
        /// Clearing is delegated entirely to the cache instance held in the field. Whether
        /// listeners are notified afterwards depends on whether the cache raises one of the relayed
        /// events.
        /// </summary>
        public void ClearToraOrderFundDetail()
        {
            cache.ClearToraOrderFundDetail();
        }

        /// <summary>
        /// The two FindPositions overloads differ only in whether investorID is passed to the
        /// cache. All matching rules, including exchange and security comparison, live in the
        /// cache.
        /// </summary>
        public List<AppCommonPositionData> FindPositions(string pSecurityId, string pExchangeId)
        {
            return cache.FindPositions(pSecurityId, pExchangeId);
        }

        public List<AppCommonPositionData> FindPositions(string investorID, string pSecurityId, string pExchangeId)
        {
            return cache.FindPositions(investorID, pSecurityId, pExchangeId);
        }

        /// <summary>
        /// The credit counterparts of FindPositions follow the same split. The three-argument form
        /// narrows by investor inside the cache rather than here.
        /// </summary>
        public List<AppCreditPositionData> FindCreditPositions(string pSecurityId, string pExchangeId)
        {
            return cache.FindCreditPositions(pSecurityId, pExchangeId);
        }

        public List<AppCreditPositionData> FindCreditPositions(string investorID, string pSecurityId, string pExchangeId)
        {
            return cache.FindCreditPositions(investorID, pSecurityId, pExchangeId);
        }

        public List<AppCreditBrokerCreditSecurity> GetCreditBrokerSecurity()
        {
            return cache.GetCreditBrokerSecurity();
        }

        public List<AppOptionPositionData> GetOptionPositions()
        {
            return cache.GetOptionPositions();
        }

        public List<AppOptionPositionData> GetOptionCQCPositions()
        {
            return cache.GetOptionCQCPositions();
        }

        public List<AppOptionLockPositionData> GetOptionLockPositions()
        {
            return cache.GetOptionLockPositions();
        }

        public List<AppOptionCombPositionData> GetOptionCombPositions()
        {
            return cache.GetOptionCombPositions();
        }

        public List<AppOptionCombPositionDetailData> GetOptionCombPositionDetails()
        {
            return cache.GetOptionCombPositionDetails();
        }

        public List<AppOptionOrderFundDetailData> GetOptionOrderFundDtls()
        {
            return cache.GetOptionOrderFundDtls();
        }

        /// <summary>
        /// Only an investor-scoped form exists for option positions. Callers wanting all investors'
        /// holdings of one contract must use GetOptionPositions and filter themselves.
        /// </summary>
        public List<AppOptionPositionData> FindOptionPositions(string investorID, string securityID, string exchangeID)
        {
            return cache.FindOptionPositions(investorID, securityID, exchangeID);
        }

        public List<AppPositionTransferDetail> GetToraPositionTransferDetail()
        {
            return cache.GetToraPositionTransferDetail();
        }

        public List<AppPositionTransferDetail> GetCreditPositionTransferDetail()
        {
            return cache.GetCreditPositionTransferDetail();
        }
        public List<IPOInfoData> GetIPOInfoDatas_Stock()
        {
            return cache.GetIPOInfoDatas_Stock();
        }
        
        /// <summary>
        /// 清空授信额度数据
        /// </summary>
        public void ClearCreditPositionQuota()
        {
            cache.ClearCreditPositionQuota();
        }

        /// <summary>
        /// Like the other Clear methods, this empties the cache's credit debt data for all callers
        /// of that cache instance.
        /// </summary>
        public void ClearCreditDebt()
        {
            cache.ClearCreditDebt();
        }

        public void ClearCreditOrderFundDetail()
        {
            cache.ClearCreditOrderFundDetail();
        }
        #region IDisposable Members
        /// <summary>
        /// 清理缓存资源，以便GC
        /// </summary>
        public void Dispose()
        {
            // Removal with freshly created delegates works because delegate equality compares
            // target object and method. Each line detaches exactly the handler the constructor
            // attached. After this, the cache's notifications no longer reach this model or its
            // listeners, though the cache field still refers to the cache.
            cache.OnMvpCtpPositionUpdated -= new DlgMvpPositionUpdated(Cache_OnMvpCtpPositionUpdated);
            cache.OnMvpToraPositionUpdated -= new DlgMvpPositionUpdated(Cache_OnMvpToraPositionUpdated);
            cache.OnMvpToraCQCPositionUpdated -= new DlgMvpCQCPositionUpdated(Cache_OnMvpToraCQCPositionUpdated);
            cache.OnMvpCreditPositionUpdated -= new DlgMvpPositionUpdated(Cache_OnMvpCreditPositionUpdated);
            cache.OnMvpCreditCQCPositionUpdated -= new DlgMvpPositionUpdated(Cache_OnMvpCreditCQCPositionUpdated);
            cache.OnMvpCreditDebtUpdated -= new DlgMvpPositionUpdated(Cache_OnMvpCreditDebtUpdated);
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
            // The option order fund detail handler is detached in a different position than it was
            // attached. Event removal does not depend on order, so this has no effect.
            cache.OnMvpOptionOrderFundDetailUpdated -= new DlgMvpPositionUpdated(Cache_OnMvpOptionOrderFundDetailUpdated);
            cache.OnOptionLockPositionUpdated -= new DlgMvpPositionUpdated(Cache_OnOptionLockPositionUpdated);
            cache.OnOptionCombPositionUpdated -= new DlgMvpPositionUpdated(Cache_OnOptionCombPositionUpdated);
            cache.OnOptionCombPositionDetailUpdated -= new DlgMvpPositionUpdated(Cache_OnOptionCombPositionDetailUpdated);
        }
        #endregion
    }
}
