/*
 * Routes option trading calls to MtpNodeOptionTraderManager, which holds the option traders for
 * the login connections. Login, exit and the initial query act on the connection passed in. Order,
 * exercise, lock, combination, password, transfer and queued-query calls instead resolve the
 * trader for MtpNodeManger.Dft.CurOPTNode, and return silently when no node is current. Order
 * insert and cancel fields are converted by StructBuilder before being handed on, while the other
 * request fields pass through unchanged.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using Jallazo.WorkingFlow4.API.downloaddll;
using System;



namespace Jallazo.WorkingFlow4.API.option
{
    /// <summary>
    /// 期权交易的适配器
    /// </summary>
    internal class OptionApiAdapter:IDisposable
    {

        /// <summary>
        /// 构造适配器
        /// </summary>
        /// <param name="mApiDlHandler">api下载器:用于下载和弹出下载界面</param>
        public OptionApiAdapter(ApiDownloadHandler mApiDlHandler)
        {
                // The manager is built once per adapter and shares the download handler, so every
                // call below goes through this single instance.
                this.traderManager = new MtpNodeOptionTraderManager(mApiDlHandler);
        }

        /// <summary>
        /// Holds the option traders for each connection; all public methods except the constructor
        /// read it.
        /// </summary>
        private MtpNodeOptionTraderManager traderManager;
        private AppLoginEnvironment curMdLgEnvironment = AppLoginEnvironment.ProfessionalFormalEnvironment;


        #region 公共类方法

        /// <summary>
        /// 登录
        /// </summary>
        /// <param name="para">当前登录的连接</param>
        public void LoginTrader(StandardAuthResponse_MarketItem_SelectedMarketItem para) {

            // Login is delegated entirely; this adapter keeps no per-connection state of its own.
            this.traderManager.DoLogin(para);
        }

        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="para">当前退出的连接</param>
        /// <param name="isExitAll">是否所有连接都退出</param>
        public void ExitTraderApi(StandardAuthResponse_MarketItem_SelectedMarketItem para,bool isExitAll=false)
        {
            // With isExitAll set, para is ignored and every connection held by the manager is
            // exited.
            if (isExitAll)
            {
                this.traderManager.ExitAll();
            }
            else { 
             this.traderManager.Exit(para);
            }


        }


        /// <summary>
        /// 第一次登录后的查询数据
        /// </summary>
        public void OptionQryInitData(StandardAuthResponse_MarketItem_SelectedMarketItem para) {

            // The null-conditional call makes this a no-op when the manager returns no trader for
            // para.
            this.traderManager.GetOptionTrader(para, true)?.QryInitData();
        }

        /// <summary>
        /// 提交一个订单
        /// </summary>
        /// <param name="fld">报单字段</param>
        public void OrderInsert(CTORATstpSPInputOrderField fld,int reqID) {

            // Each trading call below repeats this guard: with no current option node the request
            // is dropped without error or callback.
            if (MtpNodeManger.Dft.CurOPTNode == null) return;
            var trader = this.traderManager.GetOptionTrader(MtpNodeManger.Dft.CurOPTNode, true);
            // The incoming order field is converted by StructBuilder before the trader sends it;
            // reqID passes through unchanged.
            trader.OptionOrderInsert(Jallazo.WorkingFlow4.API.StructBuilder.GetOptionInputOrderField(fld),reqID);
        }

        /// <summary>
        /// 取消一个报单
        /// </summary>
        /// <param name="fld">域</param>
        public void OrderCancel(CTORATstpSPInputOrderActionField fld,int reqID)
        {

            if (MtpNodeManger.Dft.CurOPTNode == null) return;
            var trader = this.traderManager.GetOptionTrader(MtpNodeManger.Dft.CurOPTNode, true);
            // Cancel follows the same conversion path as insert, using the action-field converter.
            trader.OptionOrderCancel(Jallazo.WorkingFlow4.API.StructBuilder.GetOptionInputOrderActionField(fld), reqID);
        }

        /// <summary>
        /// 期权行权的插入
        /// </summary>
        public void ExerciseInsert(TSTP_SPTraderApi.CTORATstpSPInputExerciseField fld, int reqID)
        {
            if (MtpNodeManger.Dft.CurOPTNode == null) return;
            var trader = this.traderManager.GetOptionTrader(MtpNodeManger.Dft.CurOPTNode, true);
            // Exercise fields are handed on as received, with no conversion step.
            trader.OptionExerciseInsert(fld, reqID);
        }

        /// <summary>
        /// 期权行权的撤单
        /// </summary>
        public void ExerciseCancel(TSTP_SPTraderApi.CTORATstpSPInputExerciseActionField fld, int reqID)
        {

            if (MtpNodeManger.Dft.CurOPTNode == null) return;
            var trader = this.traderManager.GetOptionTrader(MtpNodeManger.Dft.CurOPTNode, true);
            trader.OptionExerciseCancel(fld, reqID);
        }

        /// <summary>
        /// 期权锁定操作
        /// </summary>
        public void LockInsert(TSTP_SPTraderApi.CTORATstpSPInputLockField fld, int reqID)
        {
            if (MtpNodeManger.Dft.CurOPTNode == null) return;
            var trader = this.traderManager.GetOptionTrader(MtpNodeManger.Dft.CurOPTNode, true);
            trader.OptionLockInsert(fld, reqID);
        }
        /// <summary>
        /// 请求查询标的合约最大可锁定量
        /// </summary>
        public void InquiryMaxLockVol(TSTP_SPTraderApi.CTORATstpSPReqInquiryMaxLockVolumeField fld)
        {
            if (MtpNodeManger.Dft.CurOPTNode == null) return;
            var trader = this.traderManager.GetOptionTrader(MtpNodeManger.Dft.CurOPTNode, true);
            // Unlike insert and cancel, this request is queued under ReqInquiryMaxLockVolume
            // rather than sent directly, so any result arrives through the trader's queued flow.
            trader.QueueQuery( AppWorkingFlowType.ReqInquiryMaxLockVolume, fld);
        }
        /// <summary>
        /// 请求查询锁定持仓信息
        /// </summary>
        public void QryLockPosition()
        {
            if (MtpNodeManger.Dft.CurOPTNode == null) return;
            var trader = this.traderManager.GetOptionTrader(MtpNodeManger.Dft.CurOPTNode, true);
            // Queued with a null parameter, so the query carries no filter.
            trader.QueueQuery( AppWorkingFlowType.ReqQryPositionLock, null);
        }

        /// <summary>
        /// 期权组合操作
        /// </summary>
        public void CombOrderInsert(TSTP_SPTraderApi.CTORATstpSPInputCombOrderField fld, int reqID)
        {
            if (MtpNodeManger.Dft.CurOPTNode == null) return;
            var trader = this.traderManager.GetOptionTrader(MtpNodeManger.Dft.CurOPTNode, true);
            trader.OptionCombOrderInsert(fld, reqID);
        }

        /// <summary>
        /// 让所有期权交易员重新查询初始数据
        /// </summary>
        public void OptionReReqQryInitData()
        {
            // Walks every trader the manager holds, not just the current node's, and asks each to
            // query its initial data again.
            this.traderManager.GetAllOptionTrader().ForEach(x => 
            {
                x.ReQryInitData();
            });
        }

        /// <summary>
        /// 期权密码修改(改变当前的mtp节点的密码，也就是改变当前登录后用于交易的密码)
        /// </summary>
        public void OptionPasswordUpdate(TSTP_SPTraderApi.CTORATstpSPUserPasswordUpdateField field) {
            if (MtpNodeManger.Dft.CurOPTNode == null) return;
            var trader = this.traderManager.GetOptionTrader(MtpNodeManger.Dft.CurOPTNode, true);
            // Applies to the trader of the current option node only, whose password is used for
            // trading after login.
            trader.OptionPasswordUpdate(field);
        }

        /// <summary>
        /// 期权资金转账
        /// </summary>
        public void OptionTransferFund(TSTP_SPTraderApi.CTORATstpSPInputTransferFundField pInputTransferFundFld, string nodeId = null) {
            if (MtpNodeManger.Dft.CurOPTNode == null) return;
            var trader = this.traderManager.GetOptionTrader(MtpNodeManger.Dft.CurOPTNode, true);
            // The trader always receives null as its second argument here.
            trader.OptionTransferFund(pInputTransferFundFld, null);
        }

        /// <summary>
        /// 队列：一些请求
        /// </summary>
        public void QueueQuery(AppWorkingFlowType workingFlowType, object para = null)
        {

            if (MtpNodeManger.Dft.CurOPTNode == null) return;
            var trader = this.traderManager.GetOptionTrader(MtpNodeManger.Dft.CurOPTNode, true);
            // General entry for queued requests; the flow type selects the request and para is
            // passed on as given.
            trader.QueueQuery(workingFlowType, para);
        }
        #endregion

        public void Dispose()
        {
        }
    }
}
