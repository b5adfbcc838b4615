/*
 * Sends a margin-trading algorithmic strategy order to the strategy server for one requested
 * operation (create, delete, start, pause, update, end or query) and announces that operation to
 * the rest of the application. S07OperateCombOrder first picks a sequence id and writes it and the
 * current node into the order. It then raises the BatchStrategyOperated event (skipped for
 * queries), stops early for confirmations, and fills missing identity fields from the logged-in
 * credit investor and credit asset. Finally it switches on the algorithm name and the operation to
 * call the matching StCreditServerUtility request. For some algorithm families, a non-zero return
 * code is passed to TrySK07OpererateComborder.
 */
namespace Jallazo.WorkingFlow4.API.stserver {
  using Jallazo.Cache.Mvp;
  using Jallazo.Common.MetaData;
  using Jallazo.Common.RequestResponse;
  using Jallazo.Common.structs;
  using Jallazo.Common.Utility;
  using Jallazo.Common;
  using Jallazo.Common4;
  using System;
  /// <summary>
  /// 适配者
  /// </summary>
  internal partial class StCreditServerApiAdapter : IDisposable
  {
    /// <summary>
    /// 两融客户端发送策略到股性服务器, 并处理返回值
    /// </summary>
    /// <param name="pOrder">策略</param>
    /// <param name="pOptType">操作类型</param>
    public void S07OperateCombOrder(S05CombOrderData pOrder, SKOperationType pOptType, TradeMethodType trade = TradeMethodType.Default) {
      // A fresh id is drawn on every call, even when the order's own id is kept below, so each
      // call consumes one value from the shared sequence. The id goes with the request and comes
      // back in the server reply, so replies can be matched to this operation.
      int seqID = SequenceManager.Instance.NextSkId;//发送序列号以便返回对比
      // The node is overwritten with the current credit transaction node on every call, so any
      // node already stored in the order is replaced before the order is converted and sent.
      pOrder.szNode = skywayHandler.CurSkCrtNodeTx;

      //新策略序列号保持不变，可以根据新序列号进行策略选择
      if (pOptType==SKOperationType.CreateStrategy && pOrder.seqenceId > 0)
        seqID = pOrder.seqenceId;
      // The chosen id is written back into the order. The caller's object and the event payload
      // then carry the same id that goes to the server.
      pOrder.seqenceId = seqID;
      // The response object is built before any request is made and is used only as the payload of
      // the operation event. It holds the order itself rather than a converted struct, so
      // listeners see the identity fields filled in further down.
      ManageSkS07Response result = new ManageSkS07Response(AppWorkingFlowType.DebugMessage);
      result.OprtSequenceId = seqID;
      result.mOrderData = pOrder;
      result.OprtType = pOptType;
      // Success is set to true before the server is contacted. The event therefore reports success
      // no matter what return code the later request gives.
      result.OprtSuccess = true;

      //查询操作不发送策略操作事件
      if (pOptType != SKOperationType.Query)
        AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.BatchStrategyOperated, result);
      //如果是确认信息则直接返回
      if (pOptType == SKOperationType.Confirmed)
        return;

      //获得当前用户对应的股东账户及信用账号
      string shareholderid = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Valiable, Global.LoginedCreditInvestorID, (ToraExchangeType)(int)pOrder.iExchangeID);
      if (pOptType == SKOperationType.Confirmed)
        return;
      //获取信用账户
      string accountid = "";
      // The credit account comes from a new asset model created for each call. When no credit
      // asset is returned, accountid keeps its initial value, and an order without an account id
      // keeps that value.
      XtraMyAssetModel model = new XtraMyAssetModel();
      AppCreditTradingAccountData creditacct = model.GetCreditAsset();
      if (creditacct != null) {
        accountid = creditacct.AccountID;
      }
      // Each identity field is filled only when it is null or empty, so values the caller already
      // set take precedence. Both the investor id and the user id default to the logged-in credit
      // investor id.
      if (string.IsNullOrEmpty(pOrder.InvestorID))
        pOrder.InvestorID = Global.LoginedCreditInvestorID;
      if (string.IsNullOrEmpty(pOrder.UserID))
        pOrder.UserID = Global.LoginedCreditInvestorID;
      if (string.IsNullOrEmpty(pOrder.AccountID))
        pOrder.AccountID = accountid;
      if (string.IsNullOrEmpty(pOrder.ShareHolderID))
        pOrder.ShareHolderID = shareholderid;
      #region 各类策略分门别类的操作方法
      //针对策略类型进行不同的操作
      switch (pOrder.SuanFaMing) {
        //POV
        case "POV": {
            // Each case converts the order into its algorithm-specific struct once, before the
            // operation switch. That struct supplies the node and the full parameters for the
            // create and update requests.
            S223TPOVOrder pov = pOrder.ToS223TPOVStruct();
            switch (pOptType) {
              case SKOperationType.CreateStrategy: {
                  // Creation sends a single add-and-run request, so a new POV strategy starts as
                  // soon as it is created. A zero return code counts as success. Any other code is
                  // logged in brackets, for example a code of -3 produces a failure message ending
                  // in [-3].
                  int iRet = StCreditServerUtility.ReqSK_S23_AddAndRunTPOVOrder(pov.szNode, pov, seqID);
                  string sRet = iRet == 0 ? "云帆-发送创建并运行两融TPOV策略成功" : string.Format("云帆-发送创建并运行两融TPOV策略失败:[{0}]", iRet);
                  TraceHelper.Default.Trade(sRet);
                  // On a non-zero code, the algorithm name, the order's node, the converted
                  // struct, the sequence id and the operation are passed to
                  // TrySK07OpererateComborder with the buy direction fixed. Every failure branch
                  // below uses this same call pattern.
                  if (iRet != 0) {
                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, pov, seqID, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Buy);
                  }
                }
                break;
              case SKOperationType.DeleteStrategy: {
                  // Delete, start, pause and end identify the strategy only by szCombOrderID and
                  // the node. Only create and update send the full converted struct.
                  int iRet = StCreditServerUtility.ReqSK_S23_DelTPOVOrder(pov.szNode, pOrder.szCombOrderID, seqID);
                  TraceHelper.Default.Trade(iRet == 0, "云帆 - 删除S13 TPOV策略");
                  if (iRet != 0) {
                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, pov, seqID, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Buy);
                  }
                }
                break;
              case SKOperationType.StartStrategy: {
                  int iRet = StCreditServerUtility.ReqSK_S23_RunTPOVOrder(pov.szNode,pOrder.szCombOrderID, seqID);
                  string sRet = iRet == 0 ? "云帆-发送执行两融TPOV策略成功" : string.Format("云帆-发送执行两融TPOV策略失败:[{0}]", iRet);
                  TraceHelper.Default.Trade(sRet);
                  if (iRet != 0) {
                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, pov, seqID, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Buy);
                  }
                }
                break;
              case SKOperationType.PauseStrategy: {
                  int iRet = StCreditServerUtility.ReqSK_S23_StopTPOVOrder(pov.szNode,pOrder.szCombOrderID, seqID);
                  string sRet = iRet == 0 ? "云帆-发送暂停两融TPOV策略成功" : string.Format("云帆-发送暂停两融TPOV策略失败:[{0}]", iRet);
                  TraceHelper.Default.Trade(sRet);
                  if (iRet != 0) {
                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, pov, seqID, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Buy);
                  }
                }
                break;
              case SKOperationType.UpdateStrategy: {
                  int iRet = StCreditServerUtility.ReqSK_S23_UptTPOVOrder(pov.szNode, pov, seqID);
                  string sRet = iRet == 0 ? "云帆-发送更新两融TPOV策略成功" : string.Format("云帆-发送更新两融TPOV策略失败:[{0}]", iRet);
                  TraceHelper.Default.Trade(sRet);
                  if (iRet != 0) {
                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, pov, seqID, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Buy);
                  }
                }
                break;
              case SKOperationType.Ended: {
                  // Ending is a separate request from pausing, and for POV both exist as separate
                  // operations. The same failure path and log format apply here.
                  int iRet = StCreditServerUtility.ReqSK_S23_EndTPOVOrder(pov.szNode,pOrder.szCombOrderID, seqID);
                  string sRet = iRet == 0 ? "云帆-发送停止两融TPOV策略成功" : string.Format("云帆-发送停止两融TPOV策略失败:[{0}]", iRet);
                  TraceHelper.Default.Trade(sRet);
                  if (iRet != 0) {
                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, pov, seqID, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Buy);
                  }
                }
                break;
              case SKOperationType.Query:
                // A query sends no order data, only the current node and the sequence id. Its
                // return code is not checked, logged or passed to any fallback.
                StCreditServerUtility.ReqSK_S23_QryTPOVOrder(skywayHandler.CurSkCrtNodeTx, seqID);
                break;
            }
          }
          break;
        //POVVA
        case "POVVA": {
            // The POVVA family calls requests that take no node argument. A return code is only
            // logged as pass or fail. This family has no end or query branch, so those operations
            // send nothing.
            S07TPOVVAOrder pov = pOrder.ToTPOVVAStruct();
            switch (pOptType) {
              case SKOperationType.CreateStrategy: {
                  // No fallback is attempted when a POVVA request fails; only the trace entry
                  // records the failure.
                  int iRet = StCreditServerUtility.ReqSK_S07_AddTPOVVAOrder(pov, seqID);
                  TraceHelper.Default.Trade(iRet == 0, "云帆 - 创建S07 TPOV策略");
                }
                break;
              case SKOperationType.DeleteStrategy: {
                  int iRet = StCreditServerUtility.ReqSK_S07_DelTPOVVAOrder(pOrder.szCombOrderID, seqID);
                  TraceHelper.Default.Trade(iRet == 0, "云帆 - 删除S07 TPOV策略");
                }
                break;
              case SKOperationType.StartStrategy: {
                  int iRet = StCreditServerUtility.ReqSK_S07_RunTPOVVAOrder(pOrder.szCombOrderID, seqID);
                  TraceHelper.Default.Trade(iRet == 0, "云帆 - 执行S07 TPOV策略");
                }
                break;
              case SKOperationType.PauseStrategy: {
                  int iRet = StCreditServerUtility.ReqSK_S07_StopTPOVVAOrder(pOrder.szCombOrderID, seqID);
                  TraceHelper.Default.Trade(iRet == 0, "云帆 - 暂停S07 TPOV策略");
                }
                break;
              case SKOperationType.UpdateStrategy: {
                  int iRet = StCreditServerUtility.ReqSK_S07_UptTPOVVAOrder(pov, seqID);
                  TraceHelper.Default.Trade(iRet == 0, "云帆 - 更新S07 TPOV策略");
                }
                break;
            }
          }
          break;
        //TWAP
        case "TWAP": {
            // TWAP follows the same pattern as POV: node-based requests, an add-and-run on create,
            // a bracketed failure code in the log, and the TrySK07OpererateComborder call on any
            // non-zero code.
            S3031TWAPOrder twap = pOrder.ToS3031TWAPStruct();
            switch (pOptType) {
              case SKOperationType.CreateStrategy: {
                  int iRet = StCreditServerUtility.ReqSK_S31_AddAndRunTWAPOrder(twap.szNode, twap, seqID);
                  string sRet = iRet == 0 ? "云帆-发送创建并运行两融TWAP策略成功" : string.Format("云帆-发送创建并运行两融TWAP策略失败:[{0}]", iRet);
                  TraceHelper.Default.Trade(sRet);
                  if (iRet != 0) {
                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, twap, seqID, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Buy);
                  }
                }
                break;
              case SKOperationType.DeleteStrategy: {
                  // A delete writes two trace entries for the same return code: a pass or fail
                  // entry and the formatted message. Both are written before the fallback runs.
                  int iRet = StCreditServerUtility.ReqSK_S31_DelTWAPOrder(twap.szNode, pOrder.szCombOrderID, seqID);
                  TraceHelper.Default.Trade(iRet == 0, "云帆 - 删除S14 TWAP策略");
                  string sRet = iRet == 0 ? "云帆-发送删除两融TWAP策略成功" : string.Format("云帆-发送删除两融TWAP策略失败:[{0}]", iRet);
                  TraceHelper.Default.Trade(sRet);
                  if (iRet != 0) {
                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, twap, seqID, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Buy);
                  }
                }
                break;
              case SKOperationType.StartStrategy: {
                  int iRet = StCreditServerUtility.ReqSK_S31_RunTWAPOrder(twap.szNode, pOrder.szCombOrderID, seqID);
                  string sRet = iRet == 0 ? "云帆-发送执行两融TWAP策略成功" : string.Format("云帆-发送执行两融TWAP策略失败:[{0}]", iRet);
                  TraceHelper.Default.Trade(sRet);
                  if (iRet != 0) {
                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, twap, seqID, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Buy);
                  }
                }
                break;
              case SKOperationType.PauseStrategy: {
                  int iRet = StCreditServerUtility.ReqSK_S31_StopTWAPOrder(twap.szNode, pOrder.szCombOrderID, seqID);
                  string sRet = iRet == 0 ? "云帆-发送暂停两融TWAP策略成功" : string.Format("云帆-发送暂停两融TWAP策略失败:[{0}]", iRet);
                  TraceHelper.Default.Trade(sRet);
                  if (iRet != 0) {
                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, twap, seqID, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Buy);
                  }
                }
                break;
              case SKOperationType.UpdateStrategy: {
                  int iRet = StCreditServerUtility.ReqSK_S31_UptTWAPOrder(twap.szNode, twap, seqID);
                  string sRet = iRet == 0 ? "云帆-发送更新两融TWAP策略成功" : string.Format("云帆-发送更新两融TWAP策略失败:[{0}]", iRet);
                  TraceHelper.Default.Trade(sRet);
                  if (iRet != 0) {
                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, twap, seqID, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Buy);
                  }
                }
                break;
              case SKOperationType.Ended: {
                  int iRet = StCreditServerUtility.ReqSK_S31_EndTWAPOrder(twap.szNode,pOrder.szCombOrderID, seqID);
                  string sRet = iRet == 0 ? "云帆-发送结束两融TWAP策略成功" : string.Format("云帆-发送结束两融TWAP策略失败:[{0}]", iRet);
                  TraceHelper.Default.Trade(sRet);
                  if (iRet != 0) {
                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, twap, seqID, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Buy);
                  }
                }
                break;
              case SKOperationType.Query:
                StCreditServerUtility.ReqSK_S31_QryTWAPOrder(skywayHandler.CurSkCrtNodeTx, seqID);
                break;
            }
          }
          break;
        //TWAP+
        case "TWAP+": {
            // TWAP+ uses its own struct and request family, but the flow is the same as TWAP,
            // including a query branch that sends only the node and the sequence id.
            S245TWAPOrder twap = pOrder.ToS245TWAPStruct();
            switch (pOptType) {
              case SKOperationType.CreateStrategy: {
                  int iRet = StCreditServerUtility.ReqSK_S25_AddAndRunTWAPOrder(twap.szNode, twap, seqID);
                  string sRet = iRet == 0 ? "云帆-发送创建并运行两融TWAP+策略成功" : string.Format("云帆-发送创建并运行两融TWAP+策略失败:[{0}]", iRet);
                  TraceHelper.Default.Trade(sRet);
                  if (iRet != 0) {
                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, twap, seqID, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Buy);
                  }
                }
                break;
              case SKOperationType.DeleteStrategy: {
                  int iRet = StCreditServerUtility.ReqSK_S25_DelTWAPOrder(twap.szNode, pOrder.szCombOrderID, seqID);
                  string sRet = iRet == 0 ? "云帆-发送删除两融TWAP+策略成功" : string.Format("云帆-发送删除两融TWAP+策略失败:[{0}]", iRet);
                  TraceHelper.Default.Trade(sRet);
                  if (iRet != 0) {
                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, twap, seqID, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Buy);
                  }
                }
                break;
              case SKOperationType.StartStrategy: {
                  int iRet = StCreditServerUtility.ReqSK_S25_RunTWAPOrder(twap.szNode, pOrder.szCombOrderID, seqID);
                  string sRet = iRet == 0 ? "云帆-发送执行两融TWAP+策略成功" : string.Format("云帆-发送执行两融TWAP+策略失败:[{0}]", iRet);
                  TraceHelper.Default.Trade(sRet);
                  if (iRet != 0) {
                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, twap, seqID, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Buy);
                  }
                }
                break;
              case SKOperationType.PauseStrategy: {
                  int iRet = StCreditServerUtility.ReqSK_S25_StopTWAPOrder(twap.szNode, pOrder.szCombOrderID, seqID);
                  string sRet = iRet == 0 ? "云帆-发送暂停两融TWAP+策略成功" : string.Format("云帆-发送暂停两融TWAP+策略失败:[{0}]", iRet);
                  TraceHelper.Default.Trade(sRet);
                  if (iRet != 0) {
                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, twap, seqID, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Buy);
                  }
                }
                break;
              case SKOperationType.UpdateStrategy: {
                  int iRet = StCreditServerUtility.ReqSK_S25_UptTWAPOrder(twap.szNode, twap, seqID);
                  string sRet = iRet == 0 ? "云帆-发送更新两融TWAP+策略成功" : string.Format("云帆-发送更新两融TWAP+策略失败:[{0}]", iRet);
                  TraceHelper.Default.Trade(sRet);
                  if (iRet != 0) {
                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, twap, seqID, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Buy);
                  }
                }
                break;
              case SKOperationType.Ended: {
                  // The end branch reports its result with the plain TWAP wording of the message,
                  // so its log lines cannot be told apart from the TWAP end branch by text alone.
                  int iRet = StCreditServerUtility.ReqSK_S25_EndTWAPOrder(twap.szNode, pOrder.szCombOrderID, seqID);
                  string sRet = iRet == 0 ? "云帆-发送结束两融TWAP策略成功" : string.Format("云帆-发送结束两融TWAP策略失败:[{0}]", iRet);
                  TraceHelper.Default.Trade(sRet);
                  if (iRet != 0) {
                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, twap, seqID, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Buy);
                  }
                }
                break;
              case SKOperationType.Query:
                StCreditServerUtility.ReqSK_S25_QryTWAPOrder(skywayHandler.CurSkCrtNodeTx, seqID);
                break;
            }
          }
          break;
        //TWAPPLUS
        case "TWAPPLUS": {
            // TWAPPLUS, like POVVA, uses node-less requests and pass or fail logging with no
            // fallback. End and query are not handled, so those operations do nothing here.
            S05TWAPPLUSOrder twap = pOrder.ToTWAPPLUSStruct();
            switch (pOptType) {
              case SKOperationType.CreateStrategy: {
                  int iRet = StCreditServerUtility.ReqSK_S07_AddTWAPPLUSOrder(twap, seqID);
                  TraceHelper.Default.Trade(iRet == 0, "云帆 - 创建S05 TWAP策略");
                }
                break;
              case SKOperationType.DeleteStrategy: {
                  int iRet = StCreditServerUtility.ReqSK_S07_DelTWAPPLUSOrder(pOrder.szCombOrderID, seqID);
                  TraceHelper.Default.Trade(iRet == 0, "云帆 - 删除S05 TWAP策略");
                }
                break;
              case SKOperationType.StartStrategy: {
                  int iRet = StCreditServerUtility.ReqSK_S07_RunTWAPPLUSOrder(pOrder.szCombOrderID, seqID);
                  TraceHelper.Default.Trade(iRet == 0, "云帆 - 执行S05 TWAP策略");
                }
                break;
              case SKOperationType.PauseStrategy: {
                  int iRet = StCreditServerUtility.ReqSK_S07_StopTWAPPLUSOrder(pOrder.szCombOrderID, seqID);
                  TraceHelper.Default.Trade(iRet == 0, "云帆 - 停止S05 TWAP策略");
                }
                break;
              case SKOperationType.UpdateStrategy: {
                  int iRet = StCreditServerUtility.ReqSK_S07_UptTWAPPLUSOrder(twap, seqID);
                  TraceHelper.Default.Trade(iRet == 0, "云帆 - 更新S05 TWAP策略");
                }
                break;
            }
          }
          break;
        //VWAP
        case "VWAP": {
            // VWAP follows the node-based pattern with a fallback on failure. Unlike the other
            // families, its end request is also the default branch.
            S3031VWAPOrder vwap = pOrder.ToS3031VWAPStruct();
            switch (pOptType) {
              case SKOperationType.CreateStrategy: {
                  int iRet = StCreditServerUtility.ReqSK_S31_AddAndRunVWAPOrder(vwap.szNode, vwap, seqID);
                  string sRet = iRet == 0 ? "云帆-发送创建并运行两融VWAP策略成功" : string.Format("云帆-发送创建并运行两融VWAP策略失败:[{0}]", iRet);
                  TraceHelper.Default.Trade(sRet);
                  if (iRet != 0) {
                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, vwap, seqID, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Buy);
                  }
                }
                break;
              case SKOperationType.DeleteStrategy: {
                  int iRet = StCreditServerUtility.ReqSK_S31_DelVWAPOrder(vwap.szNode, pOrder.szCombOrderID, seqID);
                  string sRet = iRet == 0 ? "云帆-发送删除两融VWAP策略成功" : string.Format("云帆-发送删除两融VWAP策略失败:[{0}]", iRet);
                  TraceHelper.Default.Trade(sRet);
                  if (iRet != 0) {
                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, vwap, seqID, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Buy);
                  }
                }
                break;
              case SKOperationType.StartStrategy: {
                  int iRet = StCreditServerUtility.ReqSK_S31_RunVWAPOrder(vwap.szNode, pOrder.szCombOrderID, seqID);
                  string sRet = iRet == 0 ? "云帆-发送执行两融VWAP策略成功" : string.Format("云帆-发送执行两融VWAP策略失败:[{0}]", iRet);
                  TraceHelper.Default.Trade(sRet);
                  if (iRet != 0) {
                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, vwap, seqID, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Buy);
                  }
                }
                break;
              case SKOperationType.PauseStrategy: {
                  int iRet = StCreditServerUtility.ReqSK_S31_StopVWAPOrder(vwap.szNode, pOrder.szCombOrderID, seqID);
                  string sRet = iRet == 0 ? "云帆-发送暂停两融VWAP策略成功" : string.Format("云帆-发送暂停两融VWAP策略失败:[{0}]", iRet);
                  TraceHelper.Default.Trade(sRet);
                  if (iRet != 0) {
                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, vwap, seqID, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Buy);
                  }
                }
                break;
              case SKOperationType.UpdateStrategy: {
                  int iRet = StCreditServerUtility.ReqSK_S31_UptVWAPOrder(vwap.szNode, vwap, seqID);
                  string sRet = iRet == 0 ? "云帆-发送更新两融VWAP策略成功" : string.Format("云帆-发送更新两融VWAP策略失败:[{0}]", iRet);
                  TraceHelper.Default.Trade(sRet);
                  if (iRet != 0) {
                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, vwap, seqID, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Buy);
                  }
                }
                break;
              // Because end shares a body with default, any operation not listed in this inner
              // switch sends an end request for the strategy. Confirmations never get this far,
              // since they return earlier.
              case SKOperationType.Ended:
              default: {
                  int iRet = StCreditServerUtility.ReqSK_S31_EndVWAPOrder(vwap.szNode, pOrder.szCombOrderID, seqID);
                  string sRet = iRet == 0 ? "云帆-发送结束两融VWAP策略成功" : string.Format("云帆-发送结束两融VWAP策略失败:[{0}]", iRet);
                  TraceHelper.Default.Trade(sRet);
                  if (iRet != 0) {
                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, vwap, seqID, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Buy);
                  }
                }
                break;
              // The query case is placed after default, but C# matches case labels by value, not
              // by position, so a query still reaches this branch and not the end request.
              case SKOperationType.Query:
                StCreditServerUtility.ReqSK_S31_QryVWAPOrder(skywayHandler.CurSkCrtNodeTx, seqID);
                break;
            }
          }
          break;
        //VWAPPLUS
        case "VWAPPLUS": {
            // VWAPPLUS uses node-less requests with pass or fail logging only. Like the other
            // node-less families, it has no end or query branch.
            S05VWAPPLUSOrder vwap = pOrder.ToVWAPPLUSStruct();
            switch (pOptType) {
              case SKOperationType.CreateStrategy: {
                  int iRet = StCreditServerUtility.ReqSK_S07_AddVWAPPLUSOrder(vwap, seqID);
                  TraceHelper.Default.Trade(iRet == 0, "云帆 - 创建S07 VWAP策略");
                }
                break;
              case SKOperationType.DeleteStrategy: {
                  int iRet = StCreditServerUtility.ReqSK_S07_DelVWAPPLUSOrder(pOrder.szCombOrderID, seqID);
                  TraceHelper.Default.Trade(iRet == 0, "云帆 - 删除S07 VWAP策略");
                }
                break;
              case SKOperationType.StartStrategy: {
                  int iRet = StCreditServerUtility.ReqSK_S07_RunVWAPPLUSOrder(pOrder.szCombOrderID, seqID);
                  TraceHelper.Default.Trade(iRet == 0, "云帆 - 执行S07 VWAP策略");
                }
                break;
              case SKOperationType.PauseStrategy: {
                  int iRet = StCreditServerUtility.ReqSK_S07_StopVWAPPLUSOrder(pOrder.szCombOrderID, seqID);
                  TraceHelper.Default.Trade(iRet == 0, "云帆 - 停止S07 VWAP策略");
                }
                break;
              case SKOperationType.UpdateStrategy: {
                  int iRet = StCreditServerUtility.ReqSK_S07_UptVWAPPLUSOrder(vwap, seqID);
                  TraceHelper.Default.Trade(iRet == 0, "云帆 - 更新S07 VWAP策略");
                }
                break;
            }
          }
          break;
        //新TWAP
        case "新TWAP": {
            // This TWAP variant uses node-based requests that include an end operation. Failures
            // are only logged, with no fallback call, and a query sends nothing.
            S223TWAPOrder twap = pOrder.ToS223TWAPStruct();
            switch (pOptType) {
              case SKOperationType.CreateStrategy: {
                  int iRet = StCreditServerUtility.ReqSK_S23_AddAndRunTWAPOrder(twap.szNode, twap, seqID);
                  TraceHelper.Default.Trade(iRet == 0, "云帆 - 创建S14 TWAP策略");
                }
                break;
              case SKOperationType.DeleteStrategy: {
                  int iRet = StCreditServerUtility.ReqSK_S23_DelTWAPOrder(twap.szNode, pOrder.szCombOrderID, seqID);
                  TraceHelper.Default.Trade(iRet == 0, "云帆 - 删除S14 TWAP策略");
                }
                break;
              case SKOperationType.StartStrategy: {
                  int iRet = StCreditServerUtility.ReqSK_S23_RunTWAPOrder(twap.szNode, pOrder.szCombOrderID, seqID);
                  TraceHelper.Default.Trade(iRet == 0, "云帆 - 执行S14 TWAP策略");
                }
                break;
              case SKOperationType.PauseStrategy: {
                  int iRet = StCreditServerUtility.ReqSK_S23_StopTWAPOrder(twap.szNode, pOrder.szCombOrderID, seqID);
                  TraceHelper.Default.Trade(iRet == 0, "云帆 - 停止S14 TWAP策略");
                }
                break;
              case SKOperationType.UpdateStrategy: {
                  int iRet = StCreditServerUtility.ReqSK_S23_UptTWAPOrder(twap.szNode, twap, seqID);
                  TraceHelper.Default.Trade(iRet == 0, "云帆 - 更新S14 TWAP策略");
                }
                break;
              case SKOperationType.Ended: {
                  int iRet = StCreditServerUtility.ReqSK_S23_EndTWAPOrder(twap.szNode, pOrder.szCombOrderID, seqID);
                  TraceHelper.Default.Trade(iRet == 0, "云帆 - 结束S14 TWAP策略");
                }
                break;
            }
          }
          break;
        //Iceberg
        case "Iceberg": {
            // The iceberg family uses its own struct and follows the full node-based pattern:
            // add-and-run on create, a bracketed failure code in the log, a fallback on any
            // non-zero code, and a query sent with the current node only.
            S223StSTICEOrder ice = pOrder.ToIce223Struct();
            switch (pOptType) {
              case SKOperationType.CreateStrategy: {
                  int iRet = StCreditServerUtility.ReqSK_S23_AddAndRunICEOrder(ice.szNode, ice, seqID);
                  string sRet = iRet == 0 ? "云帆-发送创建并运行两融ICE策略成功" : string.Format("云帆-发送创建并运行两融ICE策略失败:[{0}]", iRet);
                  TraceHelper.Default.Trade(sRet);
                  if (iRet != 0) {
                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, ice, seqID, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Buy);
                  }
                }
                break;
              case SKOperationType.DeleteStrategy: {
                  int iRet = StCreditServerUtility.ReqSK_S23_DelICEOrder(ice.szNode, pOrder.szCombOrderID, seqID);
                  string sRet = iRet == 0 ? "云帆-发送删除两融ICE策略成功" : string.Format("云帆-发送删除两融ICE策略失败:[{0}]", iRet);
                  TraceHelper.Default.Trade(sRet);
                  if (iRet != 0) {
                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, ice, seqID, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Buy);
                  }
                }
                break;
              case SKOperationType.StartStrategy: {
                  int iRet = StCreditServerUtility.ReqSK_S23_RunICEOrder(ice.szNode, pOrder.szCombOrderID, seqID);
                  string sRet = iRet == 0 ? "云帆-发送执行两融ICE策略成功" : string.Format("云帆-发送执行两融ICE策略失败:[{0}]", iRet);
                  TraceHelper.Default.Trade(sRet);
                  if (iRet != 0) {
                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, ice, seqID, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Buy);
                  }
                }
                break;
              case SKOperationType.PauseStrategy: {
                  int iRet = StCreditServerUtility.ReqSK_S23_StopICEOrder(ice.szNode, pOrder.szCombOrderID, seqID);
                  string sRet = iRet == 0 ? "云帆-发送暂停两融ICE策略成功" : string.Format("云帆-发送暂停两融ICE策略失败:[{0}]", iRet);
                  TraceHelper.Default.Trade(sRet);
                  if (iRet != 0) {
                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, ice, seqID, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Buy);
                  }
                }
                break;
              case SKOperationType.UpdateStrategy: {
                  // The update request for iceberg orders sends the whole converted struct, so
                  // changed parameters reach the server together with the strategy id held inside
                  // the struct.
                  int iRet = StCreditServerUtility.ReqSK_S23_UptICEPOrder(ice.szNode, ice, seqID);
                  string sRet = iRet == 0 ? "云帆-发送更新两融ICE策略成功" : string.Format("云帆-发送更新两融ICE策略失败:[{0}]", iRet);
                  TraceHelper.Default.Trade(sRet);
                  if (iRet != 0) {
                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, ice, seqID, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Buy);
                  }
                }
                break;
              case SKOperationType.Ended: {
                  int iRet = StCreditServerUtility.ReqSK_S23_EndICEOrder(ice.szNode, pOrder.szCombOrderID, seqID);
                  string sRet = iRet == 0 ? "云帆-发送结束两融ICE策略成功" : string.Format("云帆-发送结束两融ICE策略失败:[{0}]", iRet);
                  TraceHelper.Default.Trade(sRet);
                  if (iRet != 0) {
                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, ice, seqID, pOptType, TTORATstpDirectionType.TORA_TSTP_D_Buy);
                  }
                }
                break;
              // As in the other node-based families, the iceberg query's return value is
              // discarded, so a failed send leaves no trace entry from this method.
              case SKOperationType.Query:
                StCreditServerUtility.ReqSK_S23_QryICEOrder(skywayHandler.CurSkCrtNodeTx, seqID);
                break;
            }
          }
          break;
      }
      #endregion
    }
  }
}
