/*
 * Presents positions and position transfers for either stock or credit accounts, the kind being
 * fixed at construction. The constructor subscribes to one set of position-model events and
 * Dispose removes the same set, so the two must stay in step. Position getters pick the CQC or
 * ordinary source from the Global login flags and fill in missing security names before returning.
 * Transfers and queries go through AppProxyHandler, a transfer-detail update triggers a fresh
 * position query, and node-position queries collect pairs through a response handler that removes
 * itself after the last response.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using System;
using System.Collections.Generic;

namespace Jallazo.BizAdapter.Mvp
{
    public class TransferPositionPresenter : IDisposable
    {
        /// <summary>
        /// Target of all refresh calls and node-query results.
        /// </summary>
        ITransferPositionView<TransferPositionPresenter> tsfView;
        /// <summary>
        /// Both models are created per presenter in the constructor and disposed in Dispose.
        /// </summary>
        PositionModel positionModel;
        XtraMyAssetModel assetModel;
        /// <summary>
        /// Set only in the constructor; Dispose relies on it to remove the same handlers the
        /// constructor added.
        /// </summary>
        AppAssetType assetType = AppAssetType.Ratio_invalid;

        /// <summary>
        /// (exchange char, node string) pairs from QryCQCStockNodePos; null until that query first
        /// runs.
        /// </summary>
        List<Tuple<char, string>> stock_nodePos = null;
        List<Tuple<char, string>> credit_nodePos = null;

        public TransferPositionPresenter(ITransferPositionView<TransferPositionPresenter> view
            , AppAssetType appAssetType)
        {
            tsfView = view;
            assetType = appAssetType;
            positionModel = new PositionModel();
            assetModel = new XtraMyAssetModel();
            // Only Ratio_stock takes the stock branch; every other value, Ratio_invalid included,
            // subscribes the credit events.
            if (appAssetType == AppAssetType.Ratio_stock)
            {
                positionModel.OnMvpToraPositionTransferDetailUpdate += PositionModel_OnMvpToraPositionTransferDetailUpdate;
                positionModel.OnMvpToraPositionUpdated += PositionModel_OnMvpToraPositionUpdated;
                positionModel.OnMvpToraCQCPositionUpdated += PositionModel_OnMvpToraCQCPositionUpdated;
            }
            else
            {
                positionModel.OnMvpCreditPositionTransferDetailUpdate += PositionModel_OnMvpCreditPositionTransferDetailUpdate;
                positionModel.OnMvpCreditPositionUpdated += PositionModel_OnMvpCreditPositionUpdated;
                positionModel.OnMvpCQCCreditPositionUpdated += PositionModel_OnMvpCQCCreditPositionUpdated;
            }
        }

        /// <summary>
        /// While CQC credit login is active the plain credit update is ignored and the CQC handler
        /// refreshes instead, so for a given flag value only one source drives the view.
        /// </summary>
        private void PositionModel_OnMvpCreditPositionUpdated(bool bUpdateToGui = false)
        {
            if (Global.CQCCreditLogind)
                return;

            tsfView.UpdatePosition();
        }

        /// <summary>
        /// Same gate for stock, using Global.CQCStockLogind.
        /// </summary>
        private void PositionModel_OnMvpToraPositionUpdated(bool bUpdateToGui = false)
        {
            if (Global.CQCStockLogind)
                return;

            tsfView.UpdatePosition();
        }

        /// <summary>
        /// Counterpart of the plain handler: it refreshes only while the CQC credit flag is set.
        /// </summary>
        private void PositionModel_OnMvpCQCCreditPositionUpdated(bool bUpdateToGui = false)
        {
            if (Global.CQCCreditLogind)
            {
                tsfView.UpdatePosition();
            }
        }
        /// <summary>
        /// Refreshes only while CQC stock login is active, mirroring the plain stock handler.
        /// </summary>
        private void PositionModel_OnMvpToraCQCPositionUpdated(AppCommonPositionData data)
        {
            if (Global.CQCStockLogind)
            {
                tsfView.UpdatePosition();
            }
        }

       /// <summary>
       /// Returns stock positions from the CQC list when the CQC stock flag is set, otherwise from
       /// the ordinary list, after filling in names; a null list is returned unchanged.
       /// </summary>
       public List<AppCommonPositionData> GetStockPositions()
        {
            List<AppCommonPositionData> positions = null;
            if(Global.CQCStockLogind)
            {
                positions = positionModel.GetStockAllCQCPositions();
            }
            else
            {
                positions = positionModel.GetToraPositions(false);
            }
            //查找名称，新版本融通专信接口信息里未获取到证券名称。
            if (positions != null)
            {
                // Names are written into the position objects in place; no copies are made here.
                positions.ForEach(x =>
                {
                    // A name counts as missing when empty or equal to the code itself. The lookup
                    // key joins code and exchange with a dot, e.g. SecurityID "000001" and
                    // ExchangeIdStr "X" give "000001.X"; if no security is found the code becomes
                    // the name, so afterwards no name is empty unless SecurityID is.
                    if (string.IsNullOrEmpty(x.SecurityName) || x.SecurityName.Equals(x.SecurityID))
                    {
                        var ins = PresenterHelper.FindSecurity(x.SecurityID + "." + x.ExchangeIdStr);
                        if (ins != null)
                        {
                            x.SecurityName = ins.SecurityName;
                        }
                        else
                        {
                            x.SecurityName = x.SecurityID;
                        }
                    }
                });
            }
            return positions;
        }

        /// <summary>
        /// Credit counterpart of GetStockPositions, keyed on Global.CQCCreditLogind and using
        /// FindCreditSecurity with ExchangeIDStr.
        /// </summary>
        public List<AppCreditPositionData> GetCreditPositions()
        {
            List<AppCreditPositionData> positions = null;
            if (Global.CQCCreditLogind)
            {
                positions = positionModel.GetCQCCreditPositions();
            }
            else
            {
                positions = positionModel.GetCreditPositions(false);
            }
            if (positions != null)
            {
                positions.ForEach(x =>
                {
                    if (string.IsNullOrEmpty(x.SecurityName) || x.SecurityName.Equals(x.SecurityID))
                    {
                        var ins = PresenterHelper.FindCreditSecurity(x.SecurityID + "." + x.ExchangeIDStr);
                        if (ins != null)
                        {
                            x.SecurityName = ins.SecurityName;
                        }
                        else
                        {
                            x.SecurityName = x.SecurityID;
                        }
                    }
                });
            }
            return positions;
        }

        /// <summary>
        /// Asset getters read from this presenter's own asset model, to which no handlers are
        /// attached here.
        /// </summary>
        public List<AppAssetData> GetCQCStockAssets()
        {
            return assetModel.GetCQCAllToraAsset(false);
        }

        public List<AppCreditTradingAccountData> GetCQCCreditAssets()
        {
            return assetModel.GetCQCCreditAllToraAsset();
        }

        /// <summary>
        /// A transfer-detail update first re-sends a full credit position query, then asks the view
        /// to redraw the detail list.
        /// </summary>
        private void PositionModel_OnMvpCreditPositionTransferDetailUpdate(bool bUpdateToGui = false)
        {
            QueryCreditPosition();
            tsfView?.UpdatePositionTransferDetail();
        }

        /// <summary>
        /// Stock version: re-queries all stock positions before redrawing the detail list.
        /// </summary>
        private void PositionModel_OnMvpToraPositionTransferDetailUpdate(bool bUpdateToGui = false)
        {
            QueryToraPosition();
            tsfView?.UpdatePositionTransferDetail();
        }

        /// <summary>
        /// Builds a position-transfer request for the presenter's asset type and sends it; other
        /// asset types send nothing.
        /// </summary>
        public void DoTransfer(string investorId, string shareholderId, string securityId,
            char exchangeId, char marketId, string extNode, int volume,
            char transferDirection, char transferPositionType, string serverId="")
        {
            ManageDeposite40Request request = null;
            if (assetType == AppAssetType.Ratio_stock)
            {
                // The stock API needs an int node; a non-numeric extNode becomes 0 through
                // TryParse.
                int extNodeid = 0;
                int.TryParse(extNode, out extNodeid);
                request = new ManageDeposite40Request(AppWorkingFlowType.Tora_Transfer_Position);
                request.ToraInputTransferPositionField = new TSTP_TraderAPI.CTORATstpInputTransferPositionField()
                {
                    InvestorID = investorId,
                    SecurityID = securityId,
                    ExchangeID = exchangeId,
                    ShareholderID = shareholderId,
                    TransferDirection = transferDirection,
                    Volume = volume,
                    TransferPositionType = transferPositionType,
                    MarketID = marketId,
                    ExternalNodeID = extNodeid
                };
                // serverId, empty by default, is copied to nodeId on this path.
                request.nodeId = serverId;
            }
            else if (assetType == AppAssetType.Ratio_credit)
            {
                // The credit field takes the external node as the unparsed string.
                request = new ManageDeposite40Request(AppWorkingFlowType.Credit_Transfer_Position);
                request.CreditInputTransferPositionField = new TSTP_CreditTraderApi.CTORATstpInputTransferPositionField()
                {
                    InvestorID = investorId,
                    SecurityID = securityId,
                    ExchangeID = exchangeId,
                    ShareholderID = shareholderId,
                    TransferDirection = transferDirection,
                    Volume = volume,
                    TransferPositionType = transferPositionType,
                    MarketID = marketId,
                    ExternalNodeID = extNode
                };
            }

            if (request != null)
                AppProxyHandler.Instance.ManageDeposite(request);
        }

        public List<AppPositionTransferDetail> GetToraPositionTransferDetail()
        {
            return positionModel.GetToraPositionTransferDetail();
        }

        public List<AppPositionTransferDetail> GetCreditPositionTransferDetail()
        {
            return positionModel.GetCreditPositionTransferDetail();
        }

        /// <summary>
        /// Returns a node's exchange char only for a single match in the stock list. With
        /// ('1',"N1") and ('2',"N1"), looking up "N1" sets '1' and then resets to '\0'; no entry,
        /// or no query yet, also gives '\0'.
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
            // Clearing instead of replacing keeps the same list object while dropping pairs from
            // the previous query.
            if(stock_nodePos == null)
            {
                stock_nodePos = new List<Tuple<char, string>>();
            }
            else
            {
                stock_nodePos.Clear();
            }
            // Assigned after declaration so the lambda can name itself when it unsubscribes.
            DlgHandleResponse dlgHandle = null;
            dlgHandle = (response) =>
            {
                var rep = (ManageQueryPositionResponse)response;

                // The event is shared by all position queries; only stock node-position responses
                // are handled.
                if (rep.WorkingFlowType == AppWorkingFlowType.Tora_Query_Department_NodePos)
                {
                    // Errors are passed to the view, but the handler stays attached until
                    // IsTotalLast.
                    if(rep.ResponseStatus == AppResponseStatus.Error)
                    {
                        tsfView?.QryNodePosRst(rep.ResponseMessage);
                    }
                    else
                    {
                        if (rep.rspData != null)
                        {
                            // Expected payload is object[] {char, string}; any other shape throws
                            // on the cast.
                            var arr = (object[])rep.rspData;
                            var c = (char)arr[0];
                            var node = (string)arr[1];
                            stock_nodePos.Add(Tuple.Create(c, node));
                        }
                    }
                    // The last response detaches the handler and signals "complete", also after an
                    // error.
                    if (rep.IsTotalLast)
                    {
                        AppProxyHandler.Instance.RspManageQueryPosition -= dlgHandle;
                        tsfView?.QryNodePosRst("complete");
                    }
                }
            };

            // Subscribe first, then send, so no response arrives before the handler is in place.
            AppProxyHandler.Instance.RspManageQueryPosition += dlgHandle;
            ManageQueryPositionRequest request = new ManageQueryPositionRequest(AppWorkingFlowType.Tora_Query_Department_NodePos);
            AppProxyHandler.Instance.ManageQueryPosition(request);
        }

        /// <summary>
        /// Credit version of QryCQCStockNodePos, filling credit_nodePos from
        /// Credit_Query_Department_NodePos responses.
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
                        tsfView?.QryNodePosRst(rep.ResponseMessage);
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
                        tsfView?.QryNodePosRst("complete");
                    }
                }
            };

            AppProxyHandler.Instance.RspManageQueryPosition += dlgHandle;
            ManageQueryPositionRequest request = new ManageQueryPositionRequest(AppWorkingFlowType.Credit_Query_Department_NodePos);
            AppProxyHandler.Instance.ManageQueryPosition(request);
        }

        /// <summary>
        /// Stock position-transfer-detail query with IsQryAll set and no filter field.
        /// </summary>
        public void StockReqQryPositionTransferDetail()
        {
            {
                ManageQueryPositionRequest request = new ManageQueryPositionRequest(AppWorkingFlowType.Tora_Query_PositionTransferDetal);
                request.IsQryAll = true;
                AppProxyHandler.Instance.ManageQueryPosition(request);
            }
        }

        /// <summary>
        /// Credit counterpart, using the Credit_Query_Position_Transfer workflow.
        /// </summary>
        public void CreditReqQryPositionTransferDetail()
        {
            {
                ManageQueryPositionRequest request = new ManageQueryPositionRequest(AppWorkingFlowType.Credit_Query_Position_Transfer);
                request.IsQryAll = true;
                AppProxyHandler.Instance.ManageQueryPosition(request);
            }
        }

        /// <summary>
        /// Full stock position query, also sent by the stock transfer-detail handler.
        /// </summary>
        public void QueryToraPosition()
        {
            ManageQueryPositionRequest request = new ManageQueryPositionRequest(AppWorkingFlowType.Tora_Query_Position);
            request.IsQryAll = true;
            AppProxyHandler.Instance.ManageQueryPosition(request);
        }

        /// <summary>
        /// Full credit position query, also sent by the credit transfer-detail handler.
        /// </summary>
        public void QueryCreditPosition()
        {
            ManageQueryPositionRequest request = new ManageQueryPositionRequest(AppWorkingFlowType.Credit_Query_Position);
            request.IsQryAll = true;
            AppProxyHandler.Instance.ManageQueryPosition(request);
        }

        public void Dispose()
        {
            // Uses the same assetType test as the constructor, so the handlers removed are the
            // ones added there.
            if (assetType == AppAssetType.Ratio_stock)
            {
                positionModel.OnMvpToraPositionTransferDetailUpdate -= PositionModel_OnMvpToraPositionTransferDetailUpdate;
                positionModel.OnMvpToraPositionUpdated -= PositionModel_OnMvpToraPositionUpdated;
                positionModel.OnMvpToraCQCPositionUpdated -= PositionModel_OnMvpToraCQCPositionUpdated;
            }
            else
            {
                positionModel.OnMvpCreditPositionTransferDetailUpdate -= PositionModel_OnMvpCreditPositionTransferDetailUpdate;
                positionModel.OnMvpCreditPositionUpdated -= PositionModel_OnMvpCreditPositionUpdated;
                positionModel.OnMvpCQCCreditPositionUpdated -= PositionModel_OnMvpCQCCreditPositionUpdated;
            }
            // Models are disposed only after their handlers are detached.
            positionModel.Dispose();
            assetModel.Dispose();
        }
    }
}
