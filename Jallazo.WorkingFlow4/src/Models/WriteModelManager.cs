/*
 * Receives response events from AppProxyHandler.Instance and hands each payload to a writer model
 * chosen by the response's working-flow type. The constructor builds one long-lived writer per
 * data family, plus a second S1 writer and a second S05 writer built with the opposite flag, and
 * attaches its handlers only after all of them exist. Each handler casts the generic AppResponse
 * to its own response type, reads the flow type and calls one writer method, or two in a fixed
 * order for some trade and share-funds cases; flow types with no case write nothing. Login,
 * investor, fee and trade-log writes use a fresh writer per message instead of a field. Dispose
 * disposes the asset calculator, detaches every handler it attached and then blocks briefly.
 */
using Jallazo.Cache;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Jallazo.WorkingFlow4.Models
{
    /// <summary>
    /// Routes each proxy response to the writer for its kind. Each handler casts the response to
    /// its own type and picks a writer call by the working-flow type. Flow types with no case are
    /// ignored, so nothing is written for them.
    /// </summary>
    class WriteModelManager : IDisposable
    {
        /// <summary>
        /// Only the deposit handler writes through this object, and two of its share-funds cases
        /// also write to writeAssetModel right after it, so one deposit message can change the data
        /// of both writers.
        /// </summary>
        WriteDepositeModel writeDepositeModel;

        /// <summary>
        /// One instance serves three callers: the trading-account handler, the share-funds cases of
        /// the deposit handler, and the AssetCalculator, which is handed this same reference in the
        /// constructor.
        /// </summary>
        WriteAssetModel writeAssetModel;

        /// <summary>
        /// Shared by two handlers: position queries write here directly, and concluded Tora and
        /// credit trades in the trade handler update positions here after the trade itself is
        /// written.
        /// </summary>
        WritePositionModel writePositionModel;

        /// <summary>
        /// Used only by the trade handler; no query response in this class writes through it.
        /// </summary>
        WriteTradeModel writeTradeModel;

        /// <summary>
        /// The S03 query handler and the separate S03 basis handler both write through this one
        /// instance, so basis values and query pages for S03 reach the same writer.
        /// </summary>
        WriteSkS3Model writeSkS3Model;

        /// <summary>
        /// The field name says market while the type is WriteDepthMarketModel; the
        /// market-subscription handler is its only user, for depth markets and the CQC ETF
        /// calculations alike.
        /// </summary>
        WriteDepthMarketModel writeMarketModel;

        /// <summary>
        /// Built with true and written by two handlers: the S01 response handler and the S01 basis
        /// handler. No S06 flow touches it; those go to writeSkS6Model.
        /// </summary>
        WriteSkS1Model writeSkS1Model;

        /// <summary>
        /// Same writer type as writeSkS1Model but built with false (line 81). The S06 handler
        /// writes through this instance so its data stays apart from the S01 data.
        /// </summary>
        WriteSkS1Model writeSkS6Model;

        /// <summary>
        /// Only the instrument handler uses it, for every instrument and security reference flow
        /// from the CTP, Tora, credit and option sources.
        /// </summary>
        WriteInstrumentModel writeInstModel;

        /// <summary>
        /// Shared by the S02 query handler and the S02 basis handler, in the same way as the S01
        /// and S03 pairs.
        /// </summary>
        WriteSkS02Model writeSkS2Model;

        /// <summary>
        /// Used only by the S04 handler, whose if/else chain picks between basket and order writes.
        /// </summary>
        WriteSkS04Model writeSkS4Model;

        /// <summary>
        /// No handler in this class calls it; its only uses here are construction, where it
        /// receives writeAssetModel, and disposal at the start of Dispose.
        /// </summary>
        AssetCalculator assetCaclculator;

        /// <summary>
        /// Built with true; the S05 handler writes through it, while S07 flows reach the same
        /// WriteSkS05Model methods on writeSkS7Model.
        /// </summary>
        WriteSkS05Model writeSkS5Model;
        /// <summary>
        /// Same writer type as writeSkS5Model but built with false (line 91). The S07 handler
        /// writes through this instance and the S05 handler through the other.
        /// </summary>
        WriteSkS05Model writeSkS7Model;

        /// <summary>
        /// Written only by the GBasket handler, whose inquiry and describe flows pass whole basket
        /// maps and whose operation flows pass one basket or an outcome.
        /// </summary>
        WriteGBasketModel writeGBasketModel;

        /// <summary>
        /// The S10 writer takes credit conditional orders and the S09 writer below the cash-side
        /// ones; each is written by its own handler with the same five flow shapes.
        /// </summary>
        WriteS10Model writeSkS10Model;
        WriteS09Model writeSkS09Model;

        /// <summary>
        /// The S11 writer takes cash-stock position-limit data and the S12 writer below the
        /// credit-line equivalent, both from handlers with identical case layouts apart from the
        /// record field.
        /// </summary>
        WriteS11Model writeSkS11Model;

        WriteS12Model writeSkS12Model;

        /// <summary>
        /// The S15 writer takes cash-subject grid-trade records and the S16 writer below the
        /// credit-subject ones; outcome reports for both carry GridTradeID as the item id.
        /// </summary>
        WriteS15Model writeSkS15Model;

        WriteS16Model writeSkS16Model;

        /// <summary>
        /// The S21 writer takes auto-debt records, whose outcome reports carry AutoDebtTradeID
        /// where the grid writers use GridTradeID.
        /// </summary>
        WriteS21Model writeSkS21Model;

        /// <summary>
        /// Written by the user-defined message handler, both for operation outcomes and for synced
        /// conditional orders of three kinds.
        /// </summary>
        WriteSUserDefMsgModel writeSkSUserModel;

        /// <summary>
        /// Created last among the writers, just before the first subscription; only the
        /// error-message handler uses it.
        /// </summary>
        WriteSKErroMsgModel writeSKErroMsgModel;

        /// <summary>
        /// Every writer is created before any event is subscribed, so a response that arrives right
        /// after subscription finds its writer field already set.
        /// </summary>
        public WriteModelManager()
        {
            writeAssetModel = new WriteAssetModel();

            writePositionModel = new WritePositionModel();

            writeTradeModel = new WriteTradeModel();

            writeSkS3Model = new WriteSkS3Model();

            writeMarketModel = new WriteDepthMarketModel();

            // The true flag is the only difference from writeSkS6Model, built next with false;
            // what the flag selects is decided inside WriteSkS1Model, not here.
            writeSkS1Model = new WriteSkS1Model(true);

            writeSkS6Model = new WriteSkS1Model(false);

            writeInstModel = new WriteInstrumentModel();

            writeSkS2Model = new WriteSkS02Model();

            writeSkS4Model = new WriteSkS04Model();

            // Same pairing as the S1 writers: true here and false for writeSkS7Model in the next
            // statement, with the effect of the flag decided inside WriteSkS05Model.
            writeSkS5Model = new WriteSkS05Model(true);

            writeSkS7Model = new WriteSkS05Model(false);

            // The deposit writer comes late in the list, but order among these writers is free
            // apart from writeAssetModel, because no handler is attached until all of them exist.
            writeDepositeModel = new WriteDepositeModel();

            writeGBasketModel = new WriteGBasketModel();

            writeSkS10Model = new WriteS10Model();

            writeSkS09Model = new WriteS09Model();

            writeSkS11Model = new WriteS11Model();

            writeSkS12Model = new WriteS12Model();

            writeSkS15Model = new WriteS15Model();

            writeSkS16Model = new WriteS16Model();

            writeSkSUserModel = new WriteSUserDefMsgModel();

            // The calculator receives writeAssetModel, so it must be created after line 69. Both
            // share the same asset writer instance.
            assetCaclculator = new AssetCalculator(writeAssetModel);

            // The S21 and error-message writers come after the calculator; that is harmless
            // because the calculator takes only writeAssetModel and no handler can run before the
            // subscriptions below.
            writeSkS21Model = new WriteS21Model();

            writeSKErroMsgModel = new WriteSKErroMsgModel();

            // From here on the proxy can invoke any handler below, so new writers must be created
            // above this point.
            AppProxyHandler.Instance.RspManageQryTradingAccount += Instance_RspManageQryTradingAccount;

            // Each += adds a method of this instance to a proxy event, so from here on the proxy
            // holds a reference to this manager until Dispose removes it with -=.
            AppProxyHandler.Instance.RspManageQueryPosition += Instance_RspManageQueryPosition;

            AppProxyHandler.Instance.RtnManageTrade += Instance_RtnManageTrade;

            AppProxyHandler.Instance.RspManageSkS03 += Instance_RspManageSkS03;

            // S03 answers and S03 basis data arrive on separate events but share writeSkS3Model;
            // the basis handler reacts to one flow type only.
            AppProxyHandler.Instance.RtnManageSkS03Basis += Instance_RtnManageSkS03Basis;

            AppProxyHandler.Instance.RspManageApiMarketSubscription += Instance_RspManageApiMarketSubscription;

            // S01 and S06 have separate events and separate response types, and their handlers
            // write to the two WriteSkS1Model instances built with true and false.
            AppProxyHandler.Instance.RspManageSkS01 += Instance_RspManageSkS01;

            AppProxyHandler.Instance.RspManageSkS06 += Instance_RspManageSkS06;

            // The S01 basis event shares writeSkS1Model with the S01 response handler above, not
            // the S06 instance.
            AppProxyHandler.Instance.RtnManageSkS01Basis += Instance_RtnManageSkS01Basis;

            // Instrument reference data has its own event and handler; every case there writes
            // through writeInstModel.
            AppProxyHandler.Instance.RtnAppInstrument += Instance_RtnAppInstrument;

            AppProxyHandler.Instance.RspManageSkS02 += Instance_RspManageSkS02;

            // As with S01 and S03, the S02 basis event has its own handler but writes through
            // writeSkS2Model, the same instance as the S02 query handler.
            AppProxyHandler.Instance.RtnManageSkS02Basis += Instance_RtnManageSkS02Basis;

            AppProxyHandler.Instance.RspManageSkS04 += Instance_RspManageSkS04;

            AppProxyHandler.Instance.RspManageDeposite += Instance_RspManageDeposite;

            // S05 and S07 are subscribed back to back and map to the two WriteSkS05Model
            // instances, true for S05 and false for S07.
            AppProxyHandler.Instance.RspManageSkS05 += Instance_RspManageSkS05;

            AppProxyHandler.Instance.RspManageSkS07 += Instance_RspManageSkS07;

            AppProxyHandler.Instance.RspManageGBasket += Instance_RspManageGBasket;

            AppProxyHandler.Instance.RspManageSkS10 += Instance_RspManageSkS10;

            AppProxyHandler.Instance.RspManageSkS09 += Instance_RspManageSkS09;

            AppProxyHandler.Instance.RspManageSkS11 += Instance_RspManageSkS11;

            AppProxyHandler.Instance.RspManageSkS12 += Instance_RspManageSkS12;

            AppProxyHandler.Instance.RspManageSkS15 += Instance_RspManageSkS15;

            AppProxyHandler.Instance.RspManageSkS16 += Instance_RspManageSkS16;

            AppProxyHandler.Instance.RspManageSkS21 += Instance_RspManageSkS21;

            // The login handler depends on no writer field; it builds a WriteInvestorModel per
            // message, so its place in this list does not matter.
            AppProxyHandler.Instance.RspManageLogin += Instance_RspManageLogin;

            AppProxyHandler.Instance.RspManageSkUserDefMsg += Instance_RspManageSkUserDefMsg;

            // The log handler likewise creates its WriteTradeLogModel per message and needs no
            // field.
            AppProxyHandler.Instance.RspManageLog += Instance_RspManageLog;

            // Last of the handlers attached here. Dispose removes each of them with -=, so a new
            // += added above needs a matching -= there, or the proxy keeps calling this manager
            // after disposal.
            AppProxyHandler.Instance.RspManageSKErroMsg += Instance_RspManageSkErroMsg;
        }

        /// <summary>
        /// Only the three trade-log flow types are handled; other log types are ignored.
        /// </summary>
        private void Instance_RspManageLog(AppResponse rsp)
        {
            // Same cast-then-switch pattern as every handler below: the as cast yields null if the
            // proxy raises this event with another response type, and reading the flow type would
            // then throw NullReferenceException, so each event must carry its own handler's
            // response type.
            ManageLogResponse response = rsp as ManageLogResponse;

            // The flow-type member is named workingFlowType here; other responses use
            // WorkingFlowType or mWorkingFlowType, so take the exact name from the response class
            // when adding a case.
            switch (response.workingFlowType)
            {
                case AppWorkingFlowType.AWFT_SKWAY_ADDTRADERIGHTLOGOPRTSEQID:
                    {
                        // A single trade-right log goes to the store and to TradeRightLogger as a
                        // one-element list. The batch case below goes only to the store.
                        new WriteTradeLogModel().WriteTradeRightLog(response.TradeRightLog);

                        // TradeRightLogger takes a list, so the single log is wrapped in one. It
                        // runs after the store write, so an exception from that write means the
                        // logger call never happens.
                        TradeRightLogger.WriteTradeRightLog(new List<TradeRightLog>() { response.TradeRightLog });
                    }
                    break;

                case AppWorkingFlowType.AWFT_SKWAY_ADDTRADERIGHTLOGREQID:
                    {
                        // The batch is passed whole and is not forwarded to TradeRightLogger.
                        new WriteTradeLogModel().WriteTradeRightLogs(response.TradeRightLogs);
                    }
                    break;

                case AppWorkingFlowType.AWFT_SKWAY_ADDERRORTRADELOGOPRTSEQID:
                    {
                        // Error trade logs are written to the store only, through their own fresh
                        // WriteTradeLogModel, with no TradeRightLogger call.
                        new WriteTradeLogModel().WriteErrorTradeLog(response.ErrorTradeLog);
                    }
                    break;
            }
        }

        /// <summary>
        /// Each login kind uses a fresh WriteInvestorModel, so no investor-writer state is kept
        /// between messages.
        /// </summary>
        private void Instance_RspManageLogin(AppResponse rsp)
        {
            ManageLoginResponse response = rsp as ManageLoginResponse;

            // A login flow type not listed below writes nothing.
            switch (response.workingFlowType)
            {
                // All four login kinds pass the same response.loginData; the method chosen is the
                // only thing telling the writer which account kind the data belongs to, so a
                // swapped mapping here would store one account kind as another.
                case AppWorkingFlowType.AWFT_LOGIN_STOCK:
                    {
                        new WriteInvestorModel().WriteStockAccLoginData(response.loginData);
                    }
                    break;
                case AppWorkingFlowType.AWFT_LOGIN_CREDIT:
                    {
                        new WriteInvestorModel().WriteCreditAccLoginData(response.loginData);
                    }
                    break;
                case AppWorkingFlowType.AWFT_LOGIN_CTP:
                    {
                        new WriteInvestorModel().WriteCtpAccLoginData(response.loginData);
                    }
                    break;
                case AppWorkingFlowType.AWFT_LOGIN_OPTION:
                    {
                        new WriteInvestorModel().WriteOptionAccLoginData(response.loginData);
                    }
                    break;
            }
        }

        /// <summary>
        /// Plain add cases call the writer with false. The ...OPRTSEQID cases tie the data to the
        /// operation sequence id. The remaining cases report one operation's outcome, with its
        /// SKOperationType picked here.
        /// </summary>
        private void Instance_RspManageSkS15(AppResponse rsp)
        {
            // S15 responses keep their flow type in mWorkingFlowType and the grid-trade record in
            // mOrderData.
            ManageSkS15Response response = rsp as ManageSkS15Response;

            switch (response.mWorkingFlowType)
            {
                // The flag is fixed to false for this plain add; every plain add across the S09 to
                // S21 handlers, and the new-order cases of S05 and S07, pass false in the same
                // position.
                case AppWorkingFlowType.AWFT_SKWAY_ADDGRIDTRADE_CASHSUBJECTPRTSEQID:
                    {
                        writeSkS15Model.WriteS15BelsaRio(response.mOrderData, false);
                    }
                    break;

                // The sequence-id add passes the response's own OprtType, so here the operation
                // type comes from the message, whereas the outcome cases below fix it in code.
                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_ADDGRIDTRADE_CASHSUBJECTOPRTSEQID:
                    {
                        writeSkS15Model.WriteS15BelsaRioOprtSeqId(response.mOrderData, response.OprtType, response.OprtSequenceId);
                    }
                    break;

                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_DELETEGRIDTRADEOPRTSEQID:
                    {
                        // Two delete flows map to different operation types: this one to Del, the
                        // next to DelGridTrade.
                        writeSkS15Model.WriteS15BelsaRioOprtRsp(response.OprtSequenceId, response.GridTradeID, response.OprtSuccess,
                            response.OprtErrMsg, SKOperationType.SK_OPERATION_TYPE_Del);
                    }
                    break;

                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_DELGRIDTRADE_CASHSUBJECTOPRTSEQID:
                    {
                        writeSkS15Model.WriteS15BelsaRioOprtRsp(response.OprtSequenceId, response.GridTradeID, response.OprtSuccess,
                            response.OprtErrMsg, SKOperationType.SK_OPERATION_TYPE_DelGridTrade);
                    }
                    break;

                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_MODIFYPRICEOPRSEQID:
                    {
                        // Outcome calls here pass the sequence id, then GridTradeID, then the
                        // success flag and error message, and last the operation type chosen by
                        // the case.
                        writeSkS15Model.WriteS15BelsaRioOprtRsp(response.OprtSequenceId, response.GridTradeID, response.OprtSuccess,
                            response.OprtErrMsg, SKOperationType.SK_OPERATION_TYPE_ModifyPrice);
                    }
                    break;

                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_AUTH_CASHSUBJECTOPRTSEQID:
                    {
                        writeSkS15Model.WriteS15BelsaRioOprtRsp(response.OprtSequenceId, response.GridTradeID, response.OprtSuccess,
                            response.OprtErrMsg, SKOperationType.SK_OPERATION_TYPE_Auth);
                    }
                    break;

                // Erase is a separate operation type from both deletes, so a grid trade can be
                // reported as Del, DelGridTrade or Erase depending on the flow type received.
                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_ERASEGRIDTRADEOPRTSEQID:
                    {
                        writeSkS15Model.WriteS15BelsaRioOprtRsp(response.OprtSequenceId, response.GridTradeID, response.OprtSuccess,
                            response.OprtErrMsg, SKOperationType.SK_OPERATION_TYPE_Erase);
                    }
                    break;

                // The add-tactics outcome is reported with GridTradeID as its item id, the same
                // field the grid cases use, and NEWTACTICS as its type.
                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_ADDTACTICSTRADE_CASHSUBJECTOPRTSEQID:
                    {
                        writeSkS15Model.WriteS15BelsaRioOprtRsp(response.OprtSequenceId, response.GridTradeID, response.OprtSuccess,
                            response.OprtErrMsg, SKOperationType.SK_OPERATION_TYPE_NEWTACTICS);
                    }
                    break;
            }
        }

        /// <summary>
        /// Mirrors the S15 handler for the credit side, with no erase or new-tactics case.
        /// </summary>
        private void Instance_RspManageSkS16(AppResponse rsp)
        {
            // Credit grid-trade responses use the same member names as S15: mWorkingFlowType,
            // mOrderData, GridTradeID and the Oprt fields.
            ManageSkS16Response response = rsp as ManageSkS16Response;

            switch (response.mWorkingFlowType)
            {
                case AppWorkingFlowType.AWFT_SKWAY_ADDGRIDTRADE_CREDITSUBJECTPRTSEQID:
                    {
                        writeSkS16Model.WriteS16BelsaRio(response.mOrderData, false);
                    }
                    break;

                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_ADDGRIDTRADE_CREDITSUBJECTOPRTSEQID:
                    {
                        writeSkS16Model.WriteS16BelsaRioOprtSeqId(response.mOrderData, response.OprtType, response.OprtSequenceId);
                    }
                    break;

                // Del and DelGridTrade are split across the two delete flows exactly as in the S15
                // handler, so both subjects report removals with the same operation types.
                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_DELETECREDITGRIDTRADEOPRTSEQID:
                    {
                        writeSkS16Model.WriteS16BelsaRioOprtRsp(response.OprtSequenceId, response.GridTradeID, response.OprtSuccess,
                            response.OprtErrMsg, SKOperationType.SK_OPERATION_TYPE_Del);
                    }
                    break;

                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_DELCREDITGRIDTRADE_CREDITSUBJECTOPRTSEQID:
                    {
                        writeSkS16Model.WriteS16BelsaRioOprtRsp(response.OprtSequenceId, response.GridTradeID, response.OprtSuccess,
                            response.OprtErrMsg, SKOperationType.SK_OPERATION_TYPE_DelGridTrade);
                    }
                    break;

                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_MODIFYCREDITPRICEOPRSEQID:
                    {
                        writeSkS16Model.WriteS16BelsaRioOprtRsp(response.OprtSequenceId, response.GridTradeID, response.OprtSuccess,
                            response.OprtErrMsg, SKOperationType.SK_OPERATION_TYPE_ModifyPrice);
                    }
                    break;

                // Auth is the last credit case; any other credit grid flow type passes without a
                // write.
                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_AUTH_CREDITSUBJECTOPRTSEQID:
                    {
                        writeSkS16Model.WriteS16BelsaRioOprtRsp(response.OprtSequenceId, response.GridTradeID, response.OprtSuccess,
                        response.OprtErrMsg, SKOperationType.SK_OPERATION_TYPE_Auth);
                    }
                    break;
            }
        }

        /// <summary>
        /// The operation types are reused for auto-debt outcomes: UPDATE maps to ModifyPrice and
        /// NEWCONSIGNATION to NEWTACTICS.
        /// </summary>
        private void Instance_RspManageSkS21(AppResponse rsp)
        {
            // The auto-debt handler follows the S15 layout but passes AutoDebtTradeID as the item
            // id in every outcome call.
            ManageSkS21Response response = rsp as ManageSkS21Response;

            switch (response.mWorkingFlowType)
            {
                case AppWorkingFlowType.AWFT_SKWAY_ADDAUTODEBT_SESSIONPRTSEQID:
                    {
                        writeSkS21Model.WriteS21AutoDebt(response.mOrderData, false);
                    }
                    break;

                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_ADDAUTODEBT_SESSIONOPRTSEQID:
                    {
                        writeSkS21Model.WriteS21AutoDebtOprtSeqId(response.mOrderData, response.OprtType, response.OprtSequenceId);
                    }
                    break;

                // The DELETE flow maps to Del and the session DEL flow to DelGridTrade, the same
                // split the grid handlers use.
                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_DELETEAUTODEBTOPRTSEQID:
                    {
                        writeSkS21Model.WriteS21AutoDebtOprtRsp(response.OprtSequenceId, response.AutoDebtTradeID, response.OprtSuccess,
                            response.OprtErrMsg, SKOperationType.SK_OPERATION_TYPE_Del);
                    }
                    break;

                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_DELAUTODEBT_SESSIONOPRTSEQID:
                    {
                        writeSkS21Model.WriteS21AutoDebtOprtRsp(response.OprtSequenceId, response.AutoDebtTradeID, response.OprtSuccess,
                            response.OprtErrMsg, SKOperationType.SK_OPERATION_TYPE_DelGridTrade);
                    }
                    break;

                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_UPDATEAUTODEBTOPRTSEQID:
                    {
                        writeSkS21Model.WriteS21AutoDebtOprtRsp(response.OprtSequenceId, response.AutoDebtTradeID, response.OprtSuccess,
                            response.OprtErrMsg, SKOperationType.SK_OPERATION_TYPE_ModifyPrice);
                    }
                    break;

                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_AUTH_SESSIONOPRTSEQID:
                    {
                        writeSkS21Model.WriteS21AutoDebtOprtRsp(response.OprtSequenceId, response.AutoDebtTradeID, response.OprtSuccess,
                            response.OprtErrMsg, SKOperationType.SK_OPERATION_TYPE_Auth);
                    }
                    break;

                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_NEWCONSIGNATION_OPRTSEQID:
                    {
                        writeSkS21Model.WriteS21AutoDebtOprtRsp(response.OprtSequenceId, response.AutoDebtTradeID, response.OprtSuccess,
                            response.OprtErrMsg, SKOperationType.SK_OPERATION_TYPE_NEWTACTICS);
                    }
                    break;
            }
        }

        /// <summary>
        /// Error-message reports use one flow type; msgData is passed to the writer unchanged and
        /// any other flow type on this event is dropped.
        /// </summary>
        private void Instance_RspManageSkErroMsg(AppResponse rsp)
        {
            ManageSkEroMsgResponse response = rsp as ManageSkEroMsgResponse;

            switch (response.mWorkingFlowType)
            {
                case AppWorkingFlowType.AWFT_SKWAY_ERROMSG_REPORT:
                    {
                        writeSKErroMsgModel.WriteSKErroMsg(response.msgData);
                    }
                    break;
            }
        }

        /// <summary>
        /// The outcome calls pass OprtId before OprtSequenceId, the reverse of the S15/S16/S21
        /// argument order.
        /// </summary>
        private void Instance_RspManageSkS12(AppResponse rsp)
        {
            // Credit-line position-limit responses carry the record in CreditPosMan and the item
            // id in OprtId.
            ManageSkS12Response response = rsp as ManageSkS12Response;

            switch (response.mWorkingFlowType)
            {
                case AppWorkingFlowType.AWFT_SKWAY_ADDPOSMANLIMIT_LINECREDITPRTSEQID:
                    {
                        writeSkS12Model.WriteS12PosManOrder(response.CreditPosMan, false);
                    }
                    break;

                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_ADDPOSMANLIMIT_LINECREDITOPRTSEQID:
                    {
                        writeSkS12Model.WriteS12PosManOrderOprtSeqId(response.CreditPosMan, response.OprtType, response.OprtSequenceId);
                    }
                    break;

                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_DELETECREDITPOSMANLIMITOPRTSEQID:
                    {
                        writeSkS12Model.WriteS12PosManOrderOprtRsp(response.OprtId, response.OprtSequenceId, response.OprtSuccess,
                            response.OprtErrMsg, SKOperationType.SK_OPERATION_TYPE_Del);
                    }
                    break;

                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_DELPOSMANLIMIT_LINECREDITOPRTSEQID:
                    {
                        writeSkS12Model.WriteS12PosManOrderOprtRsp(response.OprtId, response.OprtSequenceId, response.OprtSuccess,
                            response.OprtErrMsg, SKOperationType.SK_OPERATION_TYPE_DelGridTrade);
                    }
                    break;

                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_UPDATECREDITPOSMANLIMITOPRTSEQID:
                    {
                        writeSkS12Model.WriteS12PosManOrderOprtRsp(response.OprtId, response.OprtSequenceId, response.OprtSuccess,
                            response.OprtErrMsg, SKOperationType.SK_OPERATION_TYPE_ModifyPrice);
                    }
                    break;

                // Erase and Auth outcomes exist here as in S15, giving this handler five outcome
                // types: Del, DelGridTrade, ModifyPrice, Erase and Auth.
                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_ERASEPOSMANLIMIT_LINECREDITOPRTSEQID:
                    {
                        writeSkS12Model.WriteS12PosManOrderOprtRsp(response.OprtId, response.OprtSequenceId, response.OprtSuccess,
                            response.OprtErrMsg, SKOperationType.SK_OPERATION_TYPE_Erase);
                    }
                    break;
                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_AUTH_LINECREDITOPRTSEQID:
                    {
                        writeSkS12Model.WriteS12PosManOrderOprtRsp(response.OprtId, response.OprtSequenceId, response.OprtSuccess,
                            response.OprtErrMsg, SKOperationType.SK_OPERATION_TYPE_Auth);
                    }
                    break;
            }
        }

        /// <summary>
        /// Same shape as the S12 handler, for cash-stock position limits.
        /// </summary>
        private void Instance_RspManageSkS11(AppResponse rsp)
        {
            // Cash-stock position limits use StockPosMan where the credit handler uses
            // CreditPosMan; the outcome calls are otherwise identical, including the OprtId-first
            // order.
            ManageSkS11Response response = rsp as ManageSkS11Response;

            switch (response.mWorkingFlowType)
            {
                case AppWorkingFlowType.AWFT_SKWAY_ADDPOSMANLIMIT_CASHSTOCKPRTSEQID:
                    {
                        writeSkS11Model.WriteS11PosManOrder(response.StockPosMan, false);
                    }
                    break;

                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_ADDPOSMANLIMIT_CASHSTOCKOPRTSEQID:
                    {
                        writeSkS11Model.WriteS11PosManOrderOprtSeqId(response.StockPosMan, response.OprtType, response.OprtSequenceId);
                    }
                    break;

                // This delete flow type lacks the CASHSTOCK part that the other S11 flows carry,
                // yet it is routed to the S11 writer with Del.
                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_DELETEPOSMANLIMITOPRTSEQID:
                    {
                        writeSkS11Model.WriteS11PosManOrderOprtRsp(response.OprtId, response.OprtSequenceId, response.OprtSuccess,
                            response.OprtErrMsg, SKOperationType.SK_OPERATION_TYPE_Del);
                    }
                    break;

                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_DELPOSMANLIMIT_CASHSTOCKOPRTSEQID:
                    {
                        writeSkS11Model.WriteS11PosManOrderOprtRsp(response.OprtId, response.OprtSequenceId, response.OprtSuccess,
                            response.OprtErrMsg, SKOperationType.SK_OPERATION_TYPE_DelGridTrade);
                    }
                    break;

                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_UPDATEPOSMANLIMITOPRTSEQID:
                    {
                        writeSkS11Model.WriteS11PosManOrderOprtRsp(response.OprtId, response.OprtSequenceId, response.OprtSuccess,
                            response.OprtErrMsg, SKOperationType.SK_OPERATION_TYPE_ModifyPrice);
                    }
                    break;

                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_ERASEPOSMANLIMIT_CASHSTOCKOPRTSEQID:
                    {
                        writeSkS11Model.WriteS11PosManOrderOprtRsp(response.OprtId, response.OprtSequenceId, response.OprtSuccess,
                            response.OprtErrMsg, SKOperationType.SK_OPERATION_TYPE_Erase);
                    }
                    break;
                // Auth closes the list; as in S12, any unlisted flow type writes nothing.
                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_AUTH_CASHSTOCKOPRTSEQID:
                    {
                        writeSkS11Model.WriteS11PosManOrderOprtRsp(response.OprtId, response.OprtSequenceId, response.OprtSuccess,
                            response.OprtErrMsg, SKOperationType.SK_OPERATION_TYPE_Auth);
                    }
                    break;
            }
        }

        /// <summary>
        /// The first three cases record operation outcomes. Data sync writes one item per message,
        /// with IsLast marking the end of the batch.
        /// </summary>
        private void Instance_RspManageSkUserDefMsg(AppResponse rsp)
        {
            // User-defined message responses carry either an operation outcome or a data-sync
            // item, and the flow type picks which of the two paths runs.
            ManageSkUserDefMsgResponse response = rsp as ManageSkUserDefMsgResponse;

            switch (response.mWorkingFlowType)
            {

                case AppWorkingFlowType.AWFT_SKWAY_MSGSK_USER_DEF_OPERATION_ADD_NEWSUSPENDORDER_PRTSEQID:
                    {
                        // Adding a suspend order is recorded with the Auth operation type, not an
                        // add type.
                        writeSkSUserModel.WriteSkUserDefMsgOprtRsp(response.OprtId, response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.SK_OPERATION_TYPE_Auth);
                    }
                    break;

                // Delete maps to Del and update to ModifyPrice, as in the grid handlers, leaving
                // the add as the one case mapped to Auth.
                case AppWorkingFlowType.AWFT_SKWAY_MSGSK_USER_DEF_OPERATION_DELETE_SUSPENDORDER_PRTSEQID:
                    {
                        writeSkSUserModel.WriteSkUserDefMsgOprtRsp(response.OprtId, response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.SK_OPERATION_TYPE_Del);
                    }
                    break;

                case AppWorkingFlowType.AWFT_SKWAY_MSGSK_USER_DEF_OPERATION_UPDATE_SUSPENDORDER_PRTSEQID:
                    {
                        writeSkSUserModel.WriteSkUserDefMsgOprtRsp(response.OprtId, response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.SK_OPERATION_TYPE_ModifyPrice);
                    }
                    break;

                case AppWorkingFlowType.AWFT_SKWAY_MSGSK_USER_DEF_DATA_SYNC_PRTSEQID:
                    {
                        // A sync item of an SKType not listed is dropped.
                        switch (response.SKType)
                        {
                            case SKUserDefMsgType.SK_USER_DEF_COND_ORDER:
                                // The second argument is always an empty string in this path.
                                writeSkSUserModel.WriteS09CondOrder(response.StockCondOrder, string.Empty, response.IsLast);
                                break;
                            // Both combined conditional-order kinds read response.CombCondOrder;
                            // only the method called tells cash-stock data apart from credit-line
                            // data.
                            case SKUserDefMsgType.SK_USER_DEF_CASH_STOCK_COMB_COND_ORDER:
                                writeSkSUserModel.WriteStkCombCondOrder(response.CombCondOrder, response.IsLast);
                                break;
                            case SKUserDefMsgType.SK_USER_DEF_CREDIT_LINE_COMB_COND_ORDER:
                                writeSkSUserModel.WriteCrtCombCondOrder(response.CombCondOrder, response.IsLast);
                                break;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Outcome calls here take no item id, only the sequence id.
        /// </summary>
        private void Instance_RspManageSkS09(AppResponse rsp)
        {
            // Cash conditional orders carry the record in StockCondOrder for both the plain add
            // and the sequence-id add.
            ManageSkS09Response response = rsp as ManageSkS09Response;

            switch (response.mWorkingFlowType)
            {
                case AppWorkingFlowType.AWFT_SKWAY_ADDCONDORDER_CASHSUBJECTCLPRTSEQID:
                    {
                        writeSkS09Model.WriteS09CondOrder(response.StockCondOrder, false);
                    }
                    break;

                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_ADDCONDORDER_CASHSUBJECTCLOPRTSEQID:
                    {
                        writeSkS09Model.WriteS09CondOrderOprtSeqId(response.StockCondOrder, response.OprtType, response.OprtSequenceId);
                    }
                    break;

                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_DELETECONDORDERCLOPRTSEQID:
                    {
                        writeSkS09Model.WriteS09CondOrderOprtRsp(response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.SK_OPERATION_TYPE_Del);
                    }
                    break;

                // The second delete kind maps to DelCondOrder here, where the grid, position-limit
                // and order handlers use DelGridTrade.
                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_DELCONDORDER_CASHSUBJECTCLOPRTSEQID:
                    {
                        writeSkS09Model.WriteS09CondOrderOprtRsp(response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.SK_OPERATION_TYPE_DelCondOrder);
                    }
                    break;

                // Modify price is the last case; no Auth or Erase outcome is handled for cash
                // conditional orders, so those flow types would write nothing.
                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_MODIFYCONDPRICECLOPRSEQID:
                    {
                        writeSkS09Model.WriteS09CondOrderOprtRsp(response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.SK_OPERATION_TYPE_ModifyPrice);
                    }
                    break;
            }
        }

        /// <summary>
        /// Credit counterpart of the S09 handler: the same five flow shapes, with CreditCondOrder
        /// as the record, the WriteS10 methods, outcomes keyed by sequence id alone and
        /// DelCondOrder for the second delete kind.
        /// </summary>
        private void Instance_RspManageSkS10(AppResponse rsp)
        {
            ManageSkS10Response response = rsp as ManageSkS10Response;

            switch (response.mWorkingFlowType)
            {

                case AppWorkingFlowType.AWFT_SKWAY_ADDCONDORDER_CREDITSUBJECTCREDPRTSEQID:
                    {
                        writeSkS10Model.WriteS10CondOrder(response.CreditCondOrder, false);
                    }
                    break;

                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_ADDCONDORDERCREDOPRTSEQID:
                    {
                        writeSkS10Model.WriteS10CondOrderOprtSeqId(response.CreditCondOrder, response.OprtType, response.OprtSequenceId);
                    }
                    break;

                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_DELETECONDORDERCREDOPRTSEQID:
                    {
                        writeSkS10Model.WriteS10CondOrderOprtRsp(response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.SK_OPERATION_TYPE_Del);
                    }
                    break;

                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_DELCONDORDER_CREDITSUBJECTCREDOPRTSEQID:
                    {
                        writeSkS10Model.WriteS10CondOrderOprtRsp(response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.SK_OPERATION_TYPE_DelCondOrder);
                    }
                    break;

                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_MODIFYCONDPRICECREDOPRSEQID:
                    {
                        writeSkS10Model.WriteS10CondOrderOprtRsp(response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.SK_OPERATION_TYPE_ModifyPrice);
                    }
                    break;
            }
        }

        /// <summary>
        /// The inquiry case passes DelAllBasket with the map. The describe query uses the overload
        /// without it.
        /// </summary>
        private void Instance_RspManageGBasket(AppResponse rsp)
        {
            // Basket responses use lower-case names for the flow type and the oprt fields, unlike
            // most handlers here.
            ManageGBasketResponse response = rsp as ManageGBasketResponse;

            switch (response.workingFlowType)
            {
                case AppWorkingFlowType.AWFT_SKWAY_INQUERY_GBASKET:
                    {
                        writeGBasketModel.WriteGBaskets(response.mGBasketMap, response.DelAllBasket);
                    }
                    break;
                // The create flow writes one basket, mTargetGBasket, with its operation type and
                // sequence id; the inquiry and describe flows write whole maps, and those maps are
                // two different fields, mGBasketMap and GBasketMap.
                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_CREATEGBASKET_INQUERYSEQID:
                    {
                        writeGBasketModel.WriteGBasketOprtSeqID(response.mTargetGBasket, response.oprtType, response.oprtSeqID);
                    }
                    break;

                case AppWorkingFlowType.AWFT_SKWAY_QUERYBASKETDESCRIBE:
                    {
                        writeGBasketModel.WriteGBaskets(response.GBasketMap);
                    }
                    break;

                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_UPDATEGBASKET_SETTINGSEQID:
                    {
                        // The operation type comes from the response rather than being fixed here.
                        writeGBasketModel.WriteGBasketOprtRsp(response.oprtSeqID, response.oprtSuccess, response.oprtErrMsg, response.oprtType);
                    }
                    break;
            }
        }

        /// <summary>
        /// Same writer type as the S05 handler but a separate instance. Several flow types fall
        /// through to one call each.
        /// </summary>
        private void Instance_RspManageSkS07(AppResponse rsp)
        {
            // Every S07 case writes through writeSkS7Model, never writeSkS5Model, even though the
            // method names carry S5.
            ManageSkS07Response response = rsp as ManageSkS07Response;

            switch (response.mWorkingFlowType)
            {
                // Four new-item flows of different kinds fall through to one write with false; S05
                // has its own four flows for its own instance.
                case AppWorkingFlowType.AWFT_SKWAY_ADDCBORD_CASHSUBJECTPRTSEQID: // 新建报单
                case AppWorkingFlowType.AWFT_SKWAY_ADDACTICSORDER_CASHSUBJECTPRTSEQID: // 新建策略委托
                case AppWorkingFlowType.AWFT_SKWAY_ADDQIOORDER_QFIIPRTSEQID:// 新建QFII单
                case AppWorkingFlowType.AWFT_SKWAY_ADDCONSIGNATION_TASKPRTSEQID: // 现金流新建盘中监控任务
                    {
                        writeSkS7Model.WriteS5CombOrder(response.mOrderData, false);
                    }
                    break;
                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_ADDORDERPRTSEQID: // 新建组合买卖报单 设置安全委托ID
                    {
                        writeSkS7Model.WriteS5CombOrderOprtSeqId(response.mOrderData, response.OprtType, response.OprtSequenceId);
                    }
                    break;

                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_RETURNORDERINSERT_CASHSUBJECT: // 返回组合买卖报单
                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_RETURNORDERINSERT_INTERIM_CASHSUBJECT: // 返回组合买卖报单(中间状态)
                    {
                        // The final and interim return flows share one call; only bIsLast tells
                        // them apart.
                        writeSkS7Model.WriteS5OrderVolume(response.mOrderVolume, response.bIsLast);
                    }
                    break;
                // Each outcome group passes response.Id as the item id and differs from the others
                // only in the operation type, so a new flow type joins a group by adding one case
                // label.
                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_AUTH_CBORD_CASHSUBJECTOPRTSEQID:  // 授权成功
                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_AUTH_ACTICSORDER_CASHSUBJECTOPRTSEQID:
                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_AUTHQFIIORDEROPRTSEQID:
                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_AUTHTASKOPRTSEQID:
                    {
                        writeSkS7Model.WriteS5CombOrderOprtRsp(response.Id, response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.SK_OPERATION_TYPE_Auth);
                    }
                    break;
                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_MODIFYORDEROPRSEQID: // 修改订单
                    {
                        // The deep-order query answers come on this flow: they are written as a
                        // query, which the deep-order query pages list.
                        writeSkS7Model.WriteDeepOrder(response.deepOrder, true, bIsLast: response.bIsLast);
                    }
                    break;
                // Reuses WriteDeepOrder with OprtErrMsg as the third argument; in the success case
                // above, naming bIsLast leaves that parameter at its default.
                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_MODIFYORDERFAIL: // 修改订单失败
                    {
                        writeSkS7Model.WriteDeepOrder(response.deepOrder, true, response.OprtErrMsg, bIsLast: response.bIsLast);
                    }
                    break;

                // DELETEORDERRESULT flows map to Del and DELORDERRESULT flows below to
                // DelGridTrade; the names differ by only a few letters, so check the group before
                // adding a flow type.
                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_DELETEORDERRESULT_CASHCONSIGNATION:
                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_DELETEORDERRESULT_QFIIORDER:
                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_DELETEORDERRESULT_CASHORDER:// 撤销订单成功
                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_DELETEORDERRESULT_CASHACTICS:
                    {
                        writeSkS7Model.WriteS5CombOrderOprtRsp(response.Id, response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.SK_OPERATION_TYPE_Del);
                    }
                    break;

                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_MODIFYORDERRESULT_CASHCONSIGNATION:
                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_MODIFYORDERRESULT_QFIIORDER:
                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_MODIFYORDERRESULT_CASHORDER:
                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_MODIFYORDERRESULT_CASHACTICS:
                    {
                        writeSkS7Model.WriteS5CombOrderOprtRsp(response.Id, response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.SK_OPERATION_TYPE_ModifyPrice);
                    }
                    break;

                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_DELORDERRESULT_CASHCONSIGNATION:
                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_DELORDERRESULT_QFIIORDER:
                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_DELORDERRESULT_CASHORDER:
                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_DELORDERRESULT_CASHACTICS:
                    {
                        writeSkS7Model.WriteS5CombOrderOprtRsp(response.Id, response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.SK_OPERATION_TYPE_DelGridTrade);
                    }
                    break;

                // Erase results form the last group; each group covers consignation, QFII, cash
                // order and cash tactics variants.
                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_ERASEORDERRESULT_CASHCONSIGNATION:
                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_ERASEORDERRESULT_QFIIORDER:
                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_ERASEORDERRESULT_CASHORDER: // 删除报单（注销）成功
                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_ERASEORDERRESULT_CASHACTICS:
                    {
                        writeSkS7Model.WriteS5CombOrderOprtRsp(response.Id, response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.SK_OPERATION_TYPE_Erase);
                    }
                    break;
            }
        }

        /// <summary>
        /// The four new-order kinds share one write, and each outcome group of four maps to one
        /// operation type.
        /// </summary>
        private void Instance_RspManageSkS05(AppResponse rsp)
        {
            // Every case here writes through writeSkS5Model; S07 flows go to the other instance.
            ManageSkS05Response response = rsp as ManageSkS05Response;

            switch (response.mWorkingFlowType)
            {
                case AppWorkingFlowType.AWFT_SKWAY_ADDCBORD_NORMALPRTSEQID: // 新建报单
                case AppWorkingFlowType.AWFT_SKWAY_ADDACTICSORDER_CASHACTICSPRTSEQID: // 新建策略委托
                case AppWorkingFlowType.AWFT_SKWAY_ADDORDER_REPO_INTERESTPRTSEQID: // 新建分红再投资委托
                case AppWorkingFlowType.AWFT_SKWAY_ADDCONSIGNATION_ORDERTASKPRTSEQID: // 新建篮子交易任务
                    {
                        writeSkS5Model.WriteS5CombOrder(response.mOrderData, false);
                    }
                    break;

                // Only the cash-subject add-order sequence flow uses WriteS5CombOrderOprtSeqId;
                // QFII orders have their own sequence-id method below, taking mQfiiOrder.
                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_ADDORDERCASHSUBJECTPRTSEQID: // 新建组合买卖报单 设置安全委托ID
                    {
                        writeSkS5Model.WriteS5CombOrderOprtSeqId(response.mOrderData, response.OprtType, response.OprtSequenceId);
                    }
                    break;

                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_ADDQFIIORDERPRTSEQID:  //QFII订单
                    {
                        writeSkS5Model.WriteQFIIOrderOprtSeqId(response.mQfiiOrder, response.OprtType, response.OprtSequenceId);
                    }
                    break;

                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_RETURNORDERINSERT: // 返回组合买卖报单
                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_RETURNORDERINSERT_INTERIM:// 返回组合买卖报单(中间状态)
                    {
                        writeSkS5Model.WriteS5OrderVolume(response.mOrderVolume, response.bIsLast);
                    }
                    break;
                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_RETURNORDERINSERT_INTERIM_DOUBLE: // 返回组合买卖报单(中间状态)
                    {
                        // The DOUBLE interim flow uses the overload without bIsLast, unlike the
                        // two cases above.
                        writeSkS5Model.WriteS5OrderVolume(response.mOrderVolume);
                    }
                    break;

                // QFII returns write mQfiiOrder with bIsLast through a dedicated method, while S07
                // routes its QFII new-order flow through WriteS5CombOrder instead.
                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_RETURNQFIIORDERINSERT:
                    {
                        writeSkS5Model.WriteQFIIOrder(response.mQfiiOrder, response.bIsLast);
                    }
                    break;

                // The four outcome groups mirror those of S07, with CORD, ONLYORDER, ONLYACTICS
                // and CONSIGNATION variants in place of its cash-subject ones, and response.Id as
                // the item id.
                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_AUTH_NORMALOPRTSEQID: // 授权成功
                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_AUTH_CASHACTICSOPRTSEQID:
                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_AUTH_REPO_INTEREST_OPRTSEQID:
                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_AUTH_ORDERTASKOPRTSEQID:
                    {
                        writeSkS5Model.WriteS5CombOrderOprtRsp(response.Id, response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.SK_OPERATION_TYPE_Auth);
                    }
                    break;

                // As in S07, DELETEORDERRESULT maps to Del and DELORDERRESULT to DelGridTrade.
                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_DELETEORDERRESULT_CORD: // 撤销订单成功
                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_DELETEORDERRESULT_ONLYORDER:
                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_DELETEORDERRESULT_ONLYACTICS:
                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_DELETEORDERRESULT_CONSIGNATION:
                    {
                        writeSkS5Model.WriteS5CombOrderOprtRsp(response.Id, response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.SK_OPERATION_TYPE_Del);
                    }
                    break;
                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_MODIFYORDERRESULT_CORD:
                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_MODIFYORDERRESULT_ONLYORDER:
                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_MODIFYORDERRESULT_ONLYACTICS:
                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_MODIFYORDERRESULT_CONSIGNATION:
                    {
                        writeSkS5Model.WriteS5CombOrderOprtRsp(response.Id, response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.SK_OPERATION_TYPE_ModifyPrice);
                    }
                    break;
                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_DELORDERRESULT_CORD:
                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_DELORDERRESULT_ONLYORDER:
                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_DELORDERRESULT_ONLYACTICS:
                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_DELORDERRESULT_CONSIGNATION:
                    {
                        writeSkS5Model.WriteS5CombOrderOprtRsp(response.Id, response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.SK_OPERATION_TYPE_DelGridTrade);
                    }
                    break;
                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_ERASEORDERRESULT_CORD: // 删除报单（注销）成功
                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_ERASEORDERRESULT_ONLYORDER:
                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_ERASEORDERRESULT_ONLYACTICS:
                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_ERASEORDERRESULT_CONSIGNATION:
                    {
                        writeSkS5Model.WriteS5CombOrderOprtRsp(response.Id, response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.SK_OPERATION_TYPE_Erase);
                    }
                    break;
            }
        }

        /// <summary>
        /// Routes transfer and balance data by source and account kind. Each write passes isLast,
        /// and most also pass the flow type so the writer can tell the fields apart.
        /// </summary>
        private void Instance_RspManageDeposite(AppResponse rsp)
        {
            // Deposit responses keep the flow type in lower-case workingFlowType and the payload
            // in one of several source-specific fields, so each case reads only the field of its
            // source.
            ManageDepositeResponse response = rsp as ManageDepositeResponse;

            switch (response.workingFlowType)
            {
                // Seven CTP flow types fall through to one call that receives the flow type
                // itself, so which value each message fills is settled inside WriteCtpDeposite
                // rather than by separate cases here.
                case AppWorkingFlowType.AWFT_SKWAY_LASTTOCTPBALANCE:
                case AppWorkingFlowType.AWFT_SKWAY_LASTTOCTPCURR: // 上期所现金
                case AppWorkingFlowType.AWFT_SKWAY_LASTTOCTPOUTQUOTA: // 上期所可转出资金
                case AppWorkingFlowType.AWFT_SKWAY_LASTTOCTPINQUOTA: // 上期所可转入资金
                case AppWorkingFlowType.AWFT_SKWAY_LASTTOCTPLASTBALANCE: // 上期所期初可取
                case AppWorkingFlowType.AWFT_SKWAY_LASTTOCTPBANKOUTQUOTA:
                case AppWorkingFlowType.AWFT_SKWAY_LASTTOCTPBANKINQUOTA:
                        {
                            writeDepositeModel.WriteCtpDeposite(response.ctpTransfer, response.isLast, response.workingFlowType);
                        }
                        break;

                    // The four stock transfer flows share WriteToraDeposite in the same way,
                    // reading toraTransfer and passing the flow type.
                    case AppWorkingFlowType.AWFT_SKWAY_LASTTOSTOCKBALANCE://获取股票账户和信用账户 转账剩余金额、银行账户余额、转账可用数量
                    case AppWorkingFlowType.AWFT_LASTTOSTOCKQUOTA:
                    case AppWorkingFlowType.AWFT_SKWAY_LASTTOSTOCKCURR: // 股票业务账户
                    case AppWorkingFlowType.AWFT_SKWAY_LASTTOSCURRQUOTA:
                        {
                            writeDepositeModel.WriteToraDeposite(response.toraTransfer, response.isLast, response.workingFlowType);
                        }
                        break;

                    // Stock withdrawable cash has its own CQC write, though it reads the same
                    // toraTransfer field and passes the flow type too.
                    case AppWorkingFlowType.AWFT_SKWAY_LASTTOSTOCKCASH:  //股票账户余额可取
                        {
                            writeDepositeModel.WriteToraCQCDeposite(response.toraTransfer, response.isLast, response.workingFlowType);
                        }
                        break;

                    case AppWorkingFlowType.AWFT_SKWAY_LASTTOCTPBANKINFO:
                        {
                            // A missing ctpTransfer skips the write. This break leaves the switch.
                            if (response.ctpTransfer == null)
                            {
                                break;
                            }

                            // Only bank id, account id and currency are taken from ctpTransfer
                            // here; the balance for an account is written by the BANKBALANCE case,
                            // which updates by BankAccountId.
                            writeDepositeModel.AddCtpBankInfo(response.ctpTransfer.BankId, response.ctpTransfer.BankAccountId,
                                response.ctpTransfer.CurrencyId, response.isLast);
                        }
                        break;

                    // Unlike the bank-info cases, no null check precedes this call, so this flow
                    // must always carry ctpTransfer.
                    case AppWorkingFlowType.AWFT_SKWAY_LASTTOCTPBANKBALANCE:
                        {
                            writeDepositeModel.UpdateCtpBankBalance(response.ctpTransfer.BankAccountId, 
                                response.ctpTransfer.BankBalance, response.isLast);
                        }
                        break;

                    case AppWorkingFlowType.AWFT_SKWAY_LASTTOSTOCKBANKINFO://获取股票账户和信用账户银行账户余额
                        {
                            // A missing toraTransfer skips the bank-balance update.
                            if (response.toraTransfer == null)
                            {
                                break;
                            }

                            writeDepositeModel.UpdateToraBankBalance(response.toraTransfer, response.isLast);
                        }
                        break;
                    // Same null guard as the stock bank info; the credit bank balance is read from
                    // toraTransfer too, not from a credit-specific field.
                    case AppWorkingFlowType.AWFT_SKWAY_LASTTOCREDITBANKINFO://获取信用账户银行账户余额
                        {
                            if (response.toraTransfer == null)
                            {
                                break;
                            }

                            writeDepositeModel.UpdateCreditBankBalance(response.toraTransfer, response.isLast);
                        }
                        break;

                    case AppWorkingFlowType.AWFT_SKWAY_LASTCREDITTOC://获取信用账户和内部账户的转账剩余金额、银行账户余额、转账可用数量
                    case AppWorkingFlowType.AWFT_LASTCREDITQUOTA:
                    case AppWorkingFlowType.AWFT_SKWAY_LASTCREDITCURR:
                    case AppWorkingFlowType.AWFT_SKWAY_LASTCREDITINQUOTA:
                        {
                            // A bankFund exactly equal to -100.0f skips the write. The comparison
                            // is exact float equality, so any other value, however close, is
                            // written.
                            if (response.bankFund == -100.0f)
                            {
                                break;
                            }
                            writeDepositeModel.WriteCreditDeposite(response.toraTransfer, response.isLast, response.workingFlowType);
                        }
                        break;

                    // The same -100.0f skip guards the credit withdrawable write, which reads
                    // toraTransfer and passes the flow type.
                    case AppWorkingFlowType.AWFT_SKWAY_LASTCREDITCASH:
                        {
                            if (response.bankFund == -100.0f)
                            {
                                break;
                            }
                            writeDepositeModel.WriteCreditCQCDeposite(response.toraTransfer, response.isLast, response.workingFlowType);
                        }
                        break;

                    case AppWorkingFlowType.AWFT_SKWAY_SHAREFUNDS_STOCK:
                        {
                            // The same data updates the fund balance (true marks the stock side)
                            // and then the stock asset.
                            writeDepositeModel.UpdateJZFundBalance(response.toraZJDepositeData, true);
                            // The stock asset write takes only the share-funds data, with no
                            // is-last flag.
                            writeAssetModel.WriteToraAsset(response.toraZJDepositeData);
                        }
                        break;

                    case AppWorkingFlowType.AWFT_SKWAY_SHAREFUNDS_CREDIT:
                        {
                            // false marks the credit side. The credit asset is written from the
                            // same data.
                            writeDepositeModel.UpdateJZFundBalance(response.toraZJDepositeData, false);
                            writeAssetModel.WriteCreditAsset(response.toraZJDepositeData);
                        }
                        break;
                    // The three option transfer flows read toraOptionTransfer and pass the flow
                    // type, like the CTP and stock groups.
                    case AppWorkingFlowType.AWFT_SKWAY_LASTOPTIONTOCTPBALANCE:
                    case AppWorkingFlowType.AWFT_SKWAY_LASTOPTIONTOCTPOUTQUOTA:
                    case AppWorkingFlowType.AWFT_SKWAY_LASTOPTIONTOCTPINQUOTA:
                        {
                            writeDepositeModel.WriteOptionDeposite(response.toraOptionTransfer, response.isLast, response.workingFlowType);
                        }
                        break;

                    // The option withdrawable write takes no flow type, unlike the three option
                    // transfer flows above.
                    case AppWorkingFlowType.AWFT_SKWAY_LASTOPTIONTOCTPLASTBALANCE:
                        {
                            writeDepositeModel.WriteOptionCQCDeposite(response.toraOptionTransfer, response.isLast);
                        }
                        break;

                    case AppWorkingFlowType.AWFT_SKWAY_SHAREFUNDS_OPTION:
                        {
                            // The option fund balance and option asset are both written from
                            // optionZJDepositeData.
                            writeDepositeModel.UpdateOptionJZFundBalance(response.optionZJDepositeData);
                            writeAssetModel.WriteOptionAsset(response.optionZJDepositeData);
                        }
                        break;

                    // This flow updates the option bank balance rather than going through
                    // WriteOptionDeposite, and it also reads toraOptionTransfer.
                    case AppWorkingFlowType.AWFT_SKWAY_LASTOPTIONTOCTPCURR:
                        {
                            writeDepositeModel.UpdateOptionBankBalance(response.toraOptionTransfer, response.isLast);
                        }
                        break;
            }
        }

        /// <summary>
        /// In the if/else chain the first match wins, and any other flow type is ignored.
        /// </summary>
        private void Instance_RspManageSkS04(AppResponse rsp)
        {
            // S04 responses name the flow WorkingFlowType and carry basket, order and spot-basket
            // data in separate fields.
            ManageSkS04Response response = rsp as ManageSkS04Response;

            if (AppWorkingFlowType.AWFT_SKWAY_INQUERY_SPOTBASKET == response.WorkingFlowType)
            {
                writeSkS4Model.WriteS4Basket(response.basketColl);
            }

            else if (AppWorkingFlowType.AWFT_SKWAY_INQUERY_CASHSUBJECT == response.WorkingFlowType)
            {
                // The cash-subject inquiry pages with isDataLast, while the spot-basket inquiry
                // above writes basketColl in one call.
                writeSkS4Model.WriteS4Order(response.orderData, response.isDataLast);
            }

            else if (AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_CREATESPOTBASKET_INQUIRYSEQID == response.WorkingFlowType)
            {
                // The two sequence-id flows write one spot basket or one order with the response's
                // OprtType and sequence id.
                writeSkS4Model.WriteS4BasketOprtSeqId(response.spotBasketData, response.OprtType, response.OprtSequenceId);
            }

            else if (AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_CHANGECASHSUBJECT_PRTSEQID == response.WorkingFlowType)
            {
                writeSkS4Model.WriteS4OrderOprtSeqId(response.orderData, response.OprtType, response.OprtSequenceId);
            }
        }

        /// <summary>
        /// Queries write collections or paged items with an is-last flag. Operation flows tie the
        /// data to the sequence id.
        /// </summary>
        private void Instance_RspManageSkS01(AppResponse rsp)
        {
            ManageSkS01Response response = rsp as ManageSkS01Response;

            switch(response.WorkingFlowType)
            {
                // The three operation flows each pass a different record, S1SpotBasketData,
                // S1InstData or S1OrderData, with the same OprtType and sequence id.
                case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_MODIFYCASHACC_SESSIONOPRTSEQID: 
                        {
                            writeSkS1Model.WriteS1SpotBasketOprtSequenceId(response.S1SpotBasketData, response.OprtType, response.OprtSequenceId);
                        }
                        break;

                    case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_SETACCGROUP_SESSIONOPRTSEQID: 
                        {
                            writeSkS1Model.WriteS1InstOprtSequenceId(response.S1InstData, response.OprtType, response.OprtSequenceId);
                        }
                        break;

                    case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_CREATECASHACG_SESSIONOPRTSEQID: 
                        {
                            writeSkS1Model.WriteS1OrderOprtSequenceId(response.S1OrderData, response.OprtType, response.OprtSequenceId);
                        }
                        break;

                    // The group and group-set queries write whole collections in one call; the
                    // cash and fee queries below page with their own is-last flags.
                    case AppWorkingFlowType.AWFT_SKWAY_QUERYACCGROUP:
                        {
                            writeSkS1Model.WriteS1SpotBasket(response.S1SpotBasketDataColl);
                        }
                        break;

                    case AppWorkingFlowType.AWFT_SKWAY_QUERYACCGROUPSET:
                        {
                            writeSkS1Model.WriteS1Inst(response.S1InstDataColl);
                        }
                        break;

                    case AppWorkingFlowType.AWFT_SKWAY_QUERYCASHACG:
                        {
                            writeSkS1Model.WriteS1Order(response.S1OrderData, response.S1OrderIsLast);
                        }
                        break;

                    // Fees use S1FeeParam for query pages and S1FeeData for the modify operation,
                    // two different fields of the response.
                    case AppWorkingFlowType.AWFT_SKWAY_QUERYFEESUBJECT:
                        {
                            writeSkS1Model.WriteS1FeeParam(response.S1FeeParam, response.S1FeeIsLast);
                        }
                        break;

                    case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_MODIFYFEE_SESSIONOPRTSEQID: 
                        {
                            writeSkS1Model.WriteS1FeeOprtSequenceId(response.S1FeeData, response.OprtType, response.OprtSequenceId);
                        }
                        break;
                }    
        }

        /// <summary>
        /// Mirrors the S01 routing through the S06 writer instance. It also has an instrument-basis
        /// case, which S01 handles in its basis handler.
        /// </summary>
        private void Instance_RspManageSkS06(AppResponse rsp)
        {
            // The S06 response type exposes the same S1 member names as the S01 one, so both
            // handlers pass the same kinds of records; only the writer instance differs.
            ManageSkS06Response response = rsp as ManageSkS06Response;
            switch(response.WorkingFlowType)
            {

                    case AppWorkingFlowType.AWFT_SKWAY_QUERYACCGROUPSETDESCRIBE:
                        {
                            writeSkS6Model.WriteS1Inst(response.S1InstDataColl);
                        }
                        break;

                    case AppWorkingFlowType.AWFT_SKWAY_QUERYACCGROUPSUMTIMEDETAILDESCRIBE:
                        {
                            writeSkS6Model.WriteS1InstBasis(response.S1InstData);
                        }
                        break;

                    case AppWorkingFlowType.AWFT_SKWAY_QUERYSPOTBASKETDESCRIBE:
                        {
                            writeSkS6Model.WriteS1SpotBasket(response.S1SpotBasketDataColl);
                        }
                        break;
                    case AppWorkingFlowType.AWFT_SKWAY_QUERYCASHACGDESCRIBE:
                        {
                            writeSkS6Model.WriteS1Order(response.S1OrderData, response.S1OrderIsLast);
                        }
                        break;

                    case AppWorkingFlowType.AWFT_SKWAY_QUERYFEESUBJECTDESCRIBE:
                        {
                            writeSkS6Model.WriteS1FeeParam(response.S1FeeParam, response.S1FeeIsLast);
                        }
                        break;
                    case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_MODIFYFEEDESCRIBESEQID:
                        {
                            writeSkS6Model.WriteS1FeeOprtSequenceId(response.S1FeeData, response.OprtType, response.OprtSequenceId);
                        }
                        break;

                    case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_MODIFYCASHACCDESCRIBE_SESSIONOPRTSEQID:
                        {
                            writeSkS6Model.WriteS1SpotBasketOprtSequenceId(response.S1SpotBasketData, response.OprtType, response.OprtSequenceId);
                        }
                        break;  
                    case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_SETACCGROUPDESCRIBE_SESSIONOPRTSEQID: 
                        {
                            writeSkS6Model.WriteS1InstOprtSequenceId(response.S1InstData, response.OprtType, response.OprtSequenceId);
                        }
                        break;

                    case AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_CREATECASHACGDESCRIBE_SESSIONOPRTSEQ_ID: 
                        {
                            writeSkS6Model.WriteS1OrderOprtSequenceId(response.S1OrderData, response.OprtType, response.OprtSequenceId);
                        }
                        break;
            }
        }

        /// <summary>
        /// Only the instrument id and basis value are passed on, not the whole record.
        /// </summary>
        private void Instance_RtnManageSkS03Basis(AppResponse rsp)
        {
            // Takes ManageSkS03Response, the same response type as the S03 query handler, arriving
            // on its own event.
            ManageSkS03Response response = rsp as ManageSkS03Response;

            if (AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_INSTCALBASIS == response.WorkingFlowType)
            {
                // S3InstData is read directly, so the basis flow must always carry it.
                writeSkS3Model.WriteS3InstBasis(response.S3InstData.szInstrumentID, response.S3InstData.dBasis);
            }
        }

        /// <summary>
        /// Routes market-subscription responses by source: CTP, Tora and option depth markets each
        /// write their collection, and the two CQC flows write ETF calculation data.
        /// </summary>
        private void Instance_RspManageApiMarketSubscription(AppResponse rsp)
        {
            ManageApiMarketSubscriptionResponse response = rsp as ManageApiMarketSubscriptionResponse;

            switch (response.WorkingFlowType)
            {
                case AppWorkingFlowType.AWFT_MARKET_BEINGCTP:
                    {
                        writeMarketModel.WriteCtpDepthMarket(response.CtpMarketColl);
                    }
                    break;
                case AppWorkingFlowType.AWFT_MARKET_BEINGTORA:
                    {
                        writeMarketModel.WriteToraDepthMarket(response.ToraMarketColl);
                    }
                    break;
                case AppWorkingFlowType.AWFT_PUBLIC_CQC:
                    {
                        // The map's values are copied into a list before writing, in the
                        // dictionary's enumeration order.
                        writeMarketModel.WrCQCETFCalc(response.CQCETFCalculationMap.Values.ToList());
                    }
                    break;
                // The min-ETF case pages with IsLast, while the full CQC case above writes all map
                // values in one call.
                case AppWorkingFlowType.AWFT_PUBLIC_CQC_MINETF:
                    {
                        writeMarketModel.WrCQCMinETFCalc(response.AppMinETFCalcData, response.IsLast);
                    }
                    break;
                case AppWorkingFlowType.AWFT_MARKET_BEINGOPTION:
                    {
                        writeMarketModel.WriteOptionDepthMarket(response.OptionMarketColl);
                    }
                    break;
            }
        }

        /// <summary>
        /// Two S03 queries page instrument and order data with their own is-last flags, and two
        /// operation returns write the same records with OprtType and sequence id; any other flow
        /// type, the basis flow included, writes nothing here.
        /// </summary>
        private void Instance_RspManageSkS03(AppResponse rsp)
        {
            ManageSkS03Response response = rsp as ManageSkS03Response;

            if (AppWorkingFlowType.AWFT_SKWAY_INQUERY_INSTCAL == response.WorkingFlowType)
            {
                writeSkS3Model.WriteS3Inst(response.S3InstData, response.S3InstIsLast);
            }

            else if (AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_RETURNINSTCAL_PRTSEQID == response.WorkingFlowType)
            {
                writeSkS3Model.WriteS3InstOprtSequenceId(response.S3InstData, response.OprtType, response.OprtSequenceId);
            }

            else if (AppWorkingFlowType.AWFT_SKWAY_INQUERY_CASHPROFITLABEL == response.WorkingFlowType)
            {
                writeSkS3Model.WriteS3Order(response.S3OrderData, response.S3OrderIsLast);
            }

            else if (AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_RETURNCHANGECASHSUBJECT_PRTSEQID == response.WorkingFlowType)
            {
                writeSkS3Model.WriteS3OrderOprtSequenceId(response.S3OrderData, response.OprtType, response.OprtSequenceId);
            }
        }

        /// <summary>
        /// Orders, trades, conditional orders, transfers and option events each go to their own
        /// trade-writer call. Some of these calls take IsLast and some do not.
        /// </summary>
        private void Instance_RtnManageTrade(AppResponse rsp)
        {
            // The trade response carries one payload field per kind; each case reads only the
            // field matching its flow type.
            ManageTradeResponse response = rsp as ManageTradeResponse;

            switch (response.WorkingFlowType)
            {
                // The CTP order write takes no IsLast, while the Tora order variants below each
                // pass it.
                case AppWorkingFlowType.AWFT_STOCK_BEINGCTP:
                    {
                        writeTradeModel.WriteCtpOrder(response.ctpOrder);
                    }
                    break;

                case AppWorkingFlowType.AWFT_STOCK_BEINGTORA:
                    {
                        writeTradeModel.WriteToraOrder(response.toraOrder, response.IsLast);
                    }
                    break;

                
                // The plain, ERO and CQC Tora order flows all read toraOrder and differ only in
                // the method called.
                case AppWorkingFlowType.AWFT_STOCK_BEINGTORA_ERO:
                    {
                        writeTradeModel.WriteToraEroOrder(response.toraOrder, response.IsLast);
                    }
                    break;

                case AppWorkingFlowType.AWFT_STOCK_BEINGTORA_CQC:
                    {
                        writeTradeModel.WriteToraCQCOrder(response.toraOrder, response.IsLast);
                    }
                    break;

                // CTP trades update no position here, unlike the Tora and credit trade cases
                // below.
                case AppWorkingFlowType.AWFT_STOCK_CONCLUDECTP:
                    {
                        writeTradeModel.WriteCtpTrade(response.ctpTrade);
                    }
                    break;

                case AppWorkingFlowType.AWFT_STOCK_CONCLUDETORA:
                    {
                        // A concluded trade is written as a trade and then applied to positions,
                        // trade first.
                        writeTradeModel.WriteToraTrade(response.toraTrade, response.IsLast);
                        writePositionModel.WriteToraPosition(response.toraTrade);
                    }
                    break;

                case AppWorkingFlowType.AWFT_STOCK_CONCLUDETORA_CQC:
                    {
                        // The CQC variant also updates the CQC position after the trade.
                        writeTradeModel.WriteToraCQCTrade(response.toraTrade, response.IsLast);
                        writePositionModel.WriteCQCToraPosition(response.toraTrade);
                    }
                    break;

                // The insert-order flow writes response.requestMap, a separate field from the
                // order records.
                case AppWorkingFlowType.AWFT_SKWAY_MSGINSERTORDER:
                    {

                        writeTradeModel.WriteSkywayRequestMap(response.requestMap);
                    }
                    break;

                case AppWorkingFlowType.AWFT_STOCK_STOCKCONDORDER:
                    {
                        writeTradeModel.WriteToraCondOrder(response.toraCondOrder);
                    }
                    break;

                // Credit flow names use both the CREADIT and CREDIT spellings, so match each case
                // to the exact enum member. Credit orders read mCreditOrder, and only the CQC
                // variant passes IsLast.
                case AppWorkingFlowType.AWFT_CREADIT_BEING:
                    {
                        writeTradeModel.WriteCreditOrder(response.mCreditOrder);
                    }
                    break;

                case AppWorkingFlowType.AWFT_CREDIT_BEING_ERO:
                    {
                        writeTradeModel.WriteCreditEroOrder(response.mCreditOrder);
                    }
                    break;

                case AppWorkingFlowType.AWFT_CREDIT_BEING_CQC:
                    {
                        writeTradeModel.WriteCreditCQCOrder(response.mCreditOrder, response.IsLast);
                    }
                    break;

                case AppWorkingFlowType.AWFT_CREADIT_CONCLUDE:
                    {
                        // A credit trade also updates the credit position.
                        writeTradeModel.WriteCreditTrade(response.mCreditTrade);
                        writePositionModel.WriteCreditPosition(response.mCreditTrade);
                    }
                    break;

                // The credit CQC trade passes IsLast to the trade writer only, then updates the
                // CQC credit position, in the same order as the Tora CQC case.
                case AppWorkingFlowType.AWFT_CREDIT_CONCLUDE_CQC:
                    {
                        writeTradeModel.WriteCreditCQCTrade(response.mCreditTrade, response.IsLast);
                        writePositionModel.WriteCQCCreditPosition(response.mCreditTrade);
                    }
                    break;

                // Credit conditional orders are written through WriteCreditCondTrade from
                // mCreditCondOrder.
                case AppWorkingFlowType.AWFT_CREDIT_LINECONTCONDORDER:
                    {
                        writeTradeModel.WriteCreditCondTrade(response.mCreditCondOrder);
                    }
                    break;

                case AppWorkingFlowType.AWFT_CREDIT_BEINGTRANSFER:
                    {
                        writeTradeModel.WriteCreditTransfer(response.mCreditTransfer);
                    }
                    break;

                case AppWorkingFlowType.AWFT_CREDIT_BEINGTRANSFER_CQC:
                    {
                        writeTradeModel.WriteCreditCQCTransfer(response.mCreditTransfer);
                    }
                    break;

                // This stock time-period flow is written as a credit debt extension from
                // mCreditDebtExtend.
                case AppWorkingFlowType.AWFT_STOCK_CONDORDERTIMEPERIOD:
                    {
                        writeTradeModel.WriteCreditDebtExtend(response.mCreditDebtExtend);
                    }
                    break;

            #region 期权CQC交割
                // Option orders and trades update no position in this handler, even on the CQC
                // flows; option positions are written by the position handler's own cases.
                case AppWorkingFlowType.AWFT_OPTION_BEINGTORA:
                    {
                        writeTradeModel.WriteOptionOrder(response.toraOptionOrder);
                    }
                    break;
                case AppWorkingFlowType.AWFT_OPTION_BEINGTORA_CQC:
                    {
                        writeTradeModel.WriteOptionCQCOrder(response.toraOptionOrder, response.IsLast);
                    }
                    break;

                case AppWorkingFlowType.AWFT_OPTION_CONCLUDETORA:
                    {
                        writeTradeModel.WriteOptionTrade(response.toraOptionTrade);
                    }
                    break;
                case AppWorkingFlowType.AWFT_OPTION_CONCLUDETORA_CQC:
                    {
                        writeTradeModel.WriteOptionCQCTrade(response.toraOptionTrade, response.IsLast);
                    }
                    break;
                // Exercise, lock and combination orders each have their own field and method, and
                // none of them passes IsLast.
                case AppWorkingFlowType.AWFT_OPTION_EXERCISEORDER:
                    {
                        writeTradeModel.WriteOptionExercise(response.toraOptionExercise);
                    }
                    break;

                case AppWorkingFlowType.AWFT_OPTION_LOCKORDER:
                    {
                        writeTradeModel.WriteOptionLock(response.toraOptionLock);
                    }
                    break;
                case AppWorkingFlowType.AWFT_OPTION_COMBORDER:
                    {
                        writeTradeModel.WriteOptionCombOrder(response.toraOptionCombOrder);
                    }
                    break;
                #endregion
            }
        }

        /// <summary>
        /// Position, investor, fee, fund-flow and transfer-detail queries. Most pass bIsLast so the
        /// writer can tell when the batch ends.
        /// </summary>
        private void Instance_RspManageQueryPosition(AppResponse rsp)
        {
            ManageQueryPositionResponse response = rsp as ManageQueryPositionResponse;

            switch (response.WorkingFlowType)
            {
                // The plain, CQC and repo flows for the stock account all pass bIsLast along with
                // their record.
                case AppWorkingFlowType.AWFT_STOCK_INQUERYHISPOSITIONCTP:
                    {
                        writePositionModel.WriteCtpPosition(response.ctpPosition, response.bIsLast);
                    }
                    break;

                case AppWorkingFlowType.AWFT_STOCK_INQUERYHISPOSITIONTORA:
                    {
                        writePositionModel.WriteToraPosition(response.toraPosition, response.bIsLast);
                    }
                    break;

                case AppWorkingFlowType.AWFT_STOCK_INQUERYHISPOSITIONTORA_CQC:
                    {
                        writePositionModel.WriteCQCToraPosition(response.toraPosition, response.bIsLast);
                    }
                    break;
                case AppWorkingFlowType.AWFT_STOCK_BEING_REPODUEAVOIDINTEREST_TORA:
                    {
                        writePositionModel.WriteToraPrematurityRepoOrder(response.repoOrderData, response.bIsLast);
                    }
                    break;

                case AppWorkingFlowType.AWFT_STOCK_BEING_REPODUEAVOIDINTEREST_TORA_CQC:
                    {
                        writePositionModel.WriteCQCPrematurityRepoOrder(response.repoOrderData, response.bIsLast);
                    }
                    break;

                case AppWorkingFlowType.AWFT_STOCK_QUERYINVESTOR:
                    {
                        // Investor and fee cases use a fresh WriteInvestorModel per message.
                        new WriteInvestorModel().WriteStockInvestor(response.mStockInvestor);
                    }
                    break;

                case AppWorkingFlowType.AWFT_CREDIT_QUERYINVESTOR:
                    {
                        // The credit investor is read from mStockInvestor, the same field as the
                        // stock case.
                        new WriteInvestorModel().WriteCreditInvestor(response.mStockInvestor);
                    }
                    break;

                // The option investor reads optionInvestor, its own field, unlike the stock and
                // credit investor cases.
                case AppWorkingFlowType.AWFT_OPTION_QUERYINVESTOR:
                    {
                        new WriteInvestorModel().WriteOptionInvestor(response.optionInvestor);
                    }
                    break;
            #region 期权CQC交割
                case AppWorkingFlowType.AWFT_OPTION_INQUERYHISPOSITIONTORA:
                    {
                        writePositionModel.WriteOptionPosition(response.toraOptionPosition, response.bIsLast);
                    }
                    break;
                case AppWorkingFlowType.AWFT_OPTION_INQUERYHISPOSITIONTORA_CQC:
                    {
                        writePositionModel.WriteOptionCQCPosition(response.toraOptionPosition, response.bIsLast);
                    }
                    break;
                case AppWorkingFlowType.AWFT_OPTION_INQUERYLOCKPOSITION:
                    {
                        writePositionModel.WriteOptionLockPosition(response.optionLockPosition, response.bIsLast);
                    }
                    break;
                case AppWorkingFlowType.AWFT_OPTION_INQUERYCOMBPOSITION:
                    {
                        writePositionModel.WriteOptionCombPosition(response.toraOptionCombPosition, response.bIsLast);
                    }
                    break;
                case AppWorkingFlowType.AWFT_OPTION_INQUERYCOMBPOSITIONDETAIL:
                    {
                        writePositionModel.WriteOptionCombPositionDetail(response.toraOptionCombPositionDetail, response.bIsLast);
                    }
                    break;

                #endregion

                // IPO info goes through the position writer, while IPO quota and result queries go
                // through the asset writer in the trading-account handler.
                case AppWorkingFlowType.AWFT_IPO_QUERYINFOTORA:
                    {
                        writePositionModel.WriteIPOInfo(response.rspData, response.bIsLast);
                    }
                    break;

                case AppWorkingFlowType.AWFT_CREADIT_INQUERYHISPOSITION:
                    {
                        writePositionModel.WriteCreditPosition(response.mCreditPosition, response.bIsLast);
                    }
                    break;

                case AppWorkingFlowType.AWFT_CREDIT_INQUERYHISPOSITION_CQC:
                    {
                        writePositionModel.WriteCQCCreditPosition(response.mCreditPosition, response.bIsLast);
                    }
                    break;

                // Credit debt queries read mCreditDebt in both the plain and CQC forms.
                case AppWorkingFlowType.AWFT_CREDIT_INQUERYCONTRACTFUND:
                    {
                        writePositionModel.WriteCreditDebt(response.mCreditDebt, response.bIsLast);

                    }
                    break;

                case AppWorkingFlowType.AWFT_CREDIT_INQUERYCONTRACTFUND_CQC:
                    {
                        writePositionModel.WriteCQCCreditDebt(response.mCreditDebt, response.bIsLast);
                    }
                    break;

                case AppWorkingFlowType.AWFT_CREDIT_INQUERYPOSITIONQUOTA:
                    {
                        writePositionModel.WriteCreditPositionQuota(response.mCreditPositionQuota, response.bIsLast);
                    }
                    break;

                case AppWorkingFlowType.AWFT_CREDIT_QUERYBROKERSECURITY:
                    {
                        writePositionModel.WriteCreditBrokerSecurity(response.mCreditBrokerSecurity, response.bIsLast);
                    }
                    break;

                // Stock, credit and option fund flows each have their own field and writer method.
                case AppWorkingFlowType.AWFT_STOCK_ACCOUNTCAPITALOPERATION: // 资金流水
                    {
                        writePositionModel.WriteToraOrderFundDetail(response.toraOrderFundDetail, response.bIsLast);
                    }
                    break;

                // All three transfer flow types are written through one call.
                case AppWorkingFlowType.AWFT_STOCK_INQUERYPOSITION_TRANSFER:
                case AppWorkingFlowType.AWFT_STOCK_INQUERYPOSITION_TRANSFER_IN:
                case AppWorkingFlowType.AWFT_STOCK_INQUERYPOSITION_TRANSFER_OUT:
                    {
                        writePositionModel.WriteToraPositionTransferDetail(response.toraPositionTransferDetail, response.bIsLast);
                    }
                    break;

                // Stock and credit trading-fee queries read the same toraTradingFeeData and
                // toraInvestorTradingFeeData fields and differ only in the method called.
                case AppWorkingFlowType.AWFT_STOCK_QUERYTRADINGFEE:
                    {
                        new WriteInvestorModel().WriteTradingFee(response.toraTradingFeeData, response.bIsLast);
                    }
                    break;

                case AppWorkingFlowType.AWFT_STOCK_QUERYINVESTORTRADINGFEE:
                    {
                        new WriteInvestorModel().WriteInvestorTradingFee(response.toraInvestorTradingFeeData, response.bIsLast);
                    }
                    break;

                case AppWorkingFlowType.AWFT_CREDIT_ACCOUNTCAPITALOPERATION: // 资金流水
                    {
                        writePositionModel.WriteCreditOrderFundDetail(response.creditOrderFundDetail, response.bIsLast);
                    }
                    break;
                // The credit transfer query and both transfer-record flows share the credit detail
                // writer.
                case AppWorkingFlowType.AWFT_CREDIT_INQUERYPOSITION_TRANSFER: // 查询持仓划转明细
                case AppWorkingFlowType.AWFT_STOCK_POSITIONTRANSFERRECORD_CREDIT:
                case AppWorkingFlowType.AWFT_STOCK_POSITIONTRANSFERRECORD_TORA:
                    {
                        writePositionModel.WriteCreditPositionTransferDetail(response.creditPositionTransferDetail, response.bIsLast);
                    }
                    break;
                // Repayment data goes through the position writer, like the other credit queries
                // in this handler.
                case AppWorkingFlowType.AWFT_STOCK_QUERYCREDITREPAYMENTS: // 负债综合查询
                    {
                        writePositionModel.WriteCreditRepaymentData(response.creditRepaymentData, response.bIsLast);
                    }
                    break;

                case AppWorkingFlowType.AWFT_OPTION_ACCOUNTCAPITALOPERATION: // 资金流水
                    {
                        writePositionModel.WriteOptionOrderFundDetail(response.optionOrderFundDetail, response.bIsLast);
                    }
                    break;
                case AppWorkingFlowType.AWFT_CREDIT_QUERYTRADINGFEE:
                    {
                        new WriteInvestorModel().WriteCreditTradingFee(response.toraTradingFeeData, response.bIsLast);
                    }
                    break;
                case AppWorkingFlowType.AWFT_CREDIT_QUERYINVESTORTRADINGFEE:
                    {
                        new WriteInvestorModel().WriteCreditInvestorTradingFee(response.toraInvestorTradingFeeData, response.bIsLast);
                    }
                    break;
            }
        }

        /// <summary>
        /// Asset queries by account kind. Plain flows go to the regular writer and _CQC flows to
        /// the CQC writer, with bIslast passed through.
        /// </summary>
        private void Instance_RspManageQryTradingAccount(AppResponse rsp)
        {
            // Account responses keep the flow type in workingFlowType and the is-last flag in
            // bIslast.
            ManageQryTradingAccountResponse response = rsp as ManageQryTradingAccountResponse;

            switch (response.workingFlowType)
            {
                // The CTP asset query has no CQC form in this switch.
                case AppWorkingFlowType.AWFT_SKWAY_QUERYCTPACC:
                    {
                        writeAssetModel.WriteCtpAsset(response.ctpAsset, response.bIslast);
                    }
                    break;

                case AppWorkingFlowType.AWFT_STOCK_QUERYCAPITALINFOTORA:
                    {
                        writeAssetModel.WriteToraAsset(response.toraAsset, response.bIslast);
                    }
                    break;
                case AppWorkingFlowType.AWFT_STOCK_QUERYCAPITALINFOTORA_CQC:
                    {
                        writeAssetModel.WriteCQCToraAsset(response.toraAsset, response.bIslast);
                    }
                    break;
                case AppWorkingFlowType.AWFT_CREDIT_QUERYCAPITALINFO:
                    {
                        writeAssetModel.WriteCreditAsset(response.mCreditAsset, response.bIslast);
                    }
                    break;

                case AppWorkingFlowType.AWFT_CREDIT_QUERYCAPITALINFO_CQC:
                    {
                        writeAssetModel.WriteCQCCreditAsset(response.mCreditAsset, response.bIslast);
                    }
                    break;
                case AppWorkingFlowType.AWFT_CREDIT_QUERYREALTIMECAPITALINFO:
                    {
                        // The real-time credit info, investor credit and interest rate all go
                        // through the WriteCreditAsset overloads.
                        writeAssetModel.WriteCreditAsset(response.mCreditRealTimeInfo, response.bIslast);
                    }
                    break;

                case AppWorkingFlowType.AWFT_CREDIT_QUERYREALTIMECAPITALINFO_CQC:
                    {
                        writeAssetModel.WriteCQCCreditAsset(response.mCreditRealTimeInfo, response.bIslast);
                    }
                    break;
                // The last-day debt size exists here only as a CQC flow, written through
                // WriteCQCCreditAsset.
                case AppWorkingFlowType.AWFT_CREDIT_QUERYLASTDEBTSIZE_CQC:
                    {
                        writeAssetModel.WriteCQCCreditAsset(response.lastDayDebtData, response.bIslast);
                    }
                    break;
                case AppWorkingFlowType.AWFT_CREDIT_INQUERYINVESTORCREDIT:
                    {
                        writeAssetModel.WriteCreditAsset(response.mCreditInvestorCreditInfo, response.bIslast);
                    }
                    break;
                case AppWorkingFlowType.AWFT_CREDIT_INQUERYINVESTORCREDIT_CQC:
                    {
                        writeAssetModel.WriteCQCCreditAsset(response.mCreditInvestorCreditInfo, response.bIslast);
                    }
                    break;
                case AppWorkingFlowType.AWFT_CREDIT_INQUERYINVESTRATE:
                    {
                        writeAssetModel.WriteCreditAsset(response.mCreditInterestRate, response.bIslast);
                    }
                    break;

                #region IPO
                // 申购额度
                case AppWorkingFlowType.AWFT_IPO_QUERYQUOTATORA:
                    {
                        // true selects the stock account and false the credit account for the IPO
                        // writers.
                        writeAssetModel.WriteIPOQuota(response.ipoQuota, response.bIslast, true);
                    }
                    break;
                case AppWorkingFlowType.AWFT_IPO_QUERYNUMBERRESULTTORA: // 配号结果查询
                    {
                        writeAssetModel.WriteIPONumberResult(response.IPONumberResult, response.bIslast, true);
                    }
                    break;
                case AppWorkingFlowType.AWFT_IPO_QUERYMATCHNUMBERRESULTTORA: // 中签查询
                    {
                        writeAssetModel.WriteIPOMatchNumberResult(response.IPOMatchNumberResult, response.bIslast, true);
                    }
                    break;

                // The credit IPO flows reuse the same three writer methods with false in place of
                // true.
                case AppWorkingFlowType.AWFT_CREDIT_IPO_QUERYQUOTATORA:
                    {
                        writeAssetModel.WriteIPOQuota(response.ipoQuota, response.bIslast, false);
                    }
                    break;

                case AppWorkingFlowType.AWFT_CREDIT_IPO_QUERYNUMBERRESULTTORA: // 配号结果查询
                    {
                        writeAssetModel.WriteIPONumberResult(response.IPONumberResult, response.bIslast, false);
                    }
                    break;
                case AppWorkingFlowType.AWFT_CREDIT_IPO_QUERYMATCHNUMBERRESULTTORA: // 中签查询
                    {
                        writeAssetModel.WriteIPOMatchNumberResult(response.IPOMatchNumberResult, response.bIslast, false);
                    }
                    break;

                #endregion

                // The previous-day total asset write takes no is-last flag.
                case AppWorkingFlowType.AWFT_STOCK_LASTTOTALASSETS:
                    {
                        // 获取账户前日资产数据
                        writeAssetModel.WriteLastTotalAsset(response.stkLastTotalAsset);
                    }
                    break;

                // Option assets follow the same plain and CQC split as the stock and credit cases.
                case AppWorkingFlowType.AWFT_OPTION_QUERYCAPITALINFOTORA:
                    {
                        writeAssetModel.WriteOptionAsset(response.toraOptionAsset, response.bIslast);
                    }
                    break;
                case AppWorkingFlowType.AWFT_OPTION_QUERYCAPITALINFOTORA_CQC:
                    {
                        writeAssetModel.WriteCQCOptionAsset(response.toraOptionAsset, response.bIslast);
                    }
                    break;
            }
        }

        /// <summary>
        /// In the if/else chain the first match wins, and other flow types are ignored.
        /// </summary>
        private void Instance_RspManageSkS02(AppResponse rsp)
        {
            // S02 responses name the flow WorkingFlowType; the instrument query writes S2InstColl
            // whole, while the order query pages with IsDataLast.
            ManageSkS02Response response = rsp as ManageSkS02Response;

            if (AppWorkingFlowType.AWFT_SKWAY_QUERYINSTCAL == response.WorkingFlowType)
            {
                writeSkS2Model.WriteS2Inst(response.S2InstColl);
            }

            else if (AppWorkingFlowType.AWFT_SKWAY_QUERYORDERCAL == response.WorkingFlowType)
            {
                writeSkS2Model.WriteS2Order(response.S2OrderData, response.IsDataLast);
            }

            else if (AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_RETURNINSTCALLABEL_PRTSEQID == response.WorkingFlowType)
            {
                // The two sequence-id flows write one instrument or one order record with OprtType
                // and the sequence id.
                writeSkS2Model.WriteS2InstOprtSeqId(response.S2InstData, response.OprtType, response.OprtSequenceId);
            }

            else if (AppWorkingFlowType.AWFT_SKWAY_MSGOPERATION_RETURNCALPROFIT_PRTSEQID == response.WorkingFlowType)
            {
                writeSkS2Model.WriteS2OrderOprtSeqId(response.S2OrderData, response.OprtType, response.OprtSequenceId);
            }
        }

        /// <summary>
        /// Handles the S02 basis flow; it writes the whole S2InstData through the same writer as
        /// the S02 query handler and ignores any other flow type.
        /// </summary>
        private void Instance_RtnManageSkS02Basis(AppResponse rsp)
        {
            ManageSkS02Response response = rsp as ManageSkS02Response;

            if (AppWorkingFlowType.AWFT_PUBLIC_CMDOPTINSTBASIS == response.WorkingFlowType)
            {
                writeSkS2Model.WriteS2InstBasis(response.S2InstData);
            }
        }
        /// <summary>
        /// Instrument and security reference data. Cases without isDataLast write the whole
        /// collection in one call.
        /// </summary>
        private void Instance_RtnAppInstrument(AppResponse rsp)
        {
            // Instrument responses carry one field per source; each case reads only its own.
            ManageInstrumentResponse response = rsp as ManageInstrumentResponse;

            switch (response.WorkingFlowType)
            {
                // CTP instruments arrive as one collection, written in one call.
                case AppWorkingFlowType.AWFT_INSTRUMENT_YMTORA: // 商品期货合约信息查询

                    writeInstModel.WriteCtpInstrument(response.ctpInstColl);
                    break;

                case AppWorkingFlowType.AWFT_INSTRUMENT_TORA: // 查询合约可交易标的信息

                    writeInstModel.WriteToraInstrument(response.toraInst, response.isDataLast);
                    break;
                // Security-source writes for stock, HK, credit and credit broker take no
                // isDataLast flag.
                case AppWorkingFlowType.AWFT_INSTRUMENT_TORA_STKSECURITY:
                    writeInstModel.WriteStockSecuritySrc(response.mStockSecuritySrc);
                    break;

                case AppWorkingFlowType.AWFT_INSTRUMENT_HK_TRADESIES:
                    writeInstModel.WriteStcokHKPriceSrc(response.mStockHKSecuritySrc);
                    break;

                case AppWorkingFlowType.AWFT_CREDIT_INSTRUMENT_TORA: // 查询信用合约可交易标的信息
                    writeInstModel.WriteCreditSecurity(response.mCreditSecurity, response.isDataLast);
                    break;
                case AppWorkingFlowType.AWFT_CREDIT_INSTRUMENT_TORA_STKSECURITY:
                    writeInstModel.WriteCreditSecuritySrc(response.mCreditSecuritySrc);
                    break;
                case AppWorkingFlowType.AWFT_CREDIT_BROKER_SECURITY:
                    writeInstModel.WriteCreditBrokerSecuritySrc(response.mCreditBrokerSecuritySrc);
                    break;
                // The three ETF flows write instruments, basket components and component
                // differences, each without an is-last flag.
                case AppWorkingFlowType.AWFT_INSTRUMENT_TORA_ETFSECURITY:
                    writeInstModel.WriteToraEtf(response.toraEtfInst);
                    break;
                case AppWorkingFlowType.AWFT_INSTRUMENT_TORA_ETFBASKETSECURITY:
                    writeInstModel.WriteToraEtfBasket(response.toraEtfBasketInst);
                    break;
                case AppWorkingFlowType.AWFT_INSTRUMENT_TORA_ETFCOMPONENTDIFF:
                    writeInstModel.WriteToraEtfBasketDiff(response.toraEtfBasketDiff);
                    break;
                // Stock and credit PARGAINORDER flows read the same toraRationalInfo field and
                // differ only in the method.
                case AppWorkingFlowType.AWFT_INSTRUMENT_TORA_PARGAINORDER:
                    writeInstModel.WriteToraRationalInfo(response.toraRationalInfo, response.isDataLast);
                    break;
                case AppWorkingFlowType.AWFT_INSTRUMENT_TORA_CreDIT_PARGAINORDER:
                    writeInstModel.WriteCreditRationalInfo(response.toraRationalInfo, response.isDataLast);
                    break;
                // Convertible-bond info for the stock and credit sides reads the same
                // conbersionBondInfo field, just as both put-back flows share bondPutbackInfo.
                case AppWorkingFlowType.AWFT_INSTRUMENT_TORA_CONVERBOND:
                    writeInstModel.WriteConverBondInfo(response.conbersionBondInfo, response.isDataLast);
                    break;
                case AppWorkingFlowType.AWFT_INSTRUMENT_TORA_BOND_PUTBACKQTY_INFO:
                    writeInstModel.WriteToraBondPutbackInfo(response.bondPutbackInfo, response.isDataLast);
                    break;
                // The plain and CQC option-data flows share one call.
                case AppWorkingFlowType.AWFT_INSTRUMENT_TORA_OPTIONDATA:
                case AppWorkingFlowType.AWFT_INSTRUMENT_TORA_CQC_OPTIONDATA:
                    writeInstModel.WriteOptionSecurity(response.optionSecurityData, response.isDataLast);
                    break;
                // The comb-security flow uses the WriteOptionSecurity overload that takes
                // optionSecurityDatas and no isDataLast.
                case AppWorkingFlowType.AWFT_INSTRUMENT_TORA_CQCOPTION_OPTIONCOMBSECURITY:
                    writeInstModel.WriteOptionSecurity(response.optionSecurityDatas);
                    break;
                case AppWorkingFlowType.AWFT_CREDIT_BOND_CONVER_AND_PUTBACK: // 信用转股回售
                    writeInstModel.WriteCreditConverBondInfo(response.conbersionBondInfo, response.isDataLast);
                    break;
                case AppWorkingFlowType.AWFT_CREDIT_BOND_PUTBACK: // 信用回售
                    writeInstModel.WriteCreditBondPutbackInfo(response.bondPutbackInfo, response.isDataLast);
                    break;
                // Futures margin rates from ctpInstMarginRate page with isDataLast.
                case AppWorkingFlowType.AWFT_ML_QUERY_FUTURES_PARAM:
                    writeInstModel.WriteCtpInstrumentMarginRate(response.ctpInstMarginRate, response.isDataLast);
                    break;
                // Both comb-instrument flows write through the same call.
                case AppWorkingFlowType.AWFT_INSTRUMENT_TORA_CQCOPTION_COMBINSTRUMENT:
                    writeInstModel.WriteOptionCombSecurity(response.optionCombSecurityData, response.isDataLast);
                    break;
                case AppWorkingFlowType.AWFT_INSTRUMENT_TORA_CQC_COMBINSTRUMENT:
                    writeInstModel.WriteOptionCombSecurity(response.optionCombSecurityData, response.isDataLast);
                    break;
            }
        }

        /// <summary>
        /// Basis and profit pushes for S01 go to the S01 writer instance, not the S06 one.
        /// </summary>
        private void Instance_RtnManageSkS01Basis(AppResponse rsp)
        {
            // Takes ManageSkS01Response on its own event; basis writes S1InstData and profit
            // writes S1OrderData, the same fields the S01 query handler uses.
            ManageSkS01Response response = rsp as ManageSkS01Response;

            if (AppWorkingFlowType.AWFT_PUBLIC_CMDSSECCALBASIS == response.WorkingFlowType)
            {
                writeSkS1Model.WriteS1InstBasis(response.S1InstData);
            }

            else if (AppWorkingFlowType.AWFT_PUBLIC_CMDPROFIT == response.WorkingFlowType)
            {
                writeSkS1Model.WriteS1Profit(response.S1OrderData);
            }
        }

        /// <summary>
        /// Disposes the calculator first, then detaches the handlers listed below from the proxy.
        /// </summary>
        public void Dispose()
        {
            // Nothing here catches an exception from the calculator's Dispose, so if it throws,
            // every handler below stays attached.
            assetCaclculator.Dispose();

            // Each -= mirrors a += in the constructor, one for each of the 28 events.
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

            AppProxyHandler.Instance.RspManageSkS15 -= Instance_RspManageSkS15;

            AppProxyHandler.Instance.RspManageSkS16 -= Instance_RspManageSkS16;

            AppProxyHandler.Instance.RspManageSkS21 -= Instance_RspManageSkS21;

            AppProxyHandler.Instance.RspManageLogin -= Instance_RspManageLogin;

            AppProxyHandler.Instance.RspManageSkUserDefMsg -= Instance_RspManageSkUserDefMsg;

            AppProxyHandler.Instance.RspManageLog -= Instance_RspManageLog;

            // After this last removal no event handler of this manager remains attached to the
            // proxy events.
            AppProxyHandler.Instance.RspManageSKErroMsg -= Instance_RspManageSkErroMsg;

            // Blocks the calling thread for one second before Dispose returns.
            Thread.Sleep(1000);
        }
    }
}
