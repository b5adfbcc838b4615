/*
 * Routes asynchronous responses from the AppProxy singleton into a set of write models, each of
 * which stores one family of trading data. The constructor builds every long-lived model and then
 * attaches one private handler per response event. Each handler casts the generic AppResponse to
 * its concrete response type, switches on that response's working-flow value, and forwards the
 * matching payload, sometimes with an "is last" flag or a fixed SKOperationType, to a model
 * method. Working-flow values a handler does not list are ignored. Dispose disposes the asset
 * calculator, detaches every handler attached in the constructor, then blocks for one second.
 */
namespace Jallazo.WorkingFlow4.Models
{
    using System;
    using System.Linq;
    using Jallazo.Common.RequestResponse;
    using Jallazo.Common;
    using Jallazo.Common.Utility;
    using System.Threading;

    /// <summary>
    /// Implements IDisposable because the constructor attaches instance methods to events on a
    /// process-wide AppProxy instance. Those delegates keep this object reachable and keep its
    /// handlers running until Dispose removes them. Create one instance per intended lifetime: two
    /// live instances would each receive every response and write it twice.
    /// </summary>
    internal class WriteModelManager : IDisposable
    {
        /// <summary>
        /// Deposit and bank-transfer store, used only by Instance_RspManageDeposite.
        /// </summary>
        private WriteDepositeModel writeDepositeModel;

        /// <summary>
        /// Asset store, shared by three users: the trading-account handler, the deposit handler's
        /// ZJDeposite cases, and the AssetCalculator built in the constructor around this same
        /// instance.
        /// </summary>
        private WriteAssetModel writeAssetModel;
        /// <summary>
        /// Position store, written both by query results in Instance_RspManageQueryPosition and by
        /// trade returns in Instance_RtnManageTrade, so one trade can update it alongside the trade
        /// store.
        /// </summary>
        private WritePositionModel writePositionModel;
        /// <summary>
        /// Order and trade store, written only from Instance_RtnManageTrade.
        /// </summary>
        private WriteTradeModel writeTradeModel;
        /// <summary>
        /// Shared by Instance_RspManageSkS03, which writes instruments and orders, and
        /// Instance_RtnManageSkS03Basis, which writes basis values.
        /// </summary>
        private WriteSkS3Model writeSkS3Model;
        /// <summary>
        /// Market-data store fed by Instance_RspManageApiMarketSubscription for CTP, Tora and
        /// option depth data plus the ETF calculation cases.
        /// </summary>
        private WriteDepthMarketModel writeMarketModel;
        /// <summary>
        /// Built with true in the constructor and used by both SkS01 handlers, the response handler
        /// and the basis-return handler.
        /// </summary>
        private WriteSkS1Model writeSkS1Model;
        /// <summary>
        /// Same class as writeSkS1Model but built with false, and used only by
        /// Instance_RspManageSkS06, so SkS06 data goes to a separate instance.
        /// </summary>
        private WriteSkS1Model writeSkS6Model;
        /// <summary>
        /// Instrument store for every case of Instance_RtnAppInstrument, covering CTP, Tora,
        /// credit, ETF, bond and option reference data.
        /// </summary>
        private WriteInstrumentModel writeInstModel;
        /// <summary>
        /// SkS02 store, shared by the SkS02 response handler and the SkS02 basis-return handler.
        /// </summary>
        private WriteSkS02Model writeSkS2Model;
        /// <summary>
        /// SkS04 store, written from the if/else chain in Instance_RspManageSkS04.
        /// </summary>
        private WriteSkS04Model writeSkS4Model;
        /// <summary>
        /// Created from writeAssetModel and the only field that Dispose disposes.
        /// </summary>
        private AssetCalculator assetCaclculator;
        /// <summary>
        /// Built with true and used by Instance_RspManageSkS05.
        /// </summary>
        private WriteSkS05Model writeSkS5Model;
        /// <summary>
        /// Same class as writeSkS5Model but built with false, and used only by
        /// Instance_RspManageSkS07.
        /// </summary>
        private WriteSkS05Model writeSkS7Model;
        /// <summary>
        /// Basket store for Instance_RspManageGBasket, which passes basket maps, operation sequence
        /// IDs and operation results.
        /// </summary>
        private WriteGBasketModel writeGBasketModel;
        /// <summary>
        /// Credit conditional-order store for Instance_RspManageSkS10.
        /// </summary>
        private WriteS10Model writeSkS10Model;
        /// <summary>
        /// Stock conditional-order store for Instance_RspManageSkS09.
        /// </summary>
        private WriteS09Model writeSkS09Model;
        /// <summary>
        /// Receives the StockPosMan payload and operation results from Instance_RspManageSkS11.
        /// </summary>
        private WriteS11Model writeSkS11Model;
        /// <summary>
        /// Receives the CreditPosMan payload and operation results from Instance_RspManageSkS12.
        /// </summary>
        private WriteS12Model writeSkS12Model;
        /// <summary>
        /// Receives SkS15 order data, sequence IDs and operation results from
        /// Instance_RspManageSkS15.
        /// </summary>
        private WriteS15Model writeSkS15Model;
        /// <summary>
        /// Receives SkS16 order data, sequence IDs and operation results from
        /// Instance_RspManageSkS16.
        /// </summary>
        private WriteS16Model writeSkS16Model;
        /// <summary>
        /// Receives SkS21 order data, sequence IDs and operation results keyed by AutoDebtTradeID.
        /// </summary>
        private WriteS21Model writeSkS21Model;
        /// <summary>
        /// User-defined message store, taking both operation results and conditional-order payloads
        /// from Instance_RspManageSkUserDefMsg.
        /// </summary>
        private WriteSUserDefMsgModel writeSkSUserModel;
        /// <summary>
        /// Error-message store, written by the single case of Instance_RspManageSkErroMsg.
        /// </summary>
        private WriteSKErroMsgModel writeSKErroMsgModel;

        /// <summary>
        /// Construction order matters in two places. writeAssetModel must exist before the
        /// AssetCalculator that wraps it. All event subscriptions come after every field is
        /// assigned, so a handler that runs as soon as it is attached already finds its model
        /// built. WriteInvestorModel and WriteTradeLogModel are not held in fields; handlers create
        /// them per call.
        /// </summary>
        public WriteModelManager()
        {
            this.writeAssetModel = new WriteAssetModel();
            this.writePositionModel = new WritePositionModel();
            this.writeTradeModel = new WriteTradeModel();
            this.writeSkS3Model = new WriteSkS3Model();
            this.writeMarketModel = new WriteDepthMarketModel();
            // The boolean is the only thing that distinguishes this instance from writeSkS6Model,
            // which is built two lines below from the same class.
            this.writeSkS1Model = new WriteSkS1Model(true);
            // Same class as writeSkS1Model with the flag set to false; Instance_RspManageSkS06
            // routes all of its cases here.
            this.writeSkS6Model = new WriteSkS1Model(false);
            this.writeInstModel = new WriteInstrumentModel();
            this.writeSkS2Model = new WriteSkS02Model();
            this.writeSkS4Model = new WriteSkS04Model();
            // Flag true for the SkS05 instance; the SkS07 instance on the next line is the same
            // class with false.
            this.writeSkS5Model = new WriteSkS05Model(true);
            // Gives Instance_RspManageSkS07 its own instance, so SkS07 combination orders are
            // written apart from SkS05 ones even though the method names match.
            this.writeSkS7Model = new WriteSkS05Model(false);
            this.writeDepositeModel = new WriteDepositeModel();
            this.writeGBasketModel = new WriteGBasketModel();
            this.writeSkS10Model = new WriteS10Model();
            this.writeSkS09Model = new WriteS09Model();
            this.writeSkS11Model = new WriteS11Model();
            this.writeSkS12Model = new WriteS12Model();
            this.writeSkS15Model = new WriteS15Model();
            this.writeSkS16Model = new WriteS16Model();
            this.writeSkSUserModel = new WriteSUserDefMsgModel();

            // Receives the asset model built above, so the calculator and the asset handlers share
            // one instance. Moving this line above the writeAssetModel assignment would pass null.
            this.assetCaclculator = new AssetCalculator(writeAssetModel);
            this.writeSkS21Model = new WriteS21Model();
			// Assigned before the subscriptions below, like every other field, because
			// Instance_RspManageSkErroMsg dereferences it.
			this.writeSKErroMsgModel = new WriteSKErroMsgModel();

            ((AppProxy)AppProxyHandler.Instance).RspManageQryTradingAccount += new DlgHandleResponse(Instance_RspManageQryTradingAccount);
            ((AppProxy)AppProxyHandler.Instance).RspManageQueryPosition += new DlgHandleResponse(Instance_RspManageQueryPosition);
            ((AppProxy)AppProxyHandler.Instance).RtnManageTrade += new DlgHandleResponse(Instance_RtnManageTrade);
            ((AppProxy)AppProxyHandler.Instance).RspManageSkS03 += new DlgHandleResponse(Instance_RspManageSkS03);
            ((AppProxy)AppProxyHandler.Instance).RtnManageSkS03Basis += new DlgHandleResponse(Instance_RtnManageSkS03Basis);
            ((AppProxy)AppProxyHandler.Instance).RspManageApiMarketSubscription += new DlgHandleResponse(Instance_RspManageApiMarketSubscription);
            ((AppProxy)AppProxyHandler.Instance).RspManageSkS01 += new DlgHandleResponse(Instance_RspManageSkS01);
            ((AppProxy)AppProxyHandler.Instance).RspManageSkS06 += new DlgHandleResponse(Instance_RspManageSkS06);
            ((AppProxy)AppProxyHandler.Instance).RtnManageSkS01Basis += new DlgHandleResponse(Instance_RtnManageSkS01Basis);
            ((AppProxy)AppProxyHandler.Instance).RtnAppInstrument += new DlgHandleResponse(Instance_RtnAppInstrument);
            ((AppProxy)AppProxyHandler.Instance).RspManageSkS02 += new DlgHandleResponse(Instance_RspManageSkS02);
            ((AppProxy)AppProxyHandler.Instance).RtnManageSkS02Basis += new DlgHandleResponse(Instance_RtnManageSkS02Basis);
            ((AppProxy)AppProxyHandler.Instance).RspManageSkS04 += new DlgHandleResponse(Instance_RspManageSkS04);
            ((AppProxy)AppProxyHandler.Instance).RspManageDeposite += new DlgHandleResponse(Instance_RspManageDeposite);
            ((AppProxy)AppProxyHandler.Instance).RspManageSkS05 += new DlgHandleResponse(Instance_RspManageSkS05);
            ((AppProxy)AppProxyHandler.Instance).RspManageSkS07 += new DlgHandleResponse(Instance_RspManageSkS07);
            ((AppProxy)AppProxyHandler.Instance).RspManageGBasket += new DlgHandleResponse(Instance_RspManageGBasket);
            ((AppProxy)AppProxyHandler.Instance).RspManageSkS10 += new DlgHandleResponse(Instance_RspManageSkS10);
            ((AppProxy)AppProxyHandler.Instance).RspManageSkS09 += new DlgHandleResponse(Instance_RspManageSkS09);
            ((AppProxy)AppProxyHandler.Instance).RspManageSkS11 += new DlgHandleResponse(Instance_RspManageSkS11);
            ((AppProxy)AppProxyHandler.Instance).RspManageSkS12 += new DlgHandleResponse(Instance_RspManageSkS12);
            ((AppProxy)AppProxyHandler.Instance).RspManageSkS15 += new DlgHandleResponse(Instance_RspManageSkS15);
            ((AppProxy)AppProxyHandler.Instance).RspManageSkS16 += new DlgHandleResponse(Instance_RspManageSkS16);
            ((AppProxy)AppProxyHandler.Instance).RspManageSkS21 += new DlgHandleResponse(Instance_RspManageSkS21);
            ((AppProxy)AppProxyHandler.Instance).RspManageLogin += new DlgHandleResponse(Instance_RspManageLogin);
            ((AppProxy)AppProxyHandler.Instance).RspManageSkUserDefMsg += new DlgHandleResponse(Instance_RspManageSkUserDefMsg);
            ((AppProxy)AppProxyHandler.Instance).RspManageLog += new DlgHandleResponse(Instance_RspManageLog);
			((AppProxy)AppProxyHandler.Instance).RspManageSKErroMsg += new DlgHandleResponse(Instance_RspManageSkErroMsg);
        }


        /// <summary>
        /// Handles log responses. The event must deliver a ManageLogResponse: for any other type
        /// the as-cast yields null and reading workingFlowType throws NullReferenceException.
        /// </summary>
        private void Instance_RspManageLog(AppResponse rsp)
        {
            ManageLogResponse response = rsp as ManageLogResponse;

            // Three log flows are handled; any other workingFlowType leaves the handler without
            // writing anything.
            switch (response.workingFlowType)
            {
                // A single TradeRightLog is written to two places: a new WriteTradeLogModel and
                // the static TradeRightLogger. The model call runs first.
                case AppWorkingFlowType.TradeRightLog:
                    new WriteTradeLogModel().WriteTradeRightLog(response.TradeRightLog);
                    // TradeRightLogger takes a list, so the single entry is wrapped in a new
                    // one-element List<TradeRightLog>.
                    TradeRightLogger.WriteTradeRightLog(new System.Collections.Generic.List<Jallazo.Common.MetaData.TradeRightLog>() { response.TradeRightLog });
                    break;

                // Query results arrive as a collection, so the plural WriteTradeRightLogs is used
                // and TradeRightLogger is not called.
                case AppWorkingFlowType.TradeRightLogQry:
                    new WriteTradeLogModel().WriteTradeRightLogs(response.TradeRightLogs);
                    break;

                // Error-log query results go only to the trade log model.
                case AppWorkingFlowType.ErrorTradeLogQry:
                    new WriteTradeLogModel().WriteErrorTradeLog(response.ErrorTradeLog);
                    break;
            }
        }

        /// <summary>
        /// Stores login data for one of four account kinds. A fresh WriteInvestorModel is created
        /// on each call, so this handler keeps no investor state of its own between logins.
        /// </summary>
        private void Instance_RspManageLogin(AppResponse rsp)
        {
            ManageLoginResponse response = rsp as ManageLoginResponse;

            switch (response.workingFlowType)
            {
                // The case picks the writer method, and every branch passes the same
                // response.loginData. For example, an OptionLogin response reaches
                // WriteOptionAccLoginData.
                case AppWorkingFlowType.StockLogin:
                    (new WriteInvestorModel()).WriteStockAccLoginData(response.loginData);
                    break;
                case AppWorkingFlowType.CtpLogin:
                    (new WriteInvestorModel()).WriteCtpAccLoginData(response.loginData);
                    break;
                case AppWorkingFlowType.CreditLogin:
                    (new WriteInvestorModel()).WriteCreditAccLoginData(response.loginData);
                    break;
                case AppWorkingFlowType.OptionLogin:
                    (new WriteInvestorModel()).WriteOptionAccLoginData(response.loginData);
                    break;
            }
        }

        /// <summary>
        /// Splits SkS15 responses into three shapes: a candidate-insert write, an operation
        /// sequence ID record, and an operation result tagged with a fixed SKOperationType chosen
        /// by the case.
        /// </summary>
        private void Instance_RspManageSkS15(AppResponse rsp)
        {
            ManageSkS15Response response = rsp as ManageSkS15Response;

            switch (response.mWorkingFlowType)
            {
                // The false argument is passed unconditionally for this case; only the order data
                // comes from the response.
                case AppWorkingFlowType.SkS15BelsaRioCanInsert:
                    writeSkS15Model.WriteS15BelsaRio(response.mOrderData, false);
                    break;
                // Records the sequence ID the server gives an operation, together with its order
                // data and type, so later results carrying OprtSequenceId can be matched to it.
                case AppWorkingFlowType.SkS15BelsaRioOprtSeqId:
                    writeSkS15Model.WriteS15BelsaRioOprtSeqId(response.mOrderData, response.OprtType, response.OprtSequenceId);
                    break;
                // Operation results differ only in the SKOperationType tag: Insert gives Insert,
                // BuyOpen gives Update, SellOpen gives Cancel, Open gives OrderTrade, Close gives
                // Clear and CloseToday gives Allocate. The model receives the tag, not the
                // working-flow value.
                case AppWorkingFlowType.SkS15BelsaRioInsert:
                    writeSkS15Model.WriteS15BelsaRioOprtRsp(response.OprtSequenceId, response.GridTradeID, response.OprtSuccess, response.OprtErrMsg, SKOperationType.Insert);
                    break;
                case AppWorkingFlowType.SkS15BelsaRioBuyOpen:
                    writeSkS15Model.WriteS15BelsaRioOprtRsp(response.OprtSequenceId, response.GridTradeID, response.OprtSuccess, response.OprtErrMsg, SKOperationType.Update);
                    break;
                case AppWorkingFlowType.SkS15BelsaRioSellOpen:
                    writeSkS15Model.WriteS15BelsaRioOprtRsp(response.OprtSequenceId, response.GridTradeID, response.OprtSuccess, response.OprtErrMsg, SKOperationType.Cancel);
                    break;
                case AppWorkingFlowType.SkS15BelsaRioOpen:
                    writeSkS15Model.WriteS15BelsaRioOprtRsp(response.OprtSequenceId, response.GridTradeID, response.OprtSuccess, response.OprtErrMsg, SKOperationType.OrderTrade);
                    break;
                case AppWorkingFlowType.SkS15BelsaRioClose:
                    writeSkS15Model.WriteS15BelsaRioOprtRsp(response.OprtSequenceId, response.GridTradeID, response.OprtSuccess, response.OprtErrMsg, SKOperationType.Clear);
                    break;
                case AppWorkingFlowType.SkS15BelsaRioCloseToday:
                    writeSkS15Model.WriteS15BelsaRioOprtRsp(response.OprtSequenceId, response.GridTradeID, response.OprtSuccess, response.OprtErrMsg, SKOperationType.Allocate);
                    break;
            }
        }

        /// <summary>
        /// Mirrors the SkS15 handler for SkS16. Results pass GridTradeID and a tag fixed per case.
        /// </summary>
        private void Instance_RspManageSkS16(AppResponse rsp)
        {
            ManageSkS16Response response = rsp as ManageSkS16Response;

            switch (response.mWorkingFlowType)
            {
                // The false argument is passed unconditionally for this case, as in the SkS15
                // handler.
                case AppWorkingFlowType.SkS16BasUnitTradeCanInsert:
                    writeSkS16Model.WriteS16BelsaRio(response.mOrderData, false);
                    break;
                case AppWorkingFlowType.SkS16BasUnitTradeOprtSeqId:
                    writeSkS16Model.WriteS16BelsaRioOprtSeqId(response.mOrderData, response.OprtType, response.OprtSequenceId);
                    break;
                // Tag mapping: Insert gives Insert, Create gives Update, Redeem gives Cancel and
                // Open gives OrderTrade. This handler has no Clear or Allocate case.
                case AppWorkingFlowType.SkS16BasUnitTradeInsert:
                    writeSkS16Model.WriteS16BelsaRioOprtRsp(response.OprtSequenceId, response.GridTradeID, response.OprtSuccess, response.OprtErrMsg, SKOperationType.Insert);
                    break;
                case AppWorkingFlowType.SkS16BasUnitTradeCreate:
                    writeSkS16Model.WriteS16BelsaRioOprtRsp(response.OprtSequenceId, response.GridTradeID, response.OprtSuccess, response.OprtErrMsg, SKOperationType.Update);
                    break;
                case AppWorkingFlowType.SkS16BasUnitTradeRedeem:
                    writeSkS16Model.WriteS16BelsaRioOprtRsp(response.OprtSequenceId, response.GridTradeID, response.OprtSuccess, response.OprtErrMsg, SKOperationType.Cancel);
                    break;
                case AppWorkingFlowType.SkS16BasUnitTradeOpen:
                    writeSkS16Model.WriteS16BelsaRioOprtRsp(response.OprtSequenceId, response.GridTradeID, response.OprtSuccess, response.OprtErrMsg, SKOperationType.OrderTrade);
                    break;
            }
        }

        /// <summary>
        /// SkS21 responses use AutoDebtTradeID where the SkS15 and SkS16 handlers use GridTradeID;
        /// otherwise the three-way split is the same.
        /// </summary>
        private void Instance_RspManageSkS21(AppResponse rsp)
        {
            ManageSkS21Response response = rsp as ManageSkS21Response;

            switch (response.mWorkingFlowType)
            {
                // The query result goes to WriteS21AutoDebt with the flag fixed at false.
                case AppWorkingFlowType.SkS21AutoDebtQry:
                    writeSkS21Model.WriteS21AutoDebt(response.mOrderData, false);
                    break;
                case AppWorkingFlowType.SkS21AutoDebtOprtSeqId:
                    writeSkS21Model.WriteS21AutoDebtOprtSeqId(response.mOrderData, response.OprtType, response.OprtSequenceId);
                    break;
                // Tag mapping: Insert gives Insert, Entrust gives Update, Execute gives Cancel,
                // Cancel gives OrderTrade and Allocate gives Allocate. The model sees only these
                // tags.
                case AppWorkingFlowType.SkS21AutoDebtInsert:
                    writeSkS21Model.WriteS21AutoDebtOprtRsp(response.OprtSequenceId, response.AutoDebtTradeID, response.OprtSuccess, response.OprtErrMsg, SKOperationType.Insert);
                    break;
                case AppWorkingFlowType.SkS21AutoDebtEntrust:
                    writeSkS21Model.WriteS21AutoDebtOprtRsp(response.OprtSequenceId, response.AutoDebtTradeID, response.OprtSuccess, response.OprtErrMsg, SKOperationType.Update);
                    break;
                case AppWorkingFlowType.SkS21AutoDebtExecute:
                    writeSkS21Model.WriteS21AutoDebtOprtRsp(response.OprtSequenceId, response.AutoDebtTradeID, response.OprtSuccess, response.OprtErrMsg, SKOperationType.Cancel);
                    break;
                case AppWorkingFlowType.SkS21AutoDebtCancel:
                    writeSkS21Model.WriteS21AutoDebtOprtRsp(response.OprtSequenceId, response.AutoDebtTradeID, response.OprtSuccess, response.OprtErrMsg, SKOperationType.OrderTrade);
                    break;
                case AppWorkingFlowType.SkS21AutoDebtAllocate:
                    writeSkS21Model.WriteS21AutoDebtOprtRsp(response.OprtSequenceId, response.AutoDebtTradeID, response.OprtSuccess, response.OprtErrMsg, SKOperationType.Allocate);
                    break;
            }
        }

		/// <summary>
		/// Handles the one error-message flow. The as-cast to ManageSkEroMsgResponse must succeed,
		/// or the switch access throws.
		/// </summary>
		private void Instance_RspManageSkErroMsg(AppResponse rsp)
		{
			ManageSkEroMsgResponse response = rsp as ManageSkEroMsgResponse;

			switch (response.mWorkingFlowType)
			{
				// The braces around this case only scope the statement; behaviour matches the
				// unbraced cases elsewhere.
				case AppWorkingFlowType.SkErroMsgQry:
				{
					this.writeSKErroMsgModel.WriteSKErroMsg(response.msgData);
					break;
				}
			}
		}

		/// <summary>
		/// SkS12 handles credit position-management orders with the same five operation flows as
		/// the SkS11 handler, but reads CreditPosMan instead of StockPosMan.
		/// </summary>
		private void Instance_RspManageSkS12(AppResponse rsp)
        {
            ManageSkS12Response response = rsp as ManageSkS12Response;

            switch(response.mWorkingFlowType)
            {
                // The false argument is passed unconditionally for the candidate-insert write.
                case AppWorkingFlowType.SkS12PosManOrderCanInsert:
                    writeSkS12Model.WriteS12PosManOrder(response.CreditPosMan, false);
                    break;
                case AppWorkingFlowType.SkS12PosManOrderOprtSeqId:
                    writeSkS12Model.WriteS12PosManOrderOprtSeqId(response.CreditPosMan, response.OprtType, response.OprtSequenceId);
                    break;
                // Results pass OprtId before OprtSequenceId. Tag mapping: Insert gives Insert,
                // Cancel gives Cancel, RgstDel gives Clear, ReDoDel gives Update and Clear gives
                // OrderTrade.
                case AppWorkingFlowType.SkS12PosManOrderInsert:
                    writeSkS12Model.WriteS12PosManOrderOprtRsp(response.OprtId, response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.Insert);
                    break;
                case AppWorkingFlowType.SkS12PosManOrderCancel:
                    writeSkS12Model.WriteS12PosManOrderOprtRsp(response.OprtId, response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.Cancel);
                    break;
                case AppWorkingFlowType.SkS12PosManOrderRgstDel:
                    writeSkS12Model.WriteS12PosManOrderOprtRsp(response.OprtId, response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.Clear);
                    break;
                case AppWorkingFlowType.SkS12PosManOrderReDoDel:
                    writeSkS12Model.WriteS12PosManOrderOprtRsp(response.OprtId, response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.Update);
                    break;
                case AppWorkingFlowType.SkS12PosManOrderClear:
                    writeSkS12Model.WriteS12PosManOrderOprtRsp(response.OprtId, response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.OrderTrade);
                    break;
            }
        }

        /// <summary>
        /// SkS11 is the stock counterpart of the SkS12 handler: same flow names, same tag mapping,
        /// different payload field and model.
        /// </summary>
        private void Instance_RspManageSkS11(AppResponse rsp)
        {
            ManageSkS11Response response = rsp as ManageSkS11Response;

            switch (response.mWorkingFlowType)
            {
                // As in SkS12, the candidate write always passes false.
                case AppWorkingFlowType.SkS11PosManOrderCanInsert:
                    writeSkS11Model.WriteS11PosManOrder(response.StockPosMan, false);
                    break;
                case AppWorkingFlowType.SkS11PosManOrderOprtSeqId:
                    writeSkS11Model.WriteS11PosManOrderOprtSeqId(response.StockPosMan, response.OprtType, response.OprtSequenceId);
                    break;
                // For example, a SkS11PosManOrderReDoDel response reaches
                // WriteS11PosManOrderOprtRsp tagged Update, and a SkS11PosManOrderClear response
                // is tagged OrderTrade.
                case AppWorkingFlowType.SkS11PosManOrderInsert:
                    writeSkS11Model.WriteS11PosManOrderOprtRsp(response.OprtId, response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.Insert);
                    break;
                case AppWorkingFlowType.SkS11PosManOrderCancel:
                    writeSkS11Model.WriteS11PosManOrderOprtRsp(response.OprtId, response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.Cancel);
                    break;
                case AppWorkingFlowType.SkS11PosManOrderRgstDel:
                    writeSkS11Model.WriteS11PosManOrderOprtRsp(response.OprtId, response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.Clear);
                    break;
                case AppWorkingFlowType.SkS11PosManOrderReDoDel:
                    writeSkS11Model.WriteS11PosManOrderOprtRsp(response.OprtId, response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.Update);
                    break;
                case AppWorkingFlowType.SkS11PosManOrderClear:
                    writeSkS11Model.WriteS11PosManOrderOprtRsp(response.OprtId, response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.OrderTrade);
                    break;
            }
        }

        /// <summary>
        /// Handles user-defined messages in two ways. Operation acknowledgements are tagged by
        /// operation, and inserted messages are routed by SKType to a single-instrument or
        /// combination conditional-order writer.
        /// </summary>
        private void Instance_RspManageSkUserDefMsg(AppResponse rsp)
        {
            ManageSkUserDefMsgResponse response = rsp as ManageSkUserDefMsgResponse;

            switch (response.mWorkingFlowType)
            {
                // Tag mapping: Add gives Insert, Del gives OrderTrade and Qry gives Cancel.
                case AppWorkingFlowType.UserDefMsgOprtAdd:
                    writeSkSUserModel.WriteSkUserDefMsgOprtRsp(response.OprtId, response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.Insert);
                    break;
                case AppWorkingFlowType.UserDefMsgOprtDel:
                    writeSkSUserModel.WriteSkUserDefMsgOprtRsp(response.OprtId, response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.OrderTrade);
                    break;
                case AppWorkingFlowType.UserDefMsgOprtQry:
                    writeSkSUserModel.WriteSkUserDefMsgOprtRsp(response.OprtId, response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.Cancel);
                    break;
                // The nested switch selects the writer from response.SKType. A type not listed
                // here writes nothing, even though the outer case matched.
                case AppWorkingFlowType.UserDefMsgRtnInsert:
                    switch(response.SKType)
                    {
                        case SKUserDefMsgType.SINGLE_INST:
                            // Single-instrument messages pass an empty string as the second
                            // argument; only this branch supplies it. IsLast is forwarded from the
                            // response.
                            writeSkSUserModel.WriteS09CondOrder(response.StockCondOrder, string.Empty, response.IsLast);
                            break;
                        case SKUserDefMsgType.COMB_INST_STK:
                            // Stock and credit combination messages share the CombCondOrder
                            // payload and differ only in the writer method.
                            writeSkSUserModel.WriteStkCombCondOrder(response.CombCondOrder, response.IsLast);
                            break;
                        case SKUserDefMsgType.COMB_INST_CRT:
                            writeSkSUserModel.WriteCrtCombCondOrder(response.CombCondOrder, response.IsLast);
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Stock conditional orders: a candidate write, sequence ID registration, and results that
        /// carry no OprtId, unlike SkS11 and SkS12.
        /// </summary>
        private void Instance_RspManageSkS09(AppResponse rsp)
        {
            ManageSkS09Response response = rsp as ManageSkS09Response;

            switch (response.mWorkingFlowType)
            {
                // The false argument is passed unconditionally for the candidate-insert write.
                case AppWorkingFlowType.SkS09StkCondOrderCanInsert:
                    writeSkS09Model.WriteS09CondOrder(response.StockCondOrder, false);
                    break;
                case AppWorkingFlowType.SkS09StkCondOrderOprtSeqId:
                    writeSkS09Model.WriteS09CondOrderOprtSeqId(response.StockCondOrder, response.OprtType, response.OprtSequenceId);
                    break;
                case AppWorkingFlowType.SkS09StkCondOrderInsert:
                    writeSkS09Model.WriteS09CondOrderOprtRsp(response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.Insert);
                    break;
                case AppWorkingFlowType.SkS09StkCondOrderCancel:
                    writeSkS09Model.WriteS09CondOrderOprtRsp(response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.Cancel);
                    break;
                // Trigger registration results are tagged BasketArbit, the only use of that tag in
                // this handler.
                case AppWorkingFlowType.SkS09StkCondOrderRgstTrigger:
                    writeSkS09Model.WriteS09CondOrderOprtRsp(response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.BasketArbit);
                    break;
            }
        }

        /// <summary>
        /// Same structure as the SkS09 handler, but for credit conditional orders, reading
        /// CreditCondOrder and writing to writeSkS10Model.
        /// </summary>
        private void Instance_RspManageSkS10(AppResponse rsp)
        {
            ManageSkS10Response response = rsp as ManageSkS10Response;

            switch (response.mWorkingFlowType)
            {
                case AppWorkingFlowType.SkS10CrdtCondOrderCanInsert:
                    writeSkS10Model.WriteS10CondOrder(response.CreditCondOrder, false);
                    break;
                case AppWorkingFlowType.SkS10CrdtCondOrderOprtSeqId:
                    writeSkS10Model.WriteS10CondOrderOprtSeqId(response.CreditCondOrder, response.OprtType, response.OprtSequenceId);
                    break;
                case AppWorkingFlowType.SkS10CrdtCondOrderInsert:
                    writeSkS10Model.WriteS10CondOrderOprtRsp(response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.Insert);
                    break;
                case AppWorkingFlowType.SkS10CrdtCondOrderCancel:
                    writeSkS10Model.WriteS10CondOrderOprtRsp(response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.Cancel);
                    break;
                // Trigger registration again maps to BasketArbit, matching SkS09, so both
                // conditional-order stores receive the same tag.
                case AppWorkingFlowType.SkS10CrdtCondOrderRgstTrigger:
                    writeSkS10Model.WriteS10CondOrderOprtRsp(response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.BasketArbit);
                    break;
            }
        }

        /// <summary>
        /// Basket responses: two kinds of bulk map write, sequence ID registration and operation
        /// results. Unlike the other handlers, the result tag comes from the response's oprtType
        /// rather than a fixed value.
        /// </summary>
        private void Instance_RspManageGBasket(AppResponse rsp)
        {
            ManageGBasketResponse response = rsp as ManageGBasketResponse;

            switch (response.workingFlowType)
            {
                // Writes mGBasketMap with the DelAllBasket flag. The change case below calls a
                // one-argument overload with a different property, GBasketMap.
                case AppWorkingFlowType.GBasketAddData:
                    writeGBasketModel.WriteGBaskets(response.mGBasketMap, response.DelAllBasket);
                    break;
                // Despite the flow name, this case records an operation sequence ID for
                // mTargetGBasket rather than writing member data.
                case AppWorkingFlowType.GBasketAddMember:
                    writeGBasketModel.WriteGBasketOprtSeqID(response.mTargetGBasket, response.oprtType, response.oprtSeqID);
                    break;
                case AppWorkingFlowType.GBasketChgData:
                    writeGBasketModel.WriteGBaskets(response.GBasketMap);
                    break;
                // The result is forwarded with the response's own oprtType, so the model receives
                // whatever operation the response reports.
                case AppWorkingFlowType.GBasketAdd:
                   writeGBasketModel.WriteGBasketOprtRsp(response.oprtSeqID, response.oprtSuccess, response.oprtErrMsg,response.oprtType);                    
                    break;
            }
        }

        /// <summary>
        /// SkS07 groups the Market, Spot, Credit and Sales trade variants: each operation kind maps
        /// to one model call regardless of variant. It also handles several deep-order flows that
        /// pass an error message and a flag.
        /// </summary>
        private void Instance_RspManageSkS07(AppResponse rsp)
        {
            ManageSkS07Response response = rsp as ManageSkS07Response;

            switch (response.mWorkingFlowType)
            {
                // All four candidate-insert variants produce the same call with false, so the
                // variant is not passed to the model.
                case AppWorkingFlowType.SkS07MarketTradeCanInsert:
                case AppWorkingFlowType.SkS07SpotTradeCanInsert:
                case AppWorkingFlowType.SkS07CreditTradeCanInsert:
                case AppWorkingFlowType.SkS07SalesTradeCanInsert:
                    writeSkS7Model.WriteS5CombOrder(response.mOrderData, false);
                    break;
                // Only the MarketTrade variant registers sequence IDs here; no Spot, Credit or
                // Sales OprtSeqId case exists in this handler.
                case AppWorkingFlowType.SkS07MarketTradeOprtSeqId:
                    writeSkS7Model.WriteS5CombOrderOprtSeqId(response.mOrderData, response.OprtType, response.OprtSequenceId);
                    break;
                // Both the can-delete and can-update flows write order volumes with the response's
                // bIsLast flag.
                case AppWorkingFlowType.SkS07MarketTradeCanDel:
                case AppWorkingFlowType.SkS07MarketTradeCanUpd:
                    writeSkS7Model.WriteS5OrderVolume(response.mOrderVolume, response.bIsLast);
                    break;
                case AppWorkingFlowType.SkS07MarketTradeInsert:
                case AppWorkingFlowType.SkS07SpotTradeInsert:
                case AppWorkingFlowType.SkS07CreditTradeInsert:
                case AppWorkingFlowType.SkS07SalesTradeInsert:
                    writeSkS7Model.WriteS5CombOrderOprtRsp(response.Id, response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.Insert);
                    break;
                case AppWorkingFlowType.SkS07MarketTradeDel:
                case AppWorkingFlowType.SkS07SpotTradeDel:
                case AppWorkingFlowType.SkS07CreditTradeDel:
                case AppWorkingFlowType.SkS07SalesTradeDel:
                    writeSkS7Model.WriteS5CombOrderOprtRsp(response.Id, response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.Cancel);
                    break;
                // The error message is forwarded only on failure. If OprtSuccess is true the model
                // receives null; if false it receives OprtErrMsg.
                case AppWorkingFlowType.SkS07SingleUserDefin:
                    writeSkS7Model.WriteDeepOrder(response.deepOrder, false, response.OprtSuccess ? null : response.OprtErrMsg, response.bIsLast, SKOperationType.AppUserDefinOrder);
                    break;
                // Critical auto-trade passes true as the second argument and OprtErrMsg as is,
                // whatever OprtSuccess says.
                case AppWorkingFlowType.SkS07CriticalAutoTrade:
                    writeSkS7Model.WriteDeepOrder(response.deepOrder, true, response.OprtErrMsg, response.bIsLast, SKOperationType.AppUserDefinOrder);
                    break;
                // Same null-on-success rule as the single user-defined case, but the operation
                // type comes from the response instead of being fixed.
                case AppWorkingFlowType.SkS07UserDefinMsg:
                    writeSkS7Model.WriteDeepOrder(response.deepOrder, false, response.OprtSuccess ? null : response.OprtErrMsg, response.bIsLast, response.OprtType);
                    break;
                // Basket arbitrage, grid and time-interval trades share the critical auto-trade
                // call: flag true, raw error message, AppUserDefinOrder tag.
                case AppWorkingFlowType.SkS07BasketArbit:
                case AppWorkingFlowType.SkS07GridTrade:
                case AppWorkingFlowType.SkS07TimeIntervalTrade:
                    writeSkS7Model.WriteDeepOrder(response.deepOrder, true, response.OprtErrMsg, response.bIsLast, SKOperationType.AppUserDefinOrder);
                    break;
                // The tag is remapped in one direction only. If OprtType is AppUserDefinOrder it
                // becomes OrderTrade; any other value, such as Cancel, passes through. The
                // null-on-success rule applies to the message.
                case AppWorkingFlowType.SkS07SingleLimitOrder:
                    writeSkS7Model.WriteDeepOrder(response.deepOrder, false, response.OprtSuccess? null: response.OprtErrMsg, response.bIsLast, 
                        response.OprtType == SKOperationType.AppUserDefinOrder ? SKOperationType.OrderTrade : response.OprtType);
                    break;

                // Update results for all four variants are tagged Update. The variant order in
                // this group differs from the others, but that does not affect dispatch.
                case AppWorkingFlowType.SkS07MarketTradeUpd:
                case AppWorkingFlowType.SkS07CreditTradeUpd:
                case AppWorkingFlowType.SkS07SpotTradeUpd:
                case AppWorkingFlowType.SkS07SalesTradeUpd:
                    writeSkS7Model.WriteS5CombOrderOprtRsp(response.Id, response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.Update);
                    break;
                case AppWorkingFlowType.SkS07MarketTradeClear:
                case AppWorkingFlowType.SkS07SpotTradeClear:
                case AppWorkingFlowType.SkS07CreditTradeClear:
                case AppWorkingFlowType.SkS07SalesTradeClear:
                    writeSkS7Model.WriteS5CombOrderOprtRsp(response.Id, response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.Clear);
                    break;
                case AppWorkingFlowType.SkS07MarketTradeRio:
                case AppWorkingFlowType.SkS07SpotTradeRio:
                case AppWorkingFlowType.SkS07CreditTradeRio:
                case AppWorkingFlowType.SkS07SalesTradeRio:
                    writeSkS7Model.WriteS5CombOrderOprtRsp(response.Id, response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.OrderTrade);
                    break;
            }
        }

        /// <summary>
        /// SkS05 handles the same four trade variants as SkS07, adds QFII order flows and a Rio
        /// deletion volume case, and has no deep-order flows.
        /// </summary>
        private void Instance_RspManageSkS05(AppResponse rsp)
        {
            ManageSkS05Response response = rsp as ManageSkS05Response;

            switch (response.mWorkingFlowType)
            {
                // All four candidate-insert variants pass false to the same writer.
                case AppWorkingFlowType.SkS05MarketTradeCanInsert:
                case AppWorkingFlowType.SkS05SpotTradeCanInsert:
                case AppWorkingFlowType.SkS05CreditTradeCanInsert:
                case AppWorkingFlowType.SkS05SalesTradeCanInsert:
                    writeSkS5Model.WriteS5CombOrder(response.mOrderData, false);
                    break;
                // As in SkS07, only MarketTrade registers combination-order sequence IDs. QFII
                // orders register through the separate case below.
                case AppWorkingFlowType.SkS05MarketTradeOprtSeqId:
                    writeSkS5Model.WriteS5CombOrderOprtSeqId(response.mOrderData, response.OprtType, response.OprtSequenceId);
                    break;
                // QFII sequence IDs carry mQfiiOrder instead of mOrderData.
                case AppWorkingFlowType.SkS05QfiiOrdTradeOprtSeqId:
                    writeSkS5Model.WriteQFIIOrderOprtSeqId(response.mQfiiOrder, response.OprtType, response.OprtSequenceId);
                    break;
                // Volume writes for can-delete and can-update forward bIsLast.
                case AppWorkingFlowType.SkS05MarketTradeCanDel:
                case AppWorkingFlowType.SkS05MarketTradeCanUpd:
                    writeSkS5Model.WriteS5OrderVolume(response.mOrderVolume, response.bIsLast);
                    break;
                // This Rio deletion case uses the WriteS5OrderVolume overload without a last flag,
                // so bIsLast is not read here.
                case AppWorkingFlowType.SkS05MarketTradeRioDel:
                    writeSkS5Model.WriteS5OrderVolume(response.mOrderVolume);
                    break;
                // QFII can-delete writes the QFII order itself, with bIsLast, instead of an order
                // volume.
                case AppWorkingFlowType.SkS05QfiiOrdTradeCanDel:
                    writeSkS5Model.WriteQFIIOrder(response.mQfiiOrder, response.bIsLast);
                    break;
                // Results are tagged by operation kind and share one call across variants: Insert,
                // Del as Cancel, Rio as OrderTrade, Upd as Update and Clear as Clear.
                case AppWorkingFlowType.SkS05MarketTradeInsert:
                case AppWorkingFlowType.SkS05SpotTradeInsert:
                case AppWorkingFlowType.SkS05CreditTradeInsert:
                case AppWorkingFlowType.SkS05SalesTradeInsert:
                    writeSkS5Model.WriteS5CombOrderOprtRsp(response.Id, response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.Insert);
                    break;
                case AppWorkingFlowType.SkS05MarketTradeDel:
                case AppWorkingFlowType.SkS05SpotTradeDel:
                case AppWorkingFlowType.SkS05CreditTradeDel:
                case AppWorkingFlowType.SkS05SalesTradeDel:
                    writeSkS5Model.WriteS5CombOrderOprtRsp(response.Id, response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.Cancel);
                    break;
                case AppWorkingFlowType.SkS05MarketTradeRio:
                case AppWorkingFlowType.SkS05SpotTradeRio:
                case AppWorkingFlowType.SkS05CreditTradeRio:
                case AppWorkingFlowType.SkS05SalesTradeRio:
                    writeSkS5Model.WriteS5CombOrderOprtRsp(response.Id, response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.OrderTrade);
                    break;
                 case AppWorkingFlowType.SkS05MarketTradeUpd:
                case AppWorkingFlowType.SkS05CreditTradeUpd:
                case AppWorkingFlowType.SkS05SpotTradeUpd:
                case AppWorkingFlowType.SkS05SalesTradeUpd:
                    writeSkS5Model.WriteS5CombOrderOprtRsp(response.Id, response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.Update);
                    break;
                case AppWorkingFlowType.SkS05MarketTradeClear:
                case AppWorkingFlowType.SkS05SpotTradeClear:
                case AppWorkingFlowType.SkS05CreditTradeClear:
                case AppWorkingFlowType.SkS05SalesTradeClear:
                    writeSkS5Model.WriteS5CombOrderOprtRsp(response.Id, response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.Clear);
                    break;
            }
        }

        /// <summary>
        /// Uses an if/else chain on WorkingFlowType, so at most one branch runs and an unlisted
        /// value writes nothing.
        /// </summary>
        private void Instance_RspManageSkS04(AppResponse rsp)
        {
            ManageSkS04Response response = rsp as ManageSkS04Response;

            // Basket candidates and order data go to separate writers; only order data carries the
            // isDataLast flag.
            if (response.WorkingFlowType == AppWorkingFlowType.SkS04TradingCalCanInsert)
            {
                writeSkS4Model.WriteS4Basket(response.basketColl);
            }
            else if (response.WorkingFlowType == AppWorkingFlowType.SkS04TradingCalCanDel)
            {
                writeSkS4Model.WriteS4Order(response.orderData, response.isDataLast);
            }
            else if (response.WorkingFlowType == AppWorkingFlowType.SkS04TradingCalBasketOprtSeqId)
            {
                writeSkS4Model.WriteS4BasketOprtSeqId(response.spotBasketData, response.OprtType, response.OprtSequenceId);
            }
            else if (response.WorkingFlowType == AppWorkingFlowType.SkS04TradingCalOrderOprtSeqId)
            {
                writeSkS4Model.WriteS4OrderOprtSeqId(response.orderData, response.OprtType, response.OprtSequenceId);
            }
        }

        /// <summary>
        /// Only the SkS02RtnInstBasis flow is handled; other flows on this event are ignored.
        /// </summary>
        private void Instance_RtnManageSkS02Basis(AppResponse rsp)
        {
            ManageSkS02Response response = rsp as ManageSkS02Response;

            // The basis write receives the whole S2InstData object, whereas the SkS03 basis
            // handler extracts two fields.
            if (response.WorkingFlowType == AppWorkingFlowType.SkS02RtnInstBasis)
            {
                writeSkS2Model.WriteS2InstBasis(response.S2InstData);
            }
        }

        /// <summary>
        /// SkS02 responses: instrument collection, order records with a last flag, and sequence ID
        /// registration for instruments and for orders. The chain picks at most one branch.
        /// </summary>
        private void Instance_RspManageSkS02(AppResponse rsp)
        {
            ManageSkS02Response response = rsp as ManageSkS02Response;

            // Instruments arrive as a collection, so no last flag is passed for them.
            if (response.WorkingFlowType == AppWorkingFlowType.SkS02InstCanInsert)
            {
                writeSkS2Model.WriteS2Inst(response.S2InstColl);
            }
            else if (response.WorkingFlowType == AppWorkingFlowType.SkS02RecordInsert)
            {
                writeSkS2Model.WriteS2Order(response.S2OrderData, response.IsDataLast);
            }
            else if (response.WorkingFlowType == AppWorkingFlowType.SkS02InstOprtSeqId)
            {
                writeSkS2Model.WriteS2InstOprtSeqId(response.S2InstData, response.OprtType, response.OprtSequenceId);
            }
            else if (response.WorkingFlowType == AppWorkingFlowType.SkS02RecordOprtSeqId)
            {
                writeSkS2Model.WriteS2OrderOprtSeqId(response.S2OrderData, response.OprtType, response.OprtSequenceId);
            }
        }

        /// <summary>
        /// Routes instrument and reference-data pushes to writeInstModel. Many cases pass
        /// isDataLast so the model can tell when a multi-part delivery ends; the CTP instrument,
        /// security-source, ETF and options-list cases do not.
        /// </summary>
        private void Instance_RtnAppInstrument(AppResponse rsp)
        {
            ManageInstrumentResponse response = rsp as ManageInstrumentResponse;

            // The switch reads WorkingFlowType (PascalCase), while the login and log handlers read
            // workingFlowType; each response type exposes its own spelling.
            switch (response.WorkingFlowType)
            {
                case AppWorkingFlowType.AppCtpInstrument:
                    writeInstModel.WriteCtpInstrument(response.ctpInstColl);
                    break;
                case AppWorkingFlowType.AppToraInstrument:
                    writeInstModel.WriteToraInstrument(response.toraInst, response.isDataLast);
                    break;
                case AppWorkingFlowType.AppStockInstSrc:
                    writeInstModel.WriteStockSecuritySrc(response.mStockSecuritySrc);
                    break;
                case AppWorkingFlowType.AppStockHKInstSrc:
                    writeInstModel.WriteStcokHKPriceSrc(response.mStockHKSecuritySrc);
                    break;
                case AppWorkingFlowType.AppCreditInstrument:
                    writeInstModel.WriteCreditSecurity(response.mCreditSecurity, response.isDataLast);
                    break;
                case AppWorkingFlowType.AppCreditInstSrc:
                    writeInstModel.WriteCreditSecuritySrc((response.mCreditSecuritySrc));
                    break;
                case AppWorkingFlowType.AppCreditBrokerInstSrc:
                    writeInstModel.WriteCreditBrokerSecuritySrc(response.mCreditBrokerSecuritySrc);
                    break;
                case AppWorkingFlowType.AppToraEtf:
                    writeInstModel.WriteToraEtf(response.toraEtfInst);
                    break;
                case AppWorkingFlowType.AppToraEtfBasket:
                    writeInstModel.WriteToraEtfBasket(response.toraEtfBasketInst);
                    break;
                case AppWorkingFlowType.AppEtfBasketDiff:
                    writeInstModel.WriteToraEtfBasketDiff(response.toraEtfBasketDiff);
                    break;
                case AppWorkingFlowType.AppStockRationalIns:
                    writeInstModel.WriteToraRationalInfo(response.toraRationalInfo, response.isDataLast);
                    break;
                case AppWorkingFlowType.AppCreditRationalIns:
                    writeInstModel.WriteCreditRationalInfo(response.toraRationalInfo, response.isDataLast);
                    break;
                case AppWorkingFlowType.AppConverBondInfo:
                    writeInstModel.WriteConverBondInfo(response.conbersionBondInfo, response.isDataLast);
                    break;
                case AppWorkingFlowType.AppToraBondPutbackInfo:
                    writeInstModel.WriteToraBondPutbackInfo(response.bondPutbackInfo, response.isDataLast);
                    break;
                // Tora and CTP single option records share one call with a last flag. The
                // options-list case below uses the collection overload without a flag.
                case AppWorkingFlowType.ToraOption:
                case AppWorkingFlowType.CtpOption:
                    writeInstModel.WriteOptionSecurity(response.optionSecurityData,response.isDataLast); //底层推送
                    break;
                case AppWorkingFlowType.CtpOptionsList:
                    writeInstModel.WriteOptionSecurity(response.optionSecurityDatas);//手动查询期权代码表
                    break;
                case AppWorkingFlowType.AppCreditConverBondInfo:
                    writeInstModel.WriteCreditConverBondInfo(response.conbersionBondInfo, response.isDataLast);
                    break;
                case AppWorkingFlowType.AppCreditBondPutbackInfo:
                    writeInstModel.WriteCreditBondPutbackInfo(response.bondPutbackInfo, response.isDataLast);
                    break;
                case AppWorkingFlowType.AppCtpMarginRate:
                    writeInstModel.WriteCtpInstrumentMarginRate(response.ctpInstMarginRate, response.isDataLast);
                    break;
                // Tora and CTP option combinations make identical calls, so the source is not
                // passed to the model.
                case AppWorkingFlowType.ToraOptionComb:
                    writeInstModel.WriteOptionCombSecurity(response.optionCombSecurityData, response.isDataLast);
                    break;
                case AppWorkingFlowType.CtpOptionComb:
                    writeInstModel.WriteOptionCombSecurity(response.optionCombSecurityData, response.isDataLast);
                    break;
            }
        }

        /// <summary>
        /// Basis-return events for SkS01 carry two flows: an instrument basis update, and a profit
        /// update on order data under the RecordCanUpdate flow.
        /// </summary>
        private void Instance_RtnManageSkS01Basis( AppResponse rsp)
        {
            ManageSkS01Response response = rsp as ManageSkS01Response;

            if (response.WorkingFlowType == AppWorkingFlowType.SkS01RtnInstBasis)
            {
                writeSkS1Model.WriteS1InstBasis(response.S1InstData);
            }
            else if (response.WorkingFlowType == AppWorkingFlowType.SkS01RecordCanUpdate)
            {
                // The profit write receives S1OrderData, the same field the SkS01 record handlers
                // use.
                writeSkS1Model.WriteS1Profit(response.S1OrderData);
            }
        }

        /// <summary>
        /// SkS01 responses: sequence ID registrations for spot baskets, instruments, orders and
        /// fees, plus collection or record writes. Order and fee records carry their own separate
        /// last flags.
        /// </summary>
        private void Instance_RspManageSkS01(AppResponse rsp)
        {
            ManageSkS01Response response = rsp as ManageSkS01Response;

            // Every case writes to writeSkS1Model, the instance built with true; none of these
            // flows touches writeSkS6Model.
            switch (response.WorkingFlowType)
            {
                case AppWorkingFlowType.SkS01SpotBasketOprtSequenceId:
                    writeSkS1Model.WriteS1SpotBasketOprtSequenceId(response.S1SpotBasketData, response.OprtType, response.OprtSequenceId);
                    break;
                case AppWorkingFlowType.SkS01InstOprtSequenceId:
                    writeSkS1Model.WriteS1InstOprtSequenceId(response.S1InstData, response.OprtType, response.OprtSequenceId);
                    break;
                case AppWorkingFlowType.SkS01RecordOprtSequenceId:
                    writeSkS1Model.WriteS1OrderOprtSequenceId(response.S1OrderData, response.OprtType, response.OprtSequenceId);
                    break;
                case AppWorkingFlowType.SkS01SpotBasketCanInsert:
                    writeSkS1Model.WriteS1SpotBasket(response.S1SpotBasketDataColl);
                    break;
                case AppWorkingFlowType.SkS01InstCanInsert:
                    writeSkS1Model.WriteS1Inst(response.S1InstDataColl);
                    break;
                case AppWorkingFlowType.SkS01RecordCanInsert:
                    writeSkS1Model.WriteS1Order(response.S1OrderData, response.S1OrderIsLast);
                    break;
                case AppWorkingFlowType.SkS01FeeParaCanInsert:
                    writeSkS1Model.WriteS1FeeParam(response.S1FeeParam, response.S1FeeIsLast);
                    break;
                case AppWorkingFlowType.SkS01FeeOprtSequenceId:
                    writeSkS1Model.WriteS1FeeOprtSequenceId(response.S1FeeData, response.OprtType, response.OprtSequenceId);
                    break;
            }
        }

        /// <summary>
        /// Calls the same method names as the SkS01 handlers on writeSkS6Model, the instance built
        /// with false, so SkS06 data stays apart from SkS01 data.
        /// </summary>
        private void Instance_RspManageSkS06(AppResponse rsp)
        {
            ManageSkS06Response response = rsp as ManageSkS06Response;

            // Unlike SkS01, the instrument basis flow for SkS06 arrives on this response event,
            // not a separate basis event.
            switch (response.WorkingFlowType)
            {
                case AppWorkingFlowType.SkS06InstCanInsert:
                    writeSkS6Model.WriteS1Inst(response.S1InstDataColl);
                    break;
                case AppWorkingFlowType.SkS06RtnInstBasis:
                    writeSkS6Model.WriteS1InstBasis(response.S1InstData);
                    break;
                case AppWorkingFlowType.SkS06SpotBasketCanInsert:
                    writeSkS6Model.WriteS1SpotBasket(response.S1SpotBasketDataColl);
                    break;
                case AppWorkingFlowType.SkS06RecordCanInsert:
                    writeSkS6Model.WriteS1Order(response.S1OrderData, response.S1OrderIsLast);
                    break;
                case AppWorkingFlowType.SkS06FeeParaCanInsert:
                    writeSkS6Model.WriteS1FeeParam(response.S1FeeParam, response.S1FeeIsLast);
                    break;
                case AppWorkingFlowType.SkS06FeeOprtSequenceId:
                    writeSkS6Model.WriteS1FeeOprtSequenceId(response.S1FeeData, response.OprtType, response.OprtSequenceId);
                    break;
                case AppWorkingFlowType.SkS06SpotBasketOprtSequenceId:
                    writeSkS6Model.WriteS1SpotBasketOprtSequenceId(response.S1SpotBasketData, response.OprtType, response.OprtSequenceId);
                    break;
                case AppWorkingFlowType.SkS06InstOprtSequenceId:
                    writeSkS6Model.WriteS1InstOprtSequenceId(response.S1InstData, response.OprtType, response.OprtSequenceId);
                    break;
                case AppWorkingFlowType.SkS06RecordOprtSequenceId:
                    writeSkS6Model.WriteS1OrderOprtSequenceId(response.S1OrderData, response.OprtType, response.OprtSequenceId);
                    break;
            }
        }

        /// <summary>
        /// Only the SkS3Response flow is handled. S3InstData must be non-null for it, since two
        /// fields are read from it directly.
        /// </summary>
        private void Instance_RtnManageSkS03Basis(AppResponse rsp)
        {
            ManageSkS03Response response = rsp as ManageSkS03Response;

            if (response.WorkingFlowType == AppWorkingFlowType.SkS3Response)
            {
                // The instrument ID and dBasis are passed separately rather than as the whole data
                // object.
                writeSkS3Model.WriteS3InstBasis(response.S3InstData.szInstrumentID, response.S3InstData.dBasis);
            }
        }

        /// <summary>
        /// Market-data responses are routed by source. The Tora market-info case can write two
        /// kinds of ETF data from one response.
        /// </summary>
        private void Instance_RspManageApiMarketSubscription(AppResponse rsp)
        {
            ManageApiMarketSubscriptionResponse response = rsp as ManageApiMarketSubscriptionResponse;

            switch (response.WorkingFlowType)
            {
                case AppWorkingFlowType.AppCtpDepthMarketInfo:
                    writeMarketModel.WriteCtpDepthMarket(response.CtpMarketColl);
                    break;
                case AppWorkingFlowType.AppToraDepthMarketInfo:
                    writeMarketModel.WriteToraDepthMarket(response.ToraMarketColl);
                    break;
                case AppWorkingFlowType.AppToraMarketInfo: //手动查询行情底层并没有返回
                    // ETF IOPV data is written only when the list is non-null and has at least one
                    // entry. The calculation map below is checked only for null, so an empty map
                    // still writes an empty list.
                    if (response.LastETFIOPV != null && response.LastETFIOPV.Count > 0)
                    {
                        writeMarketModel.WriteETFIOPV(response.LastETFIOPV);
                    }
                    if (response.CQCETFCalculationMap != null)
                    {
                        // Values.ToList copies the map's current values into a new list before the
                        // model receives them.
                        writeMarketModel.WrCQCETFCalc(response.CQCETFCalculationMap.Values.ToList());
                    }
                    break;
                // Minimum ETF calculation data is the only market case that forwards an IsLast
                // flag.
                case AppWorkingFlowType.AppCTPETFCalculation:
                    writeMarketModel.WrCQCMinETFCalc(response.AppMinETFCalcData,response.IsLast);
                    break;
                case AppWorkingFlowType.AppCtpOptionMarketInfo:
                    writeMarketModel.WriteOptionDepthMarket(response.OptionMarketColl);
                    break;
            }
        }

        /// <summary>
        /// SkS03 responses: instrument and order writes with their own last flags, plus sequence ID
        /// registration for each. The chain runs at most one branch.
        /// </summary>
        private void Instance_RspManageSkS03(AppResponse rsp)
        {
            ManageSkS03Response response = rsp as ManageSkS03Response;

            if (response.WorkingFlowType == AppWorkingFlowType.SkS03InstCanInsert)
            {
                writeSkS3Model.WriteS3Inst(response.S3InstData,response.S3InstIsLast);
            }
            else if (response.WorkingFlowType == AppWorkingFlowType.SkS03InstOprtSequenceId)
            {
                writeSkS3Model.WriteS3InstOprtSequenceId(response.S3InstData, response.OprtType, response.OprtSequenceId);
            }
            else if (response.WorkingFlowType == AppWorkingFlowType.SkS03RecordCanInsert)
            {
                writeSkS3Model.WriteS3Order(response.S3OrderData, response.S3OrderIsLast);
            }
            else if (response.WorkingFlowType == AppWorkingFlowType.SkS03RecordOprtSequenceId)
            {
                writeSkS3Model.WriteS3OrderOprtSequenceId(response.S3OrderData, response.OprtType, response.OprtSequenceId);
            }
        }

        /// <summary>
        /// Order and trade returns. Order flows write only to the trade store, while stock and
        /// credit trade flows also update positions from the same trade payload.
        /// </summary>
        private void Instance_RtnManageTrade(AppResponse rsp)
        {
            ManageTradeResponse response = (rsp as ManageTradeResponse);

            switch (response.WorkingFlowType)
            {
                // CTP orders and trades pass no last flag; the Tora variants below forward IsLast.
                case AppWorkingFlowType.AppCtpOrder:
                    writeTradeModel.WriteCtpOrder(response.ctpOrder);
                    break;
                case AppWorkingFlowType.AppToraOrder:
                    writeTradeModel.WriteToraOrder(response.toraOrder, response.IsLast);
                    break;
                case AppWorkingFlowType.AppToraEroOrder:
                    writeTradeModel.WriteToraEroOrder(response.toraOrder, response.IsLast);
                    break;
                case AppWorkingFlowType.AppToraCQCOrder:
                    writeTradeModel.WriteToraCQCOrder(response.toraOrder, response.IsLast);
                    break;
                  
                case AppWorkingFlowType.AppCtpTrade:
                    writeTradeModel.WriteCtpTrade(response.ctpTrade);
                    break;
                // The trade is written before the position is updated from the same toraTrade, so
                // the trade store sees the fill first.
                case AppWorkingFlowType.AppToraTrade:
                    writeTradeModel.WriteToraTrade(response.toraTrade, response.IsLast);

                    writePositionModel.WriteToraPosition(response.toraTrade);
                    break;
                // The CQC variant follows the same trade-then-position order but uses the CQC
                // writers on both models.
                case AppWorkingFlowType.AppToraCQCTrade:
                    writeTradeModel.WriteToraCQCTrade(response.toraTrade, response.IsLast);
                    writePositionModel.WriteCQCToraPosition(response.toraTrade);
                    break;
                // The request map is handed to the trade store; this case does not touch
                // positions.
                case AppWorkingFlowType.AppRequestListening:
                    writeTradeModel.WriteSkywayRequestMap(response.requestMap);
                    break;

                case AppWorkingFlowType.AppToraCondOrder:
                    writeTradeModel.WriteToraCondOrder(response.toraCondOrder);
                    break;                                                      
                case AppWorkingFlowType.AppCreditOrder:
                    writeTradeModel.WriteCreditOrder(response.mCreditOrder);
                    break;
                case AppWorkingFlowType.AppCreditEroOrder:
                    writeTradeModel.WriteCreditEroOrder(response.mCreditOrder);//信用交易下单回报
                    break;
                case AppWorkingFlowType.AppCreditCQCOrder:
                    writeTradeModel.WriteCreditCQCOrder(response.mCreditOrder, response.IsLast);
                    break;
                // Credit trades also update credit positions, with trade first and position
                // second. The conditional credit trade case below writes the trade store only.
                case AppWorkingFlowType.AppCreditTrade:
                    writeTradeModel.WriteCreditTrade(response.mCreditTrade);

                    writePositionModel.WriteCreditPosition(response.mCreditTrade);
                    break;
                case AppWorkingFlowType.AppCreditCQCTrade:
                    writeTradeModel.WriteCreditCQCTrade(response.mCreditTrade, response.IsLast);
                    writePositionModel.WriteCQCCreditPosition(response.mCreditTrade);
                    break;
                case AppWorkingFlowType.AppCreditCondTrade:
                    writeTradeModel.WriteCreditCondTrade(response.mCreditCondOrder);
                    break;
                 case AppWorkingFlowType.AppCreditTransferIn:
                    writeTradeModel.WriteCreditTransfer(response.mCreditTransfer);
                    break;
                 case AppWorkingFlowType.AppCreditCQCTransferIn:
                    writeTradeModel.WriteCreditCQCTransfer(response.mCreditTransfer);
                    break;
                case AppWorkingFlowType.AppCreditDebtExtend:
                    writeTradeModel.WriteCreditDebtExtend(response.mCreditDebtExtend);
                    break;
                // Option order and trade cases write only to the trade store; no option case here
                // updates writePositionModel.
                case AppWorkingFlowType.AppOptionOrder:
                    writeTradeModel.WriteOptionOrder(response.toraOptionOrder);
                    break;
                case AppWorkingFlowType.AppOptionCQCOrder:
                    writeTradeModel.WriteOptionCQCOrder(response.toraOptionOrder, response.IsLast);
                    break;
                case AppWorkingFlowType.AppOptionTrade:
                    writeTradeModel.WriteOptionTrade(response.toraOptionTrade);
                    break;
                case AppWorkingFlowType.AppOptionCQCTrade:
                    writeTradeModel.WriteOptionCQCTrade(response.toraOptionTrade, response.IsLast);
                    break;
                case AppWorkingFlowType.AppOptionExercise:
                    writeTradeModel.WriteOptionExercise(response.toraOptionExercise);
                    break;
                case AppWorkingFlowType.AppOptionLock:
                    writeTradeModel.WriteOptionLock(response.toraOptionLock);
                    break;
                case AppWorkingFlowType.AppOptionCombOrder:
                    writeTradeModel.WriteOptionCombOrder(response.toraOptionCombOrder);
                    break;
            }
        }

        /// <summary>
        /// Query results for positions, investors, fees, fund details and transfers. Most go to
        /// writePositionModel with bIsLast; investor and fee data go to a new WriteInvestorModel
        /// created per call.
        /// </summary>
        private void Instance_RspManageQueryPosition(AppResponse rsp)
        {
            ManageQueryPositionResponse response = (rsp as ManageQueryPositionResponse);

            switch (response.WorkingFlowType)
            {
                case AppWorkingFlowType.AppQryCtpPosition:
                    writePositionModel.WriteCtpPosition(response.ctpPosition, response.bIsLast);
                    break;
                case AppWorkingFlowType.AppQryToraPosition:
                    writePositionModel.WriteToraPosition(response.toraPosition, response.bIsLast);
                    break;
                case AppWorkingFlowType.AppQryToraCQCPosition:
                    writePositionModel.WriteCQCToraPosition(response.toraPosition, response.bIsLast);
                    break;
                case AppWorkingFlowType.AppToraRepoSettleOrder:
                    writePositionModel.WriteToraPrematurityRepoOrder(response.repoOrderData, response.bIsLast);
                    break;
                case AppWorkingFlowType.AppCQCToraPrematurityRepoOrder:
                    writePositionModel.WriteCQCPrematurityRepoOrder(response.repoOrderData, response.bIsLast);
                    break;
                case AppWorkingFlowType.AppCQCCreditPosition:
                    writePositionModel.WriteCQCCreditPosition(response.mCreditPosition, response.bIsLast);
                    break;
                case AppWorkingFlowType.AppCreditPosition:
                    writePositionModel.WriteCreditPosition(response.mCreditPosition, response.bIsLast);
                    break;
                case AppWorkingFlowType.AppCreditDebt:
                    writePositionModel.WriteCreditDebt(response.mCreditDebt, response.bIsLast);
                    break;
                case AppWorkingFlowType.AppCQCCreditDebt:
                    writePositionModel.WriteCQCCreditDebt(response.mCreditDebt, response.bIsLast);
                    break;
                case AppWorkingFlowType.AppCreditPositionQuota:
                    writePositionModel.WriteCreditPositionQuota(response.mCreditPositionQuota, response.bIsLast);
                    break;
                // Investor data gets a fresh WriteInvestorModel each time; the credit investor
                // case below passes the same mStockInvestor field.
                case AppWorkingFlowType.AppStockInvestor:
                    (new WriteInvestorModel()).WriteStockInvestor(response.mStockInvestor);
                    break;
                case AppWorkingFlowType.AppCreditInvestor:
                    (new WriteInvestorModel()).WriteCreditInvestor(response.mStockInvestor);
                    break;
                case AppWorkingFlowType.AppCreditBrokerSecurity:
                    writePositionModel.WriteCreditBrokerSecurity(response.mCreditBrokerSecurity, response.bIsLast);
                    break;
                case AppWorkingFlowType.AppOrderFundDetail:
                    writePositionModel.WriteToraOrderFundDetail(response.toraOrderFundDetail, response.bIsLast);
                    break;
                case AppWorkingFlowType.AppPositionTransferDetail:
                    writePositionModel.WriteToraPositionTransferDetail(response.toraPositionTransferDetail, response.bIsLast);
                    break;
                // Both transfer-detail variants write through the same position method first, then
                // notify DeepOrderTransferBridge. The flag is false for this case and true for the
                // CQC case below.
                case AppWorkingFlowType.AppEroPositionTransferDetail:
                    writePositionModel.WriteToraPositionTransferDetail(response.toraPositionTransferDetail, response.bIsLast);
                    DeepOrderTransferBridge.NotifyPos(response.toraPositionTransferDetail, false);
                    break;
                case AppWorkingFlowType.AppCQCPositionTransferDetail:
                    writePositionModel.WriteToraPositionTransferDetail(response.toraPositionTransferDetail, response.bIsLast);
                    DeepOrderTransferBridge.NotifyPos(response.toraPositionTransferDetail, true);
                    break;
                case AppWorkingFlowType.AppOptionInvestor:
                    (new WriteInvestorModel()).WriteOptionInvestor(response.optionInvestor);
                    break;
                case AppWorkingFlowType.AppQryOptionPosition:
                    writePositionModel.WriteOptionPosition(response.toraOptionPosition, response.bIsLast);
                    break;
                case AppWorkingFlowType.AppCQCQryOptionPosition:
                    writePositionModel.WriteOptionCQCPosition(response.toraOptionPosition, response.bIsLast);
                    break;
                case AppWorkingFlowType.AppToraTradingFee:
                    (new WriteInvestorModel()).WriteTradingFee(response.toraTradingFeeData, response.bIsLast);
                    break;
                case AppWorkingFlowType.AppToraInvestorTradingFee:
                    (new WriteInvestorModel()).WriteInvestorTradingFee(response.toraInvestorTradingFeeData, response.bIsLast);
                    break;
                case AppWorkingFlowType.AppOptionLockPosition:
                    writePositionModel.WriteOptionLockPosition(response.optionLockPosition, response.bIsLast);
                    break;
                case AppWorkingFlowType.AppOptionCombPosition:
                    writePositionModel.WriteOptionCombPosition(response.toraOptionCombPosition, response.bIsLast);
                    break;
                case AppWorkingFlowType.AppOptionCombPositionDetail:
                    writePositionModel.WriteOptionCombPositionDetail(response.toraOptionCombPositionDetail, response.bIsLast);
                    break;
                case AppWorkingFlowType.AppSetNumberDetail:
                    writePositionModel.WriteIPOInfo(response.rspData, response.bIsLast);
                    break;
                // The three credit transfer-detail flows share one call, so the direction is not
                // passed to the model.
                case AppWorkingFlowType.AppCreditOrderFundDetail:
                    writePositionModel.WriteCreditOrderFundDetail(response.creditOrderFundDetail, response.bIsLast);
                    break;
                case AppWorkingFlowType.AppCreditTransferDetail:
                case AppWorkingFlowType.AppCreditTransferInDetail:
                case AppWorkingFlowType.AppCreditTransferOutDetail:
                    writePositionModel.WriteCreditPositionTransferDetail(response.creditPositionTransferDetail, response.bIsLast);
                    break;
                case AppWorkingFlowType.AppCreditRepaymentQry:
                    writePositionModel.WriteCreditRepaymentData(response.creditRepaymentData, response.bIsLast);
                    break;
                case AppWorkingFlowType.AppOptionOrderFundDetail:
                    writePositionModel.WriteOptionOrderFundDetail(response.optionOrderFundDetail, response.bIsLast);
                    break;
                // Payloads are paired by field: toraTradingFeeData goes to WriteCreditTradingFee
                // in this case, and toraInvestorTradingFeeData goes to
                // WriteCreditInvestorTradingFee in the next.
                case AppWorkingFlowType.AppCreditInvestorTradingFee:
                    (new WriteInvestorModel()).WriteCreditTradingFee(response.toraTradingFeeData, response.bIsLast);
                    break;
                case AppWorkingFlowType.AppCreditTradingFee:
                    (new WriteInvestorModel()).WriteCreditInvestorTradingFee(response.toraInvestorTradingFeeData, response.bIsLast);
                    break;
            }
        }
        /// <summary>
        /// Asset and account queries. Several credit query kinds (real-time info, last-day debt,
        /// investor credit info, interest rate) all go to WriteCreditAsset or WriteCQCCreditAsset
        /// overloads chosen by payload type.
        /// </summary>
        private void Instance_RspManageQryTradingAccount(AppResponse rsp)
        {
            ManageQryTradingAccountResponse response = (rsp as ManageQryTradingAccountResponse);


            switch (response.workingFlowType)
            {
                case AppWorkingFlowType.AppQryCtpAsset:
                    writeAssetModel.WriteCtpAsset(response.ctpAsset, response.bIslast);
                    break;
                case AppWorkingFlowType.AppQryToraAsset:
                    writeAssetModel.WriteToraAsset(response.toraAsset, response.bIslast);
                    break;
                case AppWorkingFlowType.AppQryToraCQCAsset:
                   writeAssetModel.WriteCQCToraAsset(response.toraAsset, response.bIslast);
                    break;
                case AppWorkingFlowType.AppQryCreditAsset:
                    writeAssetModel.WriteCreditAsset(response.mCreditAsset, response.bIslast);
                    break;
                case AppWorkingFlowType.AppQryCreditCQCAsset:
                    writeAssetModel.WriteCQCCreditAsset(response.mCreditAsset, response.bIslast);
                    break;
                // Real-time info goes to the same WriteCreditAsset name as the credit asset
                // itself. The overload is selected by the type of mCreditRealTimeInfo.
                case AppWorkingFlowType.AppQryCreditRealTimeInfo:
                    writeAssetModel.WriteCreditAsset(response.mCreditRealTimeInfo, response.bIslast);
                    break;
                case AppWorkingFlowType.AppQryCQCCreditRealTimeInfo:
                    writeAssetModel.WriteCQCCreditAsset(response.mCreditRealTimeInfo, response.bIslast);
                    break;
                case AppWorkingFlowType.AppQryCQCLastDayDebt:
                    writeAssetModel.WriteCQCCreditAsset(response.lastDayDebtData, response.bIslast);
                    break;
                case AppWorkingFlowType.AppQryCreditInvestorCreditInfo:
                    writeAssetModel.WriteCreditAsset(response.mCreditInvestorCreditInfo, response.bIslast);
                    break;
                case AppWorkingFlowType.AppQryCQCCreditInvestorCreditInfo:
                    writeAssetModel.WriteCQCCreditAsset(response.mCreditInvestorCreditInfo, response.bIslast);
                    break;
                case AppWorkingFlowType.AppCreditInterestRate:// 信用流动资金利率及综合费率查询
                    writeAssetModel.WriteCreditAsset(response.mCreditInterestRate, response.bIslast);
                    break;
                // In the six IPO cases the trailing boolean is true for stock queries and false
                // for credit queries. For example, AppStockCreditQryIpoNumberResult passes false.
                case AppWorkingFlowType.AppStockQryIpoNumberQuota://股票新股申购配额查询
                    writeAssetModel.WriteIPOQuota(response.ipoQuota, response.bIslast,true);
                    break;
                case AppWorkingFlowType.AppStockQryIpoNumberResult://股票新股申购配号查询
                    writeAssetModel.WriteIPONumberResult(response.IPONumberResult, response.bIslast,true);
                    break;
                case AppWorkingFlowType.AppStockQryIpoMatchNumberResult://股票新股申购中签查询
                    writeAssetModel.WriteIPOMatchNumberResult(response.IPOMatchNumberResult, response.bIslast,true);
                    break;
                case AppWorkingFlowType.AppStockCreditQryIpoNumberQuota://信用新股申购配额查询
                    writeAssetModel.WriteIPOQuota(response.ipoQuota, response.bIslast,false);
                    break;
                case AppWorkingFlowType.AppStockCreditQryIpoNumberResult://信用新股申购配号查询
                    writeAssetModel.WriteIPONumberResult(response.IPONumberResult, response.bIslast, false);
                    break;
                case AppWorkingFlowType.AppStockCreditQryIpoMatchNumberResult://信用新股申购中签查询
                    writeAssetModel.WriteIPOMatchNumberResult(response.IPOMatchNumberResult, response.bIslast, false);
                    break;
                // This case passes no last flag, unlike the other asset cases.
                case AppWorkingFlowType.AppCtpLastTotalAsset://手动查询最近交易日总资产
                    writeAssetModel.WriteLastTotalAsset(response.stkLastTotalAsset);
                    break;
                case AppWorkingFlowType.AppOptionAsset:
                    writeAssetModel.WriteOptionAsset(response.toraOptionAsset, response.bIslast);
                    break;
                case AppWorkingFlowType.AppCQCOptionAsset:
                    writeAssetModel.WriteCQCOptionAsset(response.toraOptionAsset, response.bIslast);
                    break;
            }
        }

        /// <summary>
        /// Deposit, bank and fund-balance responses. Several cases guard against a null payload,
        /// one skips the write when bankFund is -100, and the ZJDeposite cases update the asset
        /// store as well.
        /// </summary>
        private void Instance_RspManageDeposite(AppResponse rsp)
        {
            ManageDepositeResponse response = (rsp as ManageDepositeResponse);

            switch (response.workingFlowType)
            {
                // The seven CTP transfer flows share one call and pass workingFlowType on, so the
                // model can tell them apart.
                case AppWorkingFlowType.AppQryCtpBankTransferSerial:
                case AppWorkingFlowType.AppQryCtpFundTransfer:
                case AppWorkingFlowType.AppQryCtpBankList:
                case AppWorkingFlowType.AppQryCtpBankBalance:
                case AppWorkingFlowType.AppCtpFundInOut:
                case AppWorkingFlowType.AppCtpOutInDiff:
                case AppWorkingFlowType.AppPushCtpFundInOut:
                    writeDepositeModel.WriteCtpDeposite(response.ctpTransfer,response.isLast,response.workingFlowType);
                    break;
                // The four Tora flows likewise share one writer and forward workingFlowType.
                case AppWorkingFlowType.AppQryToraBankTransferSerial:
                case AppWorkingFlowType.AppQryToraFundTransfer:
                case AppWorkingFlowType.AppQryToraCreditStockCompact:
                case AppWorkingFlowType.AppQryToraBankList:
                    writeDepositeModel.WriteToraDeposite(response.toraTransfer, response.isLast, response.workingFlowType);
                    break;
                case AppWorkingFlowType.AppQryToraCQCBankTransferSerial:
                    writeDepositeModel.WriteToraCQCDeposite(response.toraTransfer, response.isLast, response.workingFlowType);
                    break;
                // Bank detail info is added only when ctpTransfer is non-null. Three fields from
                // it plus isLast are passed individually.
                case AppWorkingFlowType.AppQryCtpBankDetailInfo:
                    if (response.ctpTransfer != null)
                    {
                        writeDepositeModel.AddCtpBankInfo(response.ctpTransfer.BankId, response.ctpTransfer.BankAccountId, response.ctpTransfer.CurrencyId, response.isLast);
                    }
                    break;
                // This case reads ctpTransfer fields directly, so the response must carry a
                // non-null ctpTransfer.
                case AppWorkingFlowType.AppCtpFundBankBalance:
                    writeDepositeModel.UpdateCtpBankBalance(response.ctpTransfer.BankAccountId,response.ctpTransfer.BankBalance, response.isLast);
                    break;
                case AppWorkingFlowType.AppQryToraFundBalance:
                    if (response.toraTransfer != null)
                    {
                        writeDepositeModel.UpdateToraBankBalance(response.toraTransfer, response.isLast);
                    }
                    break;
                case AppWorkingFlowType.AppQryToraCreditBalacne:
                    if (response.toraTransfer != null)
                    {
                        writeDepositeModel.UpdateCreditBankBalance(response.toraTransfer, response.isLast);
                    }
                    break;
                // The write happens only when bankFund differs from -100. If bankFund equals -100,
                // the response is dropped for all four flows.
                case AppWorkingFlowType.AppBankTransfer:
                case AppWorkingFlowType.AppBankInfo:
                case AppWorkingFlowType.AppStockCompact:
                case AppWorkingFlowType.AppCrdtCompact:
                    if (response.bankFund != -100)
                    {
                        writeDepositeModel.WriteCreditDeposite(response.toraTransfer, response.isLast, response.workingFlowType);
                    }
                    break;
                // The CQC transfer uses the same -100 check before writing through the CQC credit
                // writer.
                case AppWorkingFlowType.AppCQCBankTransfer:
                    if (response.bankFund != -100)
                    {
                        writeDepositeModel.WriteCreditCQCDeposite(response.toraTransfer, response.isLast, response.workingFlowType);
                    }
                    break;
                // The deposit store's fund balance is updated first with flag true, then the same
                // data is written as a Tora asset. The credit case below passes false and writes a
                // credit asset.
                case AppWorkingFlowType.AppQryToraZJDeposite:
                    writeDepositeModel.UpdateJZFundBalance(response.toraZJDepositeData, true);
                    writeAssetModel.WriteToraAsset(response.toraZJDepositeData);
                    break;
                case AppWorkingFlowType.AppQryCreditZJDeposite:
                    writeDepositeModel.UpdateJZFundBalance(response.toraZJDepositeData, false);
                    writeAssetModel.WriteCreditAsset(response.toraZJDepositeData);
                    break;
                // The three option deposit flows share one writer and forward workingFlowType; the
                // CQC option transfer below passes only the data and isLast.
                case AppWorkingFlowType.AppOptionBankTransfer:
                case AppWorkingFlowType.AppOptionBankInfo:
                case AppWorkingFlowType.AppOptionCredit:
                    writeDepositeModel.WriteOptionDeposite(response.toraOptionTransfer, response.isLast, response.workingFlowType);
                    break;
                case AppWorkingFlowType.AppCQCOptionBankTransfer:
                    writeDepositeModel.WriteOptionCQCDeposite(response.toraOptionTransfer, response.isLast);
                    break;
                // Option ZJ deposit data updates the option fund balance and then the option
                // asset, in that order.
                case AppWorkingFlowType.AppQryOptionZJDeposite:
                    writeDepositeModel.UpdateOptionJZFundBalance(response.optionZJDepositeData);
                    writeAssetModel.WriteOptionAsset(response.optionZJDepositeData);
                    break;
                case AppWorkingFlowType.AppOptionBankBalance:
                    writeDepositeModel.UpdateOptionBankBalance(response.toraOptionTransfer, response.isLast);
                    break;
            }
        }


        /// <summary>
        /// Releases what the constructor set up. The calculator is disposed, then each handler is
        /// detached. Removal works with new delegate instances because delegate equality compares
        /// target and method. Removing a handler that is not attached leaves the event unchanged.
        /// </summary>
        public void Dispose()
        {
            // The calculator is the only field disposed here, and it is disposed before the
            // handlers are detached.
            assetCaclculator.Dispose();

            ((AppProxy)AppProxyHandler.Instance).RspManageQryTradingAccount -= new DlgHandleResponse(Instance_RspManageQryTradingAccount);
            ((AppProxy)AppProxyHandler.Instance).RspManageQueryPosition -= new DlgHandleResponse(Instance_RspManageQueryPosition);
            ((AppProxy)AppProxyHandler.Instance).RtnManageTrade -= new DlgHandleResponse(Instance_RtnManageTrade);
            ((AppProxy)AppProxyHandler.Instance).RspManageSkS03 -= new DlgHandleResponse(Instance_RspManageSkS03);
            ((AppProxy)AppProxyHandler.Instance).RtnManageSkS03Basis -= new DlgHandleResponse(Instance_RtnManageSkS03Basis);
            ((AppProxy)AppProxyHandler.Instance).RspManageApiMarketSubscription -= new DlgHandleResponse(Instance_RspManageApiMarketSubscription);
            ((AppProxy)AppProxyHandler.Instance).RspManageSkS01 -= new DlgHandleResponse(Instance_RspManageSkS01);
            ((AppProxy)AppProxyHandler.Instance).RspManageSkS06 -= new DlgHandleResponse(Instance_RspManageSkS06);
            ((AppProxy)AppProxyHandler.Instance).RtnManageSkS01Basis -= new DlgHandleResponse(Instance_RtnManageSkS01Basis);
            ((AppProxy)AppProxyHandler.Instance).RtnAppInstrument -= new DlgHandleResponse(Instance_RtnAppInstrument);
            ((AppProxy)AppProxyHandler.Instance).RspManageSkS02 -= new DlgHandleResponse(Instance_RspManageSkS02);
            ((AppProxy)AppProxyHandler.Instance).RtnManageSkS02Basis -= new DlgHandleResponse(Instance_RtnManageSkS02Basis);
            ((AppProxy)AppProxyHandler.Instance).RspManageSkS04 -= new DlgHandleResponse(Instance_RspManageSkS04);
            ((AppProxy)AppProxyHandler.Instance).RspManageDeposite -= new DlgHandleResponse(Instance_RspManageDeposite);
            ((AppProxy)AppProxyHandler.Instance).RspManageSkS05 -= new DlgHandleResponse(Instance_RspManageSkS05);
            ((AppProxy)AppProxyHandler.Instance).RspManageSkS07 -= new DlgHandleResponse(Instance_RspManageSkS07);
            ((AppProxy)AppProxyHandler.Instance).RspManageGBasket -= new DlgHandleResponse(Instance_RspManageGBasket);
            ((AppProxy)AppProxyHandler.Instance).RspManageSkS10 -= new DlgHandleResponse(Instance_RspManageSkS10);
            ((AppProxy)AppProxyHandler.Instance).RspManageSkS09 -= new DlgHandleResponse(Instance_RspManageSkS09);
            ((AppProxy)AppProxyHandler.Instance).RspManageSkS11 -= new DlgHandleResponse(Instance_RspManageSkS11);
            ((AppProxy)AppProxyHandler.Instance).RspManageSkS12 -= new DlgHandleResponse(Instance_RspManageSkS12);
            ((AppProxy)AppProxyHandler.Instance).RspManageSkS15 -= new DlgHandleResponse(Instance_RspManageSkS15);
            ((AppProxy)AppProxyHandler.Instance).RspManageSkS16 -= new DlgHandleResponse(Instance_RspManageSkS16);
            ((AppProxy)AppProxyHandler.Instance).RspManageSkS21 -= new DlgHandleResponse(Instance_RspManageSkS21);
            ((AppProxy)AppProxyHandler.Instance).RspManageLogin -= new DlgHandleResponse(Instance_RspManageLogin);
            ((AppProxy)AppProxyHandler.Instance).RspManageSkUserDefMsg -= new DlgHandleResponse(Instance_RspManageSkUserDefMsg);
            ((AppProxy)AppProxyHandler.Instance).RspManageLog -= new DlgHandleResponse(Instance_RspManageLog);
            ((AppProxy)AppProxyHandler.Instance).RspManageSKErroMsg -= new DlgHandleResponse(Instance_RspManageSkErroMsg);

            // After all handlers are removed, the calling thread is blocked for one second before
            // Dispose returns.
            Thread.Sleep(1000);
        }

      
    }
}
