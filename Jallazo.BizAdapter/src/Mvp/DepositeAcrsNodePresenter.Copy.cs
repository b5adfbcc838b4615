/*
 * Connects a deposit-transfer view to two cache models, one for assets and one for deposits, which
 * it creates itself. Events from the models are passed on as view refresh calls. The view reads
 * asset and deposit lists back through the getter methods. Fund transfers and transfer-detail
 * queries are built as ManageDeposite40Request objects for the stock or credit API and sent
 * through the shared AppProxyHandler. QryCQCStockNodePos loads exchange/node pairs asynchronously
 * and tells the view "complete" at the end; ExchangeOfNode_stk searches those pairs. Dispose is
 * meant to run when the view closes.
 */
using System;
using System.Collections.Generic;
namespace Jallazo.BizAdapter.Mvp
{
    public class DepositeAcrsNodePresenter : System.IDisposable
    {
        private Jallazo.Common.Mvp.IDepositeAcrsNode<DepositeAcrsNodePresenter> dpsAcrsNodeView;
        /// <summary>
        /// Chooses the stock or credit branch in DoTransfer. Any other value, including the
        /// AssetTypeNone default, makes DoTransfer send nothing.
        /// </summary>
        private Jallazo.Common.AppAssetType assetType = Jallazo.Common.AppAssetType.AssetTypeNone;
        /// <summary>
        /// Each presenter builds its own model instances and disposes them in Dispose.
        /// </summary>
        private Jallazo.Cache.Mvp.XtraMyAssetModel assetModel = new Jallazo.Cache.Mvp.XtraMyAssetModel();
        private Jallazo.Cache.Mvp.XtraDepositeModel depositeModel = new Jallazo.Cache.Mvp.XtraDepositeModel();

        /// <summary>
        /// Exchange/node pairs from the latest stock node query. The list is null until
        /// QryCQCStockNodePos first runs and is emptied when each later query starts, so it can be
        /// partial while responses are still coming in.
        /// </summary>
        private List<System.Tuple<char, string>> stock_nodePos = null;
        /// <summary>
        /// Filled by QryCQCCreditNodePos in the same way as stock_nodePos.
        /// </summary>
        private List<System.Tuple<char, string>> credit_nodePos = null;

        /// <summary>
        /// Subscribes to all four asset events and both deposit events whatever the asset type, so
        /// the view gets both stock and credit refreshes.
        /// </summary>
        public DepositeAcrsNodePresenter(Jallazo.Common.Mvp.IDepositeAcrsNode<DepositeAcrsNodePresenter> view, Jallazo.Common.AppAssetType appAssetType)
        {
            this.dpsAcrsNodeView = view;
            this.assetType = appAssetType;

            this.assetModel.OnMvpToraAssetUpdated += new Jallazo.Common.Mvp.DlgMvpAssetUpdated(AssetModel_OnMvpToraAssetUpdated);
            this.assetModel.OnMvpCreditAssetUpdated += new Jallazo.Common.Mvp.DlgMvpAssetUpdated(AssetModel_OnMvpCreditAssetUpdated);
            this.assetModel.OnMvpToraCQCAssetUpdated += new Jallazo.Common.Mvp.DlgMvpAssetUpdated(AssetModel_OnMvpToraCQCAssetUpdated);
            this.assetModel.OnMvpCreditCQCAssetUpdated += new Jallazo.Common.Mvp.DlgMvpAssetUpdated(AssetModel_OnMvpCreditCQCAssetUpdated);

            this.depositeModel.OnMvpToraDepositeUpdated += new Jallazo.Common.Mvp.DlgMvpDepositeUpdated(DepositeModel_OnMvpToraDepositeUpdated);
            this.depositeModel.OnMvpCreditDepositeUpdated += new Jallazo.Common.Mvp.DlgMvpDepositeUpdated(DepositeModel_OnMvpCreditDepositeUpdated);
        }

        /// <summary>
        /// Each model handler only forwards to the view. The null-conditional call skips it when no
        /// view was given. Both CQC asset events map to UpdateAssets, and both deposit events map
        /// to UpdateDeposite.
        /// </summary>
        private void AssetModel_OnMvpCreditAssetUpdated()
        {
            this.dpsAcrsNodeView?.UpdateCreditAsset();
        }
        private void AssetModel_OnMvpToraAssetUpdated()
        {
            this.dpsAcrsNodeView?.UpdateToraAsset();
        }
        private void AssetModel_OnMvpCreditCQCAssetUpdated()
        {
            this.dpsAcrsNodeView?.UpdateAssets();
        }
        private void DepositeModel_OnMvpCreditDepositeUpdated()
        {
            this.dpsAcrsNodeView?.UpdateDeposite();
        }

        private void DepositeModel_OnMvpToraDepositeUpdated()
        {
            this.dpsAcrsNodeView?.UpdateDeposite();
        }
        private void AssetModel_OnMvpToraCQCAssetUpdated()
        {
            this.dpsAcrsNodeView?.UpdateAssets();
        }

        /// <summary>
        /// Builds a fund-transfer request for the asset type fixed at construction and hands it to
        /// the proxy. Nothing comes back from this call.
        /// </summary>
        public void DoTransfer(string account, string department, string extNode,
            double amount, Jallazo.Common4.TTORATstpTransferDirectionType direction)
        {
            Jallazo.Common.RequestResponse.ManageDeposite40Request request = null;

            if (this.assetType == Jallazo.Common.AppAssetType.AssetTypeStk)
            {
                int extNodeInt;
                // The stock API takes the node ID as an int. "12" becomes 12, while an empty or
                // non-numeric string leaves extNodeInt at 0, and the request is still sent.
                int.TryParse(extNode, out extNodeInt);

                request = new Jallazo.Common.RequestResponse.ManageDeposite40Request(Jallazo.Common.AppWorkingFlowType.WORK_TypeToraStkFundsTransfer);

                // The enum value of direction is cast to char because the API field holds a char
                // code.
                request.ToraInputTransferFundField = new TSTP_TraderAPI.CTORATstpInputTransferFundField()
                {
                    AccountID = account
                    ,
                    DepartmentID = department
                    ,
                    CurrencyID = '1'// CurrencyIDType_CNY
                    ,
                    ExternalNodeID = extNodeInt
                    ,
                    Amount = amount
                    ,
                    TransferDirection = (char)direction
                };
            }
            else if (this.assetType == Jallazo.Common.AppAssetType.AssetTypeCredit)
            {
                request = new Jallazo.Common.RequestResponse.ManageDeposite40Request(Jallazo.Common.AppWorkingFlowType.WORK_TypeToraCreditFundsTransfer);

                // Unlike the stock field, the credit field takes the node ID as the raw string and
                // also sets ForceCloseReason.
                request.CreditInputTransferFundField = new TSTP_CreditTraderApi.CTORATstpInputTransferFundField()
                {
                    AccountID = account
                    ,
                    DepartmentID = department
                    ,
                    CurrencyID = '1'// CurrencyIDType_CNY
                    ,
                    ExternalNodeID = extNode
                    ,
                    Amount = amount
                    ,
                    TransferDirection = (char)direction
                    ,
                    ForceCloseReason = '0'
                };
            }

            // request is still null when assetType is neither stock nor credit, so the call does
            // nothing.
            if (request != null)
            {
                Jallazo.Common.AppProxyHandler.Instance.ManageDeposite(request);
            }
        }

        /// <summary>
        /// The getters pass straight through to the models; the false flag goes to
        /// GetCQCAllToraAsset unchanged.
        /// </summary>
        public List<Jallazo.Common.MetaData.AppAssetData> GetCQCStockAssets()
        {
            var list = this.assetModel.GetCQCAllToraAsset(false);

            return list;
        }

        public List<Jallazo.Common.MetaData.AppDepositeData> GetDepositeDatas()
        {
            var list = this.depositeModel.GetToraDeposite();

            return list;
        }

        public List<Jallazo.Common.MetaData.AppCreditTradingAccountData> GetCQCCreditAssets()
        {
            var list = this.assetModel.GetCQCCreditAllToraAsset();

            return list;
        }
        public List<Jallazo.Common.MetaData.AppDepositeData> GetCreditDepositeDatas()
        {
            var list = this.depositeModel.GetCreditDeposite();

            return list;
        }

        /// <summary>
        /// Returns '\0' when the list is not loaded or no pair has this node. Each extra match
        /// flips the result: one match gives that pair's exchange, a second resets it to '\0', and
        /// a third gives the third pair's exchange.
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
        /// Starts an asynchronous load. Because the list is emptied first, ExchangeOfNode_stk
        /// returns '\0' until responses arrive.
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

            // Declared before it is assigned so the lambda can refer to its own delegate and
            // unsubscribe itself.
            Jallazo.Common.DlgHandleResponse dlgHandle = null;
            dlgHandle = new Jallazo.Common.DlgHandleResponse((response) =>
            {
                var rsp = (Jallazo.Common.RequestResponse.ManageQueryPositionResponse)response;
                // RspManageQueryPosition is shared by every position query, so responses of other
                // flow types fall through untouched.
                if (rsp.WorkingFlowType == Jallazo.Common.AppWorkingFlowType.WORK_TypeCQCStkNodePositionQry)
                {
                    if (rsp.ResponseStatus == Jallazo.Common.AppResponseStatus.ResponseRejected)
                    {
                        // A rejection sends the server message to the view, but the handler stays
                        // attached until IsTotalLast.
                        this.dpsAcrsNodeView?.QryNodePosRst(rsp.ResponseMessage);
                    }
                    else
                    {
                        if (rsp.rspData != null)
                        {
                            // Each response carries one pair: element 0 is the exchange char and
                            // element 1 is the node string.
                            object[] datas = (object[])rsp.rspData;
                            var exd = (char)datas[0];
                            var node = (string)datas[1];
                            this.stock_nodePos.Add(Tuple.Create(exd, node));
                        }
                    }

                    // Checked for rejected and accepted responses alike. On the last one the
                    // handler removes itself and the view gets "complete", so a rejected last
                    // response gives the view two messages.
                    if (rsp.IsTotalLast)
                    {
                        Jallazo.Common.AppProxyHandler.Instance.RspManageQueryPosition -= dlgHandle;
                        this.dpsAcrsNodeView?.QryNodePosRst("complete");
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
        /// Same flow as QryCQCStockNodePos, but for the credit flow type and credit_nodePos.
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
                        this.dpsAcrsNodeView?.QryNodePosRst(rsp.ResponseMessage);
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
                        this.dpsAcrsNodeView?.QryNodePosRst("complete");
                    }
                }
            });
            Jallazo.Common.AppProxyHandler.Instance.RspManageQueryPosition += dlgHandle;
            Jallazo.Common.RequestResponse.ManageQueryPositionRequest request = new Jallazo.Common.RequestResponse.ManageQueryPositionRequest(Jallazo.Common.AppWorkingFlowType.WORK_TypeCQCCreditNodePositionQry);

            Jallazo.Common.AppProxyHandler.Instance.ManageQueryPosition(request);
        }

        public void StockReqQryFundTransferDetail()
        {
            // No property of the query field is set before it is sent.
            TSTP_TraderAPI.CTORATstpQryFundTransferDetailField _field = new TSTP_TraderAPI.CTORATstpQryFundTransferDetailField();
            Jallazo.Common.RequestResponse.ManageDeposite40Request request = new Jallazo.Common.RequestResponse.ManageDeposite40Request(Jallazo.Common.AppWorkingFlowType.WORK_TypeToraStkQryFundsTransfer);
            request.ToraQryFundTransferDetailField = _field;

            Jallazo.Common.AppProxyHandler.Instance.ManageDeposite(request);
        }
        public void CreditReqQryFundTransferDetail()
        {
            TSTP_CreditTraderApi.CTORATstpQryFundTransferDetailField _field = new TSTP_CreditTraderApi.CTORATstpQryFundTransferDetailField();
            Jallazo.Common.RequestResponse.ManageDeposite40Request request = new Jallazo.Common.RequestResponse.ManageDeposite40Request(Jallazo.Common.AppWorkingFlowType.WORK_TypeToraCreditQryFundsTransfer);
            request.CreditQryFundTransferDetailField = _field;

            Jallazo.Common.AppProxyHandler.Instance.ManageDeposite(request);
        }
        /// <summary>
        /// Removes the CQC asset handlers and both deposit handlers, then disposes each model.
        /// Removing a newly built delegate works because delegates compare equal by target and
        /// method.
        /// </summary>
        public void Dispose()
        {
            //为了内存安全, 在界面关掉的时候注销掉事件
            this.assetModel.OnMvpToraCQCAssetUpdated -= new Jallazo.Common.Mvp.DlgMvpAssetUpdated(AssetModel_OnMvpToraCQCAssetUpdated);
            this.assetModel.OnMvpCreditCQCAssetUpdated -= new Jallazo.Common.Mvp.DlgMvpAssetUpdated(AssetModel_OnMvpCreditCQCAssetUpdated);
            this.assetModel.Dispose();

            this.depositeModel.OnMvpToraDepositeUpdated -= new Jallazo.Common.Mvp.DlgMvpDepositeUpdated(DepositeModel_OnMvpToraDepositeUpdated);
            this.depositeModel.OnMvpCreditDepositeUpdated -= new Jallazo.Common.Mvp.DlgMvpDepositeUpdated(DepositeModel_OnMvpCreditDepositeUpdated);
            this.depositeModel.Dispose();
        }
    }
}
