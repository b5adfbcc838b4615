/*
 * Describes how native callbacks of CTORATstpSPTraderSpi reach managed code and forwards one group
 * of them to managed handlers. Delegates _0 to _55 give each callback its raw shape, with every
 * record passed as an nint address. The private SwigDirectorMethod wrappers take such addresses,
 * build a field object over each non-zero one and pass the objects on to the matching On handler.
 * The static swigMethodTypes arrays list each handler's managed parameter types in order, and one
 * index ties a delegate to its entry: delegate _3 takes two addresses and an int, and entry 3
 * lists CTORATstpSPConnectionInfoField, CTORATstpSPRspInfoField and int. All instances share the
 * arrays because they are static.
 */
namespace TSTP_SPTraderApi {
  using System;

public partial class CTORATstpSPTraderSpi : global::System.IDisposable {
  #pragma warning disable 1591
  /// <summary>
  /// Every delegate takes records as nint, not as field objects, because at this point they are
  /// plain native addresses; code such as the wrappers below turns an address into a field object.
  /// The suffix number of a delegate is the index of its type entry, so _0, with no parameters,
  /// matches the empty entry 0.
  /// </summary>
  public delegate void SwigDelegateCTORATstpSPTraderSpi_0();
  public delegate void SwigDelegateCTORATstpSPTraderSpi_1(int nReason);
  public delegate void SwigDelegateCTORATstpSPTraderSpi_2(nint pRspInfo, int nRequestID, bool bIsLast);
  /// <summary>
  /// _3 to _5 use the response shape of record, response info and request id with no last flag. In
  /// each, the first nint becomes the type at position 0 of the matching entry and the second
  /// becomes CTORATstpSPRspInfoField; for example, pRspUserLoginField in _4 lines up with
  /// CTORATstpSPRspUserLoginField in entry 4.
  /// </summary>
  public delegate void SwigDelegateCTORATstpSPTraderSpi_3(nint pConnectionInfoField, nint pRspInfoField, int nRequestID);
  public delegate void SwigDelegateCTORATstpSPTraderSpi_4(nint pRspUserLoginField, nint pRspInfo, int nRequestID);
  public delegate void SwigDelegateCTORATstpSPTraderSpi_5(nint pUserLogoutField, nint pRspInfo, int nRequestID);
  /// <summary>
  /// _10 takes pInputOrder and lines up with entry 10, whose first type is
  /// CTORATstpSPInputOrderField. The managed type name carries a Field suffix that the parameter
  /// name lacks, so a type cannot be read off a parameter name.
  /// </summary>
  public delegate void SwigDelegateCTORATstpSPTraderSpi_10(nint pInputOrder, nint pRspInfo, int nRequestID);
  /// <summary>
  /// _11 and _12 have the same shape, and entries 11 and 12 list the same types, so the parameter
  /// name is the only thing that tells them apart here, with the Field suffix on the lower index.
  /// The same holds for _14/_16, _17/_18, _19/_21, _22/_23, _25/_27, _28/_29, _30/_32, _33/_34,
  /// _35/_37, _38/_39, _43/_45 and _48/_50.
  /// </summary>
  public delegate void SwigDelegateCTORATstpSPTraderSpi_11(nint pInputOrderActionField, nint pRspInfo, int nRequestID);
  public delegate void SwigDelegateCTORATstpSPTraderSpi_12(nint pInputOrderAction, nint pRspInfo, int nRequestID);
  /// <summary>
  /// _13 has one nint and no request id, which is the push shape, and entry 13 lists only
  /// CTORATstpSPTradeField. A push record comes with no CTORATstpSPRspInfoField, so its handler has
  /// no response info to check.
  /// </summary>
  public delegate void SwigDelegateCTORATstpSPTraderSpi_13(nint pTrade);
  /// <summary>
  /// _14, _15 and _16 form a run of input record, push record and input record for one record
  /// family. The same run appears at _19 to _21, _25 to _27, _30 to _32, _35 to _37, _43 to _45 and
  /// _48 to _50.
  /// </summary>
  public delegate void SwigDelegateCTORATstpSPTraderSpi_14(nint pInputExerciseField, nint pRspInfo, int nRequestID);
  public delegate void SwigDelegateCTORATstpSPTraderSpi_15(nint pExercise);
  public delegate void SwigDelegateCTORATstpSPTraderSpi_16(nint pInputExercise, nint pRspInfo, int nRequestID);
  public delegate void SwigDelegateCTORATstpSPTraderSpi_17(nint pInputExerciseActionField, nint pRspInfo, int nRequestID);
  public delegate void SwigDelegateCTORATstpSPTraderSpi_18(nint pInputExerciseAction, nint pRspInfo, int nRequestID);
  public delegate void SwigDelegateCTORATstpSPTraderSpi_19(nint pInputLockField, nint pRspInfo, int nRequestID);
  public delegate void SwigDelegateCTORATstpSPTraderSpi_20(nint pLock);
  public delegate void SwigDelegateCTORATstpSPTraderSpi_21(nint pInputLock, nint pRspInfo, int nRequestID);
  public delegate void SwigDelegateCTORATstpSPTraderSpi_22(nint pInputLockActionField, nint pRspInfo, int nRequestID);
  public delegate void SwigDelegateCTORATstpSPTraderSpi_23(nint pInputLockAction, nint pRspInfo, int nRequestID);
  /// <summary>
  /// _24 carries pStockDisposal alone and matches entry 24. SwigDirectorMethodOnRspQryStockDisposal
  /// builds the same record type but matches entry 82, which adds response info, request id and
  /// last flag, so the push path and the query path go through different signatures.
  /// </summary>
  public delegate void SwigDelegateCTORATstpSPTraderSpi_24(nint pStockDisposal);
  public delegate void SwigDelegateCTORATstpSPTraderSpi_25(nint pInputCombOrderField, nint pRspInfo, int nRequestID);
  public delegate void SwigDelegateCTORATstpSPTraderSpi_26(nint pCombOrder);
  public delegate void SwigDelegateCTORATstpSPTraderSpi_27(nint pInputCombOrder, nint pRspInfo, int nRequestID);
  public delegate void SwigDelegateCTORATstpSPTraderSpi_28(nint pInputCombOrderActionField, nint pRspInfo, int nRequestID);
  public delegate void SwigDelegateCTORATstpSPTraderSpi_29(nint pInputCombOrderAction, nint pRspInfo, int nRequestID);
  public delegate void SwigDelegateCTORATstpSPTraderSpi_30(nint pInputCondOrderField, nint pRspInfo, int nRequestID);
  /// <summary>
  /// _31 names its parameter pConditionOrder, which lines up with CTORATstpSPConditionOrderField in
  /// entry 31. The input entries on either side, 30 and 32, use CTORATstpSPInputCondOrderField.
  /// </summary>
  public delegate void SwigDelegateCTORATstpSPTraderSpi_31(nint pConditionOrder);
  public delegate void SwigDelegateCTORATstpSPTraderSpi_32(nint pInputCondOrder, nint pRspInfo, int nRequestID);
  public delegate void SwigDelegateCTORATstpSPTraderSpi_33(nint pInputCondOrderActionField, nint pRspInfo, int nRequestID);
  public delegate void SwigDelegateCTORATstpSPTraderSpi_34(nint pInputCondOrderAction, nint pRspInfo, int nRequestID);
  public delegate void SwigDelegateCTORATstpSPTraderSpi_35(nint pInputCombExerciseField, nint pRspInfo, int nRequestID);
  public delegate void SwigDelegateCTORATstpSPTraderSpi_36(nint pCombExercise);
  public delegate void SwigDelegateCTORATstpSPTraderSpi_37(nint pInputCombExercise, nint pRspInfo, int nRequestID);
  public delegate void SwigDelegateCTORATstpSPTraderSpi_38(nint pInputCombExerciseActionField, nint pRspInfo, int nRequestID);
  public delegate void SwigDelegateCTORATstpSPTraderSpi_39(nint pInputCombExerciseAction, nint pRspInfo, int nRequestID);
  /// <summary>
  /// _40 to _42 carry inquiry answers with response info and a request id but no bIsLast. Their
  /// entries 40 to 42 end with int, so a handler for them gets no end-of-answer flag.
  /// </summary>
  public delegate void SwigDelegateCTORATstpSPTraderSpi_40(nint pRspInquiryMaxLockVolumeField, nint pRspInfo, int nRequestID);
  public delegate void SwigDelegateCTORATstpSPTraderSpi_41(nint pRspInquiryMaxCoverVolumeField, nint pRspInfo, int nRequestID);
  public delegate void SwigDelegateCTORATstpSPTraderSpi_42(nint pRspInquirySplitCombMarginDifferenceField, nint pRspInfo, int nRequestID);
  public delegate void SwigDelegateCTORATstpSPTraderSpi_43(nint pInputTransferFundField, nint pRspInfo, int nRequestID);
  public delegate void SwigDelegateCTORATstpSPTraderSpi_44(nint pTransferFund);
  public delegate void SwigDelegateCTORATstpSPTraderSpi_45(nint pInputTransferFund, nint pRspInfo, int nRequestID);
  /// <summary>
  /// _46 and _47 do not follow the three-step run: the push record CTORATstpSPTransferPositionField
  /// at 46 is followed by a single input entry, CTORATstpSPInputTransferPositionField at 47.
  /// </summary>
  public delegate void SwigDelegateCTORATstpSPTraderSpi_46(nint pTransferPosition);
  public delegate void SwigDelegateCTORATstpSPTraderSpi_47(nint pInputTransferPosition, nint pRspInfo, int nRequestID);
  public delegate void SwigDelegateCTORATstpSPTraderSpi_48(nint pInputTransferStockPositionField, nint pRspInfo, int nRequestID);
  public delegate void SwigDelegateCTORATstpSPTraderSpi_49(nint pTransferStockPosition);
  public delegate void SwigDelegateCTORATstpSPTraderSpi_50(nint pInputTransferStockPosition, nint pRspInfo, int nRequestID);
  /// <summary>
  /// _51 to _53 follow the shape of _40 to _42: record address, response info address and request
  /// id, with no last flag.
  /// </summary>
  public delegate void SwigDelegateCTORATstpSPTraderSpi_51(nint pRspInquiryJZFundField, nint pRspInfo, int nRequestID);
  public delegate void SwigDelegateCTORATstpSPTraderSpi_52(nint pRspInquiryBankAccountFundField, nint pRspInfo, int nRequestID);
  public delegate void SwigDelegateCTORATstpSPTraderSpi_53(nint pRspInquiryStockPositionField, nint pRspInfo, int nRequestID);
  /// <summary>
  /// _54 and _55 are single-record pushes. Entry 55 lists CTORATstpSPTradingNoticeField, the same
  /// record type that the trading notice query wrapper builds and that entry 81 lists ahead of
  /// three more types.
  /// </summary>
  public delegate void SwigDelegateCTORATstpSPTraderSpi_54(nint pMarketStatus);
  public delegate void SwigDelegateCTORATstpSPTraderSpi_55(nint pTradingNotice);
  #pragma warning restore 1591

  /// <summary>
  /// Each SwigDirectorMethod wrapper turns a null native pointer into a null managed argument, so
  /// an override can get null for the record, for pRspInfo, or for both, and has to check each one
  /// before use.
  /// </summary>
  private void SwigDirectorMethodOnRspQryTradingNotice(nint pTradingNotice, nint pRspInfo, int nRequestID, bool bIsLast) {
    // nRequestID and bIsLast are passed on unchanged. A query answer can arrive as several calls
    // that share one request id, and bIsLast set to true marks the final call of that answer.
    OnRspQryTradingNotice((pTradingNotice == System.IntPtr.Zero) ? null : new CTORATstpSPTradingNoticeField(pTradingNotice, false), (pRspInfo == System.IntPtr.Zero) ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// This wrapper follows the same rule as the trading notice wrapper: a zero pointer becomes null,
  /// and any non-null argument is a view that does not own its memory.
  /// </summary>
  private void SwigDirectorMethodOnRspQryStockDisposal(nint pStockDisposal, nint pRspInfo, int nRequestID, bool bIsLast) {
    // The record address and pRspInfo are tested separately, so a call can carry a disposal record
    // with no response info. A new CTORATstpSPStockDisposalField object is created on each call,
    // so two calls for the same native record give two managed objects that are not
    // reference-equal.
    OnRspQryStockDisposal((pStockDisposal == System.IntPtr.Zero) ? null : new CTORATstpSPStockDisposalField(pStockDisposal, false), (pRspInfo == System.IntPtr.Zero) ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Forwards stock disposal action answers; its argument types, in order, are those of entry 83.
  /// </summary>
  private void SwigDirectorMethodOnRspQryStockDisposalAction(nint pStockDisposalAction, nint pRspInfo, int nRequestID, bool bIsLast) {
    // A zero pStockDisposalAction gives null as the first argument, while nRequestID and bIsLast
    // still pass through, so a call with no record can still be the one that has bIsLast set.
    OnRspQryStockDisposalAction((pStockDisposalAction == System.IntPtr.Zero) ? null : new CTORATstpSPStockDisposalActionField(pStockDisposalAction, false), (pRspInfo == System.IntPtr.Zero) ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// The wrapper passes the condition-order record to a handler that takes
  /// CTORATstpSPCondOrderField. That type is separate from CTORATstpSPConditionOrderField, which
  /// swigMethodTypes31 uses, so changes to one record type do not carry over to the other.
  /// </summary>
  private void SwigDirectorMethodOnRspQryCondOrder(nint pCondOrder, nint pRspInfo, int nRequestID, bool bIsLast) {
    // Matches entry 84, whose first type is CTORATstpSPCondOrderField. The object built here is of
    // that same type, so a change to either one alone breaks the match.
    OnRspQryCondOrder((pCondOrder == System.IntPtr.Zero) ? null : new CTORATstpSPCondOrderField(pCondOrder, false), (pRspInfo == System.IntPtr.Zero) ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Forwards condition-order action answers and lines up with entry 85.
  /// </summary>
  private void SwigDirectorMethodOnRspQryCondOrderAction(nint pCondOrderAction, nint pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryCondOrderAction((pCondOrderAction == System.IntPtr.Zero) ? null : new CTORATstpSPCondOrderActionField(pCondOrderAction, false), (pRspInfo == System.IntPtr.Zero) ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Both the position limit wrapper and the amount limit wrapper below have the four-argument
  /// query shape (record, response info, request id, last flag). That shape matches
  /// swigMethodTypes86 and swigMethodTypes87.
  /// </summary>
  private void SwigDirectorMethodOnRspQryInvestorLimitPosition(nint pInvestorLimitPosition, nint pRspInfo, int nRequestID, bool bIsLast) {
    // Matches entry 86. nRequestID passes through unchanged, so a handler can use it to tie each
    // call to the request it answers.
    OnRspQryInvestorLimitPosition((pInvestorLimitPosition == System.IntPtr.Zero) ? null : new CTORATstpSPInvestorLimitPositionField(pInvestorLimitPosition, false), (pRspInfo == System.IntPtr.Zero) ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Matches entry 87. Apart from the record type CTORATstpSPInvestorLimitAmountField, it is the
  /// same as the position limit wrapper.
  /// </summary>
  private void SwigDirectorMethodOnRspQryInvestorLimitAmount(nint pInvestorLimitAmount, nint pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryInvestorLimitAmount((pInvestorLimitAmount == System.IntPtr.Zero) ? null : new CTORATstpSPInvestorLimitAmountField(pInvestorLimitAmount, false), (pRspInfo == System.IntPtr.Zero) ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// The combination-order action wrapper and the combination-order wrapper appear in the reverse
  /// order of their signature tables, 88 and 89. The position of a wrapper in this file has no
  /// meaning; only the signature has to match.
  /// </summary>
  private void SwigDirectorMethodOnRspQryCombOrderAction(nint pCombOrderAction, nint pRspInfo, int nRequestID, bool bIsLast) {
    // Builds CTORATstpSPCombOrderActionField, the first type of entry 88.
    OnRspQryCombOrderAction((pCombOrderAction == System.IntPtr.Zero) ? null : new CTORATstpSPCombOrderActionField(pCombOrderAction, false), (pRspInfo == System.IntPtr.Zero) ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Builds CTORATstpSPCombOrderField, the first type of entry 89. The same record type is the only
  /// type in entry 26, which has the single-record push shape of _26.
  /// </summary>
  private void SwigDirectorMethodOnRspQryCombOrder(nint pCombOrder, nint pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryCombOrder((pCombOrder == System.IntPtr.Zero) ? null : new CTORATstpSPCombOrderField(pCombOrder, false), (pRspInfo == System.IntPtr.Zero) ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Matches entry 90. Comparing each nint with System.IntPtr.Zero works because nint is the
  /// language keyword for System.IntPtr.
  /// </summary>
  private void SwigDirectorMethodOnRspQryCombPosition(nint pCombPosition, nint pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryCombPosition((pCombPosition == System.IntPtr.Zero) ? null : new CTORATstpSPCombPositionField(pCombPosition, false), (pRspInfo == System.IntPtr.Zero) ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Matches entry 91, for combination position detail records.
  /// </summary>
  private void SwigDirectorMethodOnRspQryCombPosDetail(nint pCombPosDetail, nint pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryCombPosDetail((pCombPosDetail == System.IntPtr.Zero) ? null : new CTORATstpSPCombPosDetailField(pCombPosDetail, false), (pRspInfo == System.IntPtr.Zero) ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Matches entry 92, for exercise appointment records.
  /// </summary>
  private void SwigDirectorMethodOnRspQryExerciseAppointment(nint pExerciseAppointment, nint pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryExerciseAppointment((pExerciseAppointment == System.IntPtr.Zero) ? null : new CTORATstpSPExerciseAppointmentField(pExerciseAppointment, false), (pRspInfo == System.IntPtr.Zero) ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Matches entry 93. The record type has a long name but follows the same rule as the others: one
  /// field type per query handler.
  /// </summary>
  private void SwigDirectorMethodOnRspQryInsufficientCoveredStockPosition(nint pInsufficientCoveredStockPosition, nint pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryInsufficientCoveredStockPosition((pInsufficientCoveredStockPosition == System.IntPtr.Zero) ? null : new CTORATstpSPInsufficientCoveredStockPositionField(pInsufficientCoveredStockPosition, false), (pRspInfo == System.IntPtr.Zero) ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Matches entry 94.
  /// </summary>
  private void SwigDirectorMethodOnRspQryCombSecurity(nint pCombSecurity, nint pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryCombSecurity((pCombSecurity == System.IntPtr.Zero) ? null : new CTORATstpSPCombSecurityField(pCombSecurity, false), (pRspInfo == System.IntPtr.Zero) ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Matches entry 95. CTORATstpSPCombExerciseField is also the only type in entry 36, the push
  /// shape of _36.
  /// </summary>
  private void SwigDirectorMethodOnRspQryCombExercise(nint pCombExercise, nint pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryCombExercise((pCombExercise == System.IntPtr.Zero) ? null : new CTORATstpSPCombExerciseField(pCombExercise, false), (pRspInfo == System.IntPtr.Zero) ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Matches entry 96. Its record is the action counterpart of the combination exercise wrapper
  /// just above.
  /// </summary>
  private void SwigDirectorMethodOnRspQryCombExerciseAction(nint pCombExerciseAction, nint pRspInfo, int nRequestID, bool bIsLast) {
    OnRspQryCombExerciseAction((pCombExerciseAction == System.IntPtr.Zero) ? null : new CTORATstpSPCombExerciseActionField(pCombExerciseAction, false), (pRspInfo == System.IntPtr.Zero) ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID, bIsLast);
  }

  /// <summary>
  /// Each swigMethodTypesN lists the exact parameter types of one overridable handler, in
  /// declaration order. Reflection can use such a list to look up the method on the runtime
  /// subclass and tell whether it was overridden. If an entry's types or order drift from the
  /// handler's real signature, the lookup no longer finds that handler.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] {  };
  /// <summary>
  /// This entry matches a handler that takes a single int, the same shape as delegate _1 with its
  /// nReason argument.
  /// </summary>
  private static System.Type[] swigMethodTypes1 = new System.Type[] { typeof(int) };
  /// <summary>
  /// This entry matches the three-argument error-style handler: response info, request id and last
  /// flag, the same shape as delegate _2.
  /// </summary>
  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(CTORATstpSPRspInfoField), typeof(int), typeof(bool) };
  /// <summary>
  /// Entries 3 to 7 share the three-type response shape and differ only in their first type, which
  /// runs from connection info at 3 to the device serial answer at 7.
  /// </summary>
  private static System.Type[] swigMethodTypes3 = new System.Type[] { typeof(CTORATstpSPConnectionInfoField), typeof(CTORATstpSPRspInfoField), typeof(int) };
  private static System.Type[] swigMethodTypes4 = new System.Type[] { typeof(CTORATstpSPRspUserLoginField), typeof(CTORATstpSPRspInfoField), typeof(int) };
  private static System.Type[] swigMethodTypes5 = new System.Type[] { typeof(CTORATstpSPUserLogoutField), typeof(CTORATstpSPRspInfoField), typeof(int) };
  private static System.Type[] swigMethodTypes6 = new System.Type[] { typeof(CTORATstpSPUserPasswordUpdateField), typeof(CTORATstpSPRspInfoField), typeof(int) };
  private static System.Type[] swigMethodTypes7 = new System.Type[] { typeof(CTORATstpSPRspInputDeviceSerialField), typeof(CTORATstpSPRspInfoField), typeof(int) };
  /// <summary>
  /// Entries 8 and 10 are identical, and so are 11 and 12, 14 and 16, 17 and 18, and several later
  /// pairs. Each index still stands for a different handler, so duplicate type lists must not be
  /// merged.
  /// </summary>
  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(CTORATstpSPInputOrderField), typeof(CTORATstpSPRspInfoField), typeof(int) };
  /// <summary>
  /// Entries with a single record type match push notifications such as an order or a trade. These
  /// handlers carry no response info or request id, the same shape as delegates like _9 and _13.
  /// </summary>
  private static System.Type[] swigMethodTypes9 = new System.Type[] { typeof(CTORATstpSPOrderField) };
  private static System.Type[] swigMethodTypes10 = new System.Type[] { typeof(CTORATstpSPInputOrderField), typeof(CTORATstpSPRspInfoField), typeof(int) };
  /// <summary>
  /// Entry 11 is the first of the pair 11/12 and lines up with _11, whose parameter is
  /// pInputOrderActionField.
  /// </summary>
  private static System.Type[] swigMethodTypes11 = new System.Type[] { typeof(CTORATstpSPInputOrderActionField), typeof(CTORATstpSPRspInfoField), typeof(int) };
  /// <summary>
  /// A delegate and the handler it stands for can use different parameter names, as with
  /// pInputOrderAction here against pInputOrderActionField in entry 11. Only the types and their
  /// order take part in the match.
  /// </summary>
  private static System.Type[] swigMethodTypes12 = new System.Type[] { typeof(CTORATstpSPInputOrderActionField), typeof(CTORATstpSPRspInfoField), typeof(int) };
  private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(CTORATstpSPTradeField) };
  /// <summary>
  /// Entries 14 to 18 cover exercise: the input type at 14 and 16, the push record at 15, and the
  /// exercise action input at 17 and 18.
  /// </summary>
  private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(CTORATstpSPInputExerciseField), typeof(CTORATstpSPRspInfoField), typeof(int) };
  private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(CTORATstpSPExerciseField) };
  private static System.Type[] swigMethodTypes16 = new System.Type[] { typeof(CTORATstpSPInputExerciseField), typeof(CTORATstpSPRspInfoField), typeof(int) };
  private static System.Type[] swigMethodTypes17 = new System.Type[] { typeof(CTORATstpSPInputExerciseActionField), typeof(CTORATstpSPRspInfoField), typeof(int) };
  private static System.Type[] swigMethodTypes18 = new System.Type[] { typeof(CTORATstpSPInputExerciseActionField), typeof(CTORATstpSPRspInfoField), typeof(int) };
  /// <summary>
  /// Entries 19 to 23 use the same layout for locks: CTORATstpSPInputLockField at 19 and 21,
  /// CTORATstpSPLockField at 20, and the lock action input at 22 and 23.
  /// </summary>
  private static System.Type[] swigMethodTypes19 = new System.Type[] { typeof(CTORATstpSPInputLockField), typeof(CTORATstpSPRspInfoField), typeof(int) };
  private static System.Type[] swigMethodTypes20 = new System.Type[] { typeof(CTORATstpSPLockField) };
  private static System.Type[] swigMethodTypes21 = new System.Type[] { typeof(CTORATstpSPInputLockField), typeof(CTORATstpSPRspInfoField), typeof(int) };
  private static System.Type[] swigMethodTypes22 = new System.Type[] { typeof(CTORATstpSPInputLockActionField), typeof(CTORATstpSPRspInfoField), typeof(int) };
  private static System.Type[] swigMethodTypes23 = new System.Type[] { typeof(CTORATstpSPInputLockActionField), typeof(CTORATstpSPRspInfoField), typeof(int) };
  private static System.Type[] swigMethodTypes24 = new System.Type[] { typeof(CTORATstpSPStockDisposalField) };
  /// <summary>
  /// Entries 25 to 29 use the same layout for combination orders, with CTORATstpSPCombOrderField at
  /// 26 between the two CTORATstpSPInputCombOrderField entries.
  /// </summary>
  private static System.Type[] swigMethodTypes25 = new System.Type[] { typeof(CTORATstpSPInputCombOrderField), typeof(CTORATstpSPRspInfoField), typeof(int) };
  private static System.Type[] swigMethodTypes26 = new System.Type[] { typeof(CTORATstpSPCombOrderField) };
  private static System.Type[] swigMethodTypes27 = new System.Type[] { typeof(CTORATstpSPInputCombOrderField), typeof(CTORATstpSPRspInfoField), typeof(int) };
  private static System.Type[] swigMethodTypes28 = new System.Type[] { typeof(CTORATstpSPInputCombOrderActionField), typeof(CTORATstpSPRspInfoField), typeof(int) };
  private static System.Type[] swigMethodTypes29 = new System.Type[] { typeof(CTORATstpSPInputCombOrderActionField), typeof(CTORATstpSPRspInfoField), typeof(int) };
  /// <summary>
  /// Entries 30 to 34 use the layout for condition orders: input at 30 and 32, push at 31, and
  /// action input at 33 and 34.
  /// </summary>
  private static System.Type[] swigMethodTypes30 = new System.Type[] { typeof(CTORATstpSPInputCondOrderField), typeof(CTORATstpSPRspInfoField), typeof(int) };
  /// <summary>
  /// This entry uses CTORATstpSPConditionOrderField, not CTORATstpSPCondOrderField. It matches the
  /// single-record handler that delegate _31 carries through pConditionOrder.
  /// </summary>
  private static System.Type[] swigMethodTypes31 = new System.Type[] { typeof(CTORATstpSPConditionOrderField) };
  private static System.Type[] swigMethodTypes32 = new System.Type[] { typeof(CTORATstpSPInputCondOrderField), typeof(CTORATstpSPRspInfoField), typeof(int) };
  private static System.Type[] swigMethodTypes33 = new System.Type[] { typeof(CTORATstpSPInputCondOrderActionField), typeof(CTORATstpSPRspInfoField), typeof(int) };
  private static System.Type[] swigMethodTypes34 = new System.Type[] { typeof(CTORATstpSPInputCondOrderActionField), typeof(CTORATstpSPRspInfoField), typeof(int) };
  /// <summary>
  /// Entries 35 to 39 use the same layout for combination exercise.
  /// </summary>
  private static System.Type[] swigMethodTypes35 = new System.Type[] { typeof(CTORATstpSPInputCombExerciseField), typeof(CTORATstpSPRspInfoField), typeof(int) };
  private static System.Type[] swigMethodTypes36 = new System.Type[] { typeof(CTORATstpSPCombExerciseField) };
  private static System.Type[] swigMethodTypes37 = new System.Type[] { typeof(CTORATstpSPInputCombExerciseField), typeof(CTORATstpSPRspInfoField), typeof(int) };
  private static System.Type[] swigMethodTypes38 = new System.Type[] { typeof(CTORATstpSPInputCombExerciseActionField), typeof(CTORATstpSPRspInfoField), typeof(int) };
  private static System.Type[] swigMethodTypes39 = new System.Type[] { typeof(CTORATstpSPInputCombExerciseActionField), typeof(CTORATstpSPRspInfoField), typeof(int) };
  /// <summary>
  /// Entries 40 to 42 have three types that end in int. A handler meant to match them must not
  /// declare a trailing bool, or its parameter list no longer matches.
  /// </summary>
  private static System.Type[] swigMethodTypes40 = new System.Type[] { typeof(CTORATstpSPRspInquiryMaxLockVolumeField), typeof(CTORATstpSPRspInfoField), typeof(int) };
  private static System.Type[] swigMethodTypes41 = new System.Type[] { typeof(CTORATstpSPRspInquiryMaxCoverVolumeField), typeof(CTORATstpSPRspInfoField), typeof(int) };
  private static System.Type[] swigMethodTypes42 = new System.Type[] { typeof(CTORATstpSPRspInquirySplitCombMarginDifferenceField), typeof(CTORATstpSPRspInfoField), typeof(int) };
  /// <summary>
  /// Entries 43 to 45 follow the input, push, input layout for fund transfers. Entries 46 and 47
  /// then give the position transfer push and its input once each.
  /// </summary>
  private static System.Type[] swigMethodTypes43 = new System.Type[] { typeof(CTORATstpSPInputTransferFundField), typeof(CTORATstpSPRspInfoField), typeof(int) };
  private static System.Type[] swigMethodTypes44 = new System.Type[] { typeof(CTORATstpSPTransferFundField) };
  private static System.Type[] swigMethodTypes45 = new System.Type[] { typeof(CTORATstpSPInputTransferFundField), typeof(CTORATstpSPRspInfoField), typeof(int) };
  private static System.Type[] swigMethodTypes46 = new System.Type[] { typeof(CTORATstpSPTransferPositionField) };
  private static System.Type[] swigMethodTypes47 = new System.Type[] { typeof(CTORATstpSPInputTransferPositionField), typeof(CTORATstpSPRspInfoField), typeof(int) };
  /// <summary>
  /// Entries 48 to 50 use the layout for stock position transfers, with
  /// CTORATstpSPTransferStockPositionField at 49.
  /// </summary>
  private static System.Type[] swigMethodTypes48 = new System.Type[] { typeof(CTORATstpSPInputTransferStockPositionField), typeof(CTORATstpSPRspInfoField), typeof(int) };
  private static System.Type[] swigMethodTypes49 = new System.Type[] { typeof(CTORATstpSPTransferStockPositionField) };
  private static System.Type[] swigMethodTypes50 = new System.Type[] { typeof(CTORATstpSPInputTransferStockPositionField), typeof(CTORATstpSPRspInfoField), typeof(int) };
  /// <summary>
  /// Entries 51 to 53 list the managed types that the arguments of _51 to _53 become once both
  /// addresses are wrapped.
  /// </summary>
  private static System.Type[] swigMethodTypes51 = new System.Type[] { typeof(CTORATstpSPRspInquiryJZFundField), typeof(CTORATstpSPRspInfoField), typeof(int) };
  private static System.Type[] swigMethodTypes52 = new System.Type[] { typeof(CTORATstpSPRspInquiryBankAccountFundField), typeof(CTORATstpSPRspInfoField), typeof(int) };
  private static System.Type[] swigMethodTypes53 = new System.Type[] { typeof(CTORATstpSPRspInquiryStockPositionField), typeof(CTORATstpSPRspInfoField), typeof(int) };
  /// <summary>
  /// Entries 54 and 55 are single-type pushes for market status and trading notices.
  /// </summary>
  private static System.Type[] swigMethodTypes54 = new System.Type[] { typeof(CTORATstpSPMarketStatusField) };
  private static System.Type[] swigMethodTypes55 = new System.Type[] { typeof(CTORATstpSPTradingNoticeField) };
  /// <summary>
  /// Entries 56 and later have no delegate with the same index among _0 to _55. Each of them uses
  /// the four-argument query shape that ends with the bool last flag.
  /// </summary>
  private static System.Type[] swigMethodTypes56 = new System.Type[] { typeof(CTORATstpSPExchangeField), typeof(CTORATstpSPRspInfoField), typeof(int), typeof(bool) };
  /// <summary>
  /// Entries 57 to 80 keep the four-type query shape and differ only in their first type. For
  /// example, entry 66 expects CTORATstpSPPositionField, then response info, the int request id and
  /// the bool last flag.
  /// </summary>
  private static System.Type[] swigMethodTypes57 = new System.Type[] { typeof(CTORATstpSPMarketDataField), typeof(CTORATstpSPRspInfoField), typeof(int), typeof(bool) };
  private static System.Type[] swigMethodTypes58 = new System.Type[] { typeof(CTORATstpSPSecurityField), typeof(CTORATstpSPRspInfoField), typeof(int), typeof(bool) };
  private static System.Type[] swigMethodTypes59 = new System.Type[] { typeof(CTORATstpSPBUProxyField), typeof(CTORATstpSPRspInfoField), typeof(int), typeof(bool) };
  private static System.Type[] swigMethodTypes60 = new System.Type[] { typeof(CTORATstpSPUserField), typeof(CTORATstpSPRspInfoField), typeof(int), typeof(bool) };
  private static System.Type[] swigMethodTypes61 = new System.Type[] { typeof(CTORATstpSPInvestorField), typeof(CTORATstpSPRspInfoField), typeof(int), typeof(bool) };
  private static System.Type[] swigMethodTypes62 = new System.Type[] { typeof(CTORATstpSPShareholderAccountField), typeof(CTORATstpSPRspInfoField), typeof(int), typeof(bool) };
  private static System.Type[] swigMethodTypes63 = new System.Type[] { typeof(CTORATstpSPTradingAccountField), typeof(CTORATstpSPRspInfoField), typeof(int), typeof(bool) };
  private static System.Type[] swigMethodTypes64 = new System.Type[] { typeof(CTORATstpSPOrderField), typeof(CTORATstpSPRspInfoField), typeof(int), typeof(bool) };
  private static System.Type[] swigMethodTypes65 = new System.Type[] { typeof(CTORATstpSPTradeField), typeof(CTORATstpSPRspInfoField), typeof(int), typeof(bool) };
  private static System.Type[] swigMethodTypes66 = new System.Type[] { typeof(CTORATstpSPPositionField), typeof(CTORATstpSPRspInfoField), typeof(int), typeof(bool) };
  private static System.Type[] swigMethodTypes67 = new System.Type[] { typeof(CTORATstpSPTradingFeeField), typeof(CTORATstpSPRspInfoField), typeof(int), typeof(bool) };
  private static System.Type[] swigMethodTypes68 = new System.Type[] { typeof(CTORATstpSPInvestorTradingFeeField), typeof(CTORATstpSPRspInfoField), typeof(int), typeof(bool) };
  private static System.Type[] swigMethodTypes69 = new System.Type[] { typeof(CTORATstpSPInvestorMarginFeeField), typeof(CTORATstpSPRspInfoField), typeof(int), typeof(bool) };
  private static System.Type[] swigMethodTypes70 = new System.Type[] { typeof(CTORATstpSPOrderFundDetailField), typeof(CTORATstpSPRspInfoField), typeof(int), typeof(bool) };
  private static System.Type[] swigMethodTypes71 = new System.Type[] { typeof(CTORATstpSPFundTransferDetailField), typeof(CTORATstpSPRspInfoField), typeof(int), typeof(bool) };
  private static System.Type[] swigMethodTypes72 = new System.Type[] { typeof(CTORATstpSPPositionTransferDetailField), typeof(CTORATstpSPRspInfoField), typeof(int), typeof(bool) };
  /// <summary>
  /// Entry 73 uses CTORATstpSPOrderActionField, not the input action type of entries 11 and 12. So
  /// query answers for order actions and responses to action inputs need different handler
  /// parameter types.
  /// </summary>
  private static System.Type[] swigMethodTypes73 = new System.Type[] { typeof(CTORATstpSPOrderActionField), typeof(CTORATstpSPRspInfoField), typeof(int), typeof(bool) };
  private static System.Type[] swigMethodTypes74 = new System.Type[] { typeof(CTORATstpSPStockPositionField), typeof(CTORATstpSPRspInfoField), typeof(int), typeof(bool) };
  private static System.Type[] swigMethodTypes75 = new System.Type[] { typeof(CTORATstpSPLockField), typeof(CTORATstpSPRspInfoField), typeof(int), typeof(bool) };
  private static System.Type[] swigMethodTypes76 = new System.Type[] { typeof(CTORATstpSPExerciseField), typeof(CTORATstpSPRspInfoField), typeof(int), typeof(bool) };
  private static System.Type[] swigMethodTypes77 = new System.Type[] { typeof(CTORATstpSPLockPositionField), typeof(CTORATstpSPRspInfoField), typeof(int), typeof(bool) };
  private static System.Type[] swigMethodTypes78 = new System.Type[] { typeof(CTORATstpSPExerciseActionField), typeof(CTORATstpSPRspInfoField), typeof(int), typeof(bool) };
  private static System.Type[] swigMethodTypes79 = new System.Type[] { typeof(CTORATstpSPLockActionField), typeof(CTORATstpSPRspInfoField), typeof(int), typeof(bool) };
  /// <summary>
  /// Entry 80 is the last query entry before 81, where the block used by the SwigDirectorMethod
  /// wrappers starts.
  /// </summary>
  private static System.Type[] swigMethodTypes80 = new System.Type[] { typeof(CTORATstpSPStockPositionTransferDetailField), typeof(CTORATstpSPRspInfoField), typeof(int), typeof(bool) };
  /// <summary>
  /// Entries 81 to 96 describe the query handlers that the SwigDirectorMethod wrappers above call.
  /// The wrappers' argument order (record, response info, int, bool) must keep matching these
  /// types.
  /// </summary>
  private static System.Type[] swigMethodTypes81 = new System.Type[] { typeof(CTORATstpSPTradingNoticeField), typeof(CTORATstpSPRspInfoField), typeof(int), typeof(bool) };
  /// <summary>
  /// This entry also shares its record type with the single-record entry 24. In the same way, 76
  /// pairs with 15 and 75 with 20, and 64 and 65 share the record types of 9 and 13. Within each
  /// pair, the trailing bool and the response info are what separate the query answer from the push
  /// handler.
  /// </summary>
  private static System.Type[] swigMethodTypes82 = new System.Type[] { typeof(CTORATstpSPStockDisposalField), typeof(CTORATstpSPRspInfoField), typeof(int), typeof(bool) };
  private static System.Type[] swigMethodTypes83 = new System.Type[] { typeof(CTORATstpSPStockDisposalActionField), typeof(CTORATstpSPRspInfoField), typeof(int), typeof(bool) };
  private static System.Type[] swigMethodTypes84 = new System.Type[] { typeof(CTORATstpSPCondOrderField), typeof(CTORATstpSPRspInfoField), typeof(int), typeof(bool) };
  private static System.Type[] swigMethodTypes85 = new System.Type[] { typeof(CTORATstpSPCondOrderActionField), typeof(CTORATstpSPRspInfoField), typeof(int), typeof(bool) };
  /// <summary>
  /// Entries 86 and 87 are the only entries for investor limit records. Each appears once, in the
  /// four-type query shape.
  /// </summary>
  private static System.Type[] swigMethodTypes86 = new System.Type[] { typeof(CTORATstpSPInvestorLimitPositionField), typeof(CTORATstpSPRspInfoField), typeof(int), typeof(bool) };
  private static System.Type[] swigMethodTypes87 = new System.Type[] { typeof(CTORATstpSPInvestorLimitAmountField), typeof(CTORATstpSPRspInfoField), typeof(int), typeof(bool) };
  private static System.Type[] swigMethodTypes88 = new System.Type[] { typeof(CTORATstpSPCombOrderActionField), typeof(CTORATstpSPRspInfoField), typeof(int), typeof(bool) };
  /// <summary>
  /// Entry 89 shares CTORATstpSPCombOrderField with entry 26, and entry 95 shares
  /// CTORATstpSPCombExerciseField with entry 36. As with the pairs named at entry 82, the three
  /// extra types separate the query answer from the push.
  /// </summary>
  private static System.Type[] swigMethodTypes89 = new System.Type[] { typeof(CTORATstpSPCombOrderField), typeof(CTORATstpSPRspInfoField), typeof(int), typeof(bool) };
  private static System.Type[] swigMethodTypes90 = new System.Type[] { typeof(CTORATstpSPCombPositionField), typeof(CTORATstpSPRspInfoField), typeof(int), typeof(bool) };
  private static System.Type[] swigMethodTypes91 = new System.Type[] { typeof(CTORATstpSPCombPosDetailField), typeof(CTORATstpSPRspInfoField), typeof(int), typeof(bool) };
  /// <summary>
  /// The record types of entries 92 and 93 appear in no push or input entry, only in this query
  /// shape.
  /// </summary>
  private static System.Type[] swigMethodTypes92 = new System.Type[] { typeof(CTORATstpSPExerciseAppointmentField), typeof(CTORATstpSPRspInfoField), typeof(int), typeof(bool) };
  private static System.Type[] swigMethodTypes93 = new System.Type[] { typeof(CTORATstpSPInsufficientCoveredStockPositionField), typeof(CTORATstpSPRspInfoField), typeof(int), typeof(bool) };
  /// <summary>
  /// The combination security type in entry 94 likewise appears only here.
  /// </summary>
  private static System.Type[] swigMethodTypes94 = new System.Type[] { typeof(CTORATstpSPCombSecurityField), typeof(CTORATstpSPRspInfoField), typeof(int), typeof(bool) };
  private static System.Type[] swigMethodTypes95 = new System.Type[] { typeof(CTORATstpSPCombExerciseField), typeof(CTORATstpSPRspInfoField), typeof(int), typeof(bool) };
  /// <summary>
  /// This is the last entry. A new handler signature would go after it, so that the index of every
  /// earlier entry stays the same.
  /// </summary>
  private static System.Type[] swigMethodTypes96 = new System.Type[] { typeof(CTORATstpSPCombExerciseActionField), typeof(CTORATstpSPRspInfoField), typeof(int), typeof(bool) };
}
}
