/*
 * Turns one combined margin-trading algorithm order and a requested operation into the matching
 * strategy-server request. S07OperateCombOrder first settles the order's sequence id and node. It
 * then publishes an OPT_COMBORDER_RESULT_PT event through AppProxyHandler and fills blank identity
 * fields from the logged-in credit account before it dispatches. Dispatch goes by the exact
 * SuanFaMing text: each listed name converts the order to its own struct, and the operation picks
 * an add, delete, run, stop, update or end request. The POV, TWAP, TWAP+, VWAP and Iceberg
 * branches pass a node and hand non-zero results to TrySK07OpererateComborder, while the POVVA,
 * TWAPPLUS, VWAPPLUS and 新TWAP branches only log the outcome.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using Jallazo.Common4.Utility;
using Jallazo.StV2;
using System;

namespace Jallazo.WorkingFlow4.API.stserverV2
{
  internal partial class StServerApiAdapterV2 : IDisposable
  {
    /// <summary>
    /// Source of the node stamped on every order. S07OperateCombOrder reads CurSkCrtNodeTx from it
    /// on every call, including Query and None, so it must be non-null before that method runs.
    /// </summary>
    private StServerEventHandler skywayHandler;

    /// <summary>
    ///	创建 新的两融单（增、删、运行、暂停、更新）
    /// </summary>
    public void S07OperateCombOrder(S05CombOrderData pOrder, SKOperationType pOptType)
    {
      // A new id is drawn from SequenceManager on every call, even when an Update ends up keeping
      // its own id. For example, Update with pOrder.seqenceId 42 sends 42, while Update with 0 or
      // a negative id sends the freshly drawn id, just like Create or Cancel.
      int iSeqenceId = SequenceManager.Instance.NextSkId;
      // The current node overwrites whatever node the order already carried, for every operation,
      // before anything else reads the order.
      pOrder.szNode = skywayHandler.CurSkCrtNodeTx;
      if (pOptType == SKOperationType.Update)
      {
        // Only a positive stored id counts as an existing one, and this check sits inside the
        // Update branch, so every other operation gets the newly drawn id.
        if (pOrder.seqenceId > 0)
        {
          iSeqenceId = pOrder.seqenceId;
        }
      }
      // Writing the chosen id back puts the order, the response event and the server request below
      // on the same sequence id.
      pOrder.seqenceId = iSeqenceId;

      // The result event is built and sent before any server request, with OprtSuccess set to
      // true. Listeners therefore get the assigned sequence id and operation whatever the request
      // returns later; a non-zero return shows up only in the trade log and, in some branches, in
      // the TrySK07OpererateComborder call.
      ManageSkS07Response respData = new ManageSkS07Response(AppWorkingFlowType.ManageSkS07);
      respData.OprtSequenceId = iSeqenceId;
      respData.mOrderData = pOrder;
      respData.OprtType = pOptType;
      respData.OprtSuccess = true;
      AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.OPT_COMBORDER_RESULT_PT, respData);

      // None stops here, after the event has been sent. It reserves a sequence id, stamps the node
      // and notifies listeners, with no account lookup and no server request.
      if (pOptType == SKOperationType.None)
        return;

      // The integer exchange id is cast straight to ToraExchangeType to look up the credit
      // shareholder for that exchange. The lookup runs even when the order already has a
      // ShareHolderID; its result is only used as the fallback below.
      string skShareHolder = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Xinrong, Global.LoginedCreditInvestorID, (ToraExchangeType)pOrder.iExchangeID);

      if (pOptType == SKOperationType.None)
        return;
      // Stays empty when no credit asset comes back, so a blank AccountID on the order remains
      // empty after its fallback.
      string creditStockTradAccount = "";
      // A new XtraMyAssetModel is created on each call just to read the credit asset.
      AppCreditTradingAccountData mCreditAccount = (new XtraMyAssetModel()).GetCreditAsset();
      if (mCreditAccount != null)
      {
        // Only the AccountID of the credit asset is used; no other asset field is read here.
        creditStockTradAccount = mCreditAccount.AccountID;
      }
      // Each identity field is replaced only when it is null or empty, so values the caller
      // supplied are kept. InvestorID and UserID both fall back to the same logged-in credit
      // investor id.
      if (string.IsNullOrEmpty(pOrder.InvestorID))
      {
        pOrder.InvestorID = Global.LoginedCreditInvestorID;
      }
      if (string.IsNullOrEmpty(pOrder.UserID))
      {
        pOrder.UserID = Global.LoginedCreditInvestorID;
      }
      if (string.IsNullOrEmpty(pOrder.AccountID))
      {
        pOrder.AccountID = creditStockTradAccount;
      }
      if (string.IsNullOrEmpty(pOrder.ShareHolderID))
      {
        pOrder.ShareHolderID = skShareHolder;
      }
      // The algorithm name is matched exactly and case-sensitively. A name not listed below, or
      // null, selects no case, so no request is sent, although the success event has already gone
      // out.
      string suanfamingCombOrder = pOrder.SuanFaMing;

      switch (suanfamingCombOrder)
      {
        // TPOV branch: Create and Update send the whole converted struct, while Cancel, Stop,
        // Pause and End send only szCombOrderID. All six take the node from the converted struct.
        case "POV":
          {
            // The conversion runs after the defaults above, so any identity field or node it reads
            // from the order already holds the filled value.
            S223TPOVOrder s13Order = pOrder.ToS223TPOVStruct();

            switch (pOptType)
            {
              // Query sends no request in any branch; the defaults and the earlier event are its
              // only effects.
              case SKOperationType.Query:
                break;
              case SKOperationType.Create:
                // Create maps to the add-and-run request. A zero return is logged as success, and
                // any other value is logged as failure with the code in square brackets.
                int result = StServerUtilityV2.ReqSK_S23_AddAndRunTPOVOrder(s13Order.szNode, s13Order, iSeqenceId);
                string createMsg = (result == 0 ? "云帆-发送创建并运行两融TPOV策略成功" : string.Format("云帆-发送创建并运行两融TPOV策略失败:[{0}]", result));
                TraceHelper.Default.Trade(createMsg);
                if (result != 0)
                {
                  // On a non-zero return, the algorithm name, node, converted struct, sequence id
                  // and operation go to TrySK07OpererateComborder with the direction fixed to Buy.
                  TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s13Order, iSeqenceId, pOptType, TTORATstpDirectionType.Buy);
                }
                break;
              case SKOperationType.Cancel:
                // Cancel is a delete keyed by szCombOrderID. Its log uses the overload that takes
                // a success flag and a fixed label instead of a formatted message.
                int result2 = StServerUtilityV2.ReqSK_S23_DelTPOVOrder(s13Order.szNode, pOrder.szCombOrderID, iSeqenceId);
                TraceHelper.Default.Trade(result2 == 0, "云帆 - 删除S13 TPOV策略");
                if (result2 != 0)
                {
                  TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s13Order, iSeqenceId, pOptType, TTORATstpDirectionType.Buy);
                }
                break;
              case SKOperationType.Stop:
                // Stop maps to the Run request and Pause maps to the Stop request. Every branch in
                // this method uses the same mapping.
                int result3 = StServerUtilityV2.ReqSK_S23_RunTPOVOrder(s13Order.szNode, pOrder.szCombOrderID, iSeqenceId);
                string stopMsg = (result3 == 0 ? "云帆-发送执行两融TPOV策略成功" : string.Format("云帆-发送执行两融TPOV策略失败:[{0}]", result3));
                TraceHelper.Default.Trade(stopMsg);
                if (result3 != 0)
                {
                  TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s13Order, iSeqenceId, pOptType, TTORATstpDirectionType.Buy);
                }
                break;
              case SKOperationType.Pause:
                int result4 = StServerUtilityV2.ReqSK_S23_StopTPOVOrder(s13Order.szNode, pOrder.szCombOrderID, iSeqenceId);
                string pauseMsg = (result4 == 0 ? "云帆-发送暂停两融TPOV策略成功" : string.Format("云帆-发送暂停两融TPOV策略失败:[{0}]", result4));
                TraceHelper.Default.Trade(pauseMsg);
                if (result4 != 0)
                {
                  TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s13Order, iSeqenceId, pOptType, TTORATstpDirectionType.Buy);
                }
                break;
              case SKOperationType.Update:
                int result5 = StServerUtilityV2.ReqSK_S23_UptTPOVOrder(s13Order.szNode, s13Order, iSeqenceId);
                string updateMsg = (result5 == 0 ? "云帆-发送更新两融TPOV策略成功" : string.Format("云帆-发送更新两融TPOV策略失败:[{0}]", result5));
                TraceHelper.Default.Trade(updateMsg);
                if (result5 != 0)
                {
                  TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s13Order, iSeqenceId, pOptType, TTORATstpDirectionType.Buy);
                }
                break;
              case SKOperationType.End:
                // End sends the End request on the converted struct's node; Start and Touch fall
                // through to the empty default below.
                int result6 = StServerUtilityV2.ReqSK_S23_EndTPOVOrder(s13Order.szNode, pOrder.szCombOrderID, iSeqenceId);
                string endMsg = (result6 == 0 ? "云帆-发送停止两融TPOV策略成功" : string.Format("云帆-发送停止两融TPOV策略失败:[{0}]", result6));
                TraceHelper.Default.Trade(endMsg);
                if (result6 != 0)
                {
                  TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s13Order, iSeqenceId, pOptType, TTORATstpDirectionType.Buy);
                }
                break;
              case SKOperationType.Start:
              case SKOperationType.Touch:
              default:
                break;
            }
          }
          break;
        // POVVA, like TWAPPLUS and VWAPPLUS, calls the S07 requests without a node argument. It
        // logs only through the success-flag overload and makes no follow-up call on a non-zero
        // return.
        case "POVVA":
          {
            S07TPOVVAOrder s07Order = pOrder.ToTPOVVAStruct();

            switch (pOptType)
            {
              case SKOperationType.Query:
                break;
              case SKOperationType.Create:
                // Create here only adds the strategy; this branch has no add-and-run request.
                int r = StServerUtilityV2.ReqSK_S07_AddTPOVVAOrder(s07Order, iSeqenceId);
                TraceHelper.Default.Trade(r == 0, "云帆 - 创建S07 TPOV策略");
                break;
              case SKOperationType.Cancel:
                int r2 = StServerUtilityV2.ReqSK_S07_DelTPOVVAOrder(pOrder.szCombOrderID, iSeqenceId);
                TraceHelper.Default.Trade(r2 == 0, "云帆 - 删除S07 TPOV策略");
                break;
              case SKOperationType.Stop:
                int r3 = StServerUtilityV2.ReqSK_S07_RunTPOVVAOrder(pOrder.szCombOrderID, iSeqenceId);
                TraceHelper.Default.Trade(r3 == 0, "云帆 - 执行S07 TPOV策略");
                break;
              case SKOperationType.Pause:
                int r4 = StServerUtilityV2.ReqSK_S07_StopTPOVVAOrder(pOrder.szCombOrderID, iSeqenceId);
                TraceHelper.Default.Trade(r4 == 0, "云帆 - 暂停S07 TPOV策略");
                break;
              case SKOperationType.Update:
                int r5 = StServerUtilityV2.ReqSK_S07_UptTPOVVAOrder(s07Order, iSeqenceId);
                TraceHelper.Default.Trade(r5 == 0, "云帆 - 更新S07 TPOV策略");
                break;
              // End is grouped with Start and Touch, so for POVVA an End operation sends nothing.
              case SKOperationType.End:
              case SKOperationType.Start:
              case SKOperationType.Touch:
              default:
                break;
            }
          }
          break;

        // TWAP converts to S223TWAPOrder and uses the S23 TWAP requests. It logs a formatted
        // message and hands non-zero results to TrySK07OpererateComborder.
        case "TWAP":
          {
            S223TWAPOrder s14Order = pOrder.ToS223TWAPStruct();

            switch (pOptType)
            {
              case SKOperationType.Query:
                break;

              case SKOperationType.Create:
                int rc = StServerUtilityV2.ReqSK_S23_AddAndRunTWAPOrder(s14Order.szNode, s14Order, iSeqenceId);
                string createMsg = (rc == 0 ? "云帆-发送创建并运行两融TWAP策略成功" : string.Format("云帆-发送创建并运行两融TWAP策略失败:[{0}]", rc));
                TraceHelper.Default.Trade(createMsg);
                if (rc != 0)
                {
                  TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s14Order, iSeqenceId, pOptType, TTORATstpDirectionType.Buy);
                }
                break;
              case SKOperationType.Cancel:
                // Cancel writes two log entries: one through the success-flag overload and one
                // formatted message that carries the return code.
                int rd = StServerUtilityV2.ReqSK_S23_DelTWAPOrder(s14Order.szNode, pOrder.szCombOrderID, iSeqenceId);
                TraceHelper.Default.Trade(rd == 0, "云帆 - 删除S14 TWAP策略");
                string deleteMsg = (rd == 0 ? "云帆-发送创建两融TWAP策略成功" : string.Format("云帆-发送创建两融TWAP策略失败:[{0}]", rd));
                TraceHelper.Default.Trade(deleteMsg);
                if (rd != 0)
                {
                  TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s14Order, iSeqenceId, pOptType, TTORATstpDirectionType.Buy);
                }
                break;
              case SKOperationType.Stop:
                int re = StServerUtilityV2.ReqSK_S23_RunTWAPOrder(s14Order.szNode, pOrder.szCombOrderID, iSeqenceId);
                string runMsg = (re == 0 ? "云帆-发送执行两融TWAP策略成功" : string.Format("云帆-发送执行两融TWAP策略失败:[{0}]", re));
                TraceHelper.Default.Trade(runMsg);
                if (re != 0)
                {
                  TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s14Order, iSeqenceId, pOptType, TTORATstpDirectionType.Buy);
                }
                break;
              case SKOperationType.Pause:
                int rf = StServerUtilityV2.ReqSK_S23_StopTWAPOrder(s14Order.szNode, pOrder.szCombOrderID, iSeqenceId);
                string pauseMsg = (rf == 0 ? "云帆-发送暂停两融TWAP策略成功" : string.Format("云帆-发送暂停两融TWAP策略失败:[{0}]", rf));
                TraceHelper.Default.Trade(pauseMsg);
                if (rf != 0)
                {
                  TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s14Order, iSeqenceId, pOptType, TTORATstpDirectionType.Buy);
                }
                break;
              case SKOperationType.Update:
                int ru = StServerUtilityV2.ReqSK_S23_UptTWAPOrder(s14Order.szNode, s14Order, iSeqenceId);
                string updateMsg = (ru == 0 ? "云帆-发送更新两融TWAP策略成功" : string.Format("云帆-发送更新两融TWAP策略失败:[{0}]", ru));
                TraceHelper.Default.Trade(updateMsg);
                if (ru != 0)
                {
                  TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s14Order, iSeqenceId, pOptType, TTORATstpDirectionType.Buy);
                }
                break;
              case SKOperationType.End:
                // End sends the S23 End request keyed by szCombOrderID, with the same failure
                // follow-up as the other operations in this branch.
                int rg = StServerUtilityV2.ReqSK_S23_EndTWAPOrder(s14Order.szNode, pOrder.szCombOrderID, iSeqenceId);
                string endMsg = (rg == 0 ? "云帆-发送结束两融TWAP策略成功" : string.Format("云帆-发送结束两融TWAP策略失败:[{0}]", rg));
                TraceHelper.Default.Trade(endMsg);
                if (rg != 0)
                {
                  TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s14Order, iSeqenceId, pOptType, TTORATstpDirectionType.Buy);
                }
                break;
              case SKOperationType.Start:
              case SKOperationType.Touch:
              default:
                break;
            }
          }
          break;
        // TWAP+ follows the TWAP pattern but converts to S245TWAPOrder and calls the S25 set of
        // requests, each with the converted struct's node.
        case "TWAP+":
          {
            S245TWAPOrder s25Order = pOrder.ToS245TWAPStruct();

            switch (pOptType)
            {
              case SKOperationType.Query:
                break;

              case SKOperationType.Create:
                // Create again maps to an add-and-run request; a non-zero code is logged and
                // passed on with the S25 struct.
                int rc = StServerUtilityV2.ReqSK_S25_AddAndRunTWAPOrder(s25Order.szNode, s25Order, iSeqenceId);
                string createMsg = (rc == 0 ? "云帆-发送创建并运行两融TWAP+策略成功" : string.Format("云帆-发送创建并运行两融TWAP+策略失败:[{0}]", rc));
                TraceHelper.Default.Trade(createMsg);
                if (rc != 0)
                {
                  TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s25Order, iSeqenceId, pOptType, TTORATstpDirectionType.Buy);
                }
                break;

              case SKOperationType.Cancel:
                int rd = StServerUtilityV2.ReqSK_S25_DelTWAPOrder(s25Order.szNode, pOrder.szCombOrderID, iSeqenceId);
                string deleteMsg = (rd == 0 ? "云帆-发送创建两融TWAP策略成功" : string.Format("云帆-发送创建两融TWAP+策略失败:[{0}]", rd));
                TraceHelper.Default.Trade(deleteMsg);
                if (rd != 0)
                {
                  TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s25Order, iSeqenceId, pOptType, TTORATstpDirectionType.Buy);
                }
                break;
              case SKOperationType.Stop:
                int re = StServerUtilityV2.ReqSK_S25_RunTWAPOrder(s25Order.szNode, pOrder.szCombOrderID, iSeqenceId);
                string runMsg = (re == 0 ? "云帆-发送执行两融TWAP+策略成功" : string.Format("云帆-发送执行两融TWAP+策略失败:[{0}]", re));
                TraceHelper.Default.Trade(runMsg);
                if (re != 0)
                {
                  TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s25Order, iSeqenceId, pOptType, TTORATstpDirectionType.Buy);
                }
                break;
              case SKOperationType.Pause:
                int rf = StServerUtilityV2.ReqSK_S25_StopTWAPOrder(s25Order.szNode, pOrder.szCombOrderID, iSeqenceId);
                string pauseMsg = (rf == 0 ? "云帆-发送暂停两融TWAP+策略成功" : string.Format("云帆-发送暂停两融TWAP+策略失败:[{0}]", rf));
                TraceHelper.Default.Trade(pauseMsg);
                if (rf != 0)
                {
                  TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s25Order, iSeqenceId, pOptType, TTORATstpDirectionType.Buy);
                }
                break;
              case SKOperationType.Update:
                int ru = StServerUtilityV2.ReqSK_S25_UptTWAPOrder(s25Order.szNode, s25Order, iSeqenceId);
                string updateMsg = (ru == 0 ? "云帆-发送更新两融TWAP+策略成功" : string.Format("云帆-发送更新两融TWAP+策略失败:[{0}]", ru));
                TraceHelper.Default.Trade(updateMsg);
                if (ru != 0)
                {
                  TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s25Order, iSeqenceId, pOptType, TTORATstpDirectionType.Buy);
                }
                break;
              case SKOperationType.End:
                int rg = StServerUtilityV2.ReqSK_S25_EndTWAPOrder(s25Order.szNode, pOrder.szCombOrderID, iSeqenceId);
                string endMsg = (rg == 0 ? "云帆-发送结束两融TWAP策略成功" : string.Format("云帆-发送结束两融TWAP策略失败:[{0}]", rg));
                TraceHelper.Default.Trade(endMsg);
                if (rg != 0)
                {
                  TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s25Order, iSeqenceId, pOptType, TTORATstpDirectionType.Buy);
                }
                break;
              case SKOperationType.Start:
              case SKOperationType.Touch:
              default:
                break;
            }
          }
          break;
        // TWAPPLUS is a different case from TWAP+ because the switch compares whole strings, so
        // the two names never share a branch.
        case "TWAPPLUS":
          {
            // Converts to S05TWAPPLUSOrder, which only Create and Update send; Cancel, Stop and
            // Pause send szCombOrderID.
            S05TWAPPLUSOrder s05Order = pOrder.ToTWAPPLUSStruct();

            switch (pOptType)
            {
              case SKOperationType.Query:
                break;
              case SKOperationType.Create:
                int r = StServerUtilityV2.ReqSK_S07_AddTWAPPLUSOrder(s05Order, iSeqenceId);
                TraceHelper.Default.Trade(r == 0, "云帆 - 创建S05 TWAP策略");
                break;
              case SKOperationType.Cancel:
                int r2 = StServerUtilityV2.ReqSK_S07_DelTWAPPLUSOrder(pOrder.szCombOrderID, iSeqenceId);
                TraceHelper.Default.Trade(r2 == 0, "云帆 - 删除S05 TWAP策略");
                break;
              case SKOperationType.Stop:
                int r3 = StServerUtilityV2.ReqSK_S07_RunTWAPPLUSOrder(pOrder.szCombOrderID, iSeqenceId);
                TraceHelper.Default.Trade(r3 == 0, "云帆 - 执行S05 TWAP策略");
                break;
              case SKOperationType.Pause:
                int r4 = StServerUtilityV2.ReqSK_S07_StopTWAPPLUSOrder(pOrder.szCombOrderID, iSeqenceId);
                TraceHelper.Default.Trade(r4 == 0, "云帆 - 停止S05 TWAP策略");
                break;
              case SKOperationType.Update:
                int r5 = StServerUtilityV2.ReqSK_S07_UptTWAPPLUSOrder(s05Order, iSeqenceId);
                TraceHelper.Default.Trade(r5 == 0, "云帆 - 更新S05 TWAP策略");
                break;
              // End sends nothing for TWAPPLUS, just as for POVVA and VWAPPLUS.
              case SKOperationType.End:
              case SKOperationType.Start:
              case SKOperationType.Touch:
              default:
                break;
            }
          }
          break;
        // VWAP follows the TWAP pattern with the S23 VWAP requests and the same failure follow-up,
        // apart from its default handling below.
        case "VWAP":
          {
            S223VWAPOrder s16Order = pOrder.ToS223VWAPStruct();

            switch (pOptType)
            {
              case SKOperationType.Query:
                break;
              case SKOperationType.Create:
                // A non-zero add-and-run return is logged with its code and then passed on with
                // the converted S223VWAPOrder.
                int rc = StServerUtilityV2.ReqSK_S23_AddAndRunVWAPOrder(s16Order.szNode, s16Order, iSeqenceId);
                string createMsg = (rc == 0 ? "云帆-发送创建并运行两融VWAP策略成功" : string.Format("云帆-发送创建并运行两融VWAP策略失败:[{0}]", rc));
                TraceHelper.Default.Trade(createMsg);
                if (rc != 0)
                {
                  TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s16Order, iSeqenceId, pOptType, TTORATstpDirectionType.Buy);
                }
                break;
              case SKOperationType.Cancel:
                int rd = StServerUtilityV2.ReqSK_S23_DelVWAPOrder(s16Order.szNode, pOrder.szCombOrderID, iSeqenceId);
                string deleteMsg = (rd == 0 ? "云帆-发送删除两融VWAP策略成功" : string.Format("云帆-发送删除两融VWAP策略失败:[{0}]", rd));
                TraceHelper.Default.Trade(deleteMsg);
                if (rd != 0)
                {
                  TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s16Order, iSeqenceId, pOptType, TTORATstpDirectionType.Buy);
                }
                break;
              case SKOperationType.Stop:
                int re = StServerUtilityV2.ReqSK_S23_RunVWAPOrder(s16Order.szNode, pOrder.szCombOrderID, iSeqenceId);
                string runMsg = (re == 0 ? "云帆-发送执行两融VWAP策略成功" : string.Format("云帆-发送执行两融VWAP策略失败:[{0}]", re));
                TraceHelper.Default.Trade(runMsg);
                if (re != 0)
                {
                  TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s16Order, iSeqenceId, pOptType, TTORATstpDirectionType.Buy);
                }
                break;
              case SKOperationType.Pause:
                int rf = StServerUtilityV2.ReqSK_S23_StopVWAPOrder(s16Order.szNode, pOrder.szCombOrderID, iSeqenceId);
                string pauseMsg = (rf == 0 ? "云帆-发送暂停两融VWAP策略成功" : string.Format("云帆-发送暂停两融VWAP策略失败:[{0}]", rf));
                TraceHelper.Default.Trade(pauseMsg);
                if (rf != 0)
                {
                  TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s16Order, iSeqenceId, pOptType, TTORATstpDirectionType.Buy);
                }
                break;
              case SKOperationType.Update:
                int ru = StServerUtilityV2.ReqSK_S23_UptVWAPOrder(s16Order.szNode, s16Order, iSeqenceId);
                string updateMsg = (ru == 0 ? "云帆-发送更新两融VWAP策略成功" : string.Format("云帆-发送更新两融VWAP策略失败:[{0}]", ru));
                TraceHelper.Default.Trade(updateMsg);
                if (ru != 0)
                {
                  TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s16Order, iSeqenceId, pOptType, TTORATstpDirectionType.Buy);
                }
                break;
              // Unlike the other branches, End, Start, Touch and any unlisted operation all send
              // ReqSK_S23_EndVWAPOrder here. For example, Start on a VWAP order sends the End
              // request, and a failure is passed to TrySK07OpererateComborder.
              case SKOperationType.End:
              case SKOperationType.Start:
              case SKOperationType.Touch:
              default:
                int rg = StServerUtilityV2.ReqSK_S23_EndVWAPOrder(s16Order.szNode, pOrder.szCombOrderID, iSeqenceId);
                string endMsg = (rg == 0 ? "云帆-发送结束两融VWAP策略成功" : string.Format("云帆-发送结束两融VWAP策略失败:[{0}]", rg));
                TraceHelper.Default.Trade(endMsg);
                if (rg != 0)
                {
                  TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, s16Order, iSeqenceId, pOptType, TTORATstpDirectionType.Buy);
                }
                break;
            }
          }
          break;

        // VWAPPLUS follows the POVVA pattern: S07 requests, no node argument, no follow-up on
        // failure, and no request for End.
        case "VWAPPLUS":
          {
            // The conversion and the inner switch share one line; only Create and Update send the
            // converted S05VWAPPLUSOrder.
            S05VWAPPLUSOrder s05Order = pOrder.ToVWAPPLUSStruct(); switch (pOptType)
            {
              case SKOperationType.Query:
                break;
              case SKOperationType.Create:
                int r = StServerUtilityV2.ReqSK_S07_AddVWAPPLUSOrder(s05Order, iSeqenceId);
                TraceHelper.Default.Trade(r == 0, "云帆 - 创建S07 VWAP策略");
                break;
              case SKOperationType.Cancel:
                int r2 = StServerUtilityV2.ReqSK_S07_DelVWAPPLUSOrder(pOrder.szCombOrderID, iSeqenceId);
                TraceHelper.Default.Trade(r2 == 0, "云帆 - 删除S07 VWAP策略");
                break;
              case SKOperationType.Stop:
                int r3 = StServerUtilityV2.ReqSK_S07_RunVWAPPLUSOrder(pOrder.szCombOrderID, iSeqenceId);
                TraceHelper.Default.Trade(r3 == 0, "云帆 - 执行S07 VWAP策略");
                break;
              case SKOperationType.Pause:
                int r4 = StServerUtilityV2.ReqSK_S07_StopVWAPPLUSOrder(pOrder.szCombOrderID, iSeqenceId);
                TraceHelper.Default.Trade(r4 == 0, "云帆 - 停止S07 VWAP策略");
                break;
              case SKOperationType.Update:
                int r5 = StServerUtilityV2.ReqSK_S07_UptVWAPPLUSOrder(s05Order, iSeqenceId);
                TraceHelper.Default.Trade(r5 == 0, "云帆 - 更新S07 VWAP策略");
                break;
              case SKOperationType.End:
              case SKOperationType.Start:
              case SKOperationType.Touch:
              default:
                break;
            }
          }
          break;
        // 新TWAP reuses the TWAP conversion and the S23 TWAP requests, including End. It only logs
        // the success flag, and non-zero returns are not passed to TrySK07OpererateComborder.
        case "新TWAP":
          {
            S223TWAPOrder s14Order = pOrder.ToS223TWAPStruct();

            switch (pOptType)
            {
              case SKOperationType.Query:
                break;
              case SKOperationType.Create:
                int r = StServerUtilityV2.ReqSK_S23_AddAndRunTWAPOrder(s14Order.szNode, s14Order, iSeqenceId);
                TraceHelper.Default.Trade(r == 0, "云帆 - 创建S14 TWAP策略");
                break;
              case SKOperationType.Cancel:
                int r2 = StServerUtilityV2.ReqSK_S23_DelTWAPOrder(s14Order.szNode, pOrder.szCombOrderID, iSeqenceId);
                TraceHelper.Default.Trade(r2 == 0, "云帆 - 删除S14 TWAP策略");
                break;
              case SKOperationType.Stop:
                int r3 = StServerUtilityV2.ReqSK_S23_RunTWAPOrder(s14Order.szNode, pOrder.szCombOrderID, iSeqenceId);
                TraceHelper.Default.Trade(r3 == 0, "云帆 - 执行S14 TWAP策略");
                break;
              case SKOperationType.Pause:
                int r4 = StServerUtilityV2.ReqSK_S23_StopTWAPOrder(s14Order.szNode, pOrder.szCombOrderID, iSeqenceId);
                TraceHelper.Default.Trade(r4 == 0, "云帆 - 停止S14 TWAP策略");
                break;
              case SKOperationType.Update:
                int r5 = StServerUtilityV2.ReqSK_S23_UptTWAPOrder(s14Order.szNode, s14Order, iSeqenceId);
                TraceHelper.Default.Trade(r5 == 0, "云帆 - 更新S14 TWAP策略");
                break;
              case SKOperationType.End:
                // End here sends the same S23 End request as the TWAP branch, but without the
                // formatted log or the failure follow-up.
                int r6 = StServerUtilityV2.ReqSK_S23_EndTWAPOrder(s14Order.szNode, pOrder.szCombOrderID, iSeqenceId);
                TraceHelper.Default.Trade(r6 == 0, "云帆 - 结束S14 TWAP策略");
                break;
              case SKOperationType.Start:
              case SKOperationType.Touch:
              default:
                break;
            }
          }
          break;
        // Iceberg follows the TWAP pattern with the S23 ICE requests, a formatted log and the
        // TrySK07OpererateComborder follow-up on a non-zero return.
        case "Iceberg":
          {
            // Converts to S223StSTICEOrder; its szNode is the node passed to every request in this
            // branch.
            S223StSTICEOrder iceOrder = pOrder.ToIce223Struct();

            switch (pOptType)
            {
              case SKOperationType.Query:
                break;
              case SKOperationType.Create:
                int rc = StServerUtilityV2.ReqSK_S23_AddAndRunICEOrder(iceOrder.szNode, iceOrder, iSeqenceId);
                string createMsg = (rc == 0 ? "云帆-发送创建并运行两融ICE策略成功" : string.Format("云帆-发送创建并运行两融ICE策略失败:[{0}]", rc));
                TraceHelper.Default.Trade(createMsg);
                if (rc != 0)
                {
                  TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, iceOrder, iSeqenceId, pOptType, TTORATstpDirectionType.Buy);
                }
                break;
              case SKOperationType.Cancel:
                int rd = StServerUtilityV2.ReqSK_S23_DelICEOrder(iceOrder.szNode, pOrder.szCombOrderID, iSeqenceId);
                string deleteMsg = (rd == 0 ? "云帆-发送删除两融ICE策略成功" : string.Format("云帆-发送删除两融ICE策略失败:[{0}]", rd));
                TraceHelper.Default.Trade(deleteMsg);
                if (rd != 0)
                {
                  TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, iceOrder, iSeqenceId, pOptType, TTORATstpDirectionType.Buy);
                }
                break;
              case SKOperationType.Stop:
                int re = StServerUtilityV2.ReqSK_S23_RunICEOrder(iceOrder.szNode, pOrder.szCombOrderID, iSeqenceId);
                string runMsg = (re == 0 ? "云帆-发送执行两融ICE策略成功" : string.Format("云帆-发送执行两融ICE策略失败:[{0}]", re));
                TraceHelper.Default.Trade(runMsg);
                if (re != 0)
                {
                  TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, iceOrder, iSeqenceId, pOptType, TTORATstpDirectionType.Buy);
                }
                break;
              case SKOperationType.Pause:
                int rf = StServerUtilityV2.ReqSK_S23_StopICEOrder(iceOrder.szNode, pOrder.szCombOrderID, iSeqenceId);
                string pauseMsg = (rf == 0 ? "云帆-发送暂停两融ICE策略成功" : string.Format("云帆-发送暂停两融ICE策略失败:[{0}]", rf));
                TraceHelper.Default.Trade(pauseMsg);
                if (rf != 0)
                {
                  TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, iceOrder, iSeqenceId, pOptType, TTORATstpDirectionType.Buy);
                }
                break;
              case SKOperationType.Update:
                // Update goes through ReqSK_S23_UptICEPOrder and sends the whole converted struct,
                // like Create.
                int ru = StServerUtilityV2.ReqSK_S23_UptICEPOrder(iceOrder.szNode, iceOrder, iSeqenceId);
                string updateMsg = (ru == 0 ? "云帆-发送更新两融ICE策略成功" : string.Format("云帆-发送更新两融ICE策略失败:[{0}]", ru));
                TraceHelper.Default.Trade(updateMsg);
                if (ru != 0)
                {
                  TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, iceOrder, iSeqenceId, pOptType, TTORATstpDirectionType.Buy);
                }
                break;
              case SKOperationType.End:
                // End sends the ICE End request keyed by szCombOrderID; Start, Touch and unlisted
                // operations below send nothing.
                int rg = StServerUtilityV2.ReqSK_S23_EndICEOrder(iceOrder.szNode, pOrder.szCombOrderID, iSeqenceId);
                string endMsg = (rg == 0 ? "云帆-发送结束两融ICE策略成功" : string.Format("云帆-发送结束两融ICE策略失败:[{0}]", rg));
                TraceHelper.Default.Trade(endMsg);
                if (rg != 0)
                {
                  TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, iceOrder, iSeqenceId, pOptType, TTORATstpDirectionType.Buy);
                }
                break;
              case SKOperationType.Start:
              case SKOperationType.Touch:
              default:
                break;
            }
          }
          break;
      }
    }
  }
}
