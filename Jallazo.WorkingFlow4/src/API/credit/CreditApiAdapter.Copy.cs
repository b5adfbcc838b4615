/*
 * Forwards credit-trading requests from the app to per-node credit trader objects held by a
 * MtpNodeCreditTraderManager. Most calls pick their trader from MtpNodeManger.Dft.CurCRTNode and
 * return silently when no current node is set. A few take a nodeId and look the node up in
 * MtpNodeManger.Dft.CrtNodes instead. The isQryAll query paths fan out to every trader the manager
 * returns. Input fields are usually converted through StructBuilder before reaching the trader,
 * though fund transfer, security-transfer cancel, password update and position transfer pass the
 * field through as given.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.WorkingFlow4.API.downloaddll;
using System;
using System.Threading.Tasks;
using TSTP_CreditTraderApi;

namespace Jallazo.WorkingFlow4.API.credit
{
    /// <summary>
    /// 授信交易终端 适配器
    /// </summary>
    class CreditApiAdapter : IDisposable
    {
        /// <summary>
        /// Shared by every login, query, order and exit method below; it is assigned only in the
        /// constructor.
        /// </summary>
        private MtpNodeCreditTraderManager crtTraderManager;



        /// <summary>
        /// The download handler goes straight to the manager; the adapter keeps no reference of its
        /// own.
        /// </summary>
        public CreditApiAdapter(ApiDownloadHandler downloadHandler)
        {
            this.crtTraderManager = new MtpNodeCreditTraderManager(downloadHandler);
        }

        #region -- login

        public void Login(APIServerAddressData server, string acctID, string acctPass, string stdAuthToken = "")
        {
        }

        /// <summary>
        /// This and CreditUserReqReLogin make the same DoLogin call with the selected market item,
        /// so at this level a re-login is the same request as a first login.
        /// </summary>
        public void LoginTrader(StandardAuthResponse_MarketItem_SelectedMarketItem para)
        {
            this.crtTraderManager.DoLogin(para);
        }

        public void AutoLogin()
        {
        }

        public void CreditUserReqReLogin(StandardAuthResponse_MarketItem_SelectedMarketItem para)
        {
            this.crtTraderManager.DoLogin(para);
        }

        public void CreditUserReqReLoginSK()
        {
            return;
        }


        #endregion



        #region -- query

        /// <summary>
        ///  1.查询持仓列表
        ///  2.查询所有报单
        ///  3.查询所有成交记录
        ///  --------------------------
        ///  4.查询资金账户
        /// </summary>
        public void QueueQuery(AppWorkingFlowType workingFlowType, object para = null, bool isQryAll = false)
        {
            // With isQryAll the request is queued on every trader from the parameterless
            // GetCreditTrader, and nothing is queued if that returns null; otherwise only the
            // current credit node's trader receives it.
            if (isQryAll)
            {
                var crList = this.crtTraderManager.GetCreditTrader();
                if (crList != null)
                {
                    crList.ForEach(x => x.QueueQuery(workingFlowType, para));
                }
            }
            else
            {
                // Without a current credit node the query is dropped and the caller gets no error.
                if (MtpNodeManger.Dft.CurCRTNode == null)
                {
                    return;
                }
                var crtTrader = this.crtTraderManager.GetCreditTrader(MtpNodeManger.Dft.CurCRTNode);
                crtTrader.QueueQuery(workingFlowType, para);
            }
        }


        #endregion






        #region -- credit order

        /// <summary>
        /// 报单录入
        /// </summary>
        /// <param name="fld"></param>
        /// <param name="requestID"></param>
        public void CreditOrderInsert(CTORATstpInputOrderField fld, int requestID, string nodeId = null)
        {
            // A non-empty nodeId selects the node whose nodeId matches, and an unknown id drops
            // the order. A null or empty nodeId falls back to the current credit node, and the
            // order is dropped if none is set.
            if (!String.IsNullOrEmpty(nodeId))
            {
                var server = MtpNodeManger.Dft.CrtNodes.Find(x => x.nodeId == nodeId);
                if (server != null)
                {
                    var crtTrader = this.crtTraderManager.GetCreditTrader(server);
                    // StructBuilder.GetCreditInputOrderField converts the API input field before
                    // submission, while requestID passes through unchanged.
                    crtTrader.CreditOrderInsert(StructBuilder.GetCreditInputOrderField(fld), requestID);
                }
            }
            else
            {
                if (MtpNodeManger.Dft.CurCRTNode == null)
                {
                    return;
                }
                var crtTrader = this.crtTraderManager.GetCreditTrader(MtpNodeManger.Dft.CurCRTNode);
                crtTrader.CreditOrderInsert(StructBuilder.GetCreditInputOrderField(fld), requestID);
            }
        }


        /// <summary>
        /// Unlike CreditOrderInsert, this never falls back to the current node. A null or empty
        /// nodeId, an unknown node or a null trader each returns without sending.
        /// </summary>
        public void CreditOrderInsertByNodeId(CTORATstpInputOrderField fld, int requestID, string nodeId = null)
        {
            if (!String.IsNullOrEmpty(nodeId))
            {
                var server = MtpNodeManger.Dft.CrtNodes.Find(x => x.nodeId == nodeId);
                if (server != null)
                {
                    var crtTrader = this.crtTraderManager.GetCreditTrader(server);
                    if (crtTrader != null)
                    {
                        crtTrader.CreditOrderInsert(StructBuilder.GetCreditInputOrderField(fld), requestID);
                    }
                }
            }
        }



        /// <summary>
        /// 报单操作
        /// </summary>
        /// <param name="fld"></param>
        public void CreditOrderAction(CTORATstpInputOrderActionField fld)
        {
            // The cancel always goes to the current node's trader, whichever node the order was
            // placed on.
            if (MtpNodeManger.Dft.CurCRTNode == null)
            {
                return;
            }
            var crtTrader = this.crtTraderManager.GetCreditTrader(MtpNodeManger.Dft.CurCRTNode);
            crtTrader.CreditOrderAction(StructBuilder.GetCreditInputOrderActionField(fld));
        }

        /// <summary>
        /// The trader is chosen by serverId, but a current credit node must also be set. With no
        /// current node the action is skipped even when serverId names a valid node.
        /// </summary>
        public void CreditOrderActionByNodeId(CTORATstpInputOrderActionField fld, string serverId)
        {
            if (String.IsNullOrEmpty(serverId))
            {
                return;
            }
            if (MtpNodeManger.Dft.CurCRTNode == null)
            {
                return;
            }
            // serverId is compared with each node's nodeId, the same key the insert methods use.
            var server = MtpNodeManger.Dft.CrtNodes.Find(x => x.nodeId == serverId);
            if (server != null)
            {
                var crtTrader = this.crtTraderManager.GetCreditTrader(server);
                if (crtTrader != null)
                {
                    crtTrader.CreditOrderAction(StructBuilder.GetCreditInputOrderActionField(fld));
                }
            }
        }


        /// <summary>
        /// 条件单录入
        /// </summary>
        /// <param name="pFld"></param>
        public void CreditCondOrderInsert(CTORATstpInputCondOrderField pFld)
        {
            // Conditional orders have no nodeId variant and can only go to the current credit
            // node.
            if (MtpNodeManger.Dft.CurCRTNode == null)
            {
                return;
            }
            var crtTrader = this.crtTraderManager.GetCreditTrader(MtpNodeManger.Dft.CurCRTNode);
            crtTrader.CreditCondOrderInsert(StructBuilder.GetCreditInputCondOrderField(pFld));
        }

        /// <summary>
        /// 条件单撤单
        /// </summary>
        /// <param name="pFld"></param>
        public void CreditCondOrderAction(CTORATstpInputCondOrderActionField pFld)
        {
            if (MtpNodeManger.Dft.CurCRTNode == null)
            {
                return;
            }
            var crtTrader = this.crtTraderManager.GetCreditTrader(MtpNodeManger.Dft.CurCRTNode);
            crtTrader.CreditCondOrderAction(StructBuilder.GetCreditInputCondOrderActionField(pFld));
        }


        /// <summary>
        /// 资金划转
        /// </summary>
        /// <param name="pFld"></param>
        public void TransferFund(CTORATstpInputTransferFundField pFld, string nodeId = null)
        {

            // A null or empty nodeId targets the current node. Otherwise the node is looked up by
            // nodeId, and an unknown id does nothing. In both branches pFld is forwarded without
            // conversion.
            if (String.IsNullOrEmpty(nodeId))
            {
                if (MtpNodeManger.Dft.CurCRTNode == null)
                {
                    return;
                }
                var crtTrader = this.crtTraderManager.GetCreditTrader(MtpNodeManger.Dft.CurCRTNode);
                crtTrader.TransferFund(pFld);
            }
            else
            {
                var server = MtpNodeManger.Dft.CrtNodes.Find(x => x.nodeId == nodeId);
                if (server != null)
                {
                    var crtTrader = this.crtTraderManager.GetCreditTrader(server);
                    crtTrader.TransferFund(pFld);
                }
            }


        }

        /// <summary>
        /// 证券划转
        /// </summary>
        /// <param name="pFld"></param>
        public void CreditTransferSecurity(CTORATstpInputCreditTransferField pFld)
        {
            if (MtpNodeManger.Dft.CurCRTNode == null)
            {
                return;
            }
            var crtTrader = this.crtTraderManager.GetCreditTrader(MtpNodeManger.Dft.CurCRTNode);
            crtTrader.CreditTransferSecurity(StructBuilder.GetCreditTransferSecurityField(pFld));
        }

        /// <summary>
        /// 取消证券划转
        /// </summary>
        /// <param name="pFld"></param>
        public void CreditCancelTransferSecurity(CTORATstpInputCancelCreditTransferField pFld)
        {
            if (MtpNodeManger.Dft.CurCRTNode == null)
            {
                return;
            }
            var crtTrader = this.crtTraderManager.GetCreditTrader(MtpNodeManger.Dft.CurCRTNode);
            // Passed through without a StructBuilder conversion, unlike CreditTransferSecurity
            // above.
            crtTrader.CreditCancelTransferSecurity(pFld);
        }

        /// <summary>
        /// 延期还款申请
        /// </summary>
        /// <param name="pFld"></param>
        public void CreditDebtExtendInput(CTORATstpInputDebtExtendField pFld)
        {
            if (MtpNodeManger.Dft.CurCRTNode == null)
            {
                return;
            }
            var crtTrader = this.crtTraderManager.GetCreditTrader(MtpNodeManger.Dft.CurCRTNode);
            crtTrader.CreditDebtExtendInput(StructBuilder.GetCreditDebtExtendField(pFld));
        }

        /// <summary>
        /// 资金划转明细查询
        /// </summary>
        /// <param name="fld"></param>
        public void CreditQryFundTransferDetail(CTORATstpQryFundTransferDetailField fld, bool isQryAll = false)
        {

            // Each chosen trader gets two queued queries in this order:
            // CrdRequestPendingTransferLog with fld, then CrdRequestMockTransferFundOutIn with no
            // parameter.
            if (isQryAll)
            {
                var traders = this.crtTraderManager.GetCreditTrader();
                // The null-conditional call means a null trader list queues nothing.
                traders?.ForEach(x =>
                {
                    x.QueueQuery(AppWorkingFlowType.CrdRequestPendingTransferLog, fld);
                    x.QueueQuery(AppWorkingFlowType.CrdRequestMockTransferFundOutIn, null);
                });
            }
            else
            {
                if (MtpNodeManger.Dft.CurCRTNode == null)
                {
                    return;
                }
                var trader = this.crtTraderManager.GetCreditTrader(MtpNodeManger.Dft.CurCRTNode);
                trader.QueueQuery(AppWorkingFlowType.CrdRequestPendingTransferLog, fld);
                trader.QueueQuery(AppWorkingFlowType.CrdRequestMockTransferFundOutIn, null);

            }


        }


        /// <summary>
        /// 延期还款申请撤回
        /// </summary>
        /// <param name="pFld"></param>
        public void CreditDebtExtendCancel(CTORATstpInputCancelDebtExtendField pFld)
        {
            if (MtpNodeManger.Dft.CurCRTNode == null)
            {
                return;
            }
            var crtTrader = this.crtTraderManager.GetCreditTrader(MtpNodeManger.Dft.CurCRTNode);
            crtTrader.CreditDebtExtendCancel(StructBuilder.GetCreditInputCancelDebtExtendField(pFld));
        }

        /// <summary>
        /// 查询合作银行账户余额
        /// </summary>
        /// <param name="pFld"></param>
        public void CreditInquiryBankAccountFund(CTORATstpReqInquiryBankAccountFundField pFld)
        {
            if (MtpNodeManger.Dft.CurCRTNode == null)
            {
                return;
            }
            var crtTrader = this.crtTraderManager.GetCreditTrader(MtpNodeManger.Dft.CurCRTNode);
            // This goes through the query queue rather than a dedicated trader method, and the
            // unconverted field is the query parameter.
            crtTrader.QueueQuery(AppWorkingFlowType.CrdRequestInquiryBankAccountFund, pFld);
        }

        /// <summary>
        /// 授信用户口令修改
        /// </summary>
        /// <param name="field"></param>
        public void CreditPasswordUpdate(CTORATstpUserPasswordUpdateField field)
        {
            if (MtpNodeManger.Dft.CurCRTNode == null)
            {
                return;
            }
            var crtTrader = this.crtTraderManager.GetCreditTrader(MtpNodeManger.Dft.CurCRTNode);
            // The password field is handed over unconverted.
            crtTrader.CreditPasswordUpdate(field);
        }

        /// <summary>
        /// 查询当前最大可下单数量
        /// </summary>
        /// <param name="pFld"></param>
        public void CreditQueryMaxOrderVolume(CTORATstpReqInquiryMaxOrderVolumeField pFld)
        {
            if (MtpNodeManger.Dft.CurCRTNode == null)
            {
                return;
            }
            var crtTrader = this.crtTraderManager.GetCreditTrader(MtpNodeManger.Dft.CurCRTNode);
            crtTrader.CreditQueryMaxOrderVolume(StructBuilder.GetCreditReqInquiryMaxOrderVolField(pFld));
        }

        /// <summary>
        /// 授信用户持仓划转请求
        /// </summary>
        /// <param name="pFld"></param>
        public void CreditTransferPosition(CTORATstpInputTransferPositionField pFld)
        {
            if (MtpNodeManger.Dft.CurCRTNode == null)
            {
                return;
            }
            var crtTrader = this.crtTraderManager.GetCreditTrader(MtpNodeManger.Dft.CurCRTNode);
            crtTrader.CreditTransferPosition(pFld);
        }

        #endregion


        #region -- credit

        /// <summary>
        /// 交易通道初始化
        /// </summary>
        /// <param name="para"></param>
        public void CreditQryInitData(StandardAuthResponse_MarketItem_SelectedMarketItem para)
        {
            // The work runs on a thread-pool task, so the caller returns before the init queries
            // start. The returned task is discarded, so callers neither wait for it nor see its
            // exceptions. The trader is found from the selected market item rather than the
            // current node, and a null result is skipped.
            Task.Run(() =>
            {
                var crTrader = this.crtTraderManager.GetCreditTrader(para);
                crTrader?.QryInitData();
            });
        }


        /// <summary>
        /// 查询授信负债
        /// </summary>
        public void QueryCreditDebt()
        {
            // The debt query takes no parameter and only reaches the current node's trader.
            if (MtpNodeManger.Dft.CurCRTNode == null)
            {
                return;
            }
            var crtTrader = this.crtTraderManager.GetCreditTrader(MtpNodeManger.Dft.CurCRTNode);
            crtTrader.QryCreditDebt();
        }


        #endregion



        /// <summary>
        /// 关闭Credit交易终端
        /// </summary>
        /// <param name="isExistsAll"></param>
        public void ExitTraderApi(StandardAuthResponse_MarketItem_SelectedMarketItem para, bool isExistsAll = false)
        {
            // Only the trader for para exits unless isExistsAll is true. In that case ExitAll runs
            // and para is not used.
            if (isExistsAll == false)
            {
                this.crtTraderManager.Exit(para);
            }
            else
            {
                this.crtTraderManager.ExitAll();
            }
        }

        public void Dispose()
        {
        }

        public void DemoPartialTrade()
        {
            // The first access to CreditOrdersFromLog.Dft runs its static initializer, which reads
            // the whole log file. If that has not happened yet, the file read also runs on this
            // background task before the replay starts.
            Task.Run(() =>
            {
                CreditOrdersFromLog.Dft.PushCreditOrderToCache();
            });
        }


    }
}
