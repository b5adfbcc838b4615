/*
 * Keeps an option lock view in step with lock orders, lock positions and the maximum lockable
 * volume. Model updates refresh the lock and lock-position lists, a lock order update also sends a
 * position query through AppProxyHandler, and replies from its RtnManageTrade event update the
 * maximum lock volume. LoadLocks does the initial fill, and Dispose detaches all three handlers
 * before disposing the models.
 */
#region Using Directives

using System;

using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;

#endregion

namespace Jallazo.BizAdapter
{
    public class OptionLockPresenter : IDisposable
    {
        private IOptionLockView<OptionLockPresenter> lockVw = null;

        private TradeUpdateModel tradeMdl = null;

        private PositionModel PositionMdl = null;

        public OptionLockPresenter(IOptionLockView<OptionLockPresenter> view)
        {
            this.lockVw = view;

            this.tradeMdl = new TradeUpdateModel();
            this.tradeMdl.OnOptionLockUpdated += TradeMdl_OnOptionLockUpdated;
            this.PositionMdl = new PositionModel();
            this.PositionMdl.OnOptionLockPositionUpdated += PositionMdl_OnOptionLockPositionUpdated;

            AppProxyHandler.Instance.RtnManageTrade += this.Instance_RtnManageTrade;
        }

        private void PositionMdl_OnOptionLockPositionUpdated(bool bUpdateToGui=false)
        {
            updateLockPositions();
        }

        /// <summary>
        /// Every manage-trade response arrives here; only the maximum-lock-volume query flow type
        /// is acted on.
        /// </summary>
        private void Instance_RtnManageTrade(AppResponse rsp)
        {
            ManageTradeResponse backRsp = rsp as ManageTradeResponse;
            //sopt_Tora_ManageTrade_QryOptionMaxLockVol
            if(backRsp.WorkingFlowType == AppWorkingFlowType.sopt_Tora_ManageTrade_QryOptionMaxLockVol)
            {
                lockVw.UpdateMaxLockVolume(backRsp.toraOptionMaxLockVol);
            }
        }

        private void TradeMdl_OnOptionLockUpdated(object sender, TradeUpdateEventArgs e)
        {
            updateLocks();
            //lockclosequery 持仓锁定信息界面刷新
            var sendData = new ManageQueryPositionRequest(AppWorkingFlowType.sopt_Tora_ManageTrade_QueryPosition);
            AppProxyHandler.Instance.ManageQueryPosition(sendData);
        }

        public void LoadLocks()
        {
            updateLocks();
            updateLockPositions();
            //lockclosequery 锁定/平仓查询信息
            var sendData = new ManageQueryPositionRequest(AppWorkingFlowType.sopt_Tora_ManageTrade_QueryPosition);
            AppProxyHandler.Instance.ManageQueryPosition(sendData);
        }

        /// <summary>
        /// Like updateLockPositions, a null or empty list leaves the view untouched rather than
        /// clearing it.
        /// </summary>
        private void updateLocks()
        {
            var list = this.tradeMdl.GetOptionLocks();
            if(list != null && list.Count > 0)
                this.lockVw.UpdateLocks(list);
        }

        private void updateLockPositions()
        {
            var list = this.PositionMdl.GetOptionLockPositions();
            if(list != null && list.Count > 0)
                this.lockVw.UpdateLockPositions(list);
        }

        public void Dispose()
        {
            this.tradeMdl.OnOptionLockUpdated -= TradeMdl_OnOptionLockUpdated;
            this.PositionMdl.OnOptionLockPositionUpdated -= PositionMdl_OnOptionLockPositionUpdated;
            // Detaching from the shared AppProxyHandler.Instance matters because its handler list
            // would otherwise keep referencing this presenter and keep calling into its view.
            AppProxyHandler.Instance.RtnManageTrade -= this.Instance_RtnManageTrade;

            this.tradeMdl.Dispose();
            this.PositionMdl.Dispose();
        }
    }
}
