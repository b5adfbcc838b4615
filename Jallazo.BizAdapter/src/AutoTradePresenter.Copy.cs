/*
 * Collects pending auto-trade notices and pushes them to a view: reverse repo and grid-trade
 * items, IPO subscription counts, option long positions near exercise, and rights or bond
 * allotment items. It also turns failure events from several order models into SysErroLogs
 * responses sent through AppProxy. The constructor creates the models, subscribes to their update
 * and failure events, and then starts a background thread that calls handleAutoTrade in a loop,
 * sleeping five seconds between passes, to rebuild the whole notice list. BelsaRioId and
 * AutoDebtTradeId remember IDs already reported, so a pass can tell the view whether anything new
 * appeared. DisposeCache clears those records for one asset type.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Jallazo.Cache;
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.RequestResponse;
using Jallazo.Cache.Manager;
using Jallazo.Common.Utility;
using System.Linq;
using System.Globalization;

namespace Jallazo.BizAdapter
{
    /// <summary>
    /// Each notice is an AppAutoTradeData. Some paths push a single notice at once, while the
    /// polling pass pushes the full list together with a new-data flag.
    /// </summary>
    public class AutoTradePresenter : IDisposable
    {
        /// <summary>
        /// Receives single notices, full notice lists and error trade logs. It is called both from
        /// event handlers and from the polling thread.
        /// </summary>
        IAutoTradeView<AutoTradePresenter> View;
        
        /// <summary>
        /// Per account kind ("stk" for stock, "crt" for credit), holds grid-trade IDs already
        /// included in an earlier pass. An ID missing from its list makes handleAutoTrade report
        /// new data. The lists only grow until DisposeCache replaces them.
        /// </summary>
        Dictionary<string, List<string>> BelsaRioId = new Dictionary<string, List<string>>();
        /// <summary>
        /// Same role as BelsaRioId, for reverse repo IDs; only the "stk" key is filled.
        /// </summary>
        Dictionary<string, List<string>> AutoDebtTradeId = new Dictionary<string, List<string>>();
        S15Model s15Model;
        MvpInstrumentModel instrmentModel;
        PositionModel positionModel;
        Jallazo.Cache.Mvp.S21Model s21Model;
        MvpTradeLogModel tradeLogModel;
        /// <summary>
        /// Both fields are S05Model instances, built with true and false. Failures from mS05Model
        /// are logged as Stock and failures from mS07Model as Credit.
        /// </summary>
        Jallazo.Cache.Mvp.S05Model mS05Model;
        Jallazo.Cache.Mvp.S05Model mS07Model;
        S11Model stockPosManModel = null;
        S12Model creditPosManModel = null;
        Jallazo.Cache.S09Model stockCondModel = null;
        Jallazo.Cache.Mvp.SKEroMsgModel skEroModel;
        /// <summary>
        /// Gates PositionModel_OnOptionPositionUpdated so the option notice is pushed on the first
        /// position update only. ResetFirstReturn sets it back to true.
        /// </summary>
        private bool isFirstReturn = true;

        public AutoTradePresenter(IAutoTradeView<AutoTradePresenter> pView)
        {
            View = pView;
            s15Model = new S15Model();
            instrmentModel = new MvpInstrumentModel();
            // Rights and bond allotment data arrives through this event and is matched against
            // positionModel in the handler.
            instrmentModel.OnToraRationalInfoDataUpdated += instrmentModel_OnToraRationalInfoDataUpdated;
            s21Model = new S21Model();
            (AppProxyHandler.Instance as AppProxy).RspManageJallazo += new DlgHandleResponse(Instance_RspManageJallazo);
            positionModel = new PositionModel();
            positionModel.OnOptionPositionUpdated += new DlgMvpPositionUpdated(PositionModel_OnOptionPositionUpdated);
            tradeLogModel = new MvpTradeLogModel();
            tradeLogModel.OnErrorTradeLogUpdated += new DlgErrorTradeLogUpdated(TradeLogModel_OnErrorTradeLogUpdated);
            // Cross-DLL RefreshIPO and RefreshCrdIPO messages trigger an immediate IPO notice
            // without waiting for the next polling pass.
            CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += new HandleCrossDllMessage(Instance_evtHandleCrsDllMessage);
            s21Model.SkAutoDebtTradeOprtFailed += new EventHandler<Common.Mvp.SkAutoDebtTradeModelEventArgs>(S21Model_SkAutoDebtTradeOprtFailed);
            stockPosManModel = new S11Model();
            stockPosManModel.SkStockPosManOrderOprtFailed += new EventHandler<SkPosManModelEventArgs>(StockPosManModel_SkStockPosManOrderOprtFailed);
            creditPosManModel = new S12Model();
            creditPosManModel.SkCreditPosManOrderOprtFailed += new EventHandler<SkPosManModelEventArgs>(CreditPosManModel_SkCreditPosManOrderOprtFailed);
            s15Model.SkBelsaRioOprtFailed += new EventHandler<SkGTTeadeModelEventArgs>(S15Model_SkBelsaRioOprtFailed);
            mS05Model = new Jallazo.Cache.Mvp.S05Model(true);
            mS05Model.OnS05CombOrderFailed += new EventHandler<S05CombOrderEventArgs>(MS05Model_OnS05CombOrderFailed);
            mS07Model = new Jallazo.Cache.Mvp.S05Model(false);
            mS07Model.OnS05CombOrderFailed += new EventHandler<S05CombOrderEventArgs>(MS07Model_OnS05CombOrderFailed);
            stockCondModel = new Jallazo.Cache.S09Model();
            stockCondModel.SkStockCondOrderOprtFailed += new EventHandler<S09ModelEventArgs>(StockCondModel_SkStockCondOrderOprtFailed);
            skEroModel = new Jallazo.Cache.Mvp.SKEroMsgModel();
            skEroModel.SKErroMsgDataChanged += new EventHandler<Jallazo.Common.Mvp.SKErroMsgUpdateModelEventArgs>(SkEroModel_SKErroMsgDataChanged);
            // Started last, after every model the pass reads has been assigned. IsBackground lets
            // the process exit while this loop is still running.
            Thread _sendUpdateTmr = new Thread(CalcSKTradeInfo);
            _sendUpdateTmr.IsBackground = true;
            _sendUpdateTmr.Start();
        }

        /// <summary>
        /// After this call, the next option position update pushes the near-exercise notice again.
        /// </summary>
        public void ResetFirstReturn()
        {
            isFirstReturn = true;
        }
        /// <summary>
        /// Handles only RefreshIPO (stock) and RefreshCrdIPO (credit); other message types are
        /// ignored. Each branch needs the matching account to be logged in and its
        /// ShowAutoTradeList setting on. It then pushes a single IPO notice, or nothing when there
        /// are no new stocks today.
        /// </summary>
        void Instance_evtHandleCrsDllMessage(CrossDllMessage msg)
        {
            if (msg.mMessageType == CrossDllMessageType.RefreshIPO)
            {
                bool isStkLogin = Jallazo.Common.Global.StockLogined();
                if (isStkLogin)
                {
                    bool isShowAutoTradeList = ((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).Stock.ShowAutoTradeList;
                    if (isShowAutoTradeList == false) { return; }
                    AppAutoTradeData result = GetIPOTradeData();
                    if (result != null)
                    {
                        View.UpdateAutoTrade(result);
                    }
                }
            }
            else if (msg.mMessageType == CrossDllMessageType.RefreshCrdIPO)
            {
                bool isCrtLogin = Jallazo.Common.Global.CreditLogined();
                if (isCrtLogin)
                {
                    bool isShowAutoTradeList = ((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).Credit.ShowAutoTradeList;
                    if (isShowAutoTradeList == false) { return; }
                    AppAutoTradeData result = GetCRTIPOTradeData();
                    if (result != null)
                    {
                        View.UpdateAutoTrade(result);
                    }
                }
            }
        }

        
        void PositionModel_OnOptionPositionUpdated(bool bUpdateToGui = false)
        {
            // The flag is cleared even when no notice was built, so later updates push nothing
            // until ResetFirstReturn is called.
            if (isFirstReturn)
            {
                AppAutoTradeData result = genOptionMsgs();
                if (result != null)
                {
                    View.UpdateAutoTrade(result);
                }
                isFirstReturn = false;
            }
        }
        /// <summary>
        /// Returns one OptionMsg notice if at least one long option position with UsefulPosition
        /// above zero has a known security whose strike date is at most two days after today.
        /// Otherwise it returns null. Past strike dates give negative day counts, so they qualify
        /// as well. For example, with a strike two days ahead Days is 2 and the notice is built;
        /// with a strike three days ahead Days is 3 and that position is skipped.
        /// </summary>
        AppAutoTradeData genOptionMsgs()
        {
            AppAutoTradeData appdata = null;
            bool isHasData = false;
            List<AppOptionPositionData> posList = positionModel.GetOptionPositions();
            if (posList != null && posList.Count > 0)
            {
                for (var i = 0; i < posList.Count; i++)
                {
                    var pos = posList[i];
                    if (!pos.IsLongPosition() || !(pos.UsefulPosition > 0))
                    {
                        continue;
                    }
                    // Option securities are looked up by "SecurityID.EngExchangeID"; positions
                    // whose security is not found are skipped.
                    AppOptionSecurityData security = PresenterHelper.FindOptionSecurity(pos.SecurityID + "." + pos.EngExchangeID);
                    if (security == null) continue;
                    DateTime currentTime = DateTime.Today;
                    // If parsing fails, strikeDate stays at DateTime.MinValue. The difference is
                    // then hugely negative, so that position passes the two-day test.
                    DateTime.TryParseExact(security.StrikeDate, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out var strikeDate);
                    if ((strikeDate - currentTime).Days <= 2)
                    {
                        isHasData = true;
                        // One qualifying position is enough, because the notice carries no count.
                        break;
                    }
                }
                if (isHasData)
                {
                    appdata = new AppAutoTradeData();
                    appdata.autoTradeType = AutoTradeType.OptionMsg;
                    // The notice is tied to the current option node, and its text tells the user
                    // that long positions are close to their exercise date.
                    appdata.ServerId = MtpNodeManger.Dft.CurOPTNode.nodeId;
                    appdata.asstType = AppAssetType.Option;
                    appdata.OptionMsg = "您有权利仓接近行权日，点击操作可前往处理。";
                }
            }
            return appdata;
        }

        /// <summary>
        /// Polling loop for the background thread. disposabled is checked before each pass, and a
        /// true value ends the loop.
        /// </summary>
        void CalcSKTradeInfo()
        {
            while (true)
            {
                if (disposabled)
                {
                    break;
                }
                try
                {
                    // Any exception from a pass is swallowed so that one bad pass does not end the
                    // thread; the next pass runs after the sleep.
                    handleAutoTrade();
                }
                catch (Exception)
                {
                }
                // The wait comes after each pass, so the gap between pass starts is five seconds
                // plus the time the pass takes.
                Thread.Sleep(5000);
            }
        }
        /// <summary>
        /// Matches an error message to its strategy by StrategyId and sends a SysErroLogs response
        /// built from that record and the message text. Nothing is sent when the data is null, the
        /// function type is not listed here, or no record matches.
        /// </summary>
        void SkEroModel_SKErroMsgDataChanged(object sender, SKErroMsgUpdateModelEventArgs e)
        {
            if (e?.SKErroMsgData != null)
            {
                switch (e.SKErroMsgData.FunType)
                {
                    case AppOrderFuncType.SendCondGTOrder:
                    case AppOrderFuncType.SendCondCrdGTOrder:
                        // Both the stock and the credit grid-order types are looked up in
                        // s15Model's current list.
                        BelsaRioRecordData gt = s15Model.GetCurSkBelsaRios().Find(x => x.szGridTradeID == e.SKErroMsgData.StrategyId);
                        if (gt != null)
                        {
                            ManageLogResponse rsp = new ManageLogResponse(AppWorkingFlowType.SysErroLogs);
                            rsp.ErrorTradeLog = new ErrorTradeLog(gt, e.SKErroMsgData.msg);
                            (AppProxyHandler.Instance as AppProxy).SendEvent(AppWorkingFlowEventType.rspErroTradeLogNotifyEvent, rsp);
                        }
                        break;
                    case AppOrderFuncType.SendAutoDebtOrder:
                        // Reverse repo errors are matched on szAutoDebtID in s21Model's current
                        // list.
                        AutoDebtData autoDebt = s21Model.GetCurAutoDebtTrades().Find(x => x.szAutoDebtID == e.SKErroMsgData.StrategyId);
                        if (autoDebt != null)
                        {
                            ManageLogResponse rsp = new ManageLogResponse(AppWorkingFlowType.SysErroLogs);
                            rsp.ErrorTradeLog = new ErrorTradeLog(autoDebt, e.SKErroMsgData.msg);
                            (AppProxyHandler.Instance as AppProxy).SendEvent(AppWorkingFlowEventType.rspErroTradeLogNotifyEvent, rsp);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Any event that carries order data is logged; no success flag is checked here.
        /// </summary>
        void StockCondModel_SkStockCondOrderOprtFailed(object sender, S09ModelEventArgs e)
        {
            if (e.condOrderData != null)
            {
                S09CondOrderData data = e.condOrderData;
                // Failure events may carry only the key. In that case the full record is fetched
                // again by PrmKey from the model's current list, so the log shows security
                // details.
                if (string.IsNullOrEmpty(data.szSecurityID))
                {
                    data = stockCondModel.GetCurSkCondOrders().Find(x => x.PrmKey == data.PrmKey);
                }
                ManageLogResponse rsp = new ManageLogResponse(AppWorkingFlowType.SysErroLogs);
                rsp.ErrorTradeLog = new ErrorTradeLog(data, e.errMsg);
                (AppProxyHandler.Instance as AppProxy).SendEvent(AppWorkingFlowEventType.rspErroTradeLogNotifyEvent, rsp);
            }
        }
        /// <summary>
        /// Logs only failed orders (iStatus 'F') that come with a message, and tags them as Credit.
        /// </summary>
        void MS07Model_OnS05CombOrderFailed(object sender, S05CombOrderEventArgs e)
        {
            if (e.target != null && e.target.iStatus == 'F' && !string.IsNullOrEmpty(e.message))
            {
                S05CombOrderData data = e.target;
                if (string.IsNullOrEmpty(data.szSecurityID))
                {
                    data = mS07Model.GetS05CombOrders(true).Find(x => x.PrmKey == data.PrmKey);
                }
                ManageLogResponse rsp = new ManageLogResponse(AppWorkingFlowType.SysErroLogs);
                rsp.ErrorTradeLog = new ErrorTradeLog(data, e.message, AppAssetType.Credit);
                (AppProxyHandler.Instance as AppProxy).SendEvent(AppWorkingFlowEventType.rspErroTradeLogNotifyEvent, rsp);
            }
        }
        /// <summary>
        /// Same filter as the handler above, but reads mS05Model and tags the log as Stock.
        /// </summary>
        void MS05Model_OnS05CombOrderFailed(object sender, S05CombOrderEventArgs e)
        {
            if (e.target != null && e.target.iStatus == 'F' && !string.IsNullOrEmpty(e.message))
            {
                S05CombOrderData data = e.target;
                if (string.IsNullOrEmpty(data.szSecurityID))
                {
                    data = mS05Model.GetS05CombOrders(true).Find(x => x.PrmKey == data.PrmKey);
                }
                ManageLogResponse rsp = new ManageLogResponse(AppWorkingFlowType.SysErroLogs);
                rsp.ErrorTradeLog = new ErrorTradeLog(data, e.message, AppAssetType.Stock);
                (AppProxyHandler.Instance as AppProxy).SendEvent(AppWorkingFlowEventType.rspErroTradeLogNotifyEvent, rsp);
            }
        }
        /// <summary>
        /// When the event has no record, the record is found by SeqId. When it has one without a
        /// security ID, it is reloaded by PrmKey. If neither lookup finds a record, no log is sent.
        /// </summary>
        void S15Model_SkBelsaRioOprtFailed(object sender, SkGTTeadeModelEventArgs e)
        {
            if (!e.IsSccessed)
            {
                BelsaRioRecordData data = e.stockPosManOrderData;
                if (data == null)
                {
                    data = s15Model.GetCurSkBelsaRios().Find(x => x.SeqId == e.SeqId);
                }
                else if (string.IsNullOrEmpty(data.szSecurityID))
                {
                    data = s15Model.GetCurSkBelsaRios().Find(x => x.PrmKey == data.PrmKey);
                }
                if (data != null)
                {
                    ManageLogResponse rsp = new ManageLogResponse(AppWorkingFlowType.SysErroLogs);
                    rsp.ErrorTradeLog = new ErrorTradeLog(data, e.errMsg);
                    (AppProxyHandler.Instance as AppProxy).SendEvent(AppWorkingFlowEventType.rspErroTradeLogNotifyEvent, rsp);
                }
            }
        }

        /// <summary>
        /// Logs only unsuccessful events that carry data. An empty security ID is filled in by a
        /// PrmKey lookup in the credit model.
        /// </summary>
        void CreditPosManModel_SkCreditPosManOrderOprtFailed(object sender, SkPosManModelEventArgs e)
        {
            if (e.creditPosManOrderData != null && !e.isSuccess)
            {
                S12PosManData data = e.creditPosManOrderData;
                if (string.IsNullOrEmpty(data.szSecurityID))
                {
                    data = creditPosManModel.GetCurSkPosManOrders(true).Find(x => x.PrmKey == data.PrmKey);
                }
                ManageLogResponse rsp = new ManageLogResponse(AppWorkingFlowType.SysErroLogs);
                rsp.ErrorTradeLog = new ErrorTradeLog(data, e.errMsg);
                (AppProxyHandler.Instance as AppProxy).SendEvent(AppWorkingFlowEventType.rspErroTradeLogNotifyEvent, rsp);
            }
        }
        /// <summary>
        /// Stock counterpart of the credit handler above, reading stockPosManModel.
        /// </summary>
        void StockPosManModel_SkStockPosManOrderOprtFailed(object sender, SkPosManModelEventArgs e)
        {
            if (e.stockPosManOrderData != null && !e.isSuccess)
            {
                S11PosManData data = e.stockPosManOrderData;
                if (string.IsNullOrEmpty(data.szSecurityID))
                {
                    data = stockPosManModel.GetCurSkPosManOrders(true).Find(x => x.PrmKey == data.PrmKey);
                }
                ManageLogResponse rsp = new ManageLogResponse(AppWorkingFlowType.SysErroLogs);
                rsp.ErrorTradeLog = new ErrorTradeLog(data, e.errMsg);
                (AppProxyHandler.Instance as AppProxy).SendEvent(AppWorkingFlowEventType.rspErroTradeLogNotifyEvent, rsp);
            }
        }
        /// <summary>
        /// Uses the same SeqId and PrmKey fallback as the grid-trade failure handler, over
        /// s21Model's reverse repo records.
        /// </summary>
        void S21Model_SkAutoDebtTradeOprtFailed(object sender, Jallazo.Common.Mvp.SkAutoDebtTradeModelEventArgs e)
        {
            if (!e.IsSccessed)
            {
                AutoDebtData data = e.stockAutoDebtOrderData;
                if (data == null)
                {
                    data = s21Model.GetCurAutoDebtTrades().Find(x => x.SeqId == e.SeqId);
                }
                else if (string.IsNullOrEmpty(data.szSecurityID))
                {
                    data = s21Model.GetCurAutoDebtTrades().Find(x => x.PrmKey == data.PrmKey);
                }
                if (data != null)
                {
                    ManageLogResponse rsp = new ManageLogResponse(AppWorkingFlowType.SysErroLogs);
                    rsp.ErrorTradeLog = new ErrorTradeLog(data, e.errMsg);
                    (AppProxyHandler.Instance as AppProxy).SendEvent(AppWorkingFlowEventType.rspErroTradeLogNotifyEvent, rsp);
                }
            }
        }

        /// <summary>
        /// Pushes the model's whole current error list to the view, not just the entry that
        /// triggered the event.
        /// </summary>
        void TradeLogModel_OnErrorTradeLogUpdated(ErrorTradeLog log)
        {
            View.UpdateErrorTradeLogs(tradeLogModel.GetErrorTradeLogs());
        }

        public List<ErrorTradeLog> GetErrorTradeLogs()
        {
            return tradeLogModel.GetErrorTradeLogs();
        }
        /// <summary>
        /// Rebuilds the full notice list each pass in this order: stock reverse repo, stock grid
        /// trades, stock IPO, credit grid trades, credit IPO, option notice. Each account block
        /// runs only when that account is logged in and its ShowAutoTradeList setting is on.
        /// bNewData becomes true when any grid or reverse repo ID is missing from the seen-ID
        /// records. For example, if a pass sees IDs A and B for the first time it reports true, the
        /// next pass with the same IDs reports false, and a later pass that adds C reports true
        /// again.
        /// </summary>
        private void handleAutoTrade()
        {
            List<AppAutoTradeData> autoTradeSrc = new List<AppAutoTradeData>();
            bool bNewData = false;
            if (Global.StockLogined() && ((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).Stock.ShowAutoTradeList)
            {
                AppAutoTradeData[] autoDbts = GetCurrentAutoDebtSrc().Values.ToArray();
                if(autoDbts!=null && autoDbts.Length>0)
                {
                    // Walks the array from last to first, so entries are appended in reverse of
                    // the dictionary's enumeration order.
                    for(var i= autoDbts.Length-1;i>=0;i--)
                    {
                        for (var j = 0; j < autoDbts[i].szGridTradeID.Count; j++)
                        {
                            // The list is created the first time it is needed. DisposeCache only
                            // replaces lists that already exist and never removes a key.
                            if (!AutoDebtTradeId.ContainsKey("stk"))
                            {
                                AutoDebtTradeId.Add("stk", new List<string>());
                            }
                            if (!AutoDebtTradeId["stk"].Contains(autoDbts[i].szGridTradeID[j]))
                            {
                                AutoDebtTradeId["stk"].Add(autoDbts[i].szGridTradeID[j]);
                                bNewData = true;
                            }
                        }
                        // Every entry is appended, whether or not its IDs were seen before. The
                        // flag only tells the view whether anything is new.
                        autoTradeSrc.Add(autoDbts[i]);
                    }
                }
                AppAutoTradeData[] appbelsaRios = GetCurrentGTradeSrc().Values.ToArray();
                if(appbelsaRios!=null && appbelsaRios.Length>0)
                {
                    for(var i= appbelsaRios.Length-1;i>=0;i--)
                    {
                        for (var j = 0; j < appbelsaRios[i].szGridTradeID.Count; j++)
                        {
                            if (!BelsaRioId.ContainsKey("stk"))
                            {
                                BelsaRioId.Add("stk", new List<string>());
                            }
                            if (!BelsaRioId["stk"].Contains(appbelsaRios[i].szGridTradeID[j]))
                            {
                                BelsaRioId["stk"].Add(appbelsaRios[i].szGridTradeID[j]);
                                bNewData = true;
                            }
                        }
                        autoTradeSrc.Add(appbelsaRios[i]);
                    }
                }
                AppAutoTradeData ipoData = GetIPOTradeData();
                if (ipoData != null)
                {
                    autoTradeSrc.Add(ipoData);
                }
            }
            if (Global.CreditLogined() && ((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).Credit.ShowAutoTradeList)
            {
                // Credit grid IDs are tracked under "crt", separately from the stock "stk" list,
                // so each account's IDs are recorded on their own.
                AppAutoTradeData[] appbelsaRios = GetCurrentCreditGTradeSrc().Values.ToArray();
                if (appbelsaRios != null && appbelsaRios.Length > 0)
                {
                    for (var i = appbelsaRios.Length - 1; i >= 0; i--)
                    {
                        for (var j = 0; j < appbelsaRios[i].szGridTradeID.Count; j++)
                        {
                            if (!BelsaRioId.ContainsKey("crt"))
                            {
                                BelsaRioId.Add("crt", new List<string>());
                            }
                            if (!BelsaRioId["crt"].Contains(appbelsaRios[i].szGridTradeID[j]))
                            {
                                BelsaRioId["crt"].Add(appbelsaRios[i].szGridTradeID[j]);
                                bNewData = true;
                            }
                        }
                        autoTradeSrc.Add(appbelsaRios[i]);
                    }
                }
                AppAutoTradeData ipoData = GetCRTIPOTradeData();
                if (ipoData != null)
                {
                    autoTradeSrc.Add(ipoData);
                }
            }
            // The option notice uses the same near-exercise test as the first-update path and does
            // not depend on isFirstReturn.
            if (Global.OptionLogined() && ((GlobalSettingConfig)PrivateSettingConfigManager.PrivateSetting).Option.ShowAutoTradeList)
            {
                AppAutoTradeData result = genOptionMsgs();
                if (result != null)
                {
                    autoTradeSrc.Add(result);
                }
            }
            // The list is sent even when empty, so the view always gets the current state. A null
            // view is skipped.
            View?.UpdateAutoTrade(autoTradeSrc, bNewData);
        }
        void S21Model_SkAutoDebtTradeChanged(object sender, Jallazo.Common.Mvp.SkAutoDebtTradeModelEventArgs e)
        {
        }

        /// <summary>
        /// For each rights or bond allotment entry that has a matching position, copies the first
        /// position's AvailablePosition into InvestorAvailable and OrderVolume and sets OrderFlag.
        /// These writes change the objects returned by GetToraRationalInfo. Only entries with a
        /// positive available amount are counted, and a single IPOConvertibleMsg notice carrying
        /// that count is pushed. Nothing is pushed when the count is zero.
        /// </summary>
        void instrmentModel_OnToraRationalInfoDataUpdated(object sender, EventArgs e)
        {
            List<AppToraRationalInfoData> availableToraList = new List<AppToraRationalInfoData>();
            AppToraRationalInfoData[] modelData = instrmentModel.GetToraRationalInfo();
            if (modelData != null && modelData.Length != 0)
            {
                foreach (AppToraRationalInfoData data in modelData)
                {
                    List<AppCommonPositionData> posData = positionModel.FindPositions(data.SecurityID, data.ExchangeIDStr);
                    if (posData != null && posData.Count > 0)
                    {
                        data.InvestorAvailable = posData[0].AvailablePosition;
                        data.OrderVolume = data.InvestorAvailable;
                        data.OrderFlag = true;
                        if (data.InvestorAvailable > 0)
                        {
                            availableToraList.Add(data);
                        }
                    }
                }
            }
            if (availableToraList.Count > 0)
            {
                AppAutoTradeData appdata = new AppAutoTradeData();
                appdata.autoTradeType = AutoTradeType.IPOConvertibleMsg;
                appdata.ServerId = MtpNodeManger.Dft.CurSTKNode.nodeId;
                appdata.asstType = AppAssetType.Stock;
                appdata.OptionMsg = string.Format("您有{0}个配股配债交易需要处理", availableToraList.Count);
                View.UpdateAutoTrade(appdata);
            }
        }

        /// <summary>
        /// On a successful Login workflow response, requests the user's automatic IPO subscription
        /// order; any other response is ignored.
        /// </summary>
        void Instance_RspManageLogin(AppResponse rsp)
        {
            if (rsp is ManageLoginResponse)
            {
                ManageLoginResponse loginRsp = rsp as ManageLoginResponse;
                if (loginRsp.workingFlowType == AppWorkingFlowType.Login)
                {
                    if (loginRsp.ResponseStatus == AppResponseStatus.rspResponseSucc)
                    {
                        GetMyIPOOrder();
                    }
                }
            }
        }

        /// <summary>
        /// Needs a logged-in mobile number and returns early without one. The request carries the
        /// phone, the token and the full stock investor ID. The reply comes back asynchronously to
        /// Instance_RspManageJallazo as an SMProductOrder response.
        /// </summary>
        private void GetMyIPOOrder()
        {
            if (string.IsNullOrEmpty(Global.LoginedMobileNo))
            {
                return;
            }
            SmartIPOPara para = new SmartIPOPara();
            para.phone = Global.LoginedMobileNo;
            para.token = new XtraLoginModel().JallazoToken;
            para.investorID = Global.LoginedStockUserIdAll;
            ManageJallazoRequest req = new ManageJallazoRequest(AppWorkingFlowType.SMProductOrder);
            req.smartIPOPara = para;
            (AppProxyHandler.Instance as AppProxy).ManageJallazo(req);
        }

        /// <summary>
        /// Handles only SMProductOrder replies. If the subscription order exists and is not
        /// deleted, and today falls after its end date but no more than three days after it, an
        /// IPOMsg notice tells the user the automatic subscription end date has passed. For an end
        /// date on day D, the notice appears on days D+1, D+2 and D+3.
        /// </summary>
        private void Instance_RspManageJallazo(AppResponse rsp)
        {
            ManageJallazoResponse result = (ManageJallazoResponse)(object)rsp;
            switch (result.wfType)
            {
                //IPO 申购单
                case AppWorkingFlowType.SMProductOrder:
                    if (result.ipoAppointment_Order != null && result.ipoAppointment_Order.deleted == false)
                    {
                        IFormatProvider format = new System.Globalization.CultureInfo("zh-CN", true);
                        var endDate = System.DateTime.ParseExact(result.ipoAppointment_Order.endDate, "yyyyMMdd", format);
                        var endDate2 = endDate.AddDays(3);
                        // endDate is at midnight and endDate2 is midnight three days later, so the
                        // end day itself is excluded and the third day after it is included.
                        if (endDate.Date < System.DateTime.Now.Date && System.DateTime.Now.Date <= endDate2)
                        {
                            AppAutoTradeData appdata = new AppAutoTradeData();
                            appdata.autoTradeType = AutoTradeType.IPOMsg;
                            appdata.ServerId = MtpNodeManger.Dft.CurSTKNode.nodeId;
                            appdata.asstType = AppAssetType.Stock;
                            appdata.OptionMsg = "您设置的自动打新截止日期已到，请及时修改";
                            View.UpdateAutoTrade(appdata);
                        }
                    }
                    break;
            }
        }

        void S15Model_SkBelsaRioChanged(object sender, SkGTTeadeModelEventArgs e)
        {
        }
        void S16Model_SkBelsaRioChanged(object sender, SkGTTeadeModelEventArgs e)
        {
        }
        /// <summary>
        /// Returns a StkIPOMsg notice counting today's new stocks when that list is non-empty and
        /// the stock account is logged in; otherwise it returns null. ServerId keeps its default
        /// when there is no current stock node.
        /// </summary>
        public AppAutoTradeData GetIPOTradeData()
        {
            List<TodayXinGuData> xindata = PresenterHelper.GetTodayXinGu();
            if (xindata != null && xindata.Count > 0)
            {
                bool isStkLogin = Global.StockLogined();
                if (isStkLogin)
                {
                    AppAutoTradeData appdata = new AppAutoTradeData();
                    appdata.autoTradeType = AutoTradeType.StkIPOMsg;
                    if (MtpNodeManger.Dft.CurSTKNode != null)
                    {
                        appdata.ServerId = MtpNodeManger.Dft.CurSTKNode.nodeId;
                    }
                    appdata.asstType = AppAssetType.Stock;
                    appdata.OptionMsg = string.Format("您有{0}个新股可以申购", xindata.Count);
                    appdata.IsSelected = false;
                    return appdata;
                }
            }
            return null;
        }
        /// <summary>
        /// Credit counterpart of GetIPOTradeData, using the credit new-stock list, the credit login
        /// check and the current credit node.
        /// </summary>
        public AppAutoTradeData GetCRTIPOTradeData()
        {
            List<TodayXinGuData> xindata = PresenterHelper.GetCRTTodayXinGu();
            if (xindata != null && xindata.Count > 0)
            {
                bool loginedCredit = Global.CreditLogined();
                if (loginedCredit)
                {
                    AppAutoTradeData appdata = new AppAutoTradeData();
                    appdata.autoTradeType = AutoTradeType.CrdIPOMsg;
                    if (MtpNodeManger.Dft.CurCRTNode != null)
                    {
                        appdata.ServerId = MtpNodeManger.Dft.CurCRTNode.nodeId;
                    }
                    appdata.asstType = AppAssetType.Credit;
                    appdata.OptionMsg = string.Format("您有{0}个新股可以申购", xindata.Count);
                    appdata.IsSelected = false;
                    return appdata;
                }
            }
            return null;
        }
        /// <summary>
        /// Groups credit grid records by server into keys "ServerId.&lt;description of
        /// CreditGridTrade&gt;", reading them from a new S16Model each call. Each group holds the
        /// IDs of records that pass BelsaRioConfimed, and groups with none are left out. For
        /// example, server 1 with A confirmed and B not, plus server 2 with only unconfirmed C,
        /// gives one entry for server 1 with IDs [A] and count 1.
        /// </summary>
        public Dictionary<string, AppAutoTradeData> GetCurrentCreditGTradeSrc()
        {
            Dictionary<string, AppAutoTradeData> autoTradeSrc = new Dictionary<string, AppAutoTradeData>();
            List<BelsaRioRecordData> res = new S16Model().GetCurSkBelsaRios();
            if (res != null && res.Count > 0)
            {
                BelsaRioRecordData[] belsaRios = res.ToArray();
                for (var i = 0; i < belsaRios.Length; i++)
                {
                    BelsaRioRecordData data = belsaRios[i];
                    string typeMark = DescriptionHelper.GetEnumFieldDescription(AutoTradeType.CreditGridTrade);
                    string keyMark = data.ServerId + "." + typeMark;
                    // A group that was left out for having zero confirmed records is never added
                    // as a key, so it is evaluated again for each later record from the same
                    // server, with the same result.
                    if (!autoTradeSrc.ContainsKey(keyMark))
                    {
                        AppAutoTradeData appdata = new AppAutoTradeData();
                        appdata.autoTradeType = AutoTradeType.CreditGridTrade;
                        appdata.ServerId = data.ServerId;
                        List<BelsaRioRecordData> gtDatas = res.FindAll(x => x.ServerId == data.ServerId).FindAll(y => y.BelsaRioConfimed());
                        int count = 0;
                        if (gtDatas != null)
                        {
                            count = gtDatas.Count;
                            gtDatas.ForEach(y =>
                            {
                                appdata.szGridTradeID.Add(y.szGridTradeID);
                            });
                            appdata.asstType = AppAssetType.Credit;
                            appdata.OptionMsg = string.Format("您有{0}条跨日网格交易需要处理", count);
                            if (count > 0)
                            {
                                autoTradeSrc.Add(keyMark, appdata);
                            }
                        }
                    }
                }
            }
            return autoTradeSrc;
        }
        /// <summary>
        /// Stock version of the grouping above, reading s15Model. Each group is filtered from a
        /// fresh GetCurSkBelsaRios call.
        /// </summary>
        public Dictionary<string, AppAutoTradeData> GetCurrentGTradeSrc()
        {
            Dictionary<string, AppAutoTradeData> autoTradeSrc = new Dictionary<string, AppAutoTradeData>();
            List<BelsaRioRecordData> res = s15Model.GetCurSkBelsaRios();
            if (res != null && res.Count > 0)
            {
                res.ForEach(x =>
                {
                    string typeMark = DescriptionHelper.GetEnumFieldDescription(AutoTradeType.StockGridTrade);
                    string keyMark = x.ServerId + "." + typeMark;
                    if (!autoTradeSrc.ContainsKey(keyMark))
                    {
                        AppAutoTradeData appdata = new AppAutoTradeData();
                        appdata.autoTradeType = AutoTradeType.StockGridTrade;
                        appdata.ServerId = x.ServerId;
                        List<BelsaRioRecordData> gtDatas = s15Model.GetCurSkBelsaRios().FindAll(y => y.ServerId == x.ServerId).FindAll(y => y.BelsaRioConfimed());
                        int count = 0;
                        if (gtDatas != null)
                        {
                            count = gtDatas.Count;
                            gtDatas.ForEach(y =>
                            {
                                appdata.szGridTradeID.Add(y.szGridTradeID);
                            });
                            appdata.asstType = AppAssetType.Stock;
                            appdata.OptionMsg = string.Format("您有{0}条跨日网格交易需要处理", count);
                            if (count > 0)
                            {
                                autoTradeSrc.Add(keyMark, appdata);
                            }
                        }
                    }
                });
            }
            return autoTradeSrc;
        }
        /// <summary>
        /// Groups reverse repo records by server the same way, counting those that pass
        /// AutoDebtTradeConfimed. Their szAutoDebtID values go into szGridTradeID, which
        /// handleAutoTrade checks against AutoDebtTradeId.
        /// </summary>
        public Dictionary<string, AppAutoTradeData> GetCurrentAutoDebtSrc()
        {
            Dictionary<string, AppAutoTradeData> autoTradeSrc = new Dictionary<string, AppAutoTradeData>();
            List<AutoDebtData> res = s21Model.GetCurAutoDebtTrades();
            if (res != null && res.Count > 0)
            {
                res.ForEach(x =>
                {
                    string typeMark = DescriptionHelper.GetEnumFieldDescription(AutoTradeType.AutoDebt);
                    string keyMark = x.ServerId + "." + typeMark;
                    if (!autoTradeSrc.ContainsKey(keyMark))
                    {
                        AppAutoTradeData appdata = new AppAutoTradeData();
                        appdata.autoTradeType = AutoTradeType.AutoDebt;
                        appdata.ServerId = x.ServerId;
                        List<AutoDebtData> autoDebts = s21Model.GetCurAutoDebtTrades().FindAll(z => z.ServerId == x.ServerId).FindAll(y => y.AutoDebtTradeConfimed());
                        int count = 0;
                        if (autoDebts != null)
                        {
                            count = autoDebts.Count;
                            autoDebts.ForEach(y =>
                            {
                                appdata.szGridTradeID.Add(y.szAutoDebtID);
                            });
                        }
                        appdata.asstType = AppAssetType.Stock;
                        appdata.OptionMsg = string.Format("您有{0}条跨日定时逆回购需要处理", count);
                        if (count > 0)
                        {
                            autoTradeSrc.Add(keyMark, appdata);
                        }
                    }
                });
            }
            return autoTradeSrc;
        }

        /// <summary>
        /// Stock maps to "stk" and Credit to "crt"; any other asset type does nothing. Replacing an
        /// existing list with an empty one makes the next polling pass treat every current ID as
        /// new, so it reports new data again. Keys that were never created stay absent.
        /// </summary>
        public void DisposeCache(AppAssetType type)
        {
            string typeKey = "";
            switch (type)
            {
                case AppAssetType.Stock:
                    typeKey = "stk";
                    break;
                case AppAssetType.Credit:
                    typeKey = "crt";
                    break;
            }
            if (!string.IsNullOrEmpty(typeKey))
            {
                if (this.BelsaRioId.ContainsKey(typeKey))
                {
                    this.BelsaRioId[typeKey] = new List<string>();
                }
            }
            if (!string.IsNullOrEmpty(typeKey))
            {
                if (this.AutoDebtTradeId.ContainsKey(typeKey))
                {
                    this.AutoDebtTradeId[typeKey] = new List<string>();
                }
            }
        }
        /// <summary>
        /// Read at the start of each polling pass; when true, the background loop stops.
        /// </summary>
        bool disposabled = false;
        public void Dispose()
        {
        }
    }
}
