/*
 * Connects a position-transfer view to a position model and an asset model for one account type,
 * stock or credit, fixed at construction. That type decides which position events are subscribed.
 * The global CQC login flags then decide which of those events refresh the view and which source
 * the position getters read. Transfers go to the shared AppProxyHandler as ManageDeposite40Request
 * objects and queries as ManageQueryPositionRequest objects. QryCQCStockNodePos and
 * QryCQCCreditNodePos load exchange/node pairs asynchronously and end with a "complete" message to
 * the view. Dispose removes the subscriptions made for the same type.
 */
using System;
using System.Collections.Generic;
namespace Jallazo.BizAdapter.Mvp
{
    public class TransferPositionPresenter : System.IDisposable
    {
        private Jallazo.Common.Mvp.ITransferPositionView<TransferPositionPresenter> tsfView;
        private Jallazo.Cache.Mvp.PositionModel positionModel;
        private Jallazo.Cache.Mvp.XtraMyAssetModel assetModel;
        /// <summary>
        /// Any value other than AssetTypeStk, including AssetTypeNone, takes the credit branch in
        /// the constructor and Dispose, but DoTransfer sends nothing for it.
        /// </summary>
        private Jallazo.Common.AppAssetType assetType = Jallazo.Common.AppAssetType.AssetTypeNone;

        /// <summary>
        /// Exchange/node pairs from the latest stock node query. The list is null until
        /// QryCQCStockNodePos runs and is emptied when each later query starts.
        /// </summary>
        private List<System.Tuple<char, string>> stock_nodePos = null;
        private List<System.Tuple<char, string>> credit_nodePos = null;

        public TransferPositionPresenter(Jallazo.Common.Mvp.ITransferPositionView<TransferPositionPresenter> view, Jallazo.Common.AppAssetType appAssetType)
        {
            this.tsfView = view;
            this.assetType = appAssetType;
            this.positionModel = new Jallazo.Cache.Mvp.PositionModel();
            this.assetModel = new Jallazo.Cache.Mvp.XtraMyAssetModel();

            // Only the events for the chosen type are subscribed. Dispose tests the same field, so
            // it removes exactly this set.
            if (appAssetType == Jallazo.Common.AppAssetType.AssetTypeStk)
            {
                this.positionModel.OnMvpToraPositionTransferDetailUpdate += new Jallazo.Common.Mvp.DlgMvpPositionUpdated(PositionModel_OnMvpToraPositionTransferDetailUpdate);
                this.positionModel.OnMvpToraPositionUpdated += new Jallazo.Common.Mvp.DlgMvpPositionUpdated(PositionModel_OnMvpToraPositionUpdated);
                this.positionModel.OnMvpToraCQCPositionUpdated += new Jallazo.Common.Mvp.DlgMvpCQCPositionUpdated(PositionModel_OnMvpToraCQCPositionUpdated);
            }
            else
            {
                this.positionModel.OnMvpCreditPositionTransferDetailUpdate += new Jallazo.Common.Mvp.DlgMvpPositionUpdated(PositionModel_OnMvpCreditPositionTransferDetailUpdate);
                this.positionModel.OnMvpCreditPositionUpdated += new Jallazo.Common.Mvp.DlgMvpPositionUpdated(PositionModel_OnMvpCreditPositionUpdated);
                this.positionModel.OnMvpCQCCreditPositionUpdated += new Jallazo.Common.Mvp.DlgMvpPositionUpdated(PositionModel_OnMvpCQCCreditPositionUpdated);
            }
        }

        /// <summary>
        /// Skipped while CQC credit is logged in, when the CQC credit handler refreshes the view
        /// instead. So in either login state only one of the two credit events reaches the view.
        /// </summary>
        private void PositionModel_OnMvpCreditPositionUpdated(bool bUpdateToGui = false)
        {
            if (Jallazo.Common.Global.CQCCreditLogind)
                return;

            this.tsfView.UpdatePosition();
        }

        /// <summary>
        /// Stock version: skipped while CQC stock is logged in, leaving the CQC stock handler to
        /// refresh.
        /// </summary>
        private void PositionModel_OnMvpToraPositionUpdated(bool bUpdateToGui = false)
        {
            if (Jallazo.Common.Global.CQCStockLogind)
                return;

            this.tsfView.UpdatePosition();
        }

        /// <summary>
        /// Runs only while CQC credit is logged in, the opposite of the regular credit handler.
        /// </summary>
        private void PositionModel_OnMvpCQCCreditPositionUpdated(bool bUpdateToGui = false)
        {
            if (Jallazo.Common.Global.CQCCreditLogind == false)
                return;

            this.tsfView.UpdatePosition();
        }
        /// <summary>
        /// The position data argument is not read; the view is only told to refresh.
        /// </summary>
        private void PositionModel_OnMvpToraCQCPositionUpdated(Jallazo.Common.MetaData.AppCommonPositionData data)
        {
            if (Jallazo.Common.Global.CQCStockLogind == false)
                return;

            this.tsfView.UpdatePosition();
        }

        /// <summary>
        /// Reads CQC positions when CQC stock is logged in, and regular positions otherwise. It
        /// then fills missing security names in place before returning. A null list is returned as
        /// it is.
        /// </summary>
        public System.Collections.Generic.List<Jallazo.Common.MetaData.AppCommonPositionData> GetStockPositions()
        {
            System.Collections.Generic.List<Jallazo.Common.MetaData.AppCommonPositionData> list = null;

            if (Jallazo.Common.Global.CQCStockLogind)
            {
                list = this.positionModel.GetCQCToraPositions();
            }
            else
            {
                list = this.positionModel.GetToraPositions(false);
            }

            list?.ForEach(x =>
            {
                // A name that is empty or equal to the ID counts as missing. The lookup key is the
                // ID, a dot, and the exchange string. When nothing is found the name is set to the
                // ID, so that row is looked up again on every later call.
                if (string.IsNullOrEmpty(x.SecurityName) || x.SecurityName == x.SecurityID)
                {
                    var stock = PresenterHelper.FindSecurity(x.SecurityID + "." + x.ExchangeIdStr);
                    if (stock != null)
                    {
                        x.SecurityName = stock.SecurityName;
                    }
                    else
                    {
                        x.SecurityName = x.SecurityID;
                    }
                }
            });

            return list;
        }
        /// <summary>
        /// Credit version of GetStockPositions. It uses the CQC credit login flag,
        /// FindCreditSecurity and the ExchangeIDStr property.
        /// </summary>
        public System.Collections.Generic.List<Jallazo.Common.MetaData.AppCreditPositionData> GetCreditPositions()
        {
            System.Collections.Generic.List<Jallazo.Common.MetaData.AppCreditPositionData> list = null;
            if (Jallazo.Common.Global.CQCCreditLogind)
            {
                list = this.positionModel.GetCQCCreditPositions();
            }
            else
            {
                list = this.positionModel.GetCreditPositions(false);
            }

            list?.ForEach(x =>
            {
                if (string.IsNullOrEmpty(x.SecurityName) || x.SecurityName == x.SecurityID)
                {
                    var stock = PresenterHelper.FindCreditSecurity(x.SecurityID + "." + x.ExchangeIDStr);
                    if (stock != null)
                    {
                        x.SecurityName = stock.SecurityName;
                    }
                    else
                    {
                        x.SecurityName = x.SecurityID;
                    }
                }
            });

            return list;
        }

        /// <summary>
        /// These pass straight through to the asset model, ignoring the asset type and the login
        /// flags.
        /// </summary>
        public System.Collections.Generic.List<Jallazo.Common.MetaData.AppAssetData> GetCQCStockAssets()
        {
            var list = this.assetModel.GetCQCAllToraAsset(false);

            return list;
        }
        public System.Collections.Generic.List<Jallazo.Common.MetaData.AppCreditTradingAccountData> GetCQCCreditAssets()
        {
            var list = this.assetModel.GetCQCCreditAllToraAsset();

            return list;
        }

        /// <summary>
        /// Requests all credit positions again, then refreshes the view's transfer detail right
        /// after the request is sent, without waiting for its responses.
        /// </summary>
        private void PositionModel_OnMvpCreditPositionTransferDetailUpdate(bool bUpdateToGui = false)
        {
            //暂时这里做查询, 查询后再显示
            this.QueryCreditPosition();

            this.tsfView?.UpdatePositionTransferDetail();
        }

        /// <summary>
        /// Stock version of the handler above: requests all stock positions, then refreshes the
        /// transfer detail at once.
        /// </summary>
        private void PositionModel_OnMvpToraPositionTransferDetailUpdate(bool bUpdateToGui = false)
        {
            this.QueryToraPosition();
            this.tsfView?.UpdatePositionTransferDetail();
        }

        /// <summary>
        /// Builds a position-transfer request for the asset type fixed at construction and hands it
        /// to the proxy. Every argument except extNode is copied into the API field unchanged.
        /// </summary>
        public void DoTransfer(string investorId, string shareholderId, string securityId,
            char exchangeId, char marketId, string extNode, int volume, char transferDirection, char transferPositionType)
        {
            Jallazo.Common.RequestResponse.ManageDeposite40Request request = null;

            if (this.assetType == Jallazo.Common.AppAssetType.AssetTypeStk)
            {
                int extNodeInt;
                // The stock API wants an int node ID. "7" gives 7, while an empty or non-numeric
                // string gives 0, and the request is still sent.
                int.TryParse(extNode, out extNodeInt);

                request = new Jallazo.Common.RequestResponse.ManageDeposite40Request(Jallazo.Common.AppWorkingFlowType.WORK_TypeToraStkPositionTransfer);

                request.ToraInputTransferPositionField = new TSTP_TraderAPI.CTORATstpInputTransferPositionField()
                {
                    InvestorID = investorId

                    ,
                    SecurityID = securityId
                    ,
                    ExchangeID = exchangeId
                    ,
                    ShareholderID = shareholderId
                    ,
                    TransferDirection = transferDirection
                    ,
                    Volume = volume
                    ,
                    TransferPositionType = transferPositionType
                    ,
                    MarketID = marketId
                    ,
                    ExternalNodeID = extNodeInt
                };
            }
            else if (this.assetType == Jallazo.Common.AppAssetType.AssetTypeCredit)
            {
                // The credit API keeps the node ID as the original string.
                request = new Jallazo.Common.RequestResponse.ManageDeposite40Request(Jallazo.Common.AppWorkingFlowType.WORK_TypeToraCreditPositionTransfer);

                request.CreditInputTransferPositionField = new TSTP_CreditTraderApi.CTORATstpInputTransferPositionField()
                {
                    InvestorID = investorId

                    ,
                    SecurityID = securityId
                    ,
                    ExchangeID = exchangeId
                    ,
                    ShareholderID = shareholderId
                    ,
                    TransferDirection = transferDirection
                    ,
                    Volume = volume
                    ,
                    TransferPositionType = transferPositionType
                    ,
                    MarketID = marketId
                    ,
                    ExternalNodeID = extNode
                };
            }

            // No request is built for AssetTypeNone, so nothing is sent.
            if (request != null)
            {
                Jallazo.Common.AppProxyHandler.Instance.ManageDeposite(request);
            }
        }

        /// <summary>
        /// Return what the position model holds; no query is sent here.
        /// </summary>
        public List<Jallazo.Common.MetaData.AppPositionTransferDetail> GetToraPositionTransferDetail()
        {
            return this.positionModel.GetToraPositionTransferDetail();
        }

        public List<Jallazo.Common.MetaData.AppPositionTransferDetail> GetCreditPositionTransferDetail()
        {
            return this.positionModel.GetCreditPositionTransferDetail();
        }

        /// <summary>
        /// Returns '\0' when no pairs are loaded or none has this node. Each extra match flips the
        /// result: one match gives that pair's exchange, two give '\0', three give the third pair's
        /// exchange.
        /// </summary>
        public char ExchangeOfNode_stk(string node)
        {
            char exd = '\x0';
            if (this.stock_nodePos != null)
            {
                for (int i = 0; i < stock_nodePos.Count; i++)
                {
                    var tuple = stock_nodePos[i];
                    if (tuple.Item2 == node)
                    {
                        if (exd == '\x0')
                        {
                            exd = tuple.Item1;
                        }
                        else
                        {
                            exd = '\x0';
                        }
                    }
                }
            }
            return exd;
        }
        /// <summary>
        /// Starts an asynchronous load of stock pairs. Because the list is emptied first,
        /// ExchangeOfNode_stk returns '\0' until responses arrive.
        /// </summary>
        public void QryCQCStockNodePos()
        {
            if (this.stock_nodePos == null)
            {
                this.stock_nodePos = new List<Tuple<char, string>>();
            }
            else
            {
                this.stock_nodePos.Clear();
            }

            // Declared before it is assigned so the lambda can capture it and unsubscribe itself.
            Jallazo.Common.DlgHandleResponse dlgHandle = null;
            dlgHandle = new Jallazo.Common.DlgHandleResponse((response) =>
            {
                var rsp = (Jallazo.Common.RequestResponse.ManageQueryPositionResponse)response;
                // The response event is shared by every position query, so only this flow type is
                // handled.
                if (rsp.WorkingFlowType == Jallazo.Common.AppWorkingFlowType.WORK_TypeCQCStkNodePositionQry)
                {
                    if (rsp.ResponseStatus == Jallazo.Common.AppResponseStatus.ResponseRejected)
                    {
                        // A rejection sends the message to the view but keeps the handler attached
                        // until the last response.
                        this.tsfView?.QryNodePosRst(rsp.ResponseMessage);
                    }
                    else
                    {
                        if (rsp.rspData != null)
                        {
                            // Each accepted response carries one pair: element 0 is the exchange
                            // char and element 1 is the node string.
                            object[] datas = (object[])rsp.rspData;
                            var exd = (char)datas[0];
                            var node = (string)datas[1];
                            this.stock_nodePos.Add(Tuple.Create(exd, node));
                        }
                    }

                    // Checked for rejected and accepted responses alike. On the last one the
                    // handler removes itself and the view gets "complete".
                    if (rsp.IsTotalLast)
                    {
                        Jallazo.Common.AppProxyHandler.Instance.RspManageQueryPosition -= dlgHandle;
                        this.tsfView?.QryNodePosRst("complete");
                    }
                }
            });
            // Subscribing before sending means a response raised during ManageQueryPosition is not
            // missed.
            Jallazo.Common.AppProxyHandler.Instance.RspManageQueryPosition += dlgHandle;
            Jallazo.Common.RequestResponse.ManageQueryPositionRequest request = new Jallazo.Common.RequestResponse.ManageQueryPositionRequest(Jallazo.Common.AppWorkingFlowType.WORK_TypeCQCStkNodePositionQry);

            Jallazo.Common.AppProxyHandler.Instance.ManageQueryPosition(request);
        }
        /// <summary>
        /// Same flow as QryCQCStockNodePos, but for the credit flow type, filling credit_nodePos.
        /// </summary>
        public void QryCQCCreditNodePos()
        {
            if (this.credit_nodePos == null)
            {
                this.credit_nodePos = new List<Tuple<char, string>>();
            }
            else
            {
                this.credit_nodePos.Clear();
            }

            Jallazo.Common.DlgHandleResponse dlgHandle = null;
            dlgHandle = new Jallazo.Common.DlgHandleResponse((response) =>
            {
                var rsp = (Jallazo.Common.RequestResponse.ManageQueryPositionResponse)response;
                if (rsp.WorkingFlowType == Jallazo.Common.AppWorkingFlowType.WORK_TypeCQCCreditNodePositionQry)
                {
                    if (rsp.ResponseStatus == Jallazo.Common.AppResponseStatus.ResponseRejected)
                    {
                        this.tsfView?.QryNodePosRst(rsp.ResponseMessage);
                    }
                    else
                    {
                        if (rsp.rspData != null)
                        {
                            object[] datas = (object[])rsp.rspData;
                            var exd = (char)datas[0];
                            var node = (string)datas[1];
                            this.credit_nodePos.Add(Tuple.Create(exd, node));
                        }
                    }

                    if (rsp.IsTotalLast)
                    {
                        Jallazo.Common.AppProxyHandler.Instance.RspManageQueryPosition -= dlgHandle;
                        this.tsfView?.QryNodePosRst("complete");
                    }
                }
            });
            Jallazo.Common.AppProxyHandler.Instance.RspManageQueryPosition += dlgHandle;
            Jallazo.Common.RequestResponse.ManageQueryPositionRequest request = new Jallazo.Common.RequestResponse.ManageQueryPositionRequest(Jallazo.Common.AppWorkingFlowType.WORK_TypeCQCCreditNodePositionQry);

            Jallazo.Common.AppProxyHandler.Instance.ManageQueryPosition(request);
        }

        /// <summary>
        /// This and the query methods below attach no response handler; they only send a request
        /// with IsQryAll set.
        /// </summary>
        public void StockReqQryPositionTransferDetail()
        {
            Jallazo.Common.RequestResponse.ManageQueryPositionRequest request = new Jallazo.Common.RequestResponse.ManageQueryPositionRequest(Jallazo.Common.AppWorkingFlowType.WORK_TypeToraStkQryPositionTransfer);

            request.IsQryAll = true;

            Jallazo.Common.AppProxyHandler.Instance.ManageQueryPosition(request);
        }
        public void CreditReqQryPositionTransferDetail()
        {
            Jallazo.Common.RequestResponse.ManageQueryPositionRequest request = new Jallazo.Common.RequestResponse.ManageQueryPositionRequest(Jallazo.Common.AppWorkingFlowType.WORK_TypeToraCreditQryPositionTransfer);

            request.IsQryAll = true;

            Jallazo.Common.AppProxyHandler.Instance.ManageQueryPosition(request);
        }
        /// <summary>
        /// Also called by the stock transfer-detail handler, and QueryCreditPosition by the credit
        /// one.
        /// </summary>
        public void QueryToraPosition()
        {
            Jallazo.Common.RequestResponse.ManageQueryPositionRequest req = new Jallazo.Common.RequestResponse.ManageQueryPositionRequest(Jallazo.Common.AppWorkingFlowType.WORK_TypeToraQryPos);

            req.IsQryAll = true;

            Jallazo.Common.AppProxyHandler.Instance.ManageQueryPosition(req);
        }
        public void QueryCreditPosition()
        {
            Jallazo.Common.RequestResponse.ManageQueryPositionRequest req = new Jallazo.Common.RequestResponse.ManageQueryPositionRequest(Jallazo.Common.AppWorkingFlowType.WORK_TypeToraCreditQryPos);

            req.IsQryAll = true;

            Jallazo.Common.AppProxyHandler.Instance.ManageQueryPosition(req);
        }

        /// <summary>
        /// Follows the same assetType branch as the constructor so the handlers it added are
        /// removed, then disposes both models. No events were attached to the asset model.
        /// </summary>
        public void Dispose()
        {
            //为了内存安全, 在界面关掉的时候注销掉事件
            if (this.assetType == Jallazo.Common.AppAssetType.AssetTypeStk)
            {
                this.positionModel.OnMvpToraPositionTransferDetailUpdate -= new Jallazo.Common.Mvp.DlgMvpPositionUpdated(PositionModel_OnMvpToraPositionTransferDetailUpdate);
                this.positionModel.OnMvpToraPositionUpdated -= new Jallazo.Common.Mvp.DlgMvpPositionUpdated(PositionModel_OnMvpToraPositionUpdated);
                this.positionModel.OnMvpToraCQCPositionUpdated -= new Jallazo.Common.Mvp.DlgMvpCQCPositionUpdated(PositionModel_OnMvpToraCQCPositionUpdated);
            }
            else
            {
                this.positionModel.OnMvpCreditPositionTransferDetailUpdate -= new Jallazo.Common.Mvp.DlgMvpPositionUpdated(PositionModel_OnMvpCreditPositionTransferDetailUpdate);
                this.positionModel.OnMvpCreditPositionUpdated -= new Jallazo.Common.Mvp.DlgMvpPositionUpdated(PositionModel_OnMvpCreditPositionUpdated);
                this.positionModel.OnMvpCQCCreditPositionUpdated -= new Jallazo.Common.Mvp.DlgMvpPositionUpdated(PositionModel_OnMvpCQCCreditPositionUpdated);
            }

            this.positionModel.Dispose();
            this.assetModel.Dispose();
        }
    }
}
