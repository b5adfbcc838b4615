/*
 * Connects a system settings view to its data sources: it forwards config and warning updates from
 * two models to the view, and sends config changes through the shared AppProxyHandler.
 * ApplyResetUtPwd and ChangeLogLevel each build a new AppSkConfigData, keep it in currSkCfg and
 * send an UpdateSkConfig request. The matching response handler writes that stored config to the
 * SK ini data only on success, then reports the outcome and message to the view. Dispose must be
 * called to detach every subscription made in the constructor.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using System;

namespace Jallazo.BizAdapter.Mvp
{
    public class XtraSystemSettingPresenter : IDisposable
    {
        SystemSettingModel Model;
        WarnningMessageModel msgModel;
        /// <summary>
        /// Holds the config of the most recent request and is saved only when a success reply
        /// arrives; a second request sent before the first reply replaces it, so that reply saves
        /// the newer config.
        /// </summary>
        AppSkConfigData currSkCfg = null;

        IXtraSystemSettingView<XtraSystemSettingPresenter> View;

        public XtraSystemSettingPresenter(IXtraSystemSettingView<XtraSystemSettingPresenter> pView)
        {
            View = pView;
            AppGuiDataSourceDisposer.AddView(View);

            Model = new SystemSettingModel();
            Model.OnSkConfigUpdated += Model_OnSkConfigUpdated;
            Model.OnWarnMsgUpdated += Model_OnWarnMsgUpdated;            

            msgModel = new WarnningMessageModel();
            msgModel.OnWarnMsgReceived += MsgModel_OnWarnMsgReceived;

            // Replies come through the shared proxy instance, so both handlers check the
            // working-flow type before acting.
            AppProxyHandler.Instance.RspUpdateSkConfig += Instance_RspUpdateSkConfig;
            AppProxyHandler.Instance.RspUpdateLogConfig += Instance_RspUpdateLogConfig;
        }

        /// <summary>
        /// 交易密码修改回应
        /// </summary>
        /// <param name="rsp"></param>
        private void Instance_RspUpdateSkConfig(AppResponse rsp)
        {
            UpdateSkConfigResponse rspInfo = rsp as UpdateSkConfigResponse;
            if (rspInfo.WorkingFlowType != AppWorkingFlowType.UpdateSkConfig)
                return;

            // On success the pending config is written before the view is told; on failure nothing
            // is written and only the error message reaches the view.
            if (rspInfo.OprtSuccess)
            {
                AppSKIniFile.UpdateSkIniData(currSkCfg);          // 写入硬盘
                View.OnResetPwd(true, rspInfo.OprtErrMsg);
            }
            else
            {
                View.OnResetPwd(false, rspInfo.OprtErrMsg);
            }

        }

        private void MsgModel_OnWarnMsgReceived(AppWarnMsgData data)
        {
            View?.ShowWarnningMsg(data);
        }

        private void Model_OnSkConfigUpdated(AppSkConfigData skCfg)
        {
            View.UpdateSkConfigInfo(skCfg);
        }

        private void Model_OnWarnMsgUpdated(AppWarnMsgData data)
        {
            View.UpdateWarnningMsg(data);
        }

        public AppSkConfigData GetSkConfig()
        {
            return Model.GetSkConfig();
        }
        
        public void ApplyResetUtPwd(string oldPwd, string newPwd)
        {
            // A new object for each request, so the pending config never keeps fields left over
            // from an earlier password or log-level change.
            currSkCfg = new AppSkConfigData();
            currSkCfg.ConfigType = SkConfigType.UtPwd;
            currSkCfg.UtAccount = AppSKIniFile.UT_ID;
            currSkCfg.OldPwd = oldPwd;
            currSkCfg.NewPwd = newPwd;

            UpdateSkConfigRequest req = new UpdateSkConfigRequest(AppWorkingFlowType.UpdateSkConfig);
            req.SkConfig = currSkCfg;

            AppProxyHandler.Instance.UpdateSkConfig(req);
        }

        public void ChangeLogLevel(S01LogLevel logLevel, S01PriceMonitor priceMode)
        {
            UpdateSkConfigRequest req = new UpdateSkConfigRequest(AppWorkingFlowType.UpdateSkConfig);
            currSkCfg = new AppSkConfigData();
            currSkCfg.ConfigType = SkConfigType.LogLevelMode;
            // Only PLATFORM selects S01_BASIS; any other price monitor value falls through to
            // S02_FUTURE.
            currSkCfg.PLatformStgType = priceMode == S01PriceMonitor.PLATFORM ? SK_StrategyType.S01_BASIS : SK_StrategyType.S02_FUTURE;
            currSkCfg.LogLevel = logLevel;
            
            req.SkConfig = currSkCfg;

            AppProxyHandler.Instance.UpdateSkConfig(req);
            return;
        }

        /// <summary> 
        /// 日志等级修改回应
        /// </summary>
        private void Instance_RspUpdateLogConfig(AppResponse rsp)
        {
            UpdateSkConfigResponse req = rsp as UpdateSkConfigResponse;
            if (req.WorkingFlowType != AppWorkingFlowType.UpdateSkConfig)
                return;

            // Same write-then-notify order as the password reply, but reporting through
            // OnLogConfigChanged.
            if (req.OprtSuccess)
            {
                AppSKIniFile.UpdateSkIniData(currSkCfg);          // 写入硬盘
                View.OnLogConfigChanged(true, req.OprtErrMsg);
            }
            else
            {
                View.OnLogConfigChanged(false, req.OprtErrMsg);
            }
        }

        public void Dispose()
        {
            // The events keep references to these handlers until they are removed, so skipping
            // this leaves the presenter receiving updates after disposal.
            Model.OnSkConfigUpdated -= Model_OnSkConfigUpdated;
            Model.OnWarnMsgUpdated -= Model_OnWarnMsgUpdated;

            msgModel.OnWarnMsgReceived -=  MsgModel_OnWarnMsgReceived;

            AppProxyHandler.Instance.RspUpdateSkConfig -= Instance_RspUpdateSkConfig;
            AppProxyHandler.Instance.RspUpdateLogConfig -=  Instance_RspUpdateLogConfig;
        }
    }
}
