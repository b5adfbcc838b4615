/*
 * Keeps the latest error message for each strategy id and announces each stored message through
 * SKErroMsgDataChanged. On logout it removes the messages that belong to the account type that
 * logged out, chosen by each message's FunType.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Jallazo.Common.MetaData;
using Jallazo.Common;
using Jallazo.Common.Mvp;

namespace Jallazo.Cache
{
    public class SKEroMsgCache : IWriteSKErroMsgModel, ISKErroMsgModel
    {
        #region --- events ---
        public event EventHandler<SKErroMsgUpdateModelEventArgs> SKErroMsgDataChanged;

        #endregion

        private readonly ConcurrentDictionary<string, SKErroMsgData> SKErroMsgSrc = new ConcurrentDictionary<string, SKErroMsgData>();

        #region --- ctor ---

        public SKEroMsgCache()
        {
            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
        }

        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            DoClearCache(e.LogoutedAccountType);
        }

        private void DoClearCache(AppAssetType type)
        {
            var matched = new List<SKErroMsgData>();

            if (type == AppAssetType.NtfStand)
            {
                // NtfStand removes HsSmOrder and HsSmZqOrder messages, and NtfCredit removes
                // HsSmCredit messages. Any other account type leaves matched empty and removes
                // nothing.
                matched = SKErroMsgSrc.Values.ToList().FindAll(x => x.FunType == AppOrderFuncType.HsSmOrder || x.FunType == AppOrderFuncType.HsSmZqOrder);
            }
            else if (type == AppAssetType.NtfCredit)
            {
                matched = SKErroMsgSrc.Values.ToList().FindAll(x => x.FunType == AppOrderFuncType.HsSmCredit);
            }
            int count = matched.Count;
            // Entries are removed by their StrategyId key, working from a copied list, so the loop
            // order has no effect.
            for (int i = count - 1; i >= 0; i--)
            {
                SKErroMsgData data;
                SKErroMsgSrc.TryRemove(matched[i].StrategyId, out data);
            }
        }
        /// <summary>
        /// 获取服务错误数据
        /// </summary>
        /// <returns></returns>
        public List<SKErroMsgData> GetSKErroMsgList()
        {
            return SKErroMsgSrc.Values.ToList();
        }
        #endregion

        public void WriteSKErroMsg(SKErroMsgData data)
        {
            // Messages with a null or empty StrategyId are dropped without an event. A repeated id
            // replaces the earlier message and raises the event again, with a null sender.
            if (data != null && !string.IsNullOrEmpty(data.StrategyId))
            {
                SKErroMsgSrc[data.StrategyId] = data;
                SKErroMsgUpdateModelEventArgs message = new SKErroMsgUpdateModelEventArgs()
                {
                    SKErroMsgData = data
                };
                SKErroMsgDataChanged?.Invoke(null, message);
            }
        }
    }

}
