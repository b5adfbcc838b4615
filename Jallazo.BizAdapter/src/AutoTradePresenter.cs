/*
 * Collects pending automatic-trade reminders for the stock, credit and option accounts and pushes
 * them to an IAutoTradeView. It also turns failure events from several order models into error
 * trade logs. The constructor creates the models, subscribes to their update and failure events,
 * and starts a background thread that repeatedly calls handleAutoTrade. Each pass rebuilds the
 * whole reminder list from GetCurrentAutoDebtSrc, GetCurrentGTradeSrc, GetCurrentCreditGTradeSrc,
 * the two IPO helpers and genOptionMsgs. The BelsaRioId and AutoDebtTradeId dictionaries persist
 * between passes so the view can be told when an id appears for the first time. Every failure
 * handler follows the same path: it builds a ManageLogResponse carrying an ErrorTradeLog and
 * raises MarketManageLogUpdated through AppProxyHandler.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using Jallazo.Cache;
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.CrossDllMessage;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;

namespace Jallazo.BizAdapter
{
    public class AutoTradePresenter : IDisposable
    {
        /// <summary>
        /// Receives both the reminder lists and the error-log lists; it is assigned from the
        /// constructor argument before any event subscription or the background thread exists.
        /// </summary>
        IAutoTradeView<AutoTradePresenter> View;
        S15Model s15Model;
        MvpInstrumentModel instrmentModel;
        PositionModel positionModel;
        S21Model s21Model;
        MvpTradeLogModel tradeLogModel;
        /// <summary>
        /// mS05Model and mS07Model are both S05Model instances; the constructor flag (true here,
        /// false for mS07Model) is the only difference shown. Their failures are logged with asset
        /// type Stock and CreditStock respectively.
        /// </summary>
        S05Model mS05Model; // 组合委托
        S05Model mS07Model; // 待组合委托
        SKEroMsgModel skEroModel;
        /// <summary>
        /// Grid-trade ids already reported, keyed "stk" for stock and "crt" for credit. An id
        /// missing from the list makes handleAutoTrade set bHasNewMsg. The lists only grow until
        /// DisposeCache replaces them.
        /// </summary>
        Dictionary<string, List<string>> BelsaRioId = new Dictionary<string, List<string>>();
        /// <summary>
        /// Auto-debt ids already reported; handleAutoTrade fills only the "stk" key, although
        /// DisposeCache also clears "crt" when that key exists.
        /// </summary>
        Dictionary<string, List<string>> AutoDebtTradeId = new Dictionary<string, List<string>>();
        S11Model stockPosManModel = null;
        S12Model creditPosManModel = null;
        S09Model stockCondModel = null;
        /// <summary>
        /// Gates PositionModel_OnOptionPositionUpdated so that only the first option-position
        /// update after construction, or after ResetFirstReturn, pushes an expiry reminder on its
        /// own.
        /// </summary>
        private bool isFirstReturn = true;

        /// <summary>
        /// Each model is created before its events are wired. The polling thread is started last
        /// because handleAutoTrade reads s15Model, s21Model and positionModel, all of which must
        /// already exist.
        /// </summary>
        public AutoTradePresenter(IAutoTradeView<AutoTradePresenter> pView)
        {
            View = pView;
            s15Model = new S15Model();
            instrmentModel = new MvpInstrumentModel();
            instrmentModel.OnToraRationalInfoDataUpdated += InstrmentModel_OnToraRationalInfoDataUpdated;
            s21Model = new S21Model();

            // Responses to the GetMyIPOOrder request arrive here and are handled in
            // Instance_RspManageJallazo.
            AppProxyHandler.Instance.RspManageJallazo += Instance_RspManageJallazo;
            positionModel = new PositionModel();
            positionModel.OnOptionPositionUpdated += PositionModel_OnOptionPositionUpdated;
            tradeLogModel = new MvpTradeLogModel();
            tradeLogModel.OnErrorTradeLogUpdated += TradeLogModel_OnErrorTradeLogUpdated;

            // Cross-DLL messages let other modules request an IPO reminder immediately rather than
            // at the next polling pass.
            CrossDllMessageHandler.Instance.evtHandleCrsDllMessage += Instance_evtHandleCrsDllMessage;
            s21Model.SkAutoDebtTradeOprtFailed += S21Model_SkAutoDebtTradeOprtFailed;
            // 现货持仓管理
            stockPosManModel = new S11Model();
            stockPosManModel.SkStockPosManOrderOprtFailed += StockPosManModel_SkStockPosManOrderOprtFailed;
            // 信用持仓管理
            creditPosManModel = new S12Model();
            creditPosManModel.SkCreditPosManOrderOprtFailed += CreditPosManModel_SkCreditPosManOrderOprtFailed;
            // 跨日网格交易
            s15Model.SkBelsaRioOprtFailed += S15Model_SkBelsaRioOprtFailed;
            // 普通篮子
            mS05Model = new S05Model(true);
            mS05Model.OnS05CombOrderFailed += MS05Model_OnS05CombOrderFailed;
            // 组合单
            mS07Model = new S05Model(false);
            mS07Model.OnS05CombOrderFailed += MS07Model_OnS05CombOrderFailed;
            // 条件单
            stockCondModel = new S09Model();
            stockCondModel.SkStockCondOrderOprtFailed += StockCondModel_SkStockCondOrderOprtFailed;
            skEroModel = new SKEroMsgModel();
            skEroModel.SKErroMsgDataChanged += SkEroModel_SKErroMsgDataChanged;
            // A background thread does not keep the process alive on exit. It keeps looping until
            // disposabled becomes true.
            Thread t_skInfo = new Thread(new ThreadStart(CalcSKTradeInfo));
            t_skInfo.IsBackground = true;
            t_skInfo.Start();
        }
        /// <summary>
        /// Re-arms the one-shot option reminder, so the next option-position update pushes it
        /// again.
        /// </summary>
        public void ResetFirstReturn()
        {
            this.isFirstReturn = true;
        }
        /// <summary>
        /// Handles only the stock and credit IPO message types; others fall through. A reminder is
        /// pushed only when that account is logged in, its ShowAutoTradeList setting is on, and the
        /// helper finds today's new issues.
        /// </summary>
        private void Instance_evtHandleCrsDllMessage(CrossDllMessage msg)
        {
            if (msg.mMessageType == CrossDllMessageType.HandleStkIPOAutoTrade)
            {
                if (Global.StockLogined())
                {
                    if (Common.MetaData.PrivateSettingConfigManager.PrivateSetting.Stock.ShowAutoTradeList)
                    {
                        AppAutoTradeData t = this.GetIPOTradeData();
                        if (t != null)
                        {
                            View.UpdateAutoTrade(t);
                        }
                    }
                }
            }
            else if (msg.mMessageType == CrossDllMessageType.HandleCrtIPOAutoTrade)
            {
                if (Global.CreditLogined())
                {
                    if (Common.MetaData.PrivateSettingConfigManager.PrivateSetting.Credit.ShowAutoTradeList)
                    {
                        AppAutoTradeData t = this.GetCRTIPOTradeData();
                        if (t != null)
                        {
                            View.UpdateAutoTrade(t);
                        }
                    }
                }
            }
        }

        private void PositionModel_OnOptionPositionUpdated(bool bUpdateToGui = false)
        {
            // After the first reminder, later option-position updates push nothing themselves.
            // handleAutoTrade still calls genOptionMsgs on every pass while the option account is
            // logged in and its list is shown.
            if (isFirstReturn)
            {
                AppAutoTradeData t = genOptionMsgs();
                if (t != null)
                {
                    View.UpdateAutoTrade(t);
                }
                isFirstReturn = false;
            }
        }
        /// <summary>
        /// Scans option positions and stops at the first long position with a positive
        /// UsefulPosition whose strike date is two days away or less. It returns one summary
        /// message for all such positions, or null when none qualifies or the position list is null
        /// or empty.
        /// </summary>
        private AppAutoTradeData genOptionMsgs()
        {
            AppAutoTradeData optionMsg = null;
            bool bHaveComing = false;
            var myOptionPosition = positionModel.GetOptionPositions();
            if (myOptionPosition != null && myOptionPosition.Count > 0)
            {
                for (int i = 0; i < myOptionPosition.Count; i++)
                {
                    var optionPostion = myOptionPosition[i];
                    // Short positions, and long ones with no useful quantity, cannot produce a
                    // reminder.
                    if (!optionPostion.IsLongPosition() || optionPostion.UsefulPosition <= 0)
                    {
                        continue;
                    }
                    // The security is looked up by SecurityID + "." + EngExchangeID; positions
                    // whose security is not found are skipped.
                    var option = Mvp.PresenterHelper.FindOptionSecurity(optionPostion.SecurityID + "." + optionPostion.EngExchangeID);
                    if (null == option)
                        continue;
                    DateTime date = DateTime.Today;
                    DateTime price;
                    // If StrikeDate does not parse as yyyyMMdd, price keeps DateTime.MinValue, so
                    // the difference below is far negative and passes the test.
                    DateTime.TryParseExact(option.StrikeDate, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out price);
                    // For example, a strike two days after today gives 2 and qualifies, a strike
                    // three days away gives 3 and does not, and a date already past gives a
                    // negative value and qualifies.
                    if ((price - date).Days <= 2)
                    {
                        bHaveComing = true;
                        break;
                    }

                }
                // One qualifying position is enough; the message text does not carry a count.
                if (bHaveComing)
                {
                    optionMsg = new AppAutoTradeData();
                    optionMsg.autoTradeType = AutoTradeType.OptionExpired;
                    optionMsg.ServerId = MtpNodeManger.Dft.CurOPTNode.nodeId;
                    optionMsg.asstType = AppAssetType.Option;
                    optionMsg.OptionMsg = "您有权利仓接近行权日，点击操作可前往处理。";
                }
            }
            return optionMsg;
        }

        #region 跨日交易
        /// <summary>
        /// Body of the background thread. Any exception from a pass is swallowed so that the loop
        /// survives it. The 5000 ms sleep follows every attempt, so passes start at least five
        /// seconds apart plus the time handleAutoTrade takes.
        /// </summary>
        private void CalcSKTradeInfo()
        {
            while (true)
            {
                // The flag is read only at the top of a pass, so a pass already running finishes
                // first.
                if (disposabled)
                {
                    return;
                }
                try
                {
                    handleAutoTrade();
                }
                catch (Exception)
                {
                }
                Thread.Sleep(5000);
            }
        }
        #endregion
        #region 下单失败处理
        /// <summary>
        /// SK错误消息更新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SkEroModel_SKErroMsgDataChanged(object sender, SKErroMsgUpdateModelEventArgs e)
        {
            // Matches the error message's StrategyId against records of the current models. No log
            // is written when the event data is null or no record matches.
            if (e?.SKErroMsgData != null)
            {
                // Both GTrade and CRTGTrade are looked up in s15Model's list by szGridTradeID.
                if (e.SKErroMsgData.FunType == Jallazo.Common.AppOrderFuncType.GTrade
                    || e.SKErroMsgData.FunType == AppOrderFuncType.CRTGTrade)
                {
                    BelsaRioRecordData belsaRio = s15Model.GetCurSkBelsaRios().Find(x => x.szGridTradeID == e.SKErroMsgData.StrategyId);
                    if (null != belsaRio)
                    {
                        // 跨日
                        var errRsp = new ManageLogResponse(AppWorkingFlowType.WriteLog);
                        errRsp.ErrorTradeLog = new ErrorTradeLog(belsaRio, e.SKErroMsgData.msg);
                        AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MarketManageLogUpdated, errRsp);
                    }
                }
                // For CRTAutoRepo, the StrategyId is compared with szAutoDebtID in s21Model's
                // list.
                if (e.SKErroMsgData.FunType == AppOrderFuncType.CRTAutoRepo)
                {
                    AutoDebtData belsaRio = s21Model.GetCurAutoDebtTrades().Find(x => x.szAutoDebtID == e.SKErroMsgData.StrategyId);
                    if (null != belsaRio)
                    {
                        var errRsp = new ManageLogResponse(AppWorkingFlowType.WriteLog);
                        errRsp.ErrorTradeLog = new ErrorTradeLog(belsaRio, e.SKErroMsgData.msg);
                        AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MarketManageLogUpdated, errRsp);
                    }
                }
            }
        }

        /// <summary>
        /// 条件单模型事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StockCondModel_SkStockCondOrderOprtFailed(object sender, S09ModelEventArgs e)
        {
            // When the event record has no szSecurityID, the full record is fetched from the
            // model's current list by PrmKey before logging.
            if (e.condOrderData != null)
            {
                S09CondOrderData target = e.condOrderData;
                if (string.IsNullOrEmpty(target.szSecurityID))
                {
                    target = stockCondModel.GetCurSkCondOrders().Find(x => x.PrmKey == target.PrmKey);
                }
                var errRsp = new ManageLogResponse(AppWorkingFlowType.WriteLog);
                errRsp.ErrorTradeLog = new ErrorTradeLog(target, e.errMsg);
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MarketManageLogUpdated, errRsp);
            }
        }

        /// <summary>
        /// 信用组合
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MS07Model_OnS05CombOrderFailed(object sender, S05CombOrderEventArgs e)
        {
            // Only a target with status 'F' and a non-empty message is logged; it is logged as
            // CreditStock.
            if (e.target != null && e.target.iStatus == 'F' && !string.IsNullOrEmpty(e.message))
            {
                S05CombOrderData target = e.target;
                if (string.IsNullOrEmpty(target.szSecurityID))
                {
                    // A record without szSecurityID is replaced by the list entry sharing its
                    // PrmKey.
                    target = mS07Model.GetS05CombOrders(true).Find(x => x.PrmKey == target.PrmKey);
                }
                var errRsp = new ManageLogResponse(AppWorkingFlowType.WriteLog);
                errRsp.ErrorTradeLog = new ErrorTradeLog(target, e.message, AppAssetType.CreditStock);
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MarketManageLogUpdated, errRsp);
            }
        }

        /// <summary>
        /// 现货组合委托
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MS05Model_OnS05CombOrderFailed(object sender, S05CombOrderEventArgs e)
        {
            // Same rule as the credit handler (status 'F' and a message), but the log is tagged as
            // Stock.
            if (e.target != null && e.target.iStatus == 'F' && !string.IsNullOrEmpty(e.message))
            {
                S05CombOrderData target = e.target;
                if (string.IsNullOrEmpty(target.szSecurityID))
                {
                    target = mS05Model.GetS05CombOrders(true).Find(x => x.PrmKey == target.PrmKey);
                }
                var errRsp = new ManageLogResponse(AppWorkingFlowType.WriteLog);
                errRsp.ErrorTradeLog = new ErrorTradeLog(target, e.message, AppAssetType.Stock);
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MarketManageLogUpdated, errRsp);
            }
        }

        /// <summary>
        /// 现货跨日交易失败
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void S15Model_SkBelsaRioOprtFailed(object sender, SkGTTeadeModelEventArgs e)
        {
            // A missing record is found by SeqId, and a record without szSecurityID is found by
            // PrmKey. If neither lookup yields a record, nothing is logged.
            if (!e.IsSccessed)
            {
                BelsaRioRecordData target = e.stockPosManOrderData;
                if (target == null)
                {
                    target = s15Model.GetCurSkBelsaRios().Find(x => x.SeqId == e.SeqId);
                }
                else if (string.IsNullOrEmpty(target.szSecurityID))
                {
                    target = s15Model.GetCurSkBelsaRios().Find(x => x.PrmKey == target.PrmKey);
                }
                if (null != target)
                {
                    // 跨日
                    var errRsp = new ManageLogResponse(AppWorkingFlowType.WriteLog);
                    errRsp.ErrorTradeLog = new ErrorTradeLog(target, e.errMsg);
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MarketManageLogUpdated, errRsp);
                }
            }
        }

        /// <summary>
        /// 信用托管持仓管理交易失败
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CreditPosManModel_SkCreditPosManOrderOprtFailed(object sender, SkPosManModelEventArgs e)
        {
            // Only failures (isSuccess false) that carry a record are logged; an incomplete record
            // is completed by PrmKey from the current list.
            if (e.creditPosManOrderData != null && !e.isSuccess)
            {
                S12PosManData target = e.creditPosManOrderData;
                if (string.IsNullOrEmpty(target.szSecurityID))
                {
                    target = creditPosManModel.GetCurSkPosManOrders(true).Find(x => x.PrmKey == target.PrmKey);
                }
                var errRsp = new ManageLogResponse(AppWorkingFlowType.WriteLog);
                errRsp.ErrorTradeLog = new ErrorTradeLog(target, e.errMsg);
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MarketManageLogUpdated, errRsp);
            }
        }

        /// <summary>
        /// 现货托管持仓管理交易失败
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StockPosManModel_SkStockPosManOrderOprtFailed(object sender, SkPosManModelEventArgs e)
        {
            // Mirrors the credit handler, using stockPosManModel's list for the PrmKey lookup.
            if (e.stockPosManOrderData != null && !e.isSuccess)
            {
                S11PosManData target = e.stockPosManOrderData;
                if (string.IsNullOrEmpty(target.szSecurityID))
                {
                    target = stockPosManModel.GetCurSkPosManOrders(true).Find(x => x.PrmKey == target.PrmKey);
                }
                var errRsp = new ManageLogResponse(AppWorkingFlowType.WriteLog);
                errRsp.ErrorTradeLog = new ErrorTradeLog(target, e.errMsg);
                AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MarketManageLogUpdated, errRsp);
            }
        }

        /// <summary>
        /// 定时逆回购交易失败
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void S21Model_SkAutoDebtTradeOprtFailed(object sender, SkAutoDebtTradeModelEventArgs e)
        {
            // Uses the same lookup order as the grid-trade failure handler: SeqId when the record
            // is absent, PrmKey when szSecurityID is empty. Nothing is logged if no record is
            // found.
            if (!e.IsSccessed)
            {
                AutoDebtData target = e.stockAutoDebtOrderData;
                if (target == null)
                {
                    target = s21Model.GetCurAutoDebtTrades().Find(x => x.SeqId == e.SeqId);
                }
                else if (string.IsNullOrEmpty(target.szSecurityID))
                {
                    target = s21Model.GetCurAutoDebtTrades().Find(x => x.PrmKey == target.PrmKey);
                }
                if (null != target)
                {
                    var errRsp = new ManageLogResponse(AppWorkingFlowType.WriteLog);
                    errRsp.ErrorTradeLog = new ErrorTradeLog(target, e.errMsg);
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MarketManageLogUpdated, errRsp);
                }
            }
        }

        /// <summary>
        /// The single log passed in is ignored; the view is sent the model's whole current list.
        /// </summary>
        private void TradeLogModel_OnErrorTradeLogUpdated(ErrorTradeLog log)
        {
            View.UpdateErrorTradeLogs(tradeLogModel.GetErrorTradeLogs());
        }


        /// <summary>
        /// Lets callers read the same list the view receives.
        /// </summary>
        public List<ErrorTradeLog> GetErrorTradeLogs()
        {
            return tradeLogModel.GetErrorTradeLogs();
        }
        #endregion

        /// <summary>
        /// 整个交易信息体
        /// </summary>
        private void handleAutoTrade()
        {
            //先把旧的信息清除
            List<AppAutoTradeData> ml = new List<AppAutoTradeData>();

            // Becomes true if any id not recorded by earlier passes shows up in this pass. For
            // example, a first pass seeing A and B records both and sets it; a second pass seeing
            // A and B leaves it false; a third pass seeing A, B and C sets it again.
            bool bHasNewMsg = false;
            // The stock section adds auto-debt summaries, then stock grid summaries, then the IPO
            // reminder. Each group is added in reverse of the dictionary's enumeration order.
            if (Global.StockLogined() && PrivateSettingConfigManager.PrivateSetting.Stock.ShowAutoTradeList)
            {
                var autoDebtTradeMsgs = GetCurrentAutoDebtSrc().Values;
                var autoDebtTradeMsgsAry = autoDebtTradeMsgs.ToArray();
                if (autoDebtTradeMsgsAry != null)
                {
                    if (autoDebtTradeMsgsAry.Length > 0)
                    {
                        for (int i = autoDebtTradeMsgsAry.Length - 1; i >= 0; i--)
                        {
                            for (int j = 0; j < autoDebtTradeMsgsAry[i].szGridTradeID.Count; j++)
                            {
                                // The "stk" list is created lazily, when the first id arrives.
                                if (!AutoDebtTradeId.ContainsKey("stk"))
                                {
                                    AutoDebtTradeId.Add("stk", new List<string>());
                                }
                                if (!AutoDebtTradeId["stk"].Contains(autoDebtTradeMsgsAry[i].szGridTradeID[j]))
                                {
                                    AutoDebtTradeId["stk"].Add(autoDebtTradeMsgsAry[i].szGridTradeID[j]);
                                    bHasNewMsg = true;
                                }
                            }
                            // The summary goes into ml on every pass whether or not its ids are
                            // new; novelty only affects bHasNewMsg.
                            ml.Add(autoDebtTradeMsgsAry[i]);
                        }
                    }
                }

                // Stock grid ids share the "stk" key of BelsaRioId with nothing else. Credit grid
                // ids use "crt".
                var gTradeTradeMsgs = GetCurrentGTradeSrc().Values;
                var gTradeTradeMsgsAry = gTradeTradeMsgs.ToArray();
                if (gTradeTradeMsgsAry != null)
                {
                    if (gTradeTradeMsgsAry.Length > 0)
                    {
                        for (int i = gTradeTradeMsgsAry.Length - 1; i >= 0; i--)
                        {
                            for (int j = 0; j < gTradeTradeMsgsAry[i].szGridTradeID.Count; j++)
                            {
                                if (!BelsaRioId.ContainsKey("stk"))
                                {
                                    BelsaRioId.Add("stk", new List<string>());
                                }
                                if (!BelsaRioId["stk"].Contains(gTradeTradeMsgsAry[i].szGridTradeID[j]))
                                {
                                    BelsaRioId["stk"].Add(gTradeTradeMsgsAry[i].szGridTradeID[j]);
                                    bHasNewMsg = true;
                                }
                            }
                            ml.Add(gTradeTradeMsgsAry[i]);
                        }
                    }
                }

                // The IPO reminder has no id tracking, so it never sets bHasNewMsg.
                var autoMsg = GetIPOTradeData();
                if (autoMsg != null)
                {
                    ml.Add(autoMsg);
                }
            }

            // The credit section runs independently of the stock one; both can contribute to the
            // same list in a single pass.
            if (Global.CreditLogined() && PrivateSettingConfigManager.PrivateSetting.Credit.ShowAutoTradeList)
            {
                var gTradeCRTTradeMsgs = GetCurrentCreditGTradeSrc().Values;
                var gTradeCRTTradeMsgsAry = gTradeCRTTradeMsgs.ToArray();
                if (gTradeCRTTradeMsgsAry != null)
                {
                    if (gTradeCRTTradeMsgsAry.Length > 0)
                    {
                        for (int i = gTradeCRTTradeMsgsAry.Length - 1; i >= 0; i--)
                        {
                            for (int j = 0; j < gTradeCRTTradeMsgsAry[i].szGridTradeID.Count; j++)
                            {
                                if (!BelsaRioId.ContainsKey("crt"))
                                {
                                    BelsaRioId.Add("crt", new List<string>());
                                }
                                if (!BelsaRioId["crt"].Contains(gTradeCRTTradeMsgsAry[i].szGridTradeID[j]))
                                {
                                    BelsaRioId["crt"].Add(gTradeCRTTradeMsgsAry[i].szGridTradeID[j]);
                                    bHasNewMsg = true;
                                }
                            }
                            ml.Add(gTradeCRTTradeMsgsAry[i]);
                        }
                    }
                }

                var autoMsg = GetCRTIPOTradeData();
                if (autoMsg != null)
                {
                    ml.Add(autoMsg);
                }
            }

            // The option reminder is added on every pass while a qualifying position exists; it
            // has no id tracking.
            if (Global.OptionLogined() && PrivateSettingConfigManager.PrivateSetting.Option.ShowAutoTradeList)
            {
                var optionMSg = genOptionMsgs();
                if (optionMSg != null)
                {
                    ml.Add(optionMSg);
                }
            }
            // The view gets the complete list for this pass, possibly empty, together with the
            // new-id flag.
            View?.UpdateAutoTrade(ml, bHasNewMsg);
        }

        private void S21Model_SkAutoDebtTradeChanged(object sender, SkAutoDebtTradeModelEventArgs e)
        {
        }
        /// <summary>
        /// Builds an allotment reminder from the rational-info entries. Each entry takes the
        /// AvailablePosition of its first matching position as both InvestorAvailable and
        /// OrderVolume, and gets OrderFlag set. Only entries with a positive amount are counted.
        /// For example, entries whose positions hold 100, 0 and none give a count of 1. The entry
        /// with 0 is still updated in place, and the one without a position is left untouched.
        /// </summary>
        private void InstrmentModel_OnToraRationalInfoDataUpdated(object sender, EventArgs e)
        {
            List<AppToraRationalInfoData> rationalInfoDatas = new List<AppToraRationalInfoData>();
            AppToraRationalInfoData[] tm = instrmentModel.GetToraRationalInfo();
            if (tm == null || tm.Length == 0)
            {

            }
            else
            {
                foreach (var ra in tm)
                {
                    var postions = positionModel.FindPositions(ra.SecurityID, ra.ExchangeIDStr);
                    if (postions != null && postions.Count > 0)
                    {
                        ra.InvestorAvailable = postions[0].AvailablePosition;
                        ra.OrderVolume = ra.InvestorAvailable;
                        ra.OrderFlag = true;
                        if (ra.InvestorAvailable > 0)
                        {
                            rationalInfoDatas.Add(ra);
                        }
                    }
                }
            }
            // No message is pushed when nothing is counted.
            if (rationalInfoDatas.Count > 0)
            {
                AppAutoTradeData msg = new AppAutoTradeData();
                msg.autoTradeType = AutoTradeType.AllotmentMsg;
                msg.ServerId = MtpNodeManger.Dft.CurSTKNode.nodeId;
                msg.asstType = AppAssetType.Stock;
                msg.OptionMsg = string.Format("您有{0}个配股配债交易需要处理", rationalInfoDatas.Count);
                View.UpdateAutoTrade(msg);
            }
        }

        /// <summary>
        /// Requests the IPO order only for a successful ManageLoginResponse of the Login flow.
        /// </summary>
        private void Instance_RspManageLogin(AppResponse rsp)
        {
            if (rsp is ManageLoginResponse)
            {
                ManageLoginResponse ex = rsp as ManageLoginResponse;
                if (ex.workingFlowType == AppWorkingFlowType.Login)
                {
                    if (ex.ResponseStatus == AppResponseStatus.Successful)
                    {
                        GetMyIPOOrder();
                    }
                }
            }
        }

        /// <summary>
        /// Sends no request without a logged-in mobile number. Otherwise it builds SmartIPOPara
        /// from that number, the token of a new XtraLoginModel, and the stock investor id. The
        /// reply arrives in Instance_RspManageJallazo.
        /// </summary>
        private void GetMyIPOOrder()
        {
            if (string.IsNullOrEmpty(Global.LoginedMobileNo))
            {
                return;
            }
            SmartIPOPara tpara = new SmartIPOPara();
            tpara.phone = Global.LoginedMobileNo;
            Jallazo.Cache.Mvp.XtraLoginModel m = new XtraLoginModel();
            tpara.token = m.JallazoToken;
            tpara.investorID = Global.LoginedStockUserIdAll;
            ManageJallazoRequest manageJallazoRequest = new ManageJallazoRequest(AppWorkingFlowType.GetMyIPOOrder);
            manageJallazoRequest.smartIPOPara = tpara;
            AppProxyHandler.Instance.ManageJallazo(manageJallazoRequest);
        }

        private void Instance_RspManageJallazo(AppResponse rsp)
        {
            // The direct cast assumes every response raised on this event is a
            // ManageJallazoResponse; any other type would throw.
            var response = (ManageJallazoResponse)rsp;
            switch (response.wfType)
            {
                case AppWorkingFlowType.GetMyIPOOrder:
                    // Deleted appointments and missing orders produce no reminder.
                    if (response.ipoAppointment_Order != null && !response.ipoAppointment_Order.deleted)
                    {
                        IFormatProvider enUsCultureInfo = new CultureInfo("zh-CN", true);
                        // ParseExact throws if endDate is not exactly in yyyyMMdd form.
                        DateTime dt = DateTime.ParseExact(response.ipoAppointment_Order.endDate, "yyyyMMdd", enUsCultureInfo);
                        DateTime lt = dt.AddDays(3);
                        // The reminder shows from the day after endDate through three days after
                        // it. For an end date on day D, it appears on D+1, D+2 and D+3, but not on
                        // D or D+4. The comparison uses the local date.
                        if (dt.Date < DateTime.Now.Date && DateTime.Now.Date <= lt)
                        {
                            AppAutoTradeData msg = new AppAutoTradeData();
                            msg.autoTradeType = AutoTradeType.AutoIPOMsg;
                            msg.ServerId = MtpNodeManger.Dft.CurSTKNode.nodeId;
                            msg.asstType = AppAssetType.Stock;
                            msg.OptionMsg = "您设置的自动打新截止日期已到，请及时修改";
                            View.UpdateAutoTrade(msg);
                        }
                    }
                    break;
            }
        }

        private void S15Model_SkBelsaRioChanged(object sender, SkGTTeadeModelEventArgs e)
        {
        }

        private void S16Model_SkBelsaRioChanged(object sender, SkGTTeadeModelEventArgs e)
        {
        }

        /// <summary>
        /// 获取当日新股提示信息
        /// </summary>
        /// <returns></returns>
        public AppAutoTradeData GetIPOTradeData()
        {
            // Returns a NewIPOMsg counting today's new issues, or null when there are none or the
            // stock account is not logged in. ServerId stays unset when no current stock node
            // exists.
            List<TodayXinGuData> m = Mvp.PresenterHelper.GetTodayXinGu();
            if (m != null && m.Count > 0)
            {
                if (Global.StockLogined())
                {
                    AppAutoTradeData msg = new AppAutoTradeData();
                    msg.autoTradeType = AutoTradeType.NewIPOMsg;
                    if (MtpNodeManger.Dft.CurSTKNode != null)
                    {
                        msg.ServerId = MtpNodeManger.Dft.CurSTKNode.nodeId;
                    }
                    msg.asstType = AppAssetType.Stock;
                    msg.OptionMsg = string.Format("您有{0}个新股可以申购", m.Count);
                    msg.IsSelected = false;
                    return msg;
                }
            }
            return null;
        }

        /// <summary>
        /// 获取当日新股提示信息
        /// </summary>
        /// <returns></returns>
        public AppAutoTradeData GetCRTIPOTradeData()
        {
            // Credit twin of GetIPOTradeData, reading the credit list and node and producing a
            // CreditNewIPOMsg.
            List<TodayXinGuData> m = Mvp.PresenterHelper.GetCRTTodayXinGu();
            if (m != null && m.Count > 0)
            {
                if (Global.CreditLogined())
                {
                    AppAutoTradeData msg = new AppAutoTradeData();
                    msg.autoTradeType = AutoTradeType.CreditNewIPOMsg;
                    if (MtpNodeManger.Dft.CurCRTNode != null)
                    {
                        msg.ServerId = MtpNodeManger.Dft.CurCRTNode.nodeId;
                    }
                    msg.asstType = AppAssetType.CreditStock;
                    msg.OptionMsg = string.Format("您有{0}个新股可以申购", m.Count);
                    msg.IsSelected = false;
                    return msg;
                }
            }
            return null;
        }


        public Dictionary<string, AppAutoTradeData> GetCurrentCreditGTradeSrc()
        {
            // Result is keyed by ServerId + "." + the description of CreditGTade, giving one
            // summary per server. An empty dictionary comes back when there are no records.
            Dictionary<string, AppAutoTradeData> autoTradeSrc = new Dictionary<string, AppAutoTradeData>();

            //判断当前正在进行的交易
            List<BelsaRioRecordData> crtgtdatas = new Jallazo.Cache.Mvp.S16Model().GetCurSkBelsaRios();
            if (crtgtdatas == null || crtgtdatas.Count <= 0)
            {
                return autoTradeSrc;
            }
            var crt_recordAry = crtgtdatas.ToArray();
            if (crt_recordAry == null)
            {
                return autoTradeSrc;
            }
            if (crt_recordAry.Length == 0)
            {
                return autoTradeSrc;
            }
            for (int i = 0; i < crt_recordAry.Length; i++)
            {
                BelsaRioRecordData record = crt_recordAry[i];
                var catedsc = DescriptionHelper.GetEnumFieldDescription(AutoTradeType.CreditGTade);
                string key = record.ServerId + "." + catedsc;
                // A server is skipped only after it has been added. A server whose confirmed count
                // is zero is recomputed for each of its records and is left out.
                if (!autoTradeSrc.ContainsKey(key))
                {
                    AppAutoTradeData m = new AppAutoTradeData();
                    m.autoTradeType = AutoTradeType.CreditGTade;
                    m.ServerId = record.ServerId;
                    // For example, records A (server 1, confirmed), B (server 1, not confirmed)
                    // and C (server 2, not confirmed) yield a single entry for server 1 with count
                    // 1 and id A.
                    var data = crtgtdatas.FindAll(b => b.ServerId == record.ServerId).FindAll(b => b.BelsaRioConfimed());
                    int count = 0;
                    if (data != null)
                    {
                        count = data.Count;
                        data.ForEach(b =>
                        {
                            m.szGridTradeID.Add(b.szGridTradeID);
                        });
                    }
                    m.asstType = AppAssetType.CreditStock;
                    m.OptionMsg = string.Format("您有{0}条跨日网格交易需要处理", count);
                    if (count > 0)
                    {
                        autoTradeSrc.Add(key, m);
                    }

                }
            }

            return autoTradeSrc;
        }
        public Dictionary<string, AppAutoTradeData> GetCurrentGTradeSrc()
        {
            // Stock counterpart of GetCurrentCreditGTradeSrc, using s15Model and the GTade
            // description in the key.
            Dictionary<string, AppAutoTradeData> autoTradeSrc = new Dictionary<string, AppAutoTradeData>();

            //判断当前正在进行的交易
            List<BelsaRioRecordData> gtradeDatas = s15Model.GetCurSkBelsaRios();
            if (gtradeDatas == null || gtradeDatas.Count <= 0)
            {
                return autoTradeSrc;
            }
            gtradeDatas.ForEach(x =>
            {
                var catedsc = DescriptionHelper.GetEnumFieldDescription(AutoTradeType.GTade);
                string key = x.ServerId + "." + catedsc;
                if (!autoTradeSrc.ContainsKey(key))
                {
                    AppAutoTradeData m = new AppAutoTradeData();
                    m.autoTradeType = AutoTradeType.GTade;
                    m.ServerId = x.ServerId;
                    // The per-server count and ids come from a new call to GetCurSkBelsaRios, not
                    // from gtradeDatas.
                    var data = s15Model.GetCurSkBelsaRios().FindAll(y => y.ServerId == x.ServerId).FindAll(y => y.BelsaRioConfimed());
                    int count = 0;
                    if (data != null)
                    {
                        count = data.Count;
                        data.ForEach(y =>
                        {
                            m.szGridTradeID.Add(y.szGridTradeID);
                        });
                    }
                    m.asstType = AppAssetType.Stock;
                    m.OptionMsg = string.Format("您有{0}条跨日网格交易需要处理", count);
                    if (count > 0)
                    {
                        autoTradeSrc.Add(key, m);
                    }

                }
            });

            return autoTradeSrc;
        }

        public Dictionary<string, AppAutoTradeData> GetCurrentAutoDebtSrc()
        {
            // Groups confirmed auto-debt trades by ServerId, using the AutoDebt description in the
            // key. Servers with no confirmed trade are omitted.
            Dictionary<string, AppAutoTradeData> autoTradeSrc = new Dictionary<string, AppAutoTradeData>();

            //判断当前正在进行的交易
            List<AutoDebtData> autoDebtDatas = s21Model.GetCurAutoDebtTrades();
            if (autoDebtDatas == null || autoDebtDatas.Count <= 0)
            {
                return autoTradeSrc;
            }
            autoDebtDatas.ForEach(x =>
            {
                var catedsc = DescriptionHelper.GetEnumFieldDescription(AutoTradeType.AutoDebt);
                string key = x.ServerId + "." + catedsc;
                if (!autoTradeSrc.ContainsKey(key))
                {
                    AppAutoTradeData m = new AppAutoTradeData();
                    m.autoTradeType = AutoTradeType.AutoDebt;
                    m.ServerId = x.ServerId;

                    var data = s21Model.GetCurAutoDebtTrades().FindAll(z => z.ServerId == x.ServerId).FindAll(y => y.AutoDebtTradeConfimed());
                    int count = 0;
                    if (data != null)
                    {
                        count = data.Count;
                        data.ForEach(y =>
                        {
                            // Auto-debt ids are stored in szGridTradeID, so handleAutoTrade can
                            // track them the same way as grid ids.
                            m.szGridTradeID.Add(y.szAutoDebtID);
                        });
                    }
                    m.asstType = AppAssetType.Stock;
                    m.OptionMsg = string.Format("您有{0}条跨日定时逆回购需要处理", count);
                    if (count > 0)
                    {
                        autoTradeSrc.Add(key, m);
                    }

                }
            });
            return autoTradeSrc;
        }

        /// <summary>
        /// Maps Stock to "stk" and CreditStock to "crt"; any other asset type clears nothing.
        /// Existing lists are replaced with empty ones, so the next pass counts every current id as
        /// new and sets bHasNewMsg. A key not created yet stays absent.
        /// </summary>
        public void DisposeCache(AppAssetType type)
        {
            string key = "";
            switch (type)
            {
                case AppAssetType.Stock:
                    key = "stk";
                    break;
                case AppAssetType.CreditStock:
                    key = "crt";
                    break;
            }
            if (!string.IsNullOrEmpty(key))
            {
                if (BelsaRioId.ContainsKey(key))
                {
                    BelsaRioId[key] = new List<string>();
                }
            }
            if (!string.IsNullOrEmpty(key))
            {
                if (AutoDebtTradeId.ContainsKey(key))
                {
                    AutoDebtTradeId[key] = new List<string>();
                }
            }
        }

        /// <summary>
        /// Read by the background loop at the start of each pass; the loop returns once the flag is
        /// true.
        /// </summary>
        private bool disposabled = false;

        public void Dispose()
        {

        }
    }
}
