/*
 * Routes the response and return messages raised by the AppProxyHandler singleton into a set of
 * write models, one per data area; the handlers keep no data of their own. The constructor builds
 * the models and then attaches 22 handlers, and Dispose detaches the same 22 and disposes the
 * asset calculator. Each handler casts the incoming AppResponse to its concrete response type and
 * reads the working-flow type. It then calls one writer on the matching model, passing the payload
 * and any is-last flag, operation type or operation sequence id the response carries. Flow types
 * that a handler does not list fall through and are dropped, and the asset model is shared with
 * AssetCalculator, which receives it at construction.
 */
using System;
using System.Collections.Generic;

using Jallazo;
using Jallazo.Common;
using Jallazo.Common.RequestResponse;
using MessageColl = System.Collections.Generic.List<string>;
using System.Threading;

namespace Jallazo.WorkingFlow.Models
{
    /// <summary>
    /// Holds one writer instance per data area for its whole lifetime. While it is subscribed, the
    /// singleton's events keep references to this object, so Dispose must be called to detach it;
    /// otherwise its handlers keep running and writing.
    /// </summary>
    class WriteModelManager : IDisposable
    {
        /// <summary>
        /// Builds every model before attaching any handler, so an event raised as soon as a
        /// subscription is added already finds its target field set. If the handlers were attached
        /// first, an early event would call a writer on a null field.
        /// </summary>
        public WriteModelManager()
        {
            this.writeAssetModel = new WriteAssetModel();
            this.writePositionModel = new WritePositionModel();
            this.writeTradeModel = new WriteTradeModel();
            this.writeSkS3Model = new WriteSkS3Model();
            this.writeMarketModel = new WriteDepthMarketModel();
            // writeSkS1Model and writeSkS6Model are two instances of the same WriteSkS1Model type,
            // separated only by this boolean. True goes to the instance fed by RspManageSkS01 and
            // RtnManageSkS01Basis, and false to the one fed by RspManageSkS06.
            this.writeSkS1Model = new WriteSkS1Model(true);
            this.writeSkS6Model = new WriteSkS1Model(false);
            this.writeInstModel = new WriteInstrumentModel();
            this.writeSkS2Model = new WriteSkS02Model();
            this.writeSkS4Model = new WriteSkS04Model();
            // The same pattern applies here: WriteSkS05Model built with true serves the SkS05
            // handler, and the instance built with false on the next line serves the SkS07
            // handler.
            this.writeSkS5Model = new WriteSkS05Model(true);
            this.writeSkS7Model = new WriteSkS05Model(false);
            this.writeDepositeModel = new WriteDepositeModel();
            this.writeGBasketModel = new WriteGBasketModel();

            this.writeSkS10Model = new WriteS10Model();
            this.writeSkS09Model = new WriteS09Model();
            this.writeSkS11Model = new WriteS11Model();
            this.writeSkS12Model = new WriteS12Model();
            // AssetCalculator receives writeAssetModel itself, not a new model, so it and
            // Instance_RspManageQryTradingAccount work on one shared instance. This line must
            // therefore stay after the assignment of writeAssetModel, or the calculator would
            // receive null.
            this.assetCaclculator = new AssetCalculator(this.writeAssetModel);

            // Subscriptions go to the process-wide AppProxyHandler.Instance. Each += here is
            // matched by a -= in Dispose, and any handler added without a matching removal stays
            // attached after disposal.
            AppProxyHandler.Instance.RspManageQryTradingAccount += Instance_RspManageQryTradingAccount;
            AppProxyHandler.Instance.RspManageQueryPosition += Instance_RspManageQueryPosition;
            AppProxyHandler.Instance.RtnManageTrade += Instance_RtnManageTrade;
            AppProxyHandler.Instance.RspManageSkS03 += Instance_RspManageSkS03;
            AppProxyHandler.Instance.RtnManageSkS03Basis += Instance_RtnManageSkS03Basis;
            AppProxyHandler.Instance.RspManageApiMarketSubscription += Instance_RspManageApiMarketSubscription;
            AppProxyHandler.Instance.RspManageSkS01 += Instance_RspManageSkS01;
            AppProxyHandler.Instance.RspManageSkS06 += Instance_RspManageSkS06;
            AppProxyHandler.Instance.RtnManageSkS01Basis += Instance_RtnManageSkS01Basis;
            AppProxyHandler.Instance.RtnAppInstrument += Instance_RtnAppInstrument;
            AppProxyHandler.Instance.RspManageSkS02 += Instance_RspManageSkS02;
            AppProxyHandler.Instance.RtnManageSkS02Basis += Instance_RtnManageSkS02Basis;
            AppProxyHandler.Instance.RspManageSkS04 += Instance_RspManageSkS04;
            AppProxyHandler.Instance.RspManageDeposite += Instance_RspManageDeposite;
            AppProxyHandler.Instance.RspManageSkS05 += Instance_RspManageSkS05;
            AppProxyHandler.Instance.RspManageSkS07 += Instance_RspManageSkS07;
            AppProxyHandler.Instance.RspManageGBasket += Instance_RspManageGBasket;

            // The four SkS09 to SkS12 subscriptions are grouped apart, and Dispose removes them in
            // the same grouping.
            AppProxyHandler.Instance.RspManageSkS10 += Instance_RspManageSkS10;
            AppProxyHandler.Instance.RspManageSkS09 += Instance_RspManageSkS09;
            AppProxyHandler.Instance.RspManageSkS11 += Instance_RspManageSkS11;
            AppProxyHandler.Instance.RspManageSkS12 += Instance_RspManageSkS12;

            // Login responses are subscribed like the rest, but their handler writes through a
            // fresh WriteInvestorModel per call instead of a field.
            AppProxyHandler.Instance.RspManageLogin += Instance_RspManageLogin;
        }

        /// <summary>
        /// Picks the login writer by account kind (stock, CTP or credit), and each writer receives
        /// the same r.loginData payload. Any other response type makes the as-cast yield null, so
        /// reading workingFlowType would throw back into the raiser; the event is relied on to
        /// carry only ManageLoginResponse. Because a new WriteInvestorModel is made for every call,
        /// nothing is cached here between logins.
        /// </summary>
        private void Instance_RspManageLogin(AppResponse rsp)
        {
            ManageLoginResponse r = rsp as ManageLoginResponse;
            switch (r.workingFlowType)
            {
                case AppWorkingFlowType.AWFT_STOCK_LOGIN_RSP:
                    new WriteInvestorModel().WriteStockAccLoginData(r.loginData);
                    break;
                case AppWorkingFlowType.AWFT_CTP_LOGIN_RSP:
                    new WriteInvestorModel().WriteCtpAccLoginData(r.loginData);
                    break;
                case AppWorkingFlowType.AWFT_CREDIT_LOGIN_RSP:
                    new WriteInvestorModel().WriteCreditAccLoginData(r.loginData);
                    break;
                default:
                    break;
            }
        }  

        /// <summary>
        /// Handles CreditPosMan traffic for writeSkS12Model in three stages. SUBMITORDER writes the
        /// order itself, ORDERSEQID records which operation type a sequence id was issued for, and
        /// the five RETURN cases report the outcome for an operation. The outcome cases differ only
        /// in the SKOperationType passed; OprtId, OprtSequenceId, OprtSuccess and OprtErrMsg go
        /// through unchanged.
        /// </summary>
        private void Instance_RspManageSkS12(AppResponse rsp)
        {
            ManageSkS12Response r = rsp as ManageSkS12Response;
            switch (r.mWorkingFlowType)
            {
                case AppWorkingFlowType.AWFT_SKS12_POSMAN_SUBMITORDER:
                    // False is passed as the second argument on every submit write here, and
                    // likewise in the SkS11, SkS09 and SkS10 handlers.
                    writeSkS12Model.WriteS12PosManOrder(r.CreditPosMan, false);
                    break;
                case AppWorkingFlowType.AWFT_SKS12_POSMAN_ORDERSEQID:
                    writeSkS12Model.WriteS12PosManOrderOprtSeqId(r.CreditPosMan, r.OprtType, r.OprtSequenceId);
                    break;
                // The flow types map to operation types as follows: INPUTRETURN gives SKOT_ADD,
                // INPUTQRYRETURN gives SKOT_QUERY, QRYRETURN gives SKOT_IMPORT, UPDATERETURN gives
                // SKOT_UPDATE and REVOCATERETURN gives SKOT_REVOKE.
                case AppWorkingFlowType.AWFT_SKS12_POSMAN_INPUTRETURN: //添加 
                    writeSkS12Model.WriteS12PosManOrderOprtRsp(r.OprtId, r.OprtSequenceId, r.OprtSuccess, r.OprtErrMsg, SKOperationType.SKOT_ADD);
                    break;
                case AppWorkingFlowType.AWFT_SKS12_POSMAN_INPUTQRYRETURN:// 查询
                    writeSkS12Model.WriteS12PosManOrderOprtRsp(r.OprtId, r.OprtSequenceId, r.OprtSuccess, r.OprtErrMsg, SKOperationType.SKOT_QUERY);
                    break;
                case AppWorkingFlowType.AWFT_SKS12_POSMAN_QRYRETURN: //导入
                    writeSkS12Model.WriteS12PosManOrderOprtRsp(r.OprtId, r.OprtSequenceId, r.OprtSuccess, r.OprtErrMsg, SKOperationType.SKOT_IMPORT);
                    break;
                case AppWorkingFlowType.AWFT_SKS12_POSMAN_UPDATERETURN:// 更新
                    writeSkS12Model.WriteS12PosManOrderOprtRsp(r.OprtId, r.OprtSequenceId, r.OprtSuccess, r.OprtErrMsg, SKOperationType.SKOT_UPDATE);

                    break;
                case AppWorkingFlowType.AWFT_SKS12_POSMAN_REVOCATERETURN: //撤单
                    writeSkS12Model.WriteS12PosManOrderOprtRsp(r.OprtId, r.OprtSequenceId, r.OprtSuccess, r.OprtErrMsg, SKOperationType.SKOT_REVOKE);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Uses the same three-stage flow as the SkS12 handler, over r.StockPosMan and
        /// writeSkS11Model, with the identical mapping from flow type to SKOperationType. Any flow
        /// type not listed reaches default and writes nothing.
        /// </summary>
        private void Instance_RspManageSkS11(AppResponse rsp)
        {
            ManageSkS11Response r = rsp as ManageSkS11Response;

            switch (r.mWorkingFlowType)
            {
                case AppWorkingFlowType.AWFT_SKS11_POSMAN_SUBMITORDER:
                    writeSkS11Model.WriteS11PosManOrder(r.StockPosMan, false);
                    break;
                case AppWorkingFlowType.AWFT_SKS11_POSMAN_ORDERSEQID:
                    writeSkS11Model.WriteS11PosManOrderOprtSeqId(r.StockPosMan, r.OprtType, r.OprtSequenceId);
                    break;
                case AppWorkingFlowType.AWFT_SKS11_POSMAN_INPUTRETURN:
                    writeSkS11Model.WriteS11PosManOrderOprtRsp(r.OprtId, r.OprtSequenceId, r.OprtSuccess, r.OprtErrMsg, SKOperationType.SKOT_ADD);
                    break;
                case AppWorkingFlowType.AWFT_SKS11_POSMAN_INPUTQRYRETURN:
                    writeSkS11Model.WriteS11PosManOrderOprtRsp(r.OprtId, r.OprtSequenceId, r.OprtSuccess, r.OprtErrMsg, SKOperationType.SKOT_QUERY);
                    break;
                case AppWorkingFlowType.AWFT_SKS11_POSMAN_QRYRETURN:
                    writeSkS11Model.WriteS11PosManOrderOprtRsp(r.OprtId, r.OprtSequenceId, r.OprtSuccess, r.OprtErrMsg, SKOperationType.SKOT_IMPORT);
                    break;
                case AppWorkingFlowType.AWFT_SKS11_POSMAN_UPDATERETURN:
                    writeSkS11Model.WriteS11PosManOrderOprtRsp(r.OprtId, r.OprtSequenceId, r.OprtSuccess, r.OprtErrMsg, SKOperationType.SKOT_UPDATE);
                    break;
                case AppWorkingFlowType.AWFT_SKS11_POSMAN_REVOCATERETURN:
                    writeSkS11Model.WriteS11PosManOrderOprtRsp(r.OprtId, r.OprtSequenceId, r.OprtSuccess, r.OprtErrMsg, SKOperationType.SKOT_REVOKE);
                    break;
                default:
                    break;

            }
        }
        /// <summary>
        /// Handles StockCondOrder traffic for writeSkS09Model. Submit writes the order, ORDERSEQID
        /// ties an operation type to a sequence id, and the last three cases report an outcome.
        /// Unlike the position-management handlers, the outcome writer receives no OprtId, so only
        /// OprtSequenceId identifies the operation.
        /// </summary>
        private void Instance_RspManageSkS09(AppResponse rsp)
        {
            ManageSkS09Response r = rsp as ManageSkS09Response;


            switch (r.mWorkingFlowType)
            {
                case AppWorkingFlowType.AWFT_SKS09_COND_SUBMITORDER:
                    writeSkS09Model.WriteS09CondOrder(r.StockCondOrder, false);
                    break;
                case  AppWorkingFlowType.AWFT_SKS09_COND_ORDERSEQID:
                    writeSkS09Model.WriteS09CondOrderOprtSeqId(r.StockCondOrder, r.OprtType, r.OprtSequenceId);
                    break;
                case AppWorkingFlowType.AWFT_SKS09_COND_REVOCATERETURN:
                    writeSkS09Model.WriteS09CondOrderOprtRsp(r.OprtSequenceId, r.OprtSuccess, r.OprtErrMsg, SKOperationType.SKOT_ADD);
                    break;
                case  AppWorkingFlowType.AWFT_SKS09_COND_QRYRETURN:
                    writeSkS09Model.WriteS09CondOrderOprtRsp(r.OprtSequenceId, r.OprtSuccess, r.OprtErrMsg, SKOperationType.SKOT_REVOKE);
                    break;
                // The import outcome passes SKOT_BATCH_IMPORT, not the SKOT_IMPORT value used by
                // the SkS11, SkS12, SkS05 and SkS07 handlers.
                case AppWorkingFlowType.AWFT_SKS09_COND_IMPORT:
                    writeSkS09Model.WriteS09CondOrderOprtRsp(r.OprtSequenceId, r.OprtSuccess, r.OprtErrMsg, SKOperationType.SKOT_BATCH_IMPORT);
                    break;
                default:
                    break;
            }

        }
        /// <summary>
        /// Mirrors the SkS09 handler for r.CreditCondOrder and writeSkS10Model. When searching for
        /// the import case, note that it is spelled AWFT_SKS10_Cond_IMPORT in the enum.
        /// </summary>
        private void Instance_RspManageSkS10(AppResponse rsp)
        {
            ManageSkS10Response r = rsp as ManageSkS10Response;

            switch (r.mWorkingFlowType)
            {
                case AppWorkingFlowType.AWFT_SKS10_COND_SUBMITORDER:
                    writeSkS10Model.WriteS10CondOrder(r.CreditCondOrder, false);
                    break;
                case AppWorkingFlowType.AWFT_SKS10_COND_ORDERSEQID:
                    writeSkS10Model.WriteS10CondOrderOprtSeqId(r.CreditCondOrder, r.OprtType, r.OprtSequenceId);
                    break;
                case AppWorkingFlowType.AWFT_SKS10_COND_REVOCATERETURN:
                    writeSkS10Model.WriteS10CondOrderOprtRsp(r.OprtSequenceId, r.OprtSuccess, r.OprtErrMsg, SKOperationType.SKOT_ADD);
                    break;
                case AppWorkingFlowType.AWFT_SKS10_COND_QRYRETURN:
                    writeSkS10Model.WriteS10CondOrderOprtRsp(r.OprtSequenceId, r.OprtSuccess, r.OprtErrMsg, SKOperationType.SKOT_REVOKE);
                    break;
                case AppWorkingFlowType.AWFT_SKS10_Cond_IMPORT:
                    writeSkS10Model.WriteS10CondOrderOprtRsp(r.OprtSequenceId, r.OprtSuccess, r.OprtErrMsg, SKOperationType.SKOT_BATCH_IMPORT);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Reads the lowercase workingFlowType field. The add/delete/modify result and the query
        /// result both end in WriteGBaskets, but from different fields: mGBasketMap with the
        /// DelAllBasket flag, versus GBasketMap through the overload that takes no flag.
        /// </summary>
        private void Instance_RspManageGBasket(AppResponse rsp)
        {
            ManageGBasketResponse r = rsp as ManageGBasketResponse;
            switch (r.workingFlowType)
            {
                case AppWorkingFlowType.AWFT_STOCK_GBASKET_ADD_DEL_MODIFY_RSP:
                    this.writeGBasketModel.WriteGBaskets(r.mGBasketMap, r.DelAllBasket);
                    break;
                case AppWorkingFlowType.AWFT_STOCK_GBASKET_ADD_DEL_MODIFY_OPRT_SEQ_ID_RSP:
                    // Records the sequence id and operation type against the single basket the
                    // request targeted, r.mTargetGBasket, rather than against the whole map.
                    this.writeGBasketModel.WriteGBasketOprtSeqID(r.mTargetGBasket, r.oprtType, r.oprtSeqID);
                    break;
                case AppWorkingFlowType.AWFT_STOCK_GBASKET_QRY_RSP:
                    this.writeGBasketModel.WriteGBaskets(r.GBasketMap);
                    break;
                // OQ basket responses are listed but produce no write, the same as the default
                // branch.
                case AppWorkingFlowType.AWFT_STOCK_GBASKET_OQ_BASKET_RSP:
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Feeds writeSkS7Model, the WriteSkS05Model built with false. The XTP and FTDC variants of
        /// each flow type share one branch, so the writer receives the same call whichever variant
        /// arrived and is never told which one it was.
        /// </summary>
        private void Instance_RspManageSkS07(AppResponse rsp)
        {
            ManageSkS07Response r = rsp as ManageSkS07Response;
            switch (r.mWorkingFlowType)
            {
                case AppWorkingFlowType.AWFT_SIMULATOR_XTP_MARGIN_SUBMIT_COMBINE_ORDER_RSP:
                    this.writeSkS7Model.WriteS5CombOrder(r.mOrderData, false);
                    break;
                case AppWorkingFlowType.AWFT_SIMULATOR_FTDC_MARGIN_SUBMIT_COMBINE_ORDER_RSP:
                    this.writeSkS7Model.WriteS5CombOrder(r.mOrderData, false);
                    break;
                // Only the XTP sequence-id flow appears in this switch, so it is the only path
                // that records an operation sequence id for this model here.
                case AppWorkingFlowType.AWFT_SIMULATOR_XTP_MARGIN_SUBMIT_COMBINE_ORDER_OPRT_SEQ_ID_RSP:
                    this.writeSkS7Model.WriteS5CombOrderOprtSeqId(r.mOrderData, r.OprtType, r.OprtSequenceId);
                    break;
                // Member-order payloads pass r.bIsLast through unchanged; the flag comes from the
                // response and is not computed here.
                case AppWorkingFlowType.AWFT_SIMULATOR_XTP_MARGIN_COMBINE_MEMBER_ORDER:
                case AppWorkingFlowType.AWFT_SIMULATOR_FTDC_MARGIN_COMBINE_MEMBER_ORDER:
                    this.writeSkS7Model.WriteS5OrderVolume(r.mOrderVolume, r.bIsLast);
                    break;
                // Outcome mapping: the manual member-order add gives SKOT_ADD, the manual
                // combine-order add gives SKOT_IMPORT, init gives SKOT_QUERY, update gives
                // SKOT_UPDATE and cancel gives SKOT_REVOKE. Each call carries r.Id with the
                // sequence id.
                case AppWorkingFlowType.AWFT_SIMULATOR_XTP_MARGIN_ADD_MANUAL_ORDER_MEMBER_ORDER:
                case AppWorkingFlowType.AWFT_SIMULATOR_FTDC_MARGIN_ADD_MANUAL_ORDER_MEMBER_ORDER:
                    this.writeSkS7Model.WriteS5CombOrderOprtRsp(r.Id, r.OprtSequenceId, r.OprtSuccess, r.OprtErrMsg,  SKOperationType.SKOT_ADD);
                    break;
                case AppWorkingFlowType.AWFT_SIMULATOR_XTP_MARGIN_ADD_MANUAL_COMBINE_ORDER:
                case AppWorkingFlowType.AWFT_SIMULATOR_FTDC_MARGIN_ADD_MANUAL_COMBINE_ORDER:
                    this.writeSkS7Model.WriteS5CombOrderOprtRsp(r.Id, r.OprtSequenceId, r.OprtSuccess, r.OprtErrMsg,  SKOperationType.SKOT_IMPORT);
                    break;
                case AppWorkingFlowType.AWFT_SIMULATOR_XTP_MARGIN_INIT_MARGIN_RECORD_RSP:
                case AppWorkingFlowType.AWFT_SIMULATOR_FTDC_MARGIN_INIT_MARGIN_RECORD_RSP:
                    this.writeSkS7Model.WriteS5CombOrderOprtRsp(r.Id, r.OprtSequenceId, r.OprtSuccess, r.OprtErrMsg,  SKOperationType.SKOT_QUERY);
                    break;
                case AppWorkingFlowType.AWFT_SIMULATOR_XTP_MARGIN_UPDATE_MARGIN_RECORD_RSP:
                case AppWorkingFlowType.AWFT_SIMULATOR_FTDC_MARGIN_UPDATE_MARGIN_RECORD_RSP:
                    this.writeSkS7Model.WriteS5CombOrderOprtRsp(r.Id, r.OprtSequenceId, r.OprtSuccess, r.OprtErrMsg,  SKOperationType.SKOT_UPDATE);
                    break;
                case AppWorkingFlowType.AWFT_SIMULATOR_XTP_MARGIN_CANCEL_MARGIN_RECORD_RSP:
                case AppWorkingFlowType.AWFT_SIMULATOR_FTDC_MARGIN_CANCEL_MARGIN_RECORD_RSP:
                    this.writeSkS7Model.WriteS5CombOrderOprtRsp(r.Id, r.OprtSequenceId, r.OprtSuccess, r.OprtErrMsg,  SKOperationType.SKOT_REVOKE);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Feeds writeSkS5Model, the WriteSkS05Model built with true. Besides the combined-order
        /// flow it shares with the SkS07 handler, it also handles QFII orders and a can-close
        /// volume list, all written to the same model.
        /// </summary>
        private void Instance_RspManageSkS05(AppResponse rsp)
        {
            ManageSkS05Response r = rsp as ManageSkS05Response;
            switch (r.mWorkingFlowType)
            {
                // XTP and FTDC submit responses both write r.mOrderData with false, the same as in
                // the SkS07 handler.
                case AppWorkingFlowType.AWFT_XTP_MARGIN_SUBMIT_COMBINE_ORDER_RSP:
                case AppWorkingFlowType.AWFT_FTDC_MARGIN_SUBMIT_COMBINE_ORDER_RSP:
                    this.writeSkS5Model.WriteS5CombOrder(r.mOrderData, false);
                    break;
                case AppWorkingFlowType.AWFT_XTP_MARGIN_SUBMIT_COMBINE_ORDER_OPRT_SEQ_ID_RSP:
                    this.writeSkS5Model.WriteS5CombOrderOprtSeqId(r.mOrderData, r.OprtType, r.OprtSequenceId);
                    break;
                // QFII sequence ids are recorded against r.mQfiiOrder through their own writer,
                // separate from the combined-order sequence ids written just above.
                case AppWorkingFlowType.AWFT_XTP_MARGIN_QFII_ORDER_OPRT_SEQ_ID_RSP:
                    this.writeSkS5Model.WriteQFIIOrderOprtSeqId(r.mQfiiOrder, r.OprtType, r.OprtSequenceId);
                    break;
                case AppWorkingFlowType.AWFT_XTP_MARGIN_COMBINE_MEMBER_ORDER:
                case AppWorkingFlowType.AWFT_FTDC_MARGIN_COMBINE_MEMBER_ORDER:
                    this.writeSkS5Model.WriteS5OrderVolume(r.mOrderVolume, r.bIsLast);
                    break;
                // Can-close volumes use the single-argument WriteS5OrderVolume overload, so no
                // is-last flag reaches the writer for this flow, unlike the member-order case
                // above.
                case AppWorkingFlowType.AWFT_XTP_MARGIN_COMBINE_MEMBER_ORDER_CAN_CLOSE:
                    this.writeSkS5Model.WriteS5OrderVolume(r.mOrderVolume);
                    break;
                // QFII orders from the manual order request pass r.bIsLast along with each
                // payload.
                case AppWorkingFlowType.AWFT_XTP_MARGIN_REQ_MANUAL_ORDER_REQ_QFII_ORDER_RSP:
                    this.writeSkS5Model.WriteQFIIOrder(r.mQfiiOrder, r.bIsLast);
                    break;
                case AppWorkingFlowType.AWFT_XTP_MARGIN_ADD_MANUAL_ORDER_MEMBER_ORDER:
                case AppWorkingFlowType.AWFT_FTDC_MARGIN_ADD_MANUAL_ORDER_MEMBER_ORDER:
                    this.writeSkS5Model.WriteS5CombOrderOprtRsp(r.Id, r.OprtSequenceId, r.OprtSuccess, r.OprtErrMsg,SKOperationType.SKOT_ADD);
                    break;
                // The XTP QFII combine-order import shares this branch with the plain FTDC
                // combine-order import, and both report SKOT_IMPORT for their sequence id.
                case AppWorkingFlowType.AWFT_XTP_MARGIN_ADD_MANUAL_COMBINE_ORDER_QFII:
                case AppWorkingFlowType.AWFT_FTDC_MARGIN_ADD_MANUAL_COMBINE_ORDER:
                    this.writeSkS5Model.WriteS5CombOrderOprtRsp(r.Id, r.OprtSequenceId, r.OprtSuccess, r.OprtErrMsg, SKOperationType.SKOT_IMPORT);
                    break;
                case AppWorkingFlowType.AWFT_XTP_MARGIN_INIT_MARGIN_RECORD_RSP:
                case AppWorkingFlowType.AWFT_FTDC_MARGIN_INIT_MARGIN_RECORD_RSP:
                    this.writeSkS5Model.WriteS5CombOrderOprtRsp(r.Id, r.OprtSequenceId, r.OprtSuccess, r.OprtErrMsg, SKOperationType.SKOT_QUERY);
                    break;
                case AppWorkingFlowType.AWFT_XTP_MARGIN_UPDATE_MARGIN_RECORD_RSP:
                case AppWorkingFlowType.AWFT_FTDC_MARGIN_UPDATE_MARGIN_RECORD_RSP:
                    this.writeSkS5Model.WriteS5CombOrderOprtRsp(r.Id, r.OprtSequenceId, r.OprtSuccess, r.OprtErrMsg, SKOperationType.SKOT_UPDATE);
                    break;
                case AppWorkingFlowType.AWFT_XTP_MARGIN_CANCEL_MARGIN_RECORD_RSP:
                case AppWorkingFlowType.AWFT_FTDC_MARGIN_CANCEL_MARGIN_RECORD_RSP:
                    this.writeSkS5Model.WriteS5CombOrderOprtRsp(r.Id, r.OprtSequenceId, r.OprtSuccess, r.OprtErrMsg, SKOperationType.SKOT_REVOKE);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Uses an if/else chain on WorkingFlowType rather than a switch; since each test compares
        /// against a distinct value, at most one writer runs and any other type is ignored. Basket
        /// info arrives as the basketColl collection with no is-last flag, while order-list
        /// responses carry isDataLast.
        /// </summary>
        private void Instance_RspManageSkS04(AppResponse rsp)
        {
            ManageSkS04Response r = rsp as ManageSkS04Response;
            if (r.WorkingFlowType == AppWorkingFlowType.AWFT_SPOT_BASKET_SPOT_BASKET_INFO_RSP)
            {
                this.writeSkS4Model.WriteS4Basket(r.basketColl);
            }
            else if (r.WorkingFlowType == AppWorkingFlowType.AWFT_SPOT_BASKET_LIST)
            {
                this.writeSkS4Model.WriteS4Order(r.orderData, r.isDataLast);
            }
            else if (r.WorkingFlowType == AppWorkingFlowType.AWFT_SPOT_BASKET_OPRT_SEQ_ID_RSP)
            {
                // Sequence-id responses are split by target: r.spotBasketData for the basket and
                // r.orderData for the order list, each written with OprtType and OprtSequenceId.
                this.writeSkS4Model.WriteS4BasketOprtSeqId(r.spotBasketData, r.OprtType, r.OprtSequenceId);
            }
            else if (r.WorkingFlowType == AppWorkingFlowType.AWFT_SPOT_BASKET_LIST_OPRT_SEQ_ID_RSP)
            {
                this.writeSkS4Model.WriteS4OrderOprtSeqId(r.orderData, r.OprtType, r.OprtSequenceId);
            }

        }
        /// <summary>
        /// Only the instrument basis return is acted on, and any other flow type on this event is
        /// ignored.
        /// </summary>
        private void Instance_RtnManageSkS02Basis(AppResponse rsp)
        {
            ManageSkS02Response r = rsp as ManageSkS02Response;
            if (r.WorkingFlowType == AppWorkingFlowType.AWFT_STRUCT02_INST_BASIS_DATA_RTN)
            {
                this.writeSkS2Model.WriteS2InstBasis(r.S2InstData);
            }
        }
        /// <summary>
        /// Instrument lists arrive as the whole S2InstColl, while order-list entries come with
        /// IsDataLast. The two sequence-id branches write S2InstData or S2OrderData together with
        /// the operation type and id.
        /// </summary>
        private void Instance_RspManageSkS02(AppResponse rsp)
        {
            ManageSkS02Response r = rsp as ManageSkS02Response;
            if (r.WorkingFlowType == AppWorkingFlowType.AWFT_STRUCT02_INST_LIST) //证券信息
            {
                this.writeSkS2Model.WriteS2Inst(r.S2InstColl);
            }
            else if (r.WorkingFlowType == AppWorkingFlowType.AWFT_SPOT_SQL_OPT_ARB_SHIFT_LIST)//折溢价列表
            {
                this.writeSkS2Model.WriteS2Order(r.S2OrderData, r.IsDataLast);
            }
            else if (r.WorkingFlowType == AppWorkingFlowType.AWFT_STRUCT02_INST_OPRT_SEQ_ID_RSP)//证券信息
            {
                this.writeSkS2Model.WriteS2InstOprtSeqId(r.S2InstData, r.OprtType, r.OprtSequenceId);
            }
            else if (r.WorkingFlowType == AppWorkingFlowType.AWFT_SPOT_SQL_OPT_ARB_SHIFT_LIST_OPRT_SEQ_ID_RSP)//折溢价列表
            {
                this.writeSkS2Model.WriteS2OrderOprtSeqId(r.S2OrderData, r.OprtType, r.OprtSequenceId);
            }


        }
        /// <summary>
        /// Routes reference data into writeInstModel. CTP instruments arrive as one collection with
        /// no last flag, and most TORA kinds pass isDataLast. The two security-source kinds and the
        /// ETF and ETF-basket kinds have no such flag.
        /// </summary>
        private void Instance_RtnAppInstrument(AppResponse rsp)
        {
            ManageInstrumentResponse r = rsp as ManageInstrumentResponse;
            switch (r.WorkingFlowType)
            {
                case AppWorkingFlowType.AWFT_CTP_INST_RSP:
                    this.writeInstModel.WriteCtpInstrument(r.ctpInstColl);
                    break;
                case AppWorkingFlowType.AWFT_TORA_INST_RTN:
                    this.writeInstModel.WriteToraInstrument(r.toraInst, r.isDataLast);
                    break;
                case AppWorkingFlowType.AWFT_TORA_SRC_RTN:
                    this.writeInstModel.WriteStockSecuritySrc(r.mStockSecuritySrc);
                    break;
                case AppWorkingFlowType.AWFT_TORA_MARGIN_INSTRUMENT_RTN:
                    this.writeInstModel.WriteCreditSecurity(r.mCreditSecurity, r.isDataLast);
                    break;
                case AppWorkingFlowType.AWFT_TORA_MARGIN_SRC_RTN:
                    this.writeInstModel.WriteCreditSecuritySrc(r.mCreditSecuritySrc);
                    break;
                case AppWorkingFlowType.AWFT_TORA_ETF_RTN:
                    this.writeInstModel.WriteToraEtf(r.toraEtfInst);
                    break;
                case AppWorkingFlowType.AWFT_TORA_ETF_BASKET_RTN:
                    this.writeInstModel.WriteToraEtfBasket(r.toraEtfBasketInst);
                    break;
                case AppWorkingFlowType.AWFT_TORA_RATIONAL_RTN:
                    this.writeInstModel.WriteToraRationalInfo(r.toraRationalInfo, r.isDataLast);
                    break;
                case AppWorkingFlowType.AWFT_TORA_CONVERTIBLE_BOND_RTN:
                    this.writeInstModel.WriteConverBondInfo(r.conbersionBondInfo, r.isDataLast);
                    break;
                case AppWorkingFlowType.AWFT_TORA_BDPUT_RTN:
                    this.writeInstModel.WriteToraBondPutbackInfo(r.bondPutbackInfo, r.isDataLast);
                    break;
                case AppWorkingFlowType.AWFT_TORA_OPT_RTN:
                    this.writeInstModel.WriteOptionSecurity(r.optionSecurityData, r.isDataLast);
                    break;
                // The credit convertible-bond and credit bond-putback returns reuse the same
                // response fields as their stock counterparts, conbersionBondInfo and
                // bondPutbackInfo, so only the writer method distinguishes them.
                case AppWorkingFlowType.AWFT_TORA_MARGIN_CTT_RTN:
                    this.writeInstModel.WriteCreditConverBondInfo(r.conbersionBondInfo, r.isDataLast);
                    break;
                case AppWorkingFlowType.AWFT_TORA_MARGIN_BDPT_RTN:
                    this.writeInstModel.WriteCreditBondPutbackInfo(r.bondPutbackInfo, r.isDataLast);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Both basis and profit returns land in writeSkS1Model, and the profit write takes
        /// r.S1OrderData. The simulator counterpart gets its instrument basis through
        /// RspManageSkS06 instead of a separate basis event.
        /// </summary>
        private void Instance_RtnManageSkS01Basis(AppResponse rsp)
        {
            ManageSkS01Response r = rsp as ManageSkS01Response;
            if (r.WorkingFlowType == AppWorkingFlowType.AWFT_OPTION_INST_BASIS_RTN)
            {
                this.writeSkS1Model.WriteS1InstBasis(r.S1InstData);
            }
            else if (r.WorkingFlowType == AppWorkingFlowType.AWFT_OPTION_PROFIT_RTN)
            {
                this.writeSkS1Model.WriteS1Profit(r.S1OrderData);
            }
        }
        /// <summary>
        /// Handles option-strategy data for writeSkS1Model. Three sequence-id cases pair a payload
        /// with OprtType and OprtSequenceId, and the spot-basket and instrument lists arrive as
        /// whole collections. Orders and fee parameters each carry their own is-last flag,
        /// S1OrderIsLast and S1FeeIsLast.
        /// </summary>
        private void Instance_RspManageSkS01(AppResponse rsp)
        {
            ManageSkS01Response r = rsp as ManageSkS01Response;
            switch (r.WorkingFlowType)
            {
                case AppWorkingFlowType.AWFT_OPTION_SPOT_BASKET_OPRT_SEQ_ID_RSP:
                    this.writeSkS1Model.WriteS1SpotBasketOprtSequenceId(r.S1SpotBasketData, r.OprtType, r.OprtSequenceId);
                    break;
                case AppWorkingFlowType.AWFT_OPTION_INST_OPRT_SEQ_ID_RSP:
                    this.writeSkS1Model.WriteS1InstOprtSequenceId(r.S1InstData, r.OprtType, r.OprtSequenceId);
                    break;
                case AppWorkingFlowType.AWFT_OPTION_ORDER_OPRT_SEQ_ID_RSP:
                    this.writeSkS1Model.WriteS1OrderOprtSequenceId(r.S1OrderData, r.OprtType, r.OprtSequenceId);
                    break;
                case AppWorkingFlowType.AWFT_OPTION_SPOT_BASKET_RTN:
                    this.writeSkS1Model.WriteS1SpotBasket(r.S1SpotBasketDataColl);
                    break;
                case AppWorkingFlowType.AWFT_OPTION_INST_RTN:
                    this.writeSkS1Model.WriteS1Inst(r.S1InstDataColl);
                    break;
                case AppWorkingFlowType.AWFT_OPTION_ORDER_RTN:
                    this.writeSkS1Model.WriteS1Order(r.S1OrderData, r.S1OrderIsLast);
                    break;
                case AppWorkingFlowType.AWFT_OPTION_FEE_RTN:
                    this.writeSkS1Model.WriteS1FeeParam(r.S1FeeParam, r.S1FeeIsLast);
                    break;
                case AppWorkingFlowType.AWFT_OPTION_FEE_OPRT_SEQ_ID_RSP:
                    this.writeSkS1Model.WriteS1FeeOprtSequenceId(r.S1FeeData, r.OprtType, r.OprtSequenceId);
                    break;
                // These three returns are listed but write nothing, so they behave exactly like
                // default.
                case AppWorkingFlowType.AWFT_OPTION_ORDER_INST_BASIS_RTN:
                    break;
                case AppWorkingFlowType.AWFT_OPTION_ORDER_PROFIT_RTN:
                    break;
                case AppWorkingFlowType.AWFT_OPTION_CALC_RTN:
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Has the same layout as the SkS01 handler, but is keyed on SIMULATOR flow types and
        /// writes to writeSkS6Model. It also handles the instrument basis inline rather than
        /// through a basis event.
        /// </summary>
        private void Instance_RspManageSkS06(AppResponse rsp)
        {
            ManageSkS06Response r = rsp as ManageSkS06Response;
            switch (r.WorkingFlowType)
            {
                case AppWorkingFlowType.AWFT_SIMULATOR_SPOT_BASKET_OPRT_SEQ_ID_RSP:
                    this.writeSkS6Model.WriteS1SpotBasketOprtSequenceId(r.S1SpotBasketData, r.OprtType, r.OprtSequenceId);
                    break;
                case AppWorkingFlowType.AWFT_SIMULATOR_INST_OPRT_SEQ_ID_RSP:
                    this.writeSkS6Model.WriteS1InstOprtSequenceId(r.S1InstData, r.OprtType, r.OprtSequenceId);
                    break;
                case AppWorkingFlowType.AWFT_SIMULATOR_ORDER_OPRT_SEQ_ID_RSP:
                    this.writeSkS6Model.WriteS1OrderOprtSequenceId(r.S1OrderData, r.OprtType, r.OprtSequenceId);
                    break;
                case AppWorkingFlowType.AWFT_SIMULATOR_SPOT_BASKET_RTN:
                    this.writeSkS6Model.WriteS1SpotBasket(r.S1SpotBasketDataColl);
                    break;
                case AppWorkingFlowType.AWFT_SIMULATOR_INST_RTN:
                    this.writeSkS6Model.WriteS1Inst(r.S1InstDataColl);
                    break;
                case AppWorkingFlowType.AWFT_SIMULATOR_ORDER_RTN:
                    this.writeSkS6Model.WriteS1Order(r.S1OrderData, r.S1OrderIsLast);
                    break;
                case AppWorkingFlowType.AWFT_SIMULATOR_FEE_RTN:
                    this.writeSkS6Model.WriteS1FeeParam(r.S1FeeParam, r.S1FeeIsLast);
                    break;
                case AppWorkingFlowType.AWFT_SIMULATOR_FEE_OPRT_SEQ_ID_RSP:
                    this.writeSkS6Model.WriteS1FeeOprtSequenceId(r.S1FeeData, r.OprtType, r.OprtSequenceId);
                    break;
                case AppWorkingFlowType.AWFT_SIMULATOR_INST_BASIS_RTN:
                    this.writeSkS6Model.WriteS1InstBasis(r.S1InstData);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Compares against the STRUCT01 basis flow type, so anything else on this event is
        /// ignored. Only the instrument id and the basis value are taken out of S3InstData and
        /// passed on, not the whole record.
        /// </summary>
        private void Instance_RtnManageSkS03Basis(AppResponse rsp)
        {
            ManageSkS03Response r = rsp as ManageSkS03Response;
            if (r.WorkingFlowType == AppWorkingFlowType.AWFT_STRUCT01_INST_BASIS_DATA_RTN)
            {
                this.writeSkS3Model.WriteS3InstBasis(r.S3InstData.szInstrumentID, r.S3InstData.dBasis);
            }
        }
        /// <summary>
        /// Each of the three market kinds (CTP, TORA stock and TORA option) delivers a whole
        /// collection to its own writeMarketModel method, with no is-last flag. Any other flow type
        /// writes nothing.
        /// </summary>
        private void Instance_RspManageApiMarketSubscription(AppResponse rsp)
        {
            ManageApiMarketSubscriptionResponse r = rsp as ManageApiMarketSubscriptionResponse;
            if (r.WorkingFlowType == AppWorkingFlowType.AWFT_CTP_MARKET_LIST)
            {
                this.writeMarketModel.WriteCtpDepthMarket(r.CtpMarketColl);
            }
            else if (r.WorkingFlowType == AppWorkingFlowType.AWFT_TORA_MARKET_LIST)
            {
                this.writeMarketModel.WriteToraDepthMarket(r.ToraMarketColl);
            }
            else if (r.WorkingFlowType == AppWorkingFlowType.AWFT_TORA_OPTION_MARKET_LIST)
            {
                this.writeMarketModel.WriteOptionDepthMarket(r.OptionMarketColl);
            }
        }
        /// <summary>
        /// Instrument and spread-order lists come with their own is-last flags, S3InstIsLast and
        /// S3OrderIsLast. The two sequence-id branches pass OprtType and OprtSequenceId with the
        /// record.
        /// </summary>
        private void Instance_RspManageSkS03(AppResponse rsp)
        {
            ManageSkS03Response r = rsp as ManageSkS03Response;
            if (r.WorkingFlowType == AppWorkingFlowType.AWFT_STRUCT01_INST_LIST) //证券信息
            {
                this.writeSkS3Model.WriteS3Inst(r.S3InstData, r.S3InstIsLast);
            }
            else if (r.WorkingFlowType == AppWorkingFlowType.AWFT_STRUCT01_INST_OPRT_SEQ_ID_RSP) //证券信息
            {
                this.writeSkS3Model.WriteS3InstOprtSequenceId(r.S3InstData, r.OprtType, r.OprtSequenceId);
            }
            else if (r.WorkingFlowType == AppWorkingFlowType.AWFT_ARBITRAGE_SPREAD_LIST) //套利策略
            {
                this.writeSkS3Model.WriteS3Order(r.S3OrderData, r.S3OrderIsLast);
            }
            else if (r.WorkingFlowType == AppWorkingFlowType.AWFT_ARBITRAGE_SPREAD_OPRT_SEQ_ID_RSP) //下单
            {
                this.writeSkS3Model.WriteS3OrderOprtSequenceId(r.S3OrderData, r.OprtType, r.OprtSequenceId);
            }
        }
        /// <summary>
        /// Order and trade returns go to writeTradeModel. Only the TORA stock order and trade kinds
        /// pass r.IsLast; CTP, credit, option and the remaining kinds each write a single payload
        /// without a last flag.
        /// </summary>
        private void Instance_RtnManageTrade(AppResponse rsp)
        {
            ManageTradeResponse r = rsp as ManageTradeResponse;
            switch (r.WorkingFlowType)
            {
                case AppWorkingFlowType.AWFT_CTP_ORDER_INS_RTN:
                    this.writeTradeModel.WriteCtpOrder(r.ctpOrder);
                    break;
                case AppWorkingFlowType.AWFT_TORA_ORDER_INS_RTN:
                    this.writeTradeModel.WriteToraOrder(r.toraOrder, r.IsLast);
                    break;
                case AppWorkingFlowType.AWFT_CTP_TRADE_DATA_RTN:
                    this.writeTradeModel.WriteCtpTrade(r.ctpTrade);
                    break;
                case AppWorkingFlowType.AWFT_TORA_TRADE_DATA_RTN:
                    this.writeTradeModel.WriteToraTrade(r.toraTrade, r.IsLast);
                    break;
                case AppWorkingFlowType.AWFT_SKYWAY_REQUEST_MAP_RTN:
                    this.writeTradeModel.WriteSkywayRequestMap(r.requestMap);
                    break;
                case AppWorkingFlowType.AWFT_TORA_COND_ORDER_RTN:
                    this.writeTradeModel.WriteToraCondOrder(r.toraCondOrder);
                    break;
                case AppWorkingFlowType.AWFT_TORA_MARGIN_ORDER_RTN:
                    this.writeTradeModel.WriteCreditOrder(r.mCreditOrder);
                    break;
                case AppWorkingFlowType.AWFT_TORA_MARGIN_TRADE_RTN:
                    this.writeTradeModel.WriteCreditTrade(r.mCreditTrade);
                    break;
                // Credit conditional orders are written through WriteCreditCondTrade, taking
                // r.mCreditCondOrder.
                case AppWorkingFlowType.AWFT_TORA_MARGIN_COND_ORDER_RTN:
                    this.writeTradeModel.WriteCreditCondTrade(r.mCreditCondOrder);
                    break;
                case AppWorkingFlowType.AWFT_TORA_MARGIN_TRANSFER_ORDER_RTN:
                    this.writeTradeModel.WriteCreditTransfer(r.mCreditTransfer);
                    break;
                case AppWorkingFlowType.AWFT_TORA_MARGIN_DEBT_EXTEND_REQUEST_RTN:
                    this.writeTradeModel.WriteCreditDebtExtend(r.mCreditDebtExtend);
                    break;
                case AppWorkingFlowType.AWFT_TORA_OPT_ORDER_RTN:
                    this.writeTradeModel.WriteOptionOrder(r.toraOptionOrder);
                    break;
                case AppWorkingFlowType.AWFT_TORA_OPT_TRADE_RTN:
                    this.writeTradeModel.WriteOptionTrade(r.toraOptionTrade);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// The whole dispatch sits in a try block whose catch swallows every exception. A failed
        /// cast or a throwing writer therefore never reaches the event raiser and leaves no trace.
        /// Two flow types write investor data through a fresh WriteInvestorModel rather than
        /// writePositionModel.
        /// </summary>
        private void Instance_RspManageQueryPosition(AppResponse rsp)
        {
            try
            {
                ManageQueryPositionResponse r = rsp as ManageQueryPositionResponse;
                switch (r.WorkingFlowType)
                {
                    case AppWorkingFlowType.AWFT_CTP_POSITION_RSP:
                        // Each position kind forwards r.bIsLast unchanged to its writer.
                        this.writePositionModel.WriteCtpPosition(r.ctpPosition, r.bIsLast);
                        break;
                    case AppWorkingFlowType.AWFT_TORA_QRY_POSITION_RSP:
                        this.writePositionModel.WriteToraPosition(r.toraPosition, r.bIsLast);
                        break;
                    case AppWorkingFlowType.AWFT_TORA_MARGIN_POSITION_RTN:
                        this.writePositionModel.WriteCreditPosition(r.mCreditPosition, r.bIsLast);
                        break;
                    case AppWorkingFlowType.AWFT_TORA_MARGIN_DEBT_FV_RTN:
                        this.writePositionModel.WriteCreditDebt(r.mCreditDebt, r.bIsLast);
                        break;
                    case AppWorkingFlowType.AWFT_TORA_MARGIN_POSITION_QUOTA_RTN:
                        this.writePositionModel.WriteCreditPositionQuota(r.mCreditPositionQuota, r.bIsLast);
                        break;
                    case AppWorkingFlowType.AWFT_TORA_INVESTOR_ACCOUNT_RTN:
                        new WriteInvestorModel().WriteStockInvestor(r.mStockInvestor);
                        break;
                    case AppWorkingFlowType.AWFT_TORA_MARGIN_BROKER_SECURITY_RTN:
                        this.writePositionModel.WriteCreditBrokerSecurity(r.mCreditBrokerSecurity, r.bIsLast);
                        break;
                    case AppWorkingFlowType.AWFT_TORA_OPT_ACCOUNT_RTN:
                        new WriteInvestorModel().WriteOptionInvestor(r.optionInvestor);
                        break;
                    case AppWorkingFlowType.AWFT_TORA_OPT_POSITION_RTN:
                        this.writePositionModel.WriteOptionPosition(r.toraOptionPosition, r.bIsLast);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Also wraps everything in a catch-all, so writer exceptions are dropped silently. All
        /// writes go to writeAssetModel, the same instance the constructor handed to
        /// assetCaclculator.
        /// </summary>
        private void Instance_RspManageQryTradingAccount(AppResponse rsp)
        {
            try
            {
                ManageQryTradingAccountResponse r = rsp as ManageQryTradingAccountResponse;
                switch (r.workingFlowType)
                {
                    case AppWorkingFlowType.AWFT_CTP_ASSET_RTN:
                        this.writeAssetModel.WriteCtpAsset(r.ctpAsset, r.bIslast);
                        break;
                    case AppWorkingFlowType.AWFT_TORA_QRY_AST_RTN:
                        this.writeAssetModel.WriteToraAsset(r.toraAsset, r.bIslast);
                        break;
                    // Four credit flows call WriteCreditAsset with different payload fields
                    // (asset, real-time result, credit info and interest rate), so the compiler
                    // picks each overload by the field's type. All four pass bIslast.
                    case AppWorkingFlowType.AWFT_TORA_MARGIN_ASSET_RTN:
                        this.writeAssetModel.WriteCreditAsset(r.mCreditAsset, r.bIslast);
                        break;
                    case AppWorkingFlowType.AWFT_TORA_MARGIN_RT_CALCULATION_RESULT_FV_RTN:
                        this.writeAssetModel.WriteCreditAsset(r.mCreditRealTimeInfo, r.bIslast);
                        break;
                    case AppWorkingFlowType.AWFT_TORA_MARGIN_INVESTOR_CREDIT_INFO_FV_RTN:
                        this.writeAssetModel.WriteCreditAsset(r.mCreditInvestorCreditInfo, r.bIslast);
                        break;
                    case AppWorkingFlowType.AWFT_TORA_MARGIN_INTEREST_RATE_FV_RTN:
                        this.writeAssetModel.WriteCreditAsset(r.mCreditInterestRate, r.bIslast);
                        break;
                    // The IPO writers take a third boolean: true for the three stock-account
                    // queries here and false for the three margin-account queries below. For
                    // example, AWFT_TORA_MARGIN_QRY_IPO_QUOTA_RSP calls WriteIPOQuota(r.ipoQuota,
                    // r.bIslast, false).
                    case AppWorkingFlowType.AWFT_TORA_QRY_IPO_QUOTA_RSP:
                        this.writeAssetModel.WriteIPOQuota(r.ipoQuota, r.bIslast, true);
                        break;
                    case AppWorkingFlowType.AWFT_TORA_QRY_IPO_NUMBER_RSP:
                        this.writeAssetModel.WriteIPONumberResult(r.IPONumberResult, r.bIslast, true);
                        break;
                    case AppWorkingFlowType.AWFT_TORA_QUERY_IPO_MATCH_NUMBER_RSP:
                        this.writeAssetModel.WriteIPOMatchNumberResult(r.IPOMatchNumberResult, r.bIslast, true);
                        break;
                    case AppWorkingFlowType.AWFT_TORA_MARGIN_QRY_IPO_QUOTA_RSP:
                        this.writeAssetModel.WriteIPOQuota(r.ipoQuota, r.bIslast, false);
                        break;
                    case AppWorkingFlowType.AWFT_TORA_MARGIN_QRY_IPO_NUMBER_RSP:
                        this.writeAssetModel.WriteIPONumberResult(r.IPONumberResult, r.bIslast, false);
                        break;
                    case AppWorkingFlowType.AWFT_TORA_MARGIN_QUERY_IPO_MATCH_NUMBER_RSP:
                        this.writeAssetModel.WriteIPOMatchNumberResult(r.IPOMatchNumberResult, r.bIslast, false);
                        break;
                    // The last total asset is written without bIslast, as a single value.
                    case AppWorkingFlowType.AWFT_TORA_QUERY_STOCK_LAST_TOTAL_ASSET_RSP:
                        this.writeAssetModel.WriteLastTotalAsset(r.stkLastTotalAsset);
                        break;
                    case AppWorkingFlowType.AWFT_TORA_OPT_ACCOUNT_MONEY_RTN:
                        this.writeAssetModel.WriteOptionAsset(r.toraOptionAsset, r.bIslast);
                        break;
                    default:
                        break;
                }
            }
            catch (Exception)
            {

            }

        }
        /// <summary>
        /// Reads the lowercase workingFlowType field and takes the transfer data from a field that
        /// depends on the source: r.ctpTransfer for CTP kinds, r.toraTransfer for TORA and credit
        /// kinds, and r.toraZJDepositeData for the two fund-balance kinds.
        /// </summary>
        private void Instance_RspManageDeposite(AppResponse rsp)
        {
            ManageDepositeResponse r = rsp as ManageDepositeResponse;
            switch (r.workingFlowType)
            {
                case AppWorkingFlowType.AWFT_SKW_CTP_XY_BANK_RTN:
                case AppWorkingFlowType.AWFT_SKW_CTP_XY_FUTURE_RTN:
                case AppWorkingFlowType.AWFT_SKW_CTP_YH_BANK_RTN:
                case AppWorkingFlowType.AWFT_SKW_CTP_YH_FUTURE_RTN:
                case AppWorkingFlowType.AWFT_SKW_CTP_BANK_RTN:
                case AppWorkingFlowType.AWFT_SKW_CTP_FUTURE_RTN:
                case AppWorkingFlowType.AWFT_SKW_CTP_ALL_RTN:
                    // The seven CTP transfer kinds share one call and pass r.workingFlowType, so
                    // the writer receives the kind that arrived. The four TORA kinds below share
                    // WriteToraDeposite, which receives no such type.
                    this.writeDepositeModel.WriteCtpDeposite(r.ctpTransfer, r.isLast, r.workingFlowType);
                    break;
                case AppWorkingFlowType.AWFT_SKW_TORA_BANK_RTN:
                case AppWorkingFlowType.AWFT_SKW_TORA_SECURITY_RTN:
                case AppWorkingFlowType.AWFT_SKW_TORA_FUTURE_RTN:
                case AppWorkingFlowType.AWFT_SKW_TORA_ALL_RTN:
                     this.writeDepositeModel.WriteToraDeposite(r.toraTransfer, r.isLast);
                    break;
                case AppWorkingFlowType.AWFT_SKW_CTP_BANK_BALANCE_RTN: // 查询Ctp账户
                    // The bank-info and balance branches skip the write when the transfer payload
                    // is null, so such a response changes nothing and its isLast flag is not
                    // passed on either. Bank info is registered from BankId, BankAccountId and
                    // CurrencyId.
                    if(r.ctpTransfer != null)
                        this.writeDepositeModel.AddCtpBankInfo(r.ctpTransfer.BankId, r.ctpTransfer.BankAccountId, r.ctpTransfer.CurrencyId, r.isLast);
                    break;
                case AppWorkingFlowType.AWFT_SKW_CTP_BALANCE_RTN: // 查询Ctp账户余额
                    // The CTP balance update identifies the account only by BankAccountId, passing
                    // its BankBalance.
                    if (r.ctpTransfer != null)
                        this.writeDepositeModel.UpdateCtpBankBalance(r.ctpTransfer.BankAccountId, r.ctpTransfer.BankBalance, r.isLast);
                    break;
                case AppWorkingFlowType.AWFT_SKW_TORA_BALANCE_RTN:
                    if (r.toraTransfer != null)
                        this.writeDepositeModel.UpdateToraBankBalance(r.toraTransfer, r.isLast);
                    break;
                case AppWorkingFlowType.AWFT_SKW_TORA_CREDIT_BALANCE_RTN:
                    if (r.toraTransfer != null)
                        this.writeDepositeModel.UpdateCreditBankBalance(r.toraTransfer, r.isLast);
                    break;
                case AppWorkingFlowType.AWFT_SKW_TORA_CREDIT_BANK_RTN:
                case AppWorkingFlowType.AWFT_SKW_TORA_CREDIT_SECURITY_RTN:
                case AppWorkingFlowType.AWFT_SKW_TORA_CREDIT_FUTURE_RTN:
                case AppWorkingFlowType.AWFT_SKW_TORA_CREDIT_ALL_RTN:
                    // Credit transfer kinds are written only when r.bankFund is not exactly -100.
                    // This is exact double equality, so -100.0 skips the write but a value such as
                    // -99.9999 still writes.
                    if (r.bankFund != -100d)
                    {
                        this.writeDepositeModel.WriteCreditDeposite(r.toraTransfer, r.isLast);
                    }
                    break;
                // Both fund-balance kinds call UpdateJZFundBalance with the same payload field.
                // The boolean is true for AWFT_ZJ_ACCOUNT_RTN and false for AWFT_JZ_ACCOUNT_RTN.
                case AppWorkingFlowType.AWFT_ZJ_ACCOUNT_RTN:
                    this.writeDepositeModel.UpdateJZFundBalance(r.toraZJDepositeData, true);
                    break;
                case AppWorkingFlowType.AWFT_JZ_ACCOUNT_RTN:
                    this.writeDepositeModel.UpdateJZFundBalance(r.toraZJDepositeData, false);
                    break;
                // Both notification kinds write nothing, the same as default.
                case AppWorkingFlowType.AWFT_SKW_GETBANKFUND_OUT:// 请求银转通知
                    break;
                case AppWorkingFlowType.AWFT_SKW_TORA_POSITION_FUND_RTN:// 银转通知
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Disposes the calculator first, then detaches the same 22 handlers the constructor
        /// attached, then blocks the calling thread for 1000 ms before returning, so every call
        /// costs at least one second. The write models themselves are not disposed here.
        /// </summary>
        public void Dispose()
        {
            this.assetCaclculator.Dispose();

            AppProxyHandler.Instance.RspManageQryTradingAccount -= Instance_RspManageQryTradingAccount;
            AppProxyHandler.Instance.RspManageQueryPosition -= Instance_RspManageQueryPosition;
            AppProxyHandler.Instance.RtnManageTrade -= Instance_RtnManageTrade;
            AppProxyHandler.Instance.RspManageSkS03 -= Instance_RspManageSkS03;
            AppProxyHandler.Instance.RtnManageSkS03Basis -= Instance_RtnManageSkS03Basis;
            AppProxyHandler.Instance.RspManageApiMarketSubscription -= Instance_RspManageApiMarketSubscription;
            AppProxyHandler.Instance.RspManageSkS01 -= Instance_RspManageSkS01;
            AppProxyHandler.Instance.RspManageSkS06 -= Instance_RspManageSkS06;
            AppProxyHandler.Instance.RtnManageSkS01Basis -= Instance_RtnManageSkS01Basis;
            AppProxyHandler.Instance.RtnAppInstrument -= Instance_RtnAppInstrument;
            AppProxyHandler.Instance.RspManageSkS02 -= Instance_RspManageSkS02;
            AppProxyHandler.Instance.RtnManageSkS02Basis -= Instance_RtnManageSkS02Basis;
            AppProxyHandler.Instance.RspManageSkS04 -= Instance_RspManageSkS04;
            AppProxyHandler.Instance.RspManageDeposite -= Instance_RspManageDeposite;
            AppProxyHandler.Instance.RspManageSkS05 -= Instance_RspManageSkS05;
            AppProxyHandler.Instance.RspManageSkS07 -= Instance_RspManageSkS07;
            AppProxyHandler.Instance.RspManageGBasket -= Instance_RspManageGBasket;

            AppProxyHandler.Instance.RspManageSkS10 -= Instance_RspManageSkS10;
            AppProxyHandler.Instance.RspManageSkS09 -= Instance_RspManageSkS09;
            AppProxyHandler.Instance.RspManageSkS11 -= Instance_RspManageSkS11;
            AppProxyHandler.Instance.RspManageSkS12 -= Instance_RspManageSkS12;

            AppProxyHandler.Instance.RspManageLogin -= Instance_RspManageLogin;

            // Fixed pause of one second; Dispose returns only after it ends.
            Thread.Sleep(1000);
        }

        /// <summary>
        /// Each field below is assigned only in the constructor and never reassigned, so after
        /// construction the handlers use them without null checks.
        /// </summary>
        private WriteDepositeModel writeDepositeModel;
        private WriteAssetModel writeAssetModel;
        private WritePositionModel writePositionModel;
        private WriteTradeModel writeTradeModel;
        private WriteSkS3Model writeSkS3Model;
        private WriteDepthMarketModel writeMarketModel;
        private WriteSkS1Model writeSkS1Model;
        /// <summary>
        /// writeSkS6Model has the same type as writeSkS1Model; only the constructor flag separates
        /// the two.
        /// </summary>
        private WriteSkS1Model writeSkS6Model;
        private WriteInstrumentModel writeInstModel;
        private WriteSkS02Model writeSkS2Model;
        private WriteSkS04Model writeSkS4Model;
        /// <summary>
        /// The calculator is the only field that Dispose disposes.
        /// </summary>
        private AssetCalculator assetCaclculator;
        private WriteSkS05Model writeSkS5Model;
        /// <summary>
        /// writeSkS7Model is a second WriteSkS05Model, constructed with false.
        /// </summary>
        private WriteSkS05Model writeSkS7Model;
        private WriteGBasketModel writeGBasketModel;

        /// <summary>
        /// These four writers serve the SkS10, SkS09, SkS11 and SkS12 handlers, with one instance
        /// each of a distinct type.
        /// </summary>
        private WriteS10Model writeSkS10Model;
        private WriteS09Model writeSkS09Model;
        private WriteS11Model writeSkS11Model;
        private WriteS12Model writeSkS12Model;
    }
}
