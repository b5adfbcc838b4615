/*
 * Keeps one error-message record per StrategyId and raises SKErroMsgDataChanged on each accepted
 * write. On account logout it removes only records whose function type belongs to that account:
 * S21 and S22 for a stock logout, S23 for a credit logout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jallazo.Common;
using System.Collections.Concurrent;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;

namespace Jallazo.Cache
{
    public class SKEroMsgCache :IWriteSKErroMsgModel, ISKErroMsgModel
    {
        private readonly ConcurrentDictionary<string, SKErroMsgData> SKErroMsgSrc
            = new ConcurrentDictionary<string, SKErroMsgData>();

        public SKEroMsgCache()
        {
            AppAccountLogouedHandler.Default.OnAccountLogouted += new EventHandler<AccountLogoutedEventArgs>(Default_OnAccountLogouted);
        }

        void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            DoClearCache(e.LogoutedAccountType);
        }

        private void DoClearCache(AppAssetType type)
        {
            List<SKErroMsgData> lstData= new List<SKErroMsgData>();

            // Any other account type leaves lstData empty, so nothing is removed.
            if (type==AppAssetType.STK)
            {
                lstData = SKErroMsgSrc.Values.ToList().FindAll(x => x.FunType == AppOrderFuncType.S21||x.FunType==AppOrderFuncType.S22);
            }
            else if(type == AppAssetType.CRDT)
            {
                lstData = SKErroMsgSrc.Values.ToList().FindAll(x => x.FunType == AppOrderFuncType.S23);
            }

            int count = lstData.Count;
            for (int i = count - 1; i >= 0; i--) 
            {
                SKErroMsgData tmpData;
                // Removal uses StrategyId, the same key WriteSKErroMsg stores under.
                SKErroMsgSrc.TryRemove(lstData[i].StrategyId, out tmpData);
            }
        }

        public List<SKErroMsgData> GetSKErroMsgList()
        {
            // Returns a new list of every stored record, with no filtering by account.
            return SKErroMsgSrc.Values.ToList();
        }

        public void WriteSKErroMsg(SKErroMsgData data)
        {
            // Null data or an empty StrategyId is dropped without an event. An existing StrategyId
            // is overwritten, and the event is raised with a null sender.
            if (data != null && !string.IsNullOrEmpty(data.StrategyId))
            {
                SKErroMsgSrc[data.StrategyId] = data;

                SKErroMsgUpdateModelEventArgs em = new SKErroMsgUpdateModelEventArgs
                {
                    SKErroMsgData = data
                };
                SKErroMsgDataChanged?.Invoke(null, em);
            }
        }

        #region ISKErroMsgModel

        public event EventHandler<SKErroMsgUpdateModelEventArgs> SKErroMsgDataChanged;
        #endregion
    }
}
