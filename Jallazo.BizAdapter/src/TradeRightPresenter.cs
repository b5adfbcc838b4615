/*
 * Feeds a trade-rights view with per-asset trade right logs and reload requests. The constructor
 * creates its own MvpTradeLogModel and subscribes to the model's log updates,
 * MtpNodeManger.Dft.NodeUpdated and JsonHelper.OnCustomConfigUpdated. Dispose removes those three
 * handlers and disposes the model; without it, the static event sources keep referencing this
 * presenter and its view. Log lists are always filtered to one asset type and to the account id
 * logged in for that type in Global.
 */
using Jallazo.Cache;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Jallazo.BizAdapter
{
    /// <summary>
    /// 个人权限
    /// </summary>
    public class TradeRightPresenter : IDisposable
    {
        IXtraTradeRightLogView<TradeRightPresenter> targetView;

        MvpTradeLogModel tradeLogModel;

        public TradeRightPresenter(IXtraTradeRightLogView<TradeRightPresenter> pView)
        {
            targetView = pView;
            tradeLogModel = new MvpTradeLogModel();
            tradeLogModel.OnTradeRightLogUpdated += TradeLogModel_OnTradeRightLogUpdated;
            MtpNodeManger.Dft.NodeUpdated += Dft_NodeUpdated;
            JsonHelper.OnCustomConfigUpdated += JsonHelper_OnCustomConfigUpdated;
        }

        /// <summary>
        /// Reloads the whole filtered list for the asset type of the updated log rather than adding
        /// the single log, and a null log is ignored.
        /// </summary>
        private void TradeLogModel_OnTradeRightLogUpdated(TradeRightLog log)
        {
            if (log == null) return;
            LoadTradeRightLog(log.AssetType);
           
        }

        private void LoadTradeRightLog(AppAssetType assetType)
        {
            List<TradeRightLog> logs = null;

            // Stock, credit and option filter by the "All" user ids, while future uses
            // LoginedFutureUserId, and any other asset type updates nothing. Each case rereads
            // GetTradeRightLogs, and a null view is skipped.
            switch (assetType)
            {
                case AppAssetType.Stock:
                    logs = tradeLogModel.GetTradeRightLogs().FindAll(x => x.AssetType == AppAssetType.Stock && x.AccountId == Global.LoginedStockUserIdAll);
                    targetView?.UpdateStockTradeRightLog(logs);
                    break;
                case AppAssetType.Credit:
                    logs = tradeLogModel.GetTradeRightLogs().FindAll(x => x.AssetType == AppAssetType.Credit && x.AccountId == Global.LoginedCreditUserIdAll);
                    targetView?.UpdateCreditTradeRightLog(logs);
                    break;
                case AppAssetType.Future:
                    logs = tradeLogModel.GetTradeRightLogs().FindAll(x => x.AssetType == AppAssetType.Future && x.AccountId == Global.LoginedFutureUserId);
                    targetView?.UpdateFutureTradeRightLog(logs);
                    break;
                case AppAssetType.Option:
                    logs = tradeLogModel.GetTradeRightLogs().FindAll(x => x.AssetType == AppAssetType.Option && x.AccountId == Global.LoginedOptionUserIdAll);
                    targetView?.UpdateOptionTradeRightLog(logs);
                    break;
            }
            
        }

        /// <summary>
        /// Every node update reloads the rights, but only a login update also reloads the log list
        /// for that update's asset type.
        /// </summary>
        private void Dft_NodeUpdated(object sender, NodeUpdatedEventArgs e)
        {
            targetView?.ReLoadTradeRight();
            if (e.UpdatedType==NodeUpdatedType.Login)
            {
                LoadTradeRightLog(e.AssetType);
            }
        }
        private void JsonHelper_OnCustomConfigUpdated(object sender, EventArgs e)
        {
            targetView?.ReLoadTradeRight();
        }

        /// <summary>
        /// 异步初始化权限日志
        /// </summary>
        public async void AsyncInitTradeRightLog()
        {
            // Runs the four per-asset loads on a thread-pool thread, so the view's update methods
            // are called off the caller's thread. Because the method is async void, an exception
            // is not returned to the caller.
            await Task.Run(() =>
            {
                List<TradeRightLog> logs = null;
                // 股票
                logs = tradeLogModel.GetTradeRightLogs().FindAll(x => x.AssetType == AppAssetType.Stock && x.AccountId == Global.LoginedStockUserIdAll);
                targetView?.UpdateStockTradeRightLog(logs);
                // 两融
                logs = tradeLogModel.GetTradeRightLogs().FindAll(x => x.AssetType == AppAssetType.Credit && x.AccountId == Global.LoginedCreditUserIdAll);
                targetView?.UpdateCreditTradeRightLog(logs);
                // 期货
                logs = tradeLogModel.GetTradeRightLogs().FindAll(x => x.AssetType == AppAssetType.Future && x.AccountId == Global.LoginedFutureUserId);
                targetView?.UpdateFutureTradeRightLog(logs);
                // 期权
                logs = tradeLogModel.GetTradeRightLogs().FindAll(x => x.AssetType == AppAssetType.Option && x.AccountId == Global.LoginedOptionUserIdAll);
                targetView?.UpdateOptionTradeRightLog(logs);
            });
        }

        /// <summary>
        /// Unsubscribes before disposing the model, so the update handler is no longer attached to
        /// a disposed model.
        /// </summary>
        public void Dispose()
        {
            tradeLogModel.OnTradeRightLogUpdated -= TradeLogModel_OnTradeRightLogUpdated;
            tradeLogModel.Dispose();
            MtpNodeManger.Dft.NodeUpdated -= Dft_NodeUpdated;
            JsonHelper.OnCustomConfigUpdated -= JsonHelper_OnCustomConfigUpdated;
        }
    }
}
