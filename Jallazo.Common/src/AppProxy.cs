/*
 * Bridges application code and the core: callers use the abstract Manage methods, which a derived
 * class implements, and the core hands each result back through SendEvent. SendEvent only puts the
 * event type and response on a shared concurrent queue. A single thread built in the constructor
 * runs DeQueue, which drains the queue in rounds of at most 500 items and passes each item to
 * HandleEvent. HandleEvent maps the type to one public event and raises it, so subscribers run on
 * that thread in send order. A derived class must call StartQueueing once to begin dispatch and
 * FreeSelf to let the loop end.
 */
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using System;
using System.Collections.Concurrent;
using System.Threading;

namespace Jallazo.Common
{
    /// <summary>
    /// EMS应用层与核心交易线程的代理接口类
    /// 应用层各类封装后转化为request结构体发送到核心交易线程
    /// 核心层处理request结构体，通过此Proxy把core层的各类event封装后发送到应用层
    /// 触发backtester层相应的event处理
    /// </summary>
    public abstract class AppProxy : IDisposable
    {
        /// <summary>
        /// 应用层使用的代理, 即 AppProxyHandler.Instance
        /// </summary>
        public static AppProxy Instance => AppProxyHandler.Instance;

        #region 重要的数据结构

       //特性是Core replay到消息队列，前端是join到这个队列
       private readonly ConcurrentQueue<AppProxySendEventData> ProxyEventQueue;
       /// <summary>
       /// Caps how many events one round of DeQueue dispatches before it sleeps. With 1200 events
       /// queued, DeQueue handles 500, then 500, then 200 across three rounds, with a short sleep
       /// after each.
       /// </summary>
       private const int MaxEventToDealPerRound = 500;

       /// <summary>
       /// Builds the queue and the dispatch thread but does not start the thread. Events sent
       /// before StartQueueing stay queued and are delivered once it runs. The Thread keeps default
       /// settings, so it is a foreground thread and keeps the process alive until the DeQueue loop
       /// ends.
       /// </summary>
       public AppProxy()
       {
            ProxyEventQueue = new ConcurrentQueue<AppProxySendEventData>();
            dequeueTask = new Thread(DeQueue);
       }

        /// <summary>
        /// Starts the dispatch thread. Thread.Start throws if called a second time, so a derived
        /// class must call this only once, and no event is raised before it has been called.
        /// </summary>
        protected void StartQueueing()
        {
            dequeueTask.Start();
        }
        #endregion

        #region 各类线程控制参数
        /// <summary>
        /// The only consumer of ProxyEventQueue in the code shown. Events that go through the queue
        /// are therefore raised one at a time, in the order SendEvent enqueued them.
        /// </summary>
        private Thread dequeueTask;
        #endregion

        #region 对外管理接口，具体实现由派生类为接口，两者通过协议文件定义形成沟通桥梁
        /// <summary>
        /// 管理交易柜台命令
        /// </summary>
        /// <param name="req"></param>
        public abstract void ManageJallazo(AppRequest req);

        /// <summary>
        /// 管理现货篮子
        /// </summary>
        /// <param name="req"></param>
        public abstract void ManageSKSpotBasket(AppRequest req);

        /// <summary>
        /// 管理套利合约
        /// </summary>
        /// <param name="req"></param>
        public abstract void ManageSKInstrument(AppRequest req);

        /// <summary>
        /// 套期保值期权组合开平仓互斥组的设置
        /// </summary>
        /// <param name="req"></param>
        public abstract void ManageSkCombOrder(AppRequest req);

        /// <summary>
        /// 套期保值期货手续费参数的设置
        /// </summary>
        /// <param name="req"></param>
        public abstract void ManageSkFeeParam(AppRequest req);

        public abstract void ManageQueryPosition(AppRequest req);

        public abstract void ManageQueryTradingAccount(AppRequest req);

        /// <summary>
        /// 管理报单
        /// </summary>
        /// <param name="req"></param>
        public abstract void ManageOrder(AppRequest req);

        /// <summary>
        /// Login request. Its results may come back as RspLogin through RspManageJallazo or as
        /// RspManageLogin through RspManageLogin.
        /// </summary>
        public abstract void ManageLogin(AppRequest req);
        /// <summary>
        /// Like the other Manage methods, this is implemented by a derived class and returns void.
        /// Any answer has to come back as an event raised by HandleEvent after SendEvent, rather
        /// than as a return value.
        /// </summary>
        public abstract void ManageSkS03(AppRequest req);

        public abstract void ManageSkS01(AppRequest req);

        public abstract void ManageSkS06(AppRequest req);

        public abstract void ManageApiMarketSubscription(AppRequest req);
        public abstract void ManageSkS02(AppRequest req);

        public abstract void ManageSkS04(AppRequest req);

        public abstract void ManageSkS05(AppRequest req);

        public abstract void ManageSkS07(AppRequest req);

        public abstract void ManageSkS15(AppRequest req);

        public abstract void ManageSkS19(AppRequest req);

        public abstract void ManageSkS16(AppRequest req);
        public abstract void ManageSkS20(AppRequest req);
        public abstract void ManageSkS21(AppRequest req);

        public abstract void ManageAccount(AppRequest req);

        public abstract void ManageDeposite(AppRequest req);

        public abstract void ManageGBasket(AppRequest req);

        public abstract void ManageSkS09(AppRequest req);

        public abstract void ManageSkS10(AppRequest req);

        public abstract void ManageSkS11(AppRequest req);

        public abstract void ManageSkS12(AppRequest req);
        public abstract void ManageSkUserDefMsg(AppRequest req);

        public abstract void ManageQryToraCounter(AppRequest rsp);
        public abstract void ManageSKErroMsg(AppRequest rsp);
        public abstract void ManageCQCMarketSector(AppRequest req);
        #endregion

        #region 业务层类事件

        /// <summary>
        /// jallazo事件
        /// </summary>
        public event DlgHandleResponse RspManageJallazo;

        /// <summary>
        /// 现货篮子相关事件
        /// </summary>
        public event DlgHandleResponse RspMgntSkSpotBasket;

        /// <summary>
        /// 套利合约相关事件
        /// </summary>
        public event DlgHandleResponse RspMgntSkInstrument;

        /// <summary>
        /// 套期保值期权组合开平仓互斥组的设置
        /// </summary>
        public event DlgHandleResponse RspManageSkCombOrder;

        /// <summary>
        /// 套期保值期货手续费参数的设置
        /// </summary>
        public event DlgHandleResponse RspManageSkFeeParam;

        /// <summary>
        /// 查询持仓事件
        /// </summary>
        public event DlgHandleResponse RspManageQueryPosition;

        /// <summary>
        /// 查询资金账户事件
        /// </summary>
        public event DlgHandleResponse RspManageQryTradingAccount;

        /// <summary>
        /// 兔子策略报单事件
        /// </summary>
        public event DlgHandleResponse RspManageOrder;

        /// <summary>
        ///  登陆事件
        /// </summary>
        public event DlgHandleResponse RspManageLogin;
 
        /// <summary>
        /// Like every event here, this is raised on the dispatch thread, not on the thread that
        /// called SendEvent. Handlers that touch thread-bound objects must switch threads
        /// themselves.
        /// </summary>
        public event DlgHandleResponse RtnManageTrade;//成交回报

        /// <summary>
        /// 升贴水包报
        /// </summary>
        public event DlgHandleResponse RspManageSkS03;
        /// <summary>
        /// The Basis events are raised for their own event types, separate from their Rsp
        /// counterparts. A handler subscribed only to RspManageSkS03 does not see
        /// RtnManageSkS03Basis responses.
        /// </summary>
        public event DlgHandleResponse RtnManageSkS03Basis;
        
        /// <summary>
        /// 汇率矩阵
        /// </summary>
        public event DlgHandleResponse RspManageSkS01;
        public event DlgHandleResponse RtnManageSkS01Basis;
        
        /// <summary>
        /// 期权组合策略
        /// </summary>
        public event DlgHandleResponse RspManageSkS06;
        
        public event DlgHandleResponse RspManageApiMarketSubscription;
        public event DlgHandleResponse RtnAppInstrument;

        /// <summary>
        /// 三角套利策略
        /// </summary>
        public event DlgHandleResponse RspManageSkS02;
        public event DlgHandleResponse RtnManageSkS02Basis;
        
        /// <summary>
        /// 期货对冲策略
        /// </summary>
        public event DlgHandleResponse RspManageSkS04;

        /// <summary>
        /// 跨品种期货
        /// </summary>
        public event DlgHandleResponse RspManageSkS05;
        
        /// <summary>
        /// 质押式互换
        /// </summary>
        public event DlgHandleResponse RspManageSkS07;
        

        /// <summary>
        /// 自动微笑策略
        /// </summary>
        public event DlgHandleResponse RspManageSkS15;
        
        /// <summary>
        /// 随机微笑策略
        /// </summary>
        public event DlgHandleResponse RspManageSkS19;
        
        /// <summary>
        /// 手动微笑策略
        /// </summary>
        public event DlgHandleResponse RspManageSkS16;
        
        /// <summary>
        /// 期货指数化交易策略
        /// </summary>
        public event DlgHandleResponse RspManageSkS20;
        
        /// <summary>
        /// 基差交易策略
        /// </summary>
        public event DlgHandleResponse RspManageSkS21;
        
        /// <summary>
        /// 账户信息管理
        /// </summary>
        public event DlgHandleResponse RspManageAccount;
        
        /// <summary>
        /// 充值信息管理
        /// </summary>
        public event DlgHandleResponse RspManageDeposite;
        
        /// <summary>
        /// GT篮子
        /// </summary>
        public event DlgHandleResponse RspManageGBasket;
        
        /// <summary>
        /// TunaQuote
        /// </summary>
        public event DlgHandleResponse RspManageSkS09;
        
        /// <summary>
        /// TunaHaforward
        /// </summary>
        public event DlgHandleResponse RspManageSkS10;
        
        /// <summary>
        /// RSI止损止盈优化
        /// </summary>
        public event DlgHandleResponse RspManageSkS11;
        
        /// <summary>
        /// 通用优化
        /// </summary>
        public event DlgHandleResponse RspManageSkS12;
        
        /// <summary>
        /// 自定义消息
        /// </summary>
        public event DlgHandleResponse RspManageSkUserDefMsg;

        /// <summary>
        /// 容量查询结果
        /// </summary>
        public event DlgHandleResponse RspManageQryToraCounter;

        /// <summary>
        /// 通过Match App交流用Log
        /// </summary>
        public event DlgHandleResponse RspManageLog;

        /// <summary>
        /// 错误回报
        /// </summary>
        public event DlgHandleResponse RspManageSKErroMsg;
        public event DlgHandleResponse RspManageCQCMarketSector;
        /// <summary>
        /// Several events are fed by event types with different names, for example ErrRspOrderPlace
        /// for RspManageOrder and RspMangeUserDef for RspManageSkUserDefMsg. When wiring a
        /// subscriber, check which case in HandleEvent raises the event.
        /// </summary>
        public event DlgHandleResponse RspManageQueueOrder;
        #endregion

        #region 辅助接口方法
        /// <summary>
        /// Loop flag for DeQueue. FreeSelf sets it to false, and the loop checks it only at the top
        /// of each pass, after the current round and its sleep have finished.
        /// </summary>
        private bool dequeueToken = true;
        /// <summary>
        /// 依次处理放入queue中的数据，将其从queue中取出，然后逐条派发
        /// </summary>
        protected void DeQueue()
        {
            while (dequeueToken)
            {//从concurrent queue 中读取数据，每轮最多处理MaxEventToDealPerRound条
                // Skips the batch when nothing is queued. An idle proxy therefore just rechecks
                // the queue after each one-millisecond sleep.
                if (!ProxyEventQueue.IsEmpty)
                {
                    int i = 0;
                    // The round counter bounds how many items one pass takes. A producer that
                    // keeps enqueuing cannot stop the thread from reaching its sleep and the flag
                    // check.
                    while (i < MaxEventToDealPerRound)
                    {
                        try
                        {
                           
                                AppProxySendEventData data;
                            // A failed TryDequeue means the queue drained mid-round, so the round
                            // ends early instead of counting up to the cap.
                            if (ProxyEventQueue.TryDequeue(out data))
                            {
                                HandleEvent(data.WorkingFlowEventType, data.Response);
                            }
                            else break;

                        }
                        catch (Exception ex)
                        {
                            // The exception is logged as message and stack trace, and the round
                            // goes on with the next item. The counter still advances, so a failing
                            // item counts toward the 500.
                            TraceHelper.Default.Error(ex.Message);
                            TraceHelper.Default.Error(ex.StackTrace);
                        }
                        ++i;
                    }
                }
                // Runs after every pass, whether the batch was full or empty, so even a busy queue
                // pauses between batches. The real length of the pause depends on the operating
                // system timer resolution.
                Thread.Sleep(1);
            }
        }

        /// <summary>
        /// Only asks the loop to stop. The thread finishes its current pass and sleep before it
        /// exits, nothing here waits for it, and events still in the queue are not dispatched.
        /// </summary>
        protected void FreeSelf()
        {
            dequeueToken = false;
        }


        /// <summary>
        /// 派发到具体的App消息处理函数
        /// </summary>
        /// <param name="eventType"></param>
        /// <param name="rsp"></param>
        protected void HandleEvent(AppWorkingFlowEventType eventType, AppResponse rsp)
        {
            // Catches anything thrown by a subscriber and logs its message and stack trace. A
            // throwing handler also stops the remaining handlers of that multicast event for this
            // response, as multicast delegates stop at the first exception.
            try
            {
                // An event type with no case in this switch matches nothing and is dropped without
                // any log entry.
                switch (eventType)
                {
                    // RspInitApp, RspLogin and RspManageJallazo all go to the same
                    // RspManageJallazo event, so its subscribers must tell them apart from the
                    // response itself.
                    case (AppWorkingFlowEventType.RspInitApp):
                    case (AppWorkingFlowEventType.RspLogin):
                    case(AppWorkingFlowEventType.RspManageJallazo):
                        if (RspManageJallazo != null) RspManageJallazo(rsp);
                        break;
                    case (AppWorkingFlowEventType.SpotBasketOprtRsp):
                        if (RspMgntSkSpotBasket != null) RspMgntSkSpotBasket(rsp);
                        break;
                    case (AppWorkingFlowEventType.SkInstrumentOprtRsp):
                        if (RspMgntSkInstrument != null) RspMgntSkInstrument(rsp);
                        break;
                    case (AppWorkingFlowEventType.SkCombOrderOprtRsp):
                        if (RspManageSkCombOrder != null) RspManageSkCombOrder(rsp);
                        break;
                    case (AppWorkingFlowEventType.SkFeeParamOprtRsp):
                        if (RspManageSkFeeParam != null) RspManageSkFeeParam(rsp);
                        break;
                    case (AppWorkingFlowEventType.QueryPositionRsp):
                        if (RspManageQueryPosition != null) RspManageQueryPosition(rsp);
                        break;
                    case (AppWorkingFlowEventType.QueryTradingAccountRsp):
                        if (RspManageQryTradingAccount != null) RspManageQryTradingAccount(rsp);
                        break;
                    // Order placement errors are reported through RspManageOrder. ErrRspOrderPlace
                    // is the only event type routed to that event.
                    case (AppWorkingFlowEventType.ErrRspOrderPlace):
                        if (RspManageOrder != null) RspManageOrder(rsp);
                        break;
                    // RspManageLogin has its own event, separate from the RspLogin type handled
                    // with RspManageJallazo above.
                    case (AppWorkingFlowEventType.RspManageLogin):
                        if (RspManageLogin != null) RspManageLogin(rsp);
                        break;
                    // The RspManageTrade event type raises the RtnManageTrade event, not an event
                    // whose name starts with Rsp.
                    case (AppWorkingFlowEventType.RspManageTrade):
                        if (RtnManageTrade != null) RtnManageTrade(rsp);
                        break;
                    case (AppWorkingFlowEventType.RspManageSkS03):
                        if (RspManageSkS03 != null) RspManageSkS03(rsp);
                        break;
                    case (AppWorkingFlowEventType.RtnManageSkS03Basis):
                        if (RtnManageSkS03Basis != null) RtnManageSkS03Basis(rsp);
                        break; 
                    case (AppWorkingFlowEventType.RspManageApiMarketSubscription):
                        if (RspManageApiMarketSubscription != null) RspManageApiMarketSubscription(rsp);
                        break;
                    case (AppWorkingFlowEventType.RspManageSkS01):
                        if (RspManageSkS01 != null) RspManageSkS01(rsp);
                        break;
                    case (AppWorkingFlowEventType.RtnManageSkS01Basis):
                        if (RtnManageSkS01Basis != null) RtnManageSkS01Basis(rsp);
                        break;
                    case (AppWorkingFlowEventType.RspManageSkS06):
                        if (RspManageSkS06 != null) RspManageSkS06(rsp);
                        break;
                    case (AppWorkingFlowEventType.RtnAppInstrument):
                        if (RtnAppInstrument != null) RtnAppInstrument(rsp);
                        break;
                    case (AppWorkingFlowEventType.RspManageSkS02):
                        if (RspManageSkS02 != null) RspManageSkS02(rsp);
                        break;
                    case (AppWorkingFlowEventType.RtnManageSkS02Basis):
                        if (RtnManageSkS02Basis != null) RtnManageSkS02Basis(rsp);
                        break;
                    case (AppWorkingFlowEventType.RspManageSkS04):
                        if (RspManageSkS04 != null) RspManageSkS04(rsp);
                        break;
                    case (AppWorkingFlowEventType.RspManageAccount): //账户信息
                        if (RspManageAccount != null) RspManageAccount(rsp);
                        break;
                    case (AppWorkingFlowEventType.RspManageDeposite): //充值
                        if (RspManageDeposite != null) RspManageDeposite(rsp);
                        break; 
                    case (AppWorkingFlowEventType.RspManageSkS05):
                        if (RspManageSkS05 != null) RspManageSkS05(rsp);
                        break;
                    case (AppWorkingFlowEventType.RspManageSkS07):
                        if (RspManageSkS07 != null) RspManageSkS07(rsp);
                        break;
                    case (AppWorkingFlowEventType.RspManageGBasket):
                        if (RspManageGBasket != null) RspManageGBasket(rsp);
                        break;
                    case (AppWorkingFlowEventType.RspManageSkS09):
                        if (RspManageSkS09 != null) RspManageSkS09(rsp);
                        break;
                    case (AppWorkingFlowEventType.RspManageSkS10):
                        if (RspManageSkS10 != null) RspManageSkS10(rsp);
                        break;
                    case (AppWorkingFlowEventType.RspManageSkS11):
                        if (RspManageSkS11 != null) RspManageSkS11(rsp);
                        break;
                    case (AppWorkingFlowEventType.RspManageSkS12):
                        if (RspManageSkS12 != null) RspManageSkS12(rsp);
                        break;
                    case (AppWorkingFlowEventType.RspManageSkS15):
                        if (RspManageSkS15 != null) RspManageSkS15(rsp);
                        break;
                    case (AppWorkingFlowEventType.RspManageSkS16):
                        if (RspManageSkS16 != null) RspManageSkS16(rsp);
                        break;
                    // RspMangeUserDef, spelled as it stands in the enum, raises
                    // RspManageSkUserDefMsg.
                    case (AppWorkingFlowEventType.RspMangeUserDef):
                        if (RspManageSkUserDefMsg != null) RspManageSkUserDefMsg(rsp);
                        break;
                    case (AppWorkingFlowEventType.RspQryToraCounter):
                        if (RspManageQryToraCounter != null) RspManageQryToraCounter(rsp);
                        break;
                    case (AppWorkingFlowEventType.RspManageLog):
                        if (RspManageLog != null) RspManageLog(rsp);
                        break;
                    case (AppWorkingFlowEventType.RspManageSkS21):
                        if (RspManageSkS21 != null) RspManageSkS21(rsp);
                        break;
                    // Error responses get their own event, separate from the order placement
                    // errors sent to RspManageOrder.
                    case (AppWorkingFlowEventType.RspManageSKErroMsg):
                        if (RspManageSKErroMsg != null) RspManageSKErroMsg(rsp);
                        break;
                    case (AppWorkingFlowEventType.RspManageCQCMarketSector) :
                       if (RspManageCQCMarketSector != null) RspManageCQCMarketSector(rsp);
                       break; 
                       // RspMangeQueueOrder, with the enum's spelling, raises RspManageQueueOrder.
                       case (AppWorkingFlowEventType.RspMangeQueueOrder):
                       if (RspManageQueueOrder != null) RspManageQueueOrder(rsp);
                       break;  
                }
            }
            catch (Exception ex)
            {
                TraceHelper.Default.Error(ex.Message);
                TraceHelper.Default.Error(ex.StackTrace);
            }
        }

        /// <summary>
        /// 将core层的消息事件压入公共的queue，通过DeQueue依次派发到相应的事件
        /// </summary>
        /// <param name="eventType"></param>
        /// <param name="rsp"></param>
        public virtual void SendEvent(AppWorkingFlowEventType eventType, AppResponse rsp)
        {
          
            // Can be called from any thread, including the core's, because it only touches the
            // concurrent queue. It returns at once, and the event is raised later on the dispatch
            // thread.
            try
            {
                // Wraps the pair in a new object on each call, so every queued item is non-null. A
                // null rsp is queued as it is and reaches subscribers unchanged.
                AppProxySendEventData data = new AppProxySendEventData { WorkingFlowEventType = eventType, Response = rsp };
                ProxyEventQueue.Enqueue(data);
            }
            catch { }
        }
        #endregion

        #region Common functions

        // Public implementation of Dispose pattern callable by consumers. 
        public abstract void Dispose();
        #endregion
    }

    /// <summary>
    ///  从core层发送自
    /// </summary>
    public sealed class AppProxySendEventData
    {
        /// <summary>
        /// In the code shown, SendEvent fills these fields and DeQueue reads them, passing both to
        /// HandleEvent.
        /// </summary>
        public AppWorkingFlowEventType WorkingFlowEventType;
		public AppResponse Response;
    }

    /// <summary>
    /// EMS Event定义。包括AppProxy，在AppProxy设计中，core
    /// 层会触发一系列预定义的事件，会触发ems层的相关注册事件processor
    /// 从而实现core与ems层的信息的通讯
    /// </summary>
    public class AppProxyEventDef
    {
        
    }
}
