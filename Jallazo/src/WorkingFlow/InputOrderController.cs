/*
 * Queues stock orders, stock order cancels and credit orders from any caller thread, and sends
 * them to a native trading API from one background task started in the constructor. The asset type
 * given at construction decides which trader handle is stored and which queues the worker drains,
 * so a stock controller never sends credit orders and vice versa. A zero handle means sending is
 * paused and items stay queued until UpdateLoginStatus supplies a non-zero one. Dispose only
 * raises a stop flag; the worker leaves at its next pass and anything still queued is not sent.
 */
using System;
using System.Collections.Concurrent;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using Jallazo.Common;
using Jallazo.API;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Common.RequestResponse;

namespace Jallazo.WorkingFlow
{
    internal class InputOrderController : IDisposable
    {
        private const int STOCK_Max_InputOrderNum_PS = 300;

        #region Members
        /// <summary>
        /// Native stock trader handle; IntPtr.Zero makes HandleStockOrder skip sending, so stock
        /// queues keep growing until a handle is set.
        /// </summary>
        private IntPtr stockTrader = IntPtr.Zero;

        /// <summary>
        /// Concurrent queues let producers enqueue from any thread while the single worker task
        /// dequeues.
        /// </summary>
        private readonly ConcurrentQueue<CTORATstpInputOrderField> stockInputOrders = null;
        private readonly ConcurrentQueue<CTORATstpInputOrderActionField> stockInputOrderActions = null;

        private IntPtr creditTrader = IntPtr.Zero;
        /// <summary>
        /// Each entry carries the order, the request map for the response event, and whether that
        /// event should be raised.
        /// </summary>
        private readonly ConcurrentQueue<Tuple<CTORATstpCreditInputOrderField, RequestMap, bool>> creditInputOrders = null;


        private Task orderInputTask = null;
        /// <summary>
        /// Read at the top of every worker pass; set only by Dispose.
        /// </summary>
        private bool isStop = false;
        private AppAssetType workingAssetType = AppAssetType.UNDEFINE;
        #endregion

        #region Constructor
        public InputOrderController(IntPtr pStkTrader, AppAssetType pAstType)
        {
            // Must be set before UpdateLoginStatus below, whose switch uses it; with the UNDEFINE
            // default the handle would be stored in neither field.
            workingAssetType = pAstType;
            this.stockInputOrders = new ConcurrentQueue<CTORATstpInputOrderField>();
            this.stockInputOrderActions = new ConcurrentQueue<CTORATstpInputOrderActionField>();
            this.creditInputOrders = new ConcurrentQueue<Tuple<CTORATstpCreditInputOrderField, RequestMap, bool>>();

            this.UpdateLoginStatus(pStkTrader);

            // The worker starts as soon as construction finishes, so callers can enqueue right
            // after creating the controller.
            orderInputTask = new Task(DoDealOrderInput);
            orderInputTask.Start();
        }
        #endregion

        #region Public Methods
        public void InputStockOrder(CTORATstpInputOrderField fld)
        {
            stockInputOrders.Enqueue(fld);
        }

        public void InputStockOrderAction(CTORATstpInputOrderActionField fld)
        {
            stockInputOrderActions.Enqueue(fld);
        }

        public void InputCreditOrder(CTORATstpCreditInputOrderField fld, RequestMap requestMap, bool isSkOrder)
        {
            this.creditInputOrders.Enqueue(Tuple.Create(fld, requestMap, isSkOrder));
        }

        /// <summary>
        /// Stores the handle only in the field that matches the working asset type; for any other
        /// type nothing is stored. Passing IntPtr.Zero pauses sending without clearing the queues.
        /// </summary>
        public void UpdateLoginStatus(IntPtr pStkTrader)
        {
            switch(workingAssetType)
            {
                case AppAssetType.Stock:
                    this.stockTrader = pStkTrader;
                    break;
                case AppAssetType.Credit:
                    this.creditTrader = pStkTrader;
                    break;
            }
            
        }
        #endregion

        #region Worker Thread Method
        /// <summary>
        /// Each pass sends at most one order and one cancel for stock, or one credit order, then
        /// sleeps 3 ms, so without processing time there are no more than about 333 passes per
        /// second. For asset types other than Stock and Credit the loop only sleeps.
        /// </summary>
        private void DoDealOrderInput()
        {
            while (true)
            {
                // The flag is checked once per pass, so after Dispose up to one more pass can run.
                if (isStop) { return; }

                switch (workingAssetType)
                {
                    case AppAssetType.Stock:
                        HandleStockOrder();
                        break;
                    case AppAssetType.Credit:
                        HandleCreditOrder();
                        break;
                }

                Thread.Sleep(3);
            }
        }

        private void HandleStockOrder()
        {
            // With no handle nothing is dequeued, so no items are lost while logged out.
            if (stockTrader != IntPtr.Zero)
            {
                CTORATstpInputOrderField order;
                CTORATstpInputOrderActionField orderAction;
                
                //发送报单
                if (this.stockInputOrders.TryDequeue(out order))
                {
                    // Any OrderRef set by the caller is replaced by the next value from
                    // SequenceManager, converted to a string.
                    order.OrderRef = SequenceManager.Instance.NextToraOrderRef.ToString();
                    IntPtr pStruct = APIMarshalHelper.PackageAPIStruct(order);
                    // If packaging fails the dequeued order is dropped without a log entry or a
                    // send.
                    if (pStruct != IntPtr.Zero)
                    {
                        // Logged before the API call, so the log shows the OrderRef just assigned.
                        LogOrder(order);

                        // The request id field is passed by ref so the native call can read and
                        // update the shared counter; the return value is not used.
                        int newReq = ApiDcStockUtility.StockTrader_ReqOrderInsert(stockTrader, pStruct, ref SequenceManager.Instance.LatestToraRequestId);
                    }
                }
                               
                //发送报撤单
                if (this.stockInputOrderActions.TryDequeue(out orderAction))
                {
                    IntPtr pOrderActionStruct = APIMarshalHelper.PackageAPIStruct(orderAction);
                    if (pOrderActionStruct != IntPtr.Zero)
                    {
                        LogOrderAction(orderAction);

                        int newReq = ApiDcStockUtility.StockTrader_ReqOrderAction(stockTrader, pOrderActionStruct, ref SequenceManager.Instance.LatestToraRequestId);
                    }
                }
            }
        }
        
        /// <summary>
        /// Builds a multi-line block, a blank line and a header then one "name : value" line per
        /// field, and writes it as one info entry.
        /// </summary>
        private void LogOrder(CTORATstpInputOrderField order)
        {
            StringBuilder strLog = new StringBuilder();

            strLog.AppendLine();
            strLog.AppendLine("---------------OrderInsert-------------------------------------");
            strLog.AppendLine("InvestorID              : " + order.InvestorID);
            strLog.AppendLine("SecurityID              : " + order.SecurityID);
            strLog.AppendLine("OrderRef                : " + order.OrderRef);
            strLog.AppendLine("UserID                  : " + order.UserID);
            strLog.AppendLine($"OrderPriceType          : {order.OrderPriceType}");
            strLog.AppendLine($"Direction               : {order.Direction}");
            strLog.AppendLine("CombOffsetFlag          : " + order.CombOffsetFlag);
            strLog.AppendLine("CombHedgeFlag           : " + order.CombHedgeFlag);
            strLog.AppendLine($"LimitPrice              : {order.LimitPrice}");
            strLog.AppendLine($"VolumeTotalOriginal     : {order.VolumeTotalOriginal}");
            strLog.AppendLine($"TimeCondition           : {order.TimeCondition}");
            strLog.AppendLine($"VolumeCondition         : {order.VolumeCondition}");
            strLog.AppendLine($"MinVolume               : {order.MinVolume}");
            strLog.AppendLine($"ForceCloseReason        : {order.ForceCloseReason}");
            strLog.AppendLine($"RequestID               : {order.RequestID}");
            strLog.AppendLine($"UserForceClose          : {order.UserForceClose}");
            strLog.AppendLine($"IsSwapOrder             : {order.IsSwapOrder}");
            strLog.AppendLine($"ExchangeID              : {order.ExchangeID}");
            strLog.AppendLine("ShareholderID           : " + order.ShareholderID);
            strLog.AppendLine("BusinessUnitID          : " + order.BusinessUnitID);
            strLog.AppendLine("AccountID               : " + order.AccountID);
            strLog.AppendLine("IPAddress               : " + order.IPAddress);
            strLog.AppendLine("MacAddress              : " + order.MacAddress);
            strLog.AppendLine($"LotType                 : {order.LotType}"); 
            strLog.AppendLine("OrderSysID              : " + order.OrderSysID);  
            strLog.AppendLine("TerminalInfo            : " + order.TerminalInfo);
            strLog.AppendLine("BInfo                   : " + order.BInfo);
            strLog.AppendLine("SInfo                   : " + order.SInfo);
            strLog.AppendLine($"IInfo                   : {order.IInfo}");
            strLog.AppendLine("TransfereePbuID         : " + order.TransfereePbuID);
            strLog.AppendLine($"Operway                 : {order.Operway}");
            strLog.AppendLine($"CondCheck               : {order.CondCheck}");
            strLog.AppendLine("HDSerial                : " + order.HDSerial);
            strLog.AppendLine("Mobile                  : " + order.Mobile);
            strLog.AppendLine("GTDate                  : " + order.GTDate);

            TraceHelper.Default.Info(strLog.ToString());
        }

        /// <summary>
        /// Same layout as LogOrder, for cancel requests, written before the cancel is sent.
        /// </summary>
        private void LogOrderAction(CTORATstpInputOrderActionField orderAction)
        {
            StringBuilder strLog = new StringBuilder();

            strLog.AppendLine();
            strLog.AppendLine("---------------OrderAction---------------------------------");
            strLog.AppendLine("InvestorID               : " + orderAction.InvestorID);
            strLog.AppendLine("OrderActionRef           : " + orderAction.OrderActionRef);
            strLog.AppendLine("OrderRef                 : " + orderAction.OrderRef);
            strLog.AppendLine($"RequestID                : {orderAction.RequestID}");
            strLog.AppendLine($"FrontID                  : {orderAction.FrontID}");
            strLog.AppendLine($"SessionID                : {orderAction.SessionID}");
            strLog.AppendLine($"ExchangeID               : {orderAction.ExchangeID}");
            strLog.AppendLine("OrderSysID               : " + orderAction.OrderSysID);
            strLog.AppendLine($"ActionFlag               : {orderAction.ActionFlag}");
            strLog.AppendLine($"Price                    : {orderAction.Price}");
            strLog.AppendLine($"Volume                   : {orderAction.Volume}");
            strLog.AppendLine("UserID                   : " + orderAction.UserID);
            strLog.AppendLine("SecurityID               : " + orderAction.SecurityID);
            strLog.AppendLine("IPAddress                : " + orderAction.IPAddress);
            strLog.AppendLine("MacAddress               : " + orderAction.MacAddress);
            strLog.AppendLine("CancelOrderLocalID       : " + orderAction.CancelOrderLocalID);  
            strLog.AppendLine("TerminalInfo             : " + orderAction.TerminalInfo);
            strLog.AppendLine("BInfo                    : " + orderAction.BInfo);
            strLog.AppendLine("SInfo                    : " + orderAction.SInfo);
            strLog.AppendLine($"IInfo                    : {orderAction.IInfo}");
            strLog.AppendLine($"Operway                  : {orderAction.Operway}");
            strLog.AppendLine("HDSerial                 : " + orderAction.HDSerial);
            strLog.AppendLine("Mobile                   : " + orderAction.Mobile);

            TraceHelper.Default.Info(strLog.ToString());
        }

        private void HandleCreditOrder()
        {
            if (creditTrader != IntPtr.Zero)
            {
                //发送报单
                if (this.creditInputOrders.Count == 0)
                {
                    return;
                }

                Tuple<CTORATstpCreditInputOrderField, RequestMap, bool> orderTuple;
                if (!this.creditInputOrders.TryDequeue(out orderTuple))
                {
                    return;
                }
                var order = orderTuple.Item1;
                var requestMap = orderTuple.Item2;
                var isSkOrder = orderTuple.Item3;

                // Unlike stock orders, a positive OrderRef supplied by the caller is kept; only
                // zero or negative values get the next credit reference.
                if (order.OrderRef <= 0)
                {
                    order.OrderRef = SequenceManager.Instance.NextCreditOrderRef;
                }
                IntPtr pStruct = APIMarshalHelper.PackageAPIStruct(order);
                // If packaging fails the order is dropped and no response event is raised.
                if (pStruct != IntPtr.Zero)
                {
                    var newReq = ApiCreditUtility.CreditTrader_ReqOrderInsert(creditTrader, pStruct, ref SequenceManager.Instance.LatestCreditRequestId);
                    // A response is raised only when the insert call returns 0 and the caller
                    // asked for one; a non-zero return sends nothing.
                    if (0 == newReq && isSkOrder)
                    {
                        var orderResponse = new ManageTradeResponse(AppWorkingFlowType.SendOrderResponse);
                        // Read after the call, so the response carries the request id counter as
                        // the ref argument left it.
                        requestMap.nRequestID = SequenceManager.Instance.LatestCreditRequestId.ToString();
                        orderResponse.requestMap = requestMap;
                        AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.RespStatus, orderResponse);
                    }
                }
            }
        }

        #endregion

        #region Dispose
        /// <summary>
        /// Does not wait for the worker task to finish.
        /// </summary>
        public void Dispose()
        {
            this.isStop = true;
        }
        #endregion
    }
}
