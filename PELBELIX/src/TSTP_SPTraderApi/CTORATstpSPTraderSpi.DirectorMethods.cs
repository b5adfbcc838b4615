/*
 * Turns native callback arguments into managed wrapper objects and forwards them to the class's
 * matching On... handler, with one private SwigDirectorMethod per callback. Each method compares
 * every pointer with IntPtr.Zero. A zero pointer becomes null; any other pointer becomes a new
 * wrapper built over that address with false as the second constructor argument. Request ids and
 * flags pass through unchanged. The methods come in three shapes: a payload with response info and
 * a request id, a payload alone with no id, and query responses that also pass a bIsLast flag. No
 * state is kept between calls, and every call builds fresh wrappers.
 */
namespace TSTP_SPTraderApi {
  using System;
  
  public partial class CTORATstpSPTraderSpi : IDisposable {
    /// <summary>
    /// Login result. A zero pRspUserLoginField or pRspInfo reaches OnRspUserLogin as null, so an
    /// override must null-check both. For example, a non-zero payload with a zero pRspInfo arrives
    /// as (wrapper, null, nRequestID).
    /// </summary>
    private void SwigDirectorMethodOnRspUserLogin(global::System.IntPtr pRspUserLoginField, global::System.IntPtr pRspInfo, int nRequestID) {
      // The false argument follows the SWIG convention of a wrapper that does not own the native
      // struct, so dropping the wrapper does not release the memory behind it.
      OnRspUserLogin(pRspUserLoginField == global::System.IntPtr.Zero ? null : new CTORATstpSPRspUserLoginField(pRspUserLoginField, false), pRspInfo == global::System.IntPtr.Zero ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID);
    }

    /// <summary>
    /// Logout result. The payload is wrapped as CTORATstpSPUserLogoutField, and nRequestID is
    /// passed through so the handler can compare it with the id it used for the request.
    /// </summary>
    private void SwigDirectorMethodOnRspUserLogout(global::System.IntPtr pUserLogoutField, global::System.IntPtr pRspInfo, int nRequestID) {
      OnRspUserLogout(pUserLogoutField == global::System.IntPtr.Zero ? null : new CTORATstpSPUserLogoutField(pUserLogoutField, false), pRspInfo == global::System.IntPtr.Zero ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID);
    }

    /// <summary>
    /// Password update result. It follows the same pattern as login: both pointers are
    /// independently null-checked, so either argument may be null on its own.
    /// </summary>
    private void SwigDirectorMethodOnRspUserPasswordUpdate(global::System.IntPtr pUserPasswordUpdateField, global::System.IntPtr pRspInfo, int nRequestID) {
      OnRspUserPasswordUpdate(pUserPasswordUpdateField == global::System.IntPtr.Zero ? null : new CTORATstpSPUserPasswordUpdateField(pUserPasswordUpdateField, false), pRspInfo == global::System.IntPtr.Zero ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID);
    }

    /// <summary>
    /// Device serial response. Unlike the logout and password callbacks, which wrap Input-style or
    /// plain field types, this payload uses a CTORATstpSPRspInputDeviceSerialField wrapper.
    /// </summary>
    private void SwigDirectorMethodOnRspInputDeviceSerial(global::System.IntPtr pRspInputDeviceSerialField, global::System.IntPtr pRspInfo, int nRequestID) {
      OnRspInputDeviceSerial(pRspInputDeviceSerialField == global::System.IntPtr.Zero ? null : new CTORATstpSPRspInputDeviceSerialField(pRspInputDeviceSerialField, false), pRspInfo == global::System.IntPtr.Zero ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID);
    }

    /// <summary>
    /// Order insert response. The payload is a CTORATstpSPInputOrderField, the same wrapper type
    /// that OnErrRtnOrderInsert receives below, so a handler can share code between the two.
    /// </summary>
    private void SwigDirectorMethodOnRspOrderInsert(global::System.IntPtr pInputOrderField, global::System.IntPtr pRspInfo, int nRequestID) {
      OnRspOrderInsert(pInputOrderField == global::System.IntPtr.Zero ? null : new CTORATstpSPInputOrderField(pInputOrderField, false), pRspInfo == global::System.IntPtr.Zero ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID);
    }

    /// <summary>
    /// Order return. It takes only the order pointer, with no response info and no request id, so
    /// the handler gets a single possibly-null CTORATstpSPOrderField.
    /// </summary>
    private void SwigDirectorMethodOnRtnOrder(global::System.IntPtr pOrder) {
      // CTORATstpSPOrderField is also the payload type of OnRspQryOrder, so order records from
      // pushes and from queries share one wrapper class.
      OnRtnOrder(pOrder == global::System.IntPtr.Zero ? null : new CTORATstpSPOrderField(pOrder, false));
    }

    /// <summary>
    /// Error return for order insert. Its arguments match SwigDirectorMethodOnRspOrderInsert, but
    /// they are forwarded to OnErrRtnOrderInsert instead.
    /// </summary>
    private void SwigDirectorMethodOnErrRtnOrderInsert(global::System.IntPtr pInputOrder, global::System.IntPtr pRspInfo, int nRequestID) {
      OnErrRtnOrderInsert(pInputOrder == global::System.IntPtr.Zero ? null : new CTORATstpSPInputOrderField(pInputOrder, false), pRspInfo == global::System.IntPtr.Zero ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID);
    }

    /// <summary>
    /// Order action response. The payload is wrapped as CTORATstpSPInputOrderActionField, the type
    /// that OnErrRtnOrderAction also receives.
    /// </summary>
    private void SwigDirectorMethodOnRspOrderAction(global::System.IntPtr pInputOrderActionField, global::System.IntPtr pRspInfo, int nRequestID) {
      OnRspOrderAction(pInputOrderActionField == global::System.IntPtr.Zero ? null : new CTORATstpSPInputOrderActionField(pInputOrderActionField, false), pRspInfo == global::System.IntPtr.Zero ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID);
    }

    /// <summary>
    /// Error return for order action. It takes the same three arguments as the action response,
    /// each pointer null-checked separately.
    /// </summary>
    private void SwigDirectorMethodOnErrRtnOrderAction(global::System.IntPtr pInputOrderAction, global::System.IntPtr pRspInfo, int nRequestID) {
      OnErrRtnOrderAction(pInputOrderAction == global::System.IntPtr.Zero ? null : new CTORATstpSPInputOrderActionField(pInputOrderAction, false), pRspInfo == global::System.IntPtr.Zero ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID);
    }

    /// <summary>
    /// Trade return. Only one pointer arrives, wrapped as CTORATstpSPTradeField, the same type that
    /// OnRspQryTrade passes for each query row.
    /// </summary>
    private void SwigDirectorMethodOnRtnTrade(global::System.IntPtr pTrade) {
      OnRtnTrade(pTrade == global::System.IntPtr.Zero ? null : new CTORATstpSPTradeField(pTrade, false));
    }

    /// <summary>
    /// Exercise insert response. The payload is wrapped as CTORATstpSPInputExerciseField, the type
    /// shared with OnErrRtnExerciseInsert.
    /// </summary>
    private void SwigDirectorMethodOnRspExerciseInsert(global::System.IntPtr pInputExerciseField, global::System.IntPtr pRspInfo, int nRequestID) {
      OnRspExerciseInsert(pInputExerciseField == global::System.IntPtr.Zero ? null : new CTORATstpSPInputExerciseField(pInputExerciseField, false), pRspInfo == global::System.IntPtr.Zero ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID);
    }

    /// <summary>
    /// Exercise return. It carries no request id, and its CTORATstpSPExerciseField wrapper type
    /// matches the one used by OnRspQryExercise.
    /// </summary>
    private void SwigDirectorMethodOnRtnExercise(global::System.IntPtr pExercise) {
      OnRtnExercise(pExercise == global::System.IntPtr.Zero ? null : new CTORATstpSPExerciseField(pExercise, false));
    }

    /// <summary>
    /// Error return for exercise insert. A zero pInputExercise reaches the handler as null while
    /// pRspInfo may still be non-null.
    /// </summary>
    private void SwigDirectorMethodOnErrRtnExerciseInsert(global::System.IntPtr pInputExercise, global::System.IntPtr pRspInfo, int nRequestID) {
      OnErrRtnExerciseInsert(pInputExercise == global::System.IntPtr.Zero ? null : new CTORATstpSPInputExerciseField(pInputExercise, false), pRspInfo == global::System.IntPtr.Zero ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID);
    }

    /// <summary>
    /// Exercise action response. It wraps CTORATstpSPInputExerciseActionField and passes nRequestID
    /// through unchanged.
    /// </summary>
    private void SwigDirectorMethodOnRspExerciseAction(global::System.IntPtr pInputExerciseActionField, global::System.IntPtr pRspInfo, int nRequestID) {
      OnRspExerciseAction(pInputExerciseActionField == global::System.IntPtr.Zero ? null : new CTORATstpSPInputExerciseActionField(pInputExerciseActionField, false), pRspInfo == global::System.IntPtr.Zero ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID);
    }

    /// <summary>
    /// Error return for exercise action. It builds the same wrapper type as the action response
    /// above.
    /// </summary>
    private void SwigDirectorMethodOnErrRtnExerciseAction(global::System.IntPtr pInputExerciseAction, global::System.IntPtr pRspInfo, int nRequestID) {
      OnErrRtnExerciseAction(pInputExerciseAction == global::System.IntPtr.Zero ? null : new CTORATstpSPInputExerciseActionField(pInputExerciseAction, false), pRspInfo == global::System.IntPtr.Zero ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID);
    }

    /// <summary>
    /// Lock insert response. The payload is wrapped as CTORATstpSPInputLockField, the type also
    /// received by OnErrRtnLockInsert.
    /// </summary>
    private void SwigDirectorMethodOnRspLockInsert(global::System.IntPtr pInputLockField, global::System.IntPtr pRspInfo, int nRequestID) {
      OnRspLockInsert(pInputLockField == global::System.IntPtr.Zero ? null : new CTORATstpSPInputLockField(pInputLockField, false), pRspInfo == global::System.IntPtr.Zero ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID);
    }

    /// <summary>
    /// Lock return. This single-pointer callback builds CTORATstpSPLockField, the same type that
    /// OnRspQryLock passes for query rows.
    /// </summary>
    private void SwigDirectorMethodOnRtnLock(global::System.IntPtr pLock) {
      OnRtnLock(pLock == global::System.IntPtr.Zero ? null : new CTORATstpSPLockField(pLock, false));
    }

    /// <summary>
    /// Error return for lock insert. It has three arguments, and each pointer becomes null when it
    /// is zero.
    /// </summary>
    private void SwigDirectorMethodOnErrRtnLockInsert(global::System.IntPtr pInputLock, global::System.IntPtr pRspInfo, int nRequestID) {
      OnErrRtnLockInsert(pInputLock == global::System.IntPtr.Zero ? null : new CTORATstpSPInputLockField(pInputLock, false), pRspInfo == global::System.IntPtr.Zero ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID);
    }

    /// <summary>
    /// Lock action response. It wraps CTORATstpSPInputLockActionField; the query counterpart
    /// OnRspQryLockAction uses a different type, CTORATstpSPLockActionField.
    /// </summary>
    private void SwigDirectorMethodOnRspLockAction(global::System.IntPtr pInputLockActionField, global::System.IntPtr pRspInfo, int nRequestID) {
      OnRspLockAction(pInputLockActionField == global::System.IntPtr.Zero ? null : new CTORATstpSPInputLockActionField(pInputLockActionField, false), pRspInfo == global::System.IntPtr.Zero ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID);
    }

    /// <summary>
    /// Error return for lock action. It uses the same payload wrapper type as
    /// SwigDirectorMethodOnRspLockAction.
    /// </summary>
    private void SwigDirectorMethodOnErrRtnLockAction(global::System.IntPtr pInputLockAction, global::System.IntPtr pRspInfo, int nRequestID) {
      OnErrRtnLockAction(pInputLockAction == global::System.IntPtr.Zero ? null : new CTORATstpSPInputLockActionField(pInputLockAction, false), pRspInfo == global::System.IntPtr.Zero ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID);
    }

    /// <summary>
    /// Stock disposal return. It takes only one pointer, so the handler cannot tie it to a request
    /// by id.
    /// </summary>
    private void SwigDirectorMethodOnRtnStockDisposal(global::System.IntPtr pStockDisposal) {
      OnRtnStockDisposal(pStockDisposal == global::System.IntPtr.Zero ? null : new CTORATstpSPStockDisposalField(pStockDisposal, false));
    }

    /// <summary>
    /// Combination order insert response. The payload is wrapped as CTORATstpSPInputCombOrderField,
    /// shared with OnErrRtnCombOrderInsert.
    /// </summary>
    private void SwigDirectorMethodOnRspCombOrderInsert(global::System.IntPtr pInputCombOrderField, global::System.IntPtr pRspInfo, int nRequestID) {
      OnRspCombOrderInsert(pInputCombOrderField == global::System.IntPtr.Zero ? null : new CTORATstpSPInputCombOrderField(pInputCombOrderField, false), pRspInfo == global::System.IntPtr.Zero ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID);
    }

    /// <summary>
    /// Combination order return. It has no request id or response info, and its payload is a
    /// CTORATstpSPCombOrderField.
    /// </summary>
    private void SwigDirectorMethodOnRtnCombOrder(global::System.IntPtr pCombOrder) {
      OnRtnCombOrder(pCombOrder == global::System.IntPtr.Zero ? null : new CTORATstpSPCombOrderField(pCombOrder, false));
    }

    /// <summary>
    /// Error return for combination order insert. Both pointers are checked independently before
    /// forwarding.
    /// </summary>
    private void SwigDirectorMethodOnErrRtnCombOrderInsert(global::System.IntPtr pInputCombOrder, global::System.IntPtr pRspInfo, int nRequestID) {
      OnErrRtnCombOrderInsert(pInputCombOrder == global::System.IntPtr.Zero ? null : new CTORATstpSPInputCombOrderField(pInputCombOrder, false), pRspInfo == global::System.IntPtr.Zero ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID);
    }

    /// <summary>
    /// Combination order action response. It wraps CTORATstpSPInputCombOrderActionField and passes
    /// nRequestID through.
    /// </summary>
    private void SwigDirectorMethodOnRspCombOrderAction(global::System.IntPtr pInputCombOrderActionField, global::System.IntPtr pRspInfo, int nRequestID) {
      OnRspCombOrderAction(pInputCombOrderActionField == global::System.IntPtr.Zero ? null : new CTORATstpSPInputCombOrderActionField(pInputCombOrderActionField, false), pRspInfo == global::System.IntPtr.Zero ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID);
    }

    /// <summary>
    /// Error return for combination order action. It forwards the same wrapper type as the action
    /// response.
    /// </summary>
    private void SwigDirectorMethodOnErrRtnCombOrderAction(global::System.IntPtr pInputCombOrderAction, global::System.IntPtr pRspInfo, int nRequestID) {
      OnErrRtnCombOrderAction(pInputCombOrderAction == global::System.IntPtr.Zero ? null : new CTORATstpSPInputCombOrderActionField(pInputCombOrderAction, false), pRspInfo == global::System.IntPtr.Zero ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID);
    }

    /// <summary>
    /// Condition order insert response. The payload type CTORATstpSPInputCondOrderField is shared
    /// with OnErrRtnCondOrderInsert.
    /// </summary>
    private void SwigDirectorMethodOnRspCondOrderInsert(global::System.IntPtr pInputCondOrderField, global::System.IntPtr pRspInfo, int nRequestID) {
      OnRspCondOrderInsert(pInputCondOrderField == global::System.IntPtr.Zero ? null : new CTORATstpSPInputCondOrderField(pInputCondOrderField, false), pRspInfo == global::System.IntPtr.Zero ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID);
    }

    /// <summary>
    /// Condition order return. Note that the wrapper here is CTORATstpSPConditionOrderField, not a
    /// Cond-prefixed type like the insert and action callbacks use.
    /// </summary>
    private void SwigDirectorMethodOnRtnCondOrder(global::System.IntPtr pConditionOrder) {
      OnRtnCondOrder(pConditionOrder == global::System.IntPtr.Zero ? null : new CTORATstpSPConditionOrderField(pConditionOrder, false));
    }

    /// <summary>
    /// Error return for condition order insert. A zero pointer for either argument reaches the
    /// handler as null.
    /// </summary>
    private void SwigDirectorMethodOnErrRtnCondOrderInsert(global::System.IntPtr pInputCondOrder, global::System.IntPtr pRspInfo, int nRequestID) {
      OnErrRtnCondOrderInsert(pInputCondOrder == global::System.IntPtr.Zero ? null : new CTORATstpSPInputCondOrderField(pInputCondOrder, false), pRspInfo == global::System.IntPtr.Zero ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID);
    }

    /// <summary>
    /// Condition order action response. It wraps CTORATstpSPInputCondOrderActionField.
    /// </summary>
    private void SwigDirectorMethodOnRspCondOrderAction(global::System.IntPtr pInputCondOrderActionField, global::System.IntPtr pRspInfo, int nRequestID) {
      OnRspCondOrderAction(pInputCondOrderActionField == global::System.IntPtr.Zero ? null : new CTORATstpSPInputCondOrderActionField(pInputCondOrderActionField, false), pRspInfo == global::System.IntPtr.Zero ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID);
    }

    /// <summary>
    /// Error return for condition order action. It uses the same payload type and argument order as
    /// the action response.
    /// </summary>
    private void SwigDirectorMethodOnErrRtnCondOrderAction(global::System.IntPtr pInputCondOrderAction, global::System.IntPtr pRspInfo, int nRequestID) {
      OnErrRtnCondOrderAction(pInputCondOrderAction == global::System.IntPtr.Zero ? null : new CTORATstpSPInputCondOrderActionField(pInputCondOrderAction, false), pRspInfo == global::System.IntPtr.Zero ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID);
    }

    /// <summary>
    /// Combination exercise insert response. The payload is wrapped as
    /// CTORATstpSPInputCombExerciseField, shared with OnErrRtnCombExerciseInsert.
    /// </summary>
    private void SwigDirectorMethodOnRspCombExerciseInsert(global::System.IntPtr pInputCombExerciseField, global::System.IntPtr pRspInfo, int nRequestID) {
      OnRspCombExerciseInsert(pInputCombExerciseField == global::System.IntPtr.Zero ? null : new CTORATstpSPInputCombExerciseField(pInputCombExerciseField, false), pRspInfo == global::System.IntPtr.Zero ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID);
    }

    /// <summary>
    /// Combination exercise return. It takes a single pointer wrapped as
    /// CTORATstpSPCombExerciseField, with no request id.
    /// </summary>
    private void SwigDirectorMethodOnRtnCombExercise(global::System.IntPtr pCombExercise) {
      OnRtnCombExercise(pCombExercise == global::System.IntPtr.Zero ? null : new CTORATstpSPCombExerciseField(pCombExercise, false));
    }

    /// <summary>
    /// Error return for combination exercise insert. Both pointers are null-checked separately.
    /// </summary>
    private void SwigDirectorMethodOnErrRtnCombExerciseInsert(global::System.IntPtr pInputCombExercise, global::System.IntPtr pRspInfo, int nRequestID) {
      OnErrRtnCombExerciseInsert(pInputCombExercise == global::System.IntPtr.Zero ? null : new CTORATstpSPInputCombExerciseField(pInputCombExercise, false), pRspInfo == global::System.IntPtr.Zero ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID);
    }

    /// <summary>
    /// Combination exercise action response. It wraps CTORATstpSPInputCombExerciseActionField and
    /// passes nRequestID through.
    /// </summary>
    private void SwigDirectorMethodOnRspCombExerciseAction(global::System.IntPtr pInputCombExerciseActionField, global::System.IntPtr pRspInfo, int nRequestID) {
      OnRspCombExerciseAction(pInputCombExerciseActionField == global::System.IntPtr.Zero ? null : new CTORATstpSPInputCombExerciseActionField(pInputCombExerciseActionField, false), pRspInfo == global::System.IntPtr.Zero ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID);
    }

    /// <summary>
    /// Error return for combination exercise action. It forwards the same wrapper type as the
    /// action response above.
    /// </summary>
    private void SwigDirectorMethodOnErrRtnCombExerciseAction(global::System.IntPtr pInputCombExerciseAction, global::System.IntPtr pRspInfo, int nRequestID) {
      OnErrRtnCombExerciseAction(pInputCombExerciseAction == global::System.IntPtr.Zero ? null : new CTORATstpSPInputCombExerciseActionField(pInputCombExerciseAction, false), pRspInfo == global::System.IntPtr.Zero ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID);
    }

    /// <summary>
    /// Inquiry response. It has no bIsLast flag, unlike the OnRspQry callbacks, so one call carries
    /// the whole answer for nRequestID.
    /// </summary>
    private void SwigDirectorMethodOnRspInquiryMaxLockVolume(global::System.IntPtr pRspInquiryMaxLockVolumeField, global::System.IntPtr pRspInfo, int nRequestID) {
      OnRspInquiryMaxLockVolume(pRspInquiryMaxLockVolumeField == global::System.IntPtr.Zero ? null : new CTORATstpSPRspInquiryMaxLockVolumeField(pRspInquiryMaxLockVolumeField, false), pRspInfo == global::System.IntPtr.Zero ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID);
    }

    /// <summary>
    /// Inquiry response for max cover volume. It uses the same three-argument shape as the max lock
    /// volume inquiry.
    /// </summary>
    private void SwigDirectorMethodOnRspInquiryMaxCoverVolume(global::System.IntPtr pRspInquiryMaxCoverVolumeField, global::System.IntPtr pRspInfo, int nRequestID) {
      OnRspInquiryMaxCoverVolume(pRspInquiryMaxCoverVolumeField == global::System.IntPtr.Zero ? null : new CTORATstpSPRspInquiryMaxCoverVolumeField(pRspInquiryMaxCoverVolumeField, false), pRspInfo == global::System.IntPtr.Zero ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID);
    }

    /// <summary>
    /// Inquiry response for split combination margin difference. Its payload is wrapped as
    /// CTORATstpSPRspInquirySplitCombMarginDifferenceField.
    /// </summary>
    private void SwigDirectorMethodOnRspInquirySplitCombMarginDifference(global::System.IntPtr pRspInquirySplitCombMarginDifferenceField, global::System.IntPtr pRspInfo, int nRequestID) {
      OnRspInquirySplitCombMarginDifference(pRspInquirySplitCombMarginDifferenceField == global::System.IntPtr.Zero ? null : new CTORATstpSPRspInquirySplitCombMarginDifferenceField(pRspInquirySplitCombMarginDifferenceField, false), pRspInfo == global::System.IntPtr.Zero ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID);
    }

    /// <summary>
    /// Fund transfer response. The payload CTORATstpSPInputTransferFundField is shared with
    /// OnErrRtnTransferFund, while OnRtnTransferFund gets CTORATstpSPTransferFundField instead.
    /// </summary>
    private void SwigDirectorMethodOnRspTransferFund(global::System.IntPtr pInputTransferFundField, global::System.IntPtr pRspInfo, int nRequestID) {
      OnRspTransferFund(pInputTransferFundField == global::System.IntPtr.Zero ? null : new CTORATstpSPInputTransferFundField(pInputTransferFundField, false), pRspInfo == global::System.IntPtr.Zero ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID);
    }

    /// <summary>
    /// Fund transfer return. It has a single pointer and no request id, so correlation must rely on
    /// fields inside the payload.
    /// </summary>
    private void SwigDirectorMethodOnRtnTransferFund(global::System.IntPtr pTransferFund) {
      OnRtnTransferFund(pTransferFund == global::System.IntPtr.Zero ? null : new CTORATstpSPTransferFundField(pTransferFund, false));
    }

    /// <summary>
    /// Error return for fund transfer. It has three arguments, and a zero pointer becomes null.
    /// </summary>
    private void SwigDirectorMethodOnErrRtnTransferFund(global::System.IntPtr pInputTransferFund, global::System.IntPtr pRspInfo, int nRequestID) {
      OnErrRtnTransferFund(pInputTransferFund == global::System.IntPtr.Zero ? null : new CTORATstpSPInputTransferFundField(pInputTransferFund, false), pRspInfo == global::System.IntPtr.Zero ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID);
    }

    /// <summary>
    /// Position transfer return. It is a single-pointer callback; no OnRspTransferPosition wrapper
    /// exists among these methods.
    /// </summary>
    private void SwigDirectorMethodOnRtnTransferPosition(global::System.IntPtr pTransferPosition) {
      OnRtnTransferPosition(pTransferPosition == global::System.IntPtr.Zero ? null : new CTORATstpSPTransferPositionField(pTransferPosition, false));
    }

    /// <summary>
    /// Error return for position transfer. The payload is wrapped as
    /// CTORATstpSPInputTransferPositionField.
    /// </summary>
    private void SwigDirectorMethodOnErrRtnTransferPosition(global::System.IntPtr pInputTransferPosition, global::System.IntPtr pRspInfo, int nRequestID) {
      OnErrRtnTransferPosition(pInputTransferPosition == global::System.IntPtr.Zero ? null : new CTORATstpSPInputTransferPositionField(pInputTransferPosition, false), pRspInfo == global::System.IntPtr.Zero ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID);
    }

    /// <summary>
    /// Stock position transfer response. It wraps CTORATstpSPInputTransferStockPositionField, the
    /// type shared with the error return below.
    /// </summary>
    private void SwigDirectorMethodOnRspTransferStockPosition(global::System.IntPtr pInputTransferStockPositionField, global::System.IntPtr pRspInfo, int nRequestID) {
      OnRspTransferStockPosition(pInputTransferStockPositionField == global::System.IntPtr.Zero ? null : new CTORATstpSPInputTransferStockPositionField(pInputTransferStockPositionField, false), pRspInfo == global::System.IntPtr.Zero ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID);
    }

    /// <summary>
    /// Stock position transfer return. It carries no request id, and its payload is a
    /// CTORATstpSPTransferStockPositionField.
    /// </summary>
    private void SwigDirectorMethodOnRtnTransferStockPosition(global::System.IntPtr pTransferStockPosition) {
      OnRtnTransferStockPosition(pTransferStockPosition == global::System.IntPtr.Zero ? null : new CTORATstpSPTransferStockPositionField(pTransferStockPosition, false));
    }

    /// <summary>
    /// Error return for stock position transfer. Both pointers are checked independently before
    /// forwarding.
    /// </summary>
    private void SwigDirectorMethodOnErrRtnTransferStockPosition(global::System.IntPtr pInputTransferStockPosition, global::System.IntPtr pRspInfo, int nRequestID) {
      OnErrRtnTransferStockPosition(pInputTransferStockPosition == global::System.IntPtr.Zero ? null : new CTORATstpSPInputTransferStockPositionField(pInputTransferStockPosition, false), pRspInfo == global::System.IntPtr.Zero ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID);
    }

    /// <summary>
    /// Inquiry response for JZ fund. It uses the same three-argument shape and null handling as the
    /// other inquiry callbacks.
    /// </summary>
    private void SwigDirectorMethodOnRspInquiryJZFund(global::System.IntPtr pRspInquiryJZFundField, global::System.IntPtr pRspInfo, int nRequestID) {
      OnRspInquiryJZFund(pRspInquiryJZFundField == global::System.IntPtr.Zero ? null : new CTORATstpSPRspInquiryJZFundField(pRspInquiryJZFundField, false), pRspInfo == global::System.IntPtr.Zero ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID);
    }

    /// <summary>
    /// Inquiry response for bank account fund. Its payload is wrapped as
    /// CTORATstpSPRspInquiryBankAccountFundField.
    /// </summary>
    private void SwigDirectorMethodOnRspInquiryBankAccountFund(global::System.IntPtr pRspInquiryBankAccountFundField, global::System.IntPtr pRspInfo, int nRequestID) {
      OnRspInquiryBankAccountFund(pRspInquiryBankAccountFundField == global::System.IntPtr.Zero ? null : new CTORATstpSPRspInquiryBankAccountFundField(pRspInquiryBankAccountFundField, false), pRspInfo == global::System.IntPtr.Zero ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID);
    }

    /// <summary>
    /// Inquiry response for stock position. It is a one-shot response that differs from
    /// OnRspQryStockPosition, which adds bIsLast and uses CTORATstpSPStockPositionField.
    /// </summary>
    private void SwigDirectorMethodOnRspInquiryStockPosition(global::System.IntPtr pRspInquiryStockPositionField, global::System.IntPtr pRspInfo, int nRequestID) {
      OnRspInquiryStockPosition(pRspInquiryStockPositionField == global::System.IntPtr.Zero ? null : new CTORATstpSPRspInquiryStockPositionField(pRspInquiryStockPositionField, false), pRspInfo == global::System.IntPtr.Zero ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID);
    }

    /// <summary>
    /// Market status return. It takes a single pointer and passes no request id or response info.
    /// </summary>
    private void SwigDirectorMethodOnRtnMarketStatus(global::System.IntPtr pMarketStatus) {
      OnRtnMarketStatus(pMarketStatus == global::System.IntPtr.Zero ? null : new CTORATstpSPMarketStatusField(pMarketStatus, false));
    }

    /// <summary>
    /// Trading notice return. It follows the same single-pointer shape, with a null argument when
    /// the pointer is zero.
    /// </summary>
    private void SwigDirectorMethodOnRtnTradingNotice(global::System.IntPtr pTradingNotice) {
      OnRtnTradingNotice(pTradingNotice == global::System.IntPtr.Zero ? null : new CTORATstpSPTradingNoticeField(pTradingNotice, false));
    }

    /// <summary>
    /// First of the query callbacks. These add bIsLast, passed through unchanged, so a handler can
    /// collect rows until bIsLast is true; a zero pExchange arrives as null, for example when a row
    /// carries no record.
    /// </summary>
    private void SwigDirectorMethodOnRspQryExchange(global::System.IntPtr pExchange, global::System.IntPtr pRspInfo, int nRequestID, bool bIsLast) {
      OnRspQryExchange(pExchange == global::System.IntPtr.Zero ? null : new CTORATstpSPExchangeField(pExchange, false), pRspInfo == global::System.IntPtr.Zero ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID, bIsLast);
    }

    /// <summary>
    /// Market data query row. It has four arguments, with bIsLast forwarded exactly as received.
    /// </summary>
    private void SwigDirectorMethodOnRspQryMarketData(global::System.IntPtr pMarketData, global::System.IntPtr pRspInfo, int nRequestID, bool bIsLast) {
      OnRspQryMarketData(pMarketData == global::System.IntPtr.Zero ? null : new CTORATstpSPMarketDataField(pMarketData, false), pRspInfo == global::System.IntPtr.Zero ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID, bIsLast);
    }

    /// <summary>
    /// Security query row. The payload is wrapped as CTORATstpSPSecurityField, and the same bIsLast
    /// handling applies.
    /// </summary>
    private void SwigDirectorMethodOnRspQrySecurity(global::System.IntPtr pSecurity, global::System.IntPtr pRspInfo, int nRequestID, bool bIsLast) {
      OnRspQrySecurity(pSecurity == global::System.IntPtr.Zero ? null : new CTORATstpSPSecurityField(pSecurity, false), pRspInfo == global::System.IntPtr.Zero ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID, bIsLast);
    }

    /// <summary>
    /// BUProxy query row. It is wrapped as CTORATstpSPBUProxyField.
    /// </summary>
    private void SwigDirectorMethodOnRspQryBUProxy(global::System.IntPtr pBUProxy, global::System.IntPtr pRspInfo, int nRequestID, bool bIsLast) {
      OnRspQryBUProxy(pBUProxy == global::System.IntPtr.Zero ? null : new CTORATstpSPBUProxyField(pBUProxy, false), pRspInfo == global::System.IntPtr.Zero ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID, bIsLast);
    }

    /// <summary>
    /// User query row. A zero pRspInfo yields null while the user wrapper and flags still pass
    /// through.
    /// </summary>
    private void SwigDirectorMethodOnRspQryUser(global::System.IntPtr pUser, global::System.IntPtr pRspInfo, int nRequestID, bool bIsLast) {
      OnRspQryUser(pUser == global::System.IntPtr.Zero ? null : new CTORATstpSPUserField(pUser, false), pRspInfo == global::System.IntPtr.Zero ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID, bIsLast);
    }

    /// <summary>
    /// Investor query row. It has the same four-argument shape as the other query callbacks.
    /// </summary>
    private void SwigDirectorMethodOnRspQryInvestor(global::System.IntPtr pInvestor, global::System.IntPtr pRspInfo, int nRequestID, bool bIsLast) {
      OnRspQryInvestor(pInvestor == global::System.IntPtr.Zero ? null : new CTORATstpSPInvestorField(pInvestor, false), pRspInfo == global::System.IntPtr.Zero ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID, bIsLast);
    }

    /// <summary>
    /// Shareholder account query row. It is wrapped as CTORATstpSPShareholderAccountField.
    /// </summary>
    private void SwigDirectorMethodOnRspQryShareholderAccount(global::System.IntPtr pShareholderAccount, global::System.IntPtr pRspInfo, int nRequestID, bool bIsLast) {
      OnRspQryShareholderAccount(pShareholderAccount == global::System.IntPtr.Zero ? null : new CTORATstpSPShareholderAccountField(pShareholderAccount, false), pRspInfo == global::System.IntPtr.Zero ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID, bIsLast);
    }

    /// <summary>
    /// Trading account query row. It is wrapped as CTORATstpSPTradingAccountField, with nRequestID
    /// and bIsLast unchanged.
    /// </summary>
    private void SwigDirectorMethodOnRspQryTradingAccount(global::System.IntPtr pTradingAccount, global::System.IntPtr pRspInfo, int nRequestID, bool bIsLast) {
      OnRspQryTradingAccount(pTradingAccount == global::System.IntPtr.Zero ? null : new CTORATstpSPTradingAccountField(pTradingAccount, false), pRspInfo == global::System.IntPtr.Zero ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID, bIsLast);
    }

    /// <summary>
    /// Order query row. It uses the same CTORATstpSPOrderField type as OnRtnOrder, so a single
    /// routine can process both.
    /// </summary>
    private void SwigDirectorMethodOnRspQryOrder(global::System.IntPtr pOrder, global::System.IntPtr pRspInfo, int nRequestID, bool bIsLast) {
      OnRspQryOrder(pOrder == global::System.IntPtr.Zero ? null : new CTORATstpSPOrderField(pOrder, false), pRspInfo == global::System.IntPtr.Zero ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID, bIsLast);
    }

    /// <summary>
    /// Trade query row. It shares CTORATstpSPTradeField with OnRtnTrade.
    /// </summary>
    private void SwigDirectorMethodOnRspQryTrade(global::System.IntPtr pTrade, global::System.IntPtr pRspInfo, int nRequestID, bool bIsLast) {
      OnRspQryTrade(pTrade == global::System.IntPtr.Zero ? null : new CTORATstpSPTradeField(pTrade, false), pRspInfo == global::System.IntPtr.Zero ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID, bIsLast);
    }

    /// <summary>
    /// Position query row. It is wrapped as CTORATstpSPPositionField.
    /// </summary>
    private void SwigDirectorMethodOnRspQryPosition(global::System.IntPtr pPosition, global::System.IntPtr pRspInfo, int nRequestID, bool bIsLast) {
      OnRspQryPosition(pPosition == global::System.IntPtr.Zero ? null : new CTORATstpSPPositionField(pPosition, false), pRspInfo == global::System.IntPtr.Zero ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID, bIsLast);
    }

    /// <summary>
    /// Trading fee query row. The fee payload is wrapped as CTORATstpSPTradingFeeField.
    /// </summary>
    private void SwigDirectorMethodOnRspQryTradingFee(global::System.IntPtr pTradingFee, global::System.IntPtr pRspInfo, int nRequestID, bool bIsLast) {
      OnRspQryTradingFee(pTradingFee == global::System.IntPtr.Zero ? null : new CTORATstpSPTradingFeeField(pTradingFee, false), pRspInfo == global::System.IntPtr.Zero ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID, bIsLast);
    }

    /// <summary>
    /// Investor trading fee query row. It is wrapped as CTORATstpSPInvestorTradingFeeField.
    /// </summary>
    private void SwigDirectorMethodOnRspQryInvestorTradingFee(global::System.IntPtr pInvestorTradingFee, global::System.IntPtr pRspInfo, int nRequestID, bool bIsLast) {
      OnRspQryInvestorTradingFee(pInvestorTradingFee == global::System.IntPtr.Zero ? null : new CTORATstpSPInvestorTradingFeeField(pInvestorTradingFee, false), pRspInfo == global::System.IntPtr.Zero ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID, bIsLast);
    }

    /// <summary>
    /// Investor margin fee query row. It is wrapped as CTORATstpSPInvestorMarginFeeField.
    /// </summary>
    private void SwigDirectorMethodOnRspQryInvestorMarginFee(global::System.IntPtr pInvestorMarginFee, global::System.IntPtr pRspInfo, int nRequestID, bool bIsLast) {
      OnRspQryInvestorMarginFee(pInvestorMarginFee == global::System.IntPtr.Zero ? null : new CTORATstpSPInvestorMarginFeeField(pInvestorMarginFee, false), pRspInfo == global::System.IntPtr.Zero ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID, bIsLast);
    }

    /// <summary>
    /// Order fund detail query row. Each row is a fresh wrapper, so rows from earlier calls are not
    /// reused.
    /// </summary>
    private void SwigDirectorMethodOnRspQryOrderFundDetail(global::System.IntPtr pOrderFundDetail, global::System.IntPtr pRspInfo, int nRequestID, bool bIsLast) {
      OnRspQryOrderFundDetail(pOrderFundDetail == global::System.IntPtr.Zero ? null : new CTORATstpSPOrderFundDetailField(pOrderFundDetail, false), pRspInfo == global::System.IntPtr.Zero ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID, bIsLast);
    }

    /// <summary>
    /// Fund transfer detail query row. It is wrapped as CTORATstpSPFundTransferDetailField.
    /// </summary>
    private void SwigDirectorMethodOnRspQryFundTransferDetail(global::System.IntPtr pFundTransferDetail, global::System.IntPtr pRspInfo, int nRequestID, bool bIsLast) {
      OnRspQryFundTransferDetail(pFundTransferDetail == global::System.IntPtr.Zero ? null : new CTORATstpSPFundTransferDetailField(pFundTransferDetail, false), pRspInfo == global::System.IntPtr.Zero ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID, bIsLast);
    }

    /// <summary>
    /// Position transfer detail query row. It is wrapped as CTORATstpSPPositionTransferDetailField.
    /// </summary>
    private void SwigDirectorMethodOnRspQryPositionTransferDetail(global::System.IntPtr pPositionTransferDetail, global::System.IntPtr pRspInfo, int nRequestID, bool bIsLast) {
      OnRspQryPositionTransferDetail(pPositionTransferDetail == global::System.IntPtr.Zero ? null : new CTORATstpSPPositionTransferDetailField(pPositionTransferDetail, false), pRspInfo == global::System.IntPtr.Zero ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID, bIsLast);
    }

    /// <summary>
    /// Order action query row. It is wrapped as CTORATstpSPOrderActionField, not the Input type
    /// that OnRspOrderAction uses.
    /// </summary>
    private void SwigDirectorMethodOnRspQryOrderAction(global::System.IntPtr pOrderAction, global::System.IntPtr pRspInfo, int nRequestID, bool bIsLast) {
      OnRspQryOrderAction(pOrderAction == global::System.IntPtr.Zero ? null : new CTORATstpSPOrderActionField(pOrderAction, false), pRspInfo == global::System.IntPtr.Zero ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID, bIsLast);
    }

    /// <summary>
    /// Stock position query row. It uses the multi-row counterpart of the inquiry handled by
    /// SwigDirectorMethodOnRspInquiryStockPosition.
    /// </summary>
    private void SwigDirectorMethodOnRspQryStockPosition(global::System.IntPtr pStockPosition, global::System.IntPtr pRspInfo, int nRequestID, bool bIsLast) {
      OnRspQryStockPosition(pStockPosition == global::System.IntPtr.Zero ? null : new CTORATstpSPStockPositionField(pStockPosition, false), pRspInfo == global::System.IntPtr.Zero ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID, bIsLast);
    }

    /// <summary>
    /// Lock query row. It shares CTORATstpSPLockField with OnRtnLock.
    /// </summary>
    private void SwigDirectorMethodOnRspQryLock(global::System.IntPtr pLock, global::System.IntPtr pRspInfo, int nRequestID, bool bIsLast) {
      OnRspQryLock(pLock == global::System.IntPtr.Zero ? null : new CTORATstpSPLockField(pLock, false), pRspInfo == global::System.IntPtr.Zero ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID, bIsLast);
    }

    /// <summary>
    /// Exercise query row. It shares CTORATstpSPExerciseField with OnRtnExercise.
    /// </summary>
    private void SwigDirectorMethodOnRspQryExercise(global::System.IntPtr pExercise, global::System.IntPtr pRspInfo, int nRequestID, bool bIsLast) {
      OnRspQryExercise(pExercise == global::System.IntPtr.Zero ? null : new CTORATstpSPExerciseField(pExercise, false), pRspInfo == global::System.IntPtr.Zero ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID, bIsLast);
    }

    /// <summary>
    /// Lock position query row. It is wrapped as CTORATstpSPLockPositionField.
    /// </summary>
    private void SwigDirectorMethodOnRspQryLockPosition(global::System.IntPtr pLockPosition, global::System.IntPtr pRspInfo, int nRequestID, bool bIsLast) {
      OnRspQryLockPosition(pLockPosition == global::System.IntPtr.Zero ? null : new CTORATstpSPLockPositionField(pLockPosition, false), pRspInfo == global::System.IntPtr.Zero ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID, bIsLast);
    }

    /// <summary>
    /// Exercise action query row. It is wrapped as CTORATstpSPExerciseActionField, not the Input
    /// type that the action response uses.
    /// </summary>
    private void SwigDirectorMethodOnRspQryExerciseAction(global::System.IntPtr pExerciseAction, global::System.IntPtr pRspInfo, int nRequestID, bool bIsLast) {
      OnRspQryExerciseAction(pExerciseAction == global::System.IntPtr.Zero ? null : new CTORATstpSPExerciseActionField(pExerciseAction, false), pRspInfo == global::System.IntPtr.Zero ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID, bIsLast);
    }

    /// <summary>
    /// Lock action query row. It is wrapped as CTORATstpSPLockActionField.
    /// </summary>
    private void SwigDirectorMethodOnRspQryLockAction(global::System.IntPtr pLockAction, global::System.IntPtr pRspInfo, int nRequestID, bool bIsLast) {
      OnRspQryLockAction(pLockAction == global::System.IntPtr.Zero ? null : new CTORATstpSPLockActionField(pLockAction, false), pRspInfo == global::System.IntPtr.Zero ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID, bIsLast);
    }

    /// <summary>
    /// Stock position transfer detail query row. As with every query callback here, pointers become
    /// null when zero and bIsLast passes through unchanged.
    /// </summary>
    private void SwigDirectorMethodOnRspQryStockPositionTransferDetail(global::System.IntPtr pStockPositionTransferDetail, global::System.IntPtr pRspInfo, int nRequestID, bool bIsLast) {
      OnRspQryStockPositionTransferDetail(pStockPositionTransferDetail == global::System.IntPtr.Zero ? null : new CTORATstpSPStockPositionTransferDetailField(pStockPositionTransferDetail, false), pRspInfo == global::System.IntPtr.Zero ? null : new CTORATstpSPRspInfoField(pRspInfo, false), nRequestID, bIsLast);
    }
  }
}
