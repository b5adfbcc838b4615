/*
 * Presents deposit and fund-transfer data for one account kind, stock or credit, chosen at
 * construction, to a view that may be null. Asset and deposit model events are forwarded to the
 * view as refresh calls, and the view pulls data back through the Get methods. Transfers and
 * detail queries are built as requests and sent through the shared AppProxyHandler. Node-position
 * queries fill a local list from a stream of responses, using a handler that removes itself after
 * the last one, and ExchangeOfNode_stk then looks nodes up in the stock list.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common4;
using System;
using System.Collections.Generic;

namespace Jallazo.BizAdapter.Mvp
{
    public class DepositeAcrsNodePresenter : IDisposable
    {
        /// <summary>
        /// View that receives refresh calls and node-query results; every call goes through ?. so a
        /// null view is tolerated.
        /// </summary>
        IDepositeAcrsNode<DepositeAcrsNodePresenter> dpsAcrsNodeView;
        /// <summary>
        /// Selects the request shape in DoTransfer; it stays Ratio_invalid only if the constructor
        /// is passed that value, and then DoTransfer sends nothing.
        /// </summary>
        AppAssetType assetType = AppAssetType.Ratio_invalid;
        /// <summary>
        /// Each presenter owns its own model instances, created here and disposed in Dispose.
        /// </summary>
        XtraMyAssetModel assetModel = new XtraMyAssetModel();
        XtraDepositeModel depositeModel = new XtraDepositeModel();

        /// <summary>
        /// Pairs of (exchange char, node string) filled by QryCQCStockNodePos; null until the first
        /// query, so ExchangeOfNode_stk returns '\0' before then.
        /// </summary>
        List<Tuple<char, string>> stock_nodePos = null;
        /// <summary>
        /// Filled by QryCQCCreditNodePos in the same shape as the stock list.
        /// </summary>
        List<Tuple<char, string>> credit_nodePos = null;

        /// <summary>
        /// 构造
        /// </summary>
        public DepositeAcrsNodePresenter(IDepositeAcrsNode<DepositeAcrsNodePresenter> view
            , AppAssetType appAssetType)
        {
            dpsAcrsNodeView = view;
            assetType = appAssetType;
            // Subscriptions are made once here; from then on the model events drive view
            // refreshes.
            assetModel.OnMvpToraAssetUpdated += AssetModel_OnMvpToraAssetUpdated;
            assetModel.OnMvpCreditAssetUpdated += AssetModel_OnMvpCreditAssetUpdated;
            assetModel.OnMvpToraCQCAssetUpdated += AssetModel_OnMvpToraCQCAssetUpdated;
            assetModel.OnMvpCreditCQCAssetUpdated += AssetModel_OnMvpCreditCQCAssetUpdated;
            depositeModel.OnMvpToraDepositeUpdated += DepositeModel_OnMvpToraDepositeUpdated;
            depositeModel.OnMvpCreditDepositeUpdated += DepositeModel_OnMvpCreditDepositeUpdated;
        }

        private void AssetModel_OnMvpCreditAssetUpdated(AppCreditTradingAccountData data)
        {
            dpsAcrsNodeView?.UpdateCreditAsset();
        }

        private void AssetModel_OnMvpToraAssetUpdated(AppAssetData data)
        {
            dpsAcrsNodeView?.UpdateToraAsset();
        }

        /// <summary>
        /// The stock and credit CQC asset events both map to the same UpdateAssets call, so the
        /// view is not told which kind changed.
        /// </summary>
        private void AssetModel_OnMvpCreditCQCAssetUpdated()
        {
            dpsAcrsNodeView?.UpdateAssets();
        }

        /// <summary>
        /// Credit and stock deposit updates likewise share one view call.
        /// </summary>
        private void DepositeModel_OnMvpCreditDepositeUpdated()
        {
            dpsAcrsNodeView?.UpdateDeposite();
        }

        private void DepositeModel_OnMvpToraDepositeUpdated()
        {
            dpsAcrsNodeView?.UpdateDeposite();
        }

        private void AssetModel_OnMvpToraCQCAssetUpdated()
        {
            dpsAcrsNodeView?.UpdateAssets();
        }

        /// <summary>
        /// Builds a fund-transfer request in the shape for the presenter's asset type and hands it
        /// to AppProxyHandler.
        /// </summary>
        public void DoTransfer(string account, string department,
            string extNode, double amount, TTORATstpTransferDirectionType direction, string serverID)
        {
            ManageDeposite40Request request = null;
            if (assetType == AppAssetType.Ratio_stock)
            {
                
                // The stock API takes the external node as an int; if extNode is not numeric
                // TryParse leaves 0, so a value like "A1" is sent as node 0 rather than failing.
                int extNodeid = 0;
                int.TryParse(extNode, out extNodeid);
                request = new ManageDeposite40Request(AppWorkingFlowType.Tora_Transfer_Fund);
                request.ToraInputTransferFundField = new TSTP_TraderAPI.CTORATstpInputTransferFundField()
                {
                    AccountID = account,
                    DepartmentID = department,
                    CurrencyID = '1',
                    ExternalNodeID = extNodeid,
                    Amount = amount,
                    TransferDirection = (char)direction
                };
                request.nodeId = serverID;
            }
            else if (assetType == AppAssetType.Ratio_credit)
            {
                // The credit API takes the external node as the raw string, so no parsing is done;
                // ForceCloseReason is set only on this path.
                request = new ManageDeposite40Request(AppWorkingFlowType.Credit_Transfer_Fund);
                request.CreditInputTransferFundField = new TSTP_CreditTraderApi.CTORATstpInputTransferFundField()
                {
                    AccountID = account,
                    DepartmentID = department,
                    CurrencyID = '1',
                    ExternalNodeID = extNode,
                    Amount = amount,
                    TransferDirection = (char)direction,
                    ForceCloseReason = '0'
                };
                request.nodeId = serverID;
            }

            // Any asset type other than stock or credit leaves request null, and nothing is sent.
            if (request != null)
                AppProxyHandler.Instance.ManageDeposite(request);
        }

        /// <summary>
        /// The getters below pass straight through to this presenter's own models.
        /// </summary>
        public List<AppAssetData> GetCQCStockAssets()
        {
            return assetModel.GetCQCAllToraAsset(false);
        }

        public List<AppDepositeData> GetDepositeDatas()
        {
            return depositeModel.GetToraDeposite();
        }

        public List<AppCreditTradingAccountData> GetCQCCreditAssets()
        {
            return assetModel.GetCQCCreditAllToraAsset();
        }

        public List<AppDepositeData> GetCreditDepositeDatas()
        {
            return depositeModel.GetCreditDeposite();
        }

        /// <summary>
        /// Returns the exchange char recorded for a node in the stock list, accepting only an
        /// unambiguous match. With entries ('1',"N1"), ('2',"N2"), ('3',"N1"), looking up "N2"
        /// gives '2', while "N1" first sets '1' and then resets to '\0' on the second hit. No
        /// match, or no query yet, also gives '\0'.
        /// </summary>
        public char ExchangeOfNode_stk(string node)
        {
            char ret = '\0';
            if (stock_nodePos != null)
            {
                for (int i = 0; i < stock_nodePos.Count; i++)
                {
                    var it = stock_nodePos[i];
                    if (it.Item2 == node)
                    {
                        // '\0' doubles as "nothing found yet", so a second match clears the result
                        // instead of overwriting it.
                        if (ret == '\0')
                        {
                            ret = it.Item1;
                        }
                        else
                        {
                            ret = '\0';
                        }
                    }
                }
            }
            return ret;
        }

        public void QryCQCStockNodePos()
        {
            // The list is reused and emptied so pairs from an earlier query are not mixed with the
            // new stream.
            if (stock_nodePos == null)
            {
                stock_nodePos = new List<Tuple<char, string>>();
            }
            else
            {
                stock_nodePos.Clear();
            }
            // Declared before assignment so the lambda can refer to itself and unsubscribe when
            // the last response arrives.
            DlgHandleResponse dlgHandle = null;
            dlgHandle = (response) =>
            {
                var rep = (ManageQueryPositionResponse)response;

                // RspManageQueryPosition carries every position-query response, so responses of
                // other workflows are ignored here.
                if (rep.WorkingFlowType == AppWorkingFlowType.Tora_Query_Department_NodePos)
                {
                    // An error is reported to the view but does not end the handler; it stays
                    // subscribed until a response marked IsTotalLast.
                    if (rep.ResponseStatus == AppResponseStatus.Error)
                    {
                        dpsAcrsNodeView?.QryNodePosRst(rep.ResponseMessage);
                    }
                    else
                    {
                        if (rep.rspData != null)
                        {
                            // Each data response carries one pair as object[] {char, string}; any
                            // other shape would throw an InvalidCastException inside the handler.
                            var arr = (object[])rep.rspData;
                            var c = (char)arr[0];
                            var node = (string)arr[1];
                            stock_nodePos.Add(Tuple.Create(c, node));
                        }
                    }
                    // The last response, even an error one, unsubscribes the handler and sends
                    // "complete", so after an error the view receives two messages.
                    if (rep.IsTotalLast)
                    {
                        AppProxyHandler.Instance.RspManageQueryPosition -= dlgHandle;
                        dpsAcrsNodeView?.QryNodePosRst("complete");
                    }
                }
            };

            // Subscribing before sending the request means the first response cannot arrive before
            // the handler is attached.
            AppProxyHandler.Instance.RspManageQueryPosition += dlgHandle;
            ManageQueryPositionRequest request = new ManageQueryPositionRequest(AppWorkingFlowType.Tora_Query_Department_NodePos);
            AppProxyHandler.Instance.ManageQueryPosition(request);
        }

        /// <summary>
        /// Same flow as QryCQCStockNodePos, but for the credit workflow and credit_nodePos.
        /// </summary>
        public void QryCQCCreditNodePos()
        {
            if (credit_nodePos == null)
            {
                credit_nodePos = new List<Tuple<char, string>>();
            }
            else
            {
                credit_nodePos.Clear();
            }
            DlgHandleResponse dlgHandle = null;
            dlgHandle = (response) =>
            {
                var rep = (ManageQueryPositionResponse)response;

                if (rep.WorkingFlowType == AppWorkingFlowType.Credit_Query_Department_NodePos)
                {
                    if (rep.ResponseStatus == AppResponseStatus.Error)
                    {
                        dpsAcrsNodeView?.QryNodePosRst(rep.ResponseMessage);
                    }
                    else
                    {
                        if (rep.rspData != null)
                        {
                            var arr = (object[])rep.rspData;
                            var c = (char)arr[0];
                            var node = (string)arr[1];
                            credit_nodePos.Add(Tuple.Create(c, node));
                        }
                    }
                    if (rep.IsTotalLast)
                    {
                        AppProxyHandler.Instance.RspManageQueryPosition -= dlgHandle;
                        dpsAcrsNodeView?.QryNodePosRst("complete");
                    }
                }
            };

            AppProxyHandler.Instance.RspManageQueryPosition += dlgHandle;
            ManageQueryPositionRequest request = new ManageQueryPositionRequest(AppWorkingFlowType.Credit_Query_Department_NodePos);
            AppProxyHandler.Instance.ManageQueryPosition(request);
        }

        /// <summary>
        /// Sends a stock fund-transfer-detail query with a default-constructed field; no filter
        /// values are set on it.
        /// </summary>
        public void StockReqQryFundTransferDetail()
        {
            {
                TSTP_TraderAPI.CTORATstpQryFundTransferDetailField req = new TSTP_TraderAPI.CTORATstpQryFundTransferDetailField();
                ManageDeposite40Request request = new ManageDeposite40Request(AppWorkingFlowType.Tora_Query_Fund_Trans_Detail);
                request.ToraQryFundTransferDetailField = req;
                AppProxyHandler.Instance.ManageDeposite(request);
            }
        }

        /// <summary>
        /// Credit counterpart, using the Credit_Query_Fund_Transfer workflow and the credit API's
        /// field type.
        /// </summary>
        public void CreditReqQryFundTransferDetail()
        {
            {
                TSTP_CreditTraderApi.CTORATstpQryFundTransferDetailField req = new TSTP_CreditTraderApi.CTORATstpQryFundTransferDetailField();
                ManageDeposite40Request request = new ManageDeposite40Request(AppWorkingFlowType.Credit_Query_Fund_Transfer);
                request.CreditQryFundTransferDetailField = req;
                AppProxyHandler.Instance.ManageDeposite(request);
            }
        }

        /// <summary>
        /// 释放回调函数
        /// </summary>
        public void Dispose()
        {
            // The CQC-asset and deposit handlers are detached before each model is disposed.
            assetModel.OnMvpToraCQCAssetUpdated -= AssetModel_OnMvpToraCQCAssetUpdated;
            assetModel.OnMvpCreditCQCAssetUpdated -= AssetModel_OnMvpCreditCQCAssetUpdated;
            assetModel.Dispose();
            depositeModel.OnMvpToraDepositeUpdated -= DepositeModel_OnMvpToraDepositeUpdated;
            depositeModel.OnMvpCreditDepositeUpdated -= DepositeModel_OnMvpCreditDepositeUpdated;
            depositeModel.Dispose();
        }
    }
}
