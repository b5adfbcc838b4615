/*
 * Routes each trading callback either to the native layer's own handler or to a managed override,
 * using SWIG's director pattern with one virtual method per callback. Every method first calls
 * SwigDerivedClassHasMethod with its own name and its swigMethodTypes signature array. It then
 * calls one of two TSTPPINVOKE entry points: the SwigExplicit one when the check reports an
 * override, the plain one otherwise. Each call passes swigCPtr, the native object behind this
 * instance, followed by the native handle of each field argument taken from getCPtr. Request IDs
 * and last-page flags pass through unchanged.
 */
namespace TSTP_SPTraderApi {
  using System;

  public partial class CTORATstpSPTraderSpi : IDisposable {
    /// <summary>
    /// When a derived class overrides this method and calls base.OnErrRtnLockAction, the check
    /// succeeds and the SwigExplicit entry runs the native base behaviour directly. Calling the
    /// plain entry on that path would send the call back through the director to the override,
    /// which would call base again and recurse without end. The same reasoning holds for every
    /// method below.
    /// </summary>
    public virtual void OnErrRtnLockAction(CTORATstpSPInputLockActionField pInputLockAction, CTORATstpSPRspInfoField pRspInfo, int nRequestID) {
      if (SwigDerivedClassHasMethod("OnErrRtnLockAction", swigMethodTypes23)) TSTPPINVOKE.CTORATstpSPTraderSpi_OnErrRtnLockActionSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPInputLockActionField.getCPtr(pInputLockAction), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID); else TSTPPINVOKE.CTORATstpSPTraderSpi_OnErrRtnLockAction(swigCPtr, CTORATstpSPInputLockActionField.getCPtr(pInputLockAction), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID);
    }

    /// <summary>
    /// Takes a single field with no pRspInfo and no nRequestID, so each native entry receives only
    /// swigCPtr and that field's handle. swigMethodTypes24 has to describe exactly this
    /// one-parameter signature, or the override check would look for a different overload.
    /// </summary>
    public virtual void OnRtnStockDisposal(CTORATstpSPStockDisposalField pStockDisposal) {
      if (SwigDerivedClassHasMethod("OnRtnStockDisposal", swigMethodTypes24)) TSTPPINVOKE.CTORATstpSPTraderSpi_OnRtnStockDisposalSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPStockDisposalField.getCPtr(pStockDisposal)); else TSTPPINVOKE.CTORATstpSPTraderSpi_OnRtnStockDisposal(swigCPtr, CTORATstpSPStockDisposalField.getCPtr(pStockDisposal));
    }

    /// <summary>
    /// The string literal must match the method name exactly, because the override check receives
    /// the name as text. Renaming the method without changing the literal would make the check miss
    /// a real override.
    /// </summary>
    public virtual void OnRspCombOrderInsert(CTORATstpSPInputCombOrderField pInputCombOrderField, CTORATstpSPRspInfoField pRspInfo, int nRequestID) {
      if (SwigDerivedClassHasMethod("OnRspCombOrderInsert", swigMethodTypes25)) TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspCombOrderInsertSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPInputCombOrderField.getCPtr(pInputCombOrderField), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID); else TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspCombOrderInsert(swigCPtr, CTORATstpSPInputCombOrderField.getCPtr(pInputCombOrderField), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID);
    }

    /// <summary>
    /// The override check runs on every call, before either native entry is reached, and its result
    /// is not stored anywhere in this method. A type that gains or loses an override through
    /// inheritance is judged afresh each time.
    /// </summary>
    public virtual void OnRtnCombOrder(CTORATstpSPCombOrderField pCombOrder) {
      if (SwigDerivedClassHasMethod("OnRtnCombOrder", swigMethodTypes26)) TSTPPINVOKE.CTORATstpSPTraderSpi_OnRtnCombOrderSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPCombOrderField.getCPtr(pCombOrder)); else TSTPPINVOKE.CTORATstpSPTraderSpi_OnRtnCombOrder(swigCPtr, CTORATstpSPCombOrderField.getCPtr(pCombOrder));
    }

    /// <summary>
    /// Both branches pass the same three values in the same order: the input field's handle, the
    /// pRspInfo handle, then nRequestID. Reordering them in only one branch would make overridden
    /// and plain dispatch hand the native side different arguments.
    /// </summary>
    public virtual void OnErrRtnCombOrderInsert(CTORATstpSPInputCombOrderField pInputCombOrder, CTORATstpSPRspInfoField pRspInfo, int nRequestID) {
      if (SwigDerivedClassHasMethod("OnErrRtnCombOrderInsert", swigMethodTypes27)) TSTPPINVOKE.CTORATstpSPTraderSpi_OnErrRtnCombOrderInsertSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPInputCombOrderField.getCPtr(pInputCombOrder), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID); else TSTPPINVOKE.CTORATstpSPTraderSpi_OnErrRtnCombOrderInsert(swigCPtr, CTORATstpSPInputCombOrderField.getCPtr(pInputCombOrder), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID);
    }

    /// <summary>
    /// Uses swigMethodTypes28. Each method here has its own index, rising by one per method from 23
    /// at OnErrRtnLockAction to 58 at OnRspQrySecurity, and sharing an index between methods would
    /// test the wrong signature.
    /// </summary>
    public virtual void OnRspCombOrderAction(CTORATstpSPInputCombOrderActionField pInputCombOrderActionField, CTORATstpSPRspInfoField pRspInfo, int nRequestID) {
      if (SwigDerivedClassHasMethod("OnRspCombOrderAction", swigMethodTypes28)) TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspCombOrderActionSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPInputCombOrderActionField.getCPtr(pInputCombOrderActionField), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID); else TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspCombOrderAction(swigCPtr, CTORATstpSPInputCombOrderActionField.getCPtr(pInputCombOrderActionField), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID);
    }

    /// <summary>
    /// Takes the same three parameter types as OnRspCombOrderAction but is a separate method, so it
    /// has its own name literal and its own signature array. That lets the override check tell the
    /// two apart.
    /// </summary>
    public virtual void OnErrRtnCombOrderAction(CTORATstpSPInputCombOrderActionField pInputCombOrderAction, CTORATstpSPRspInfoField pRspInfo, int nRequestID) {
      if (SwigDerivedClassHasMethod("OnErrRtnCombOrderAction", swigMethodTypes29)) TSTPPINVOKE.CTORATstpSPTraderSpi_OnErrRtnCombOrderActionSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPInputCombOrderActionField.getCPtr(pInputCombOrderAction), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID); else TSTPPINVOKE.CTORATstpSPTraderSpi_OnErrRtnCombOrderAction(swigCPtr, CTORATstpSPInputCombOrderActionField.getCPtr(pInputCombOrderAction), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID);
    }

    /// <summary>
    /// Like the combination-order methods, this passes the input field, pRspInfo and nRequestID.
    /// Only the field type and the TSTPPINVOKE entry names differ, so a change made to one of these
    /// wrappers usually needs the same change in its siblings.
    /// </summary>
    public virtual void OnRspCondOrderInsert(CTORATstpSPInputCondOrderField pInputCondOrderField, CTORATstpSPRspInfoField pRspInfo, int nRequestID) {
      if (SwigDerivedClassHasMethod("OnRspCondOrderInsert", swigMethodTypes30)) TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspCondOrderInsertSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPInputCondOrderField.getCPtr(pInputCondOrderField), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID); else TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspCondOrderInsert(swigCPtr, CTORATstpSPInputCondOrderField.getCPtr(pInputCondOrderField), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID);
    }

    /// <summary>
    /// The parameter type is CTORATstpSPConditionOrderField, not an Input type. Its getCPtr
    /// supplies the handle, and swigMethodTypes31 must list that same type.
    /// </summary>
    public virtual void OnRtnCondOrder(CTORATstpSPConditionOrderField pConditionOrder) {
      if (SwigDerivedClassHasMethod("OnRtnCondOrder", swigMethodTypes31)) TSTPPINVOKE.CTORATstpSPTraderSpi_OnRtnCondOrderSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPConditionOrderField.getCPtr(pConditionOrder)); else TSTPPINVOKE.CTORATstpSPTraderSpi_OnRtnCondOrder(swigCPtr, CTORATstpSPConditionOrderField.getCPtr(pConditionOrder));
    }

    /// <summary>
    /// The override check gets "OnErrRtnCondOrderInsert" and swigMethodTypes32. Both native entries
    /// take the input-order handle, the pRspInfo handle and nRequestID in that order.
    /// </summary>
    public virtual void OnErrRtnCondOrderInsert(CTORATstpSPInputCondOrderField pInputCondOrder, CTORATstpSPRspInfoField pRspInfo, int nRequestID) {
      if (SwigDerivedClassHasMethod("OnErrRtnCondOrderInsert", swigMethodTypes32)) TSTPPINVOKE.CTORATstpSPTraderSpi_OnErrRtnCondOrderInsertSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPInputCondOrderField.getCPtr(pInputCondOrder), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID); else TSTPPINVOKE.CTORATstpSPTraderSpi_OnErrRtnCondOrderInsert(swigCPtr, CTORATstpSPInputCondOrderField.getCPtr(pInputCondOrder), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID);
    }

    /// <summary>
    /// The parameter pInputCondOrderActionField is named differently from pInputCondOrderAction in
    /// the next method, but the override check is given the method name and the type array, not
    /// parameter names.
    /// </summary>
    public virtual void OnRspCondOrderAction(CTORATstpSPInputCondOrderActionField pInputCondOrderActionField, CTORATstpSPRspInfoField pRspInfo, int nRequestID) {
      if (SwigDerivedClassHasMethod("OnRspCondOrderAction", swigMethodTypes33)) TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspCondOrderActionSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPInputCondOrderActionField.getCPtr(pInputCondOrderActionField), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID); else TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspCondOrderAction(swigCPtr, CTORATstpSPInputCondOrderActionField.getCPtr(pInputCondOrderActionField), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID);
    }

    /// <summary>
    /// Finishes the conditional-order group (indices 30 to 34). It keeps the same three-argument
    /// shape as the other ErrRtn wrappers.
    /// </summary>
    public virtual void OnErrRtnCondOrderAction(CTORATstpSPInputCondOrderActionField pInputCondOrderAction, CTORATstpSPRspInfoField pRspInfo, int nRequestID) {
      if (SwigDerivedClassHasMethod("OnErrRtnCondOrderAction", swigMethodTypes34)) TSTPPINVOKE.CTORATstpSPTraderSpi_OnErrRtnCondOrderActionSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPInputCondOrderActionField.getCPtr(pInputCondOrderAction), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID); else TSTPPINVOKE.CTORATstpSPTraderSpi_OnErrRtnCondOrderAction(swigCPtr, CTORATstpSPInputCondOrderActionField.getCPtr(pInputCondOrderAction), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID);
    }

    /// <summary>
    /// Starts the combination-exercise group at swigMethodTypes35. The explicit entry is chosen
    /// only when the runtime type supplies its own OnRspCombExerciseInsert.
    /// </summary>
    public virtual void OnRspCombExerciseInsert(CTORATstpSPInputCombExerciseField pInputCombExerciseField, CTORATstpSPRspInfoField pRspInfo, int nRequestID) {
      if (SwigDerivedClassHasMethod("OnRspCombExerciseInsert", swigMethodTypes35)) TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspCombExerciseInsertSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPInputCombExerciseField.getCPtr(pInputCombExerciseField), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID); else TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspCombExerciseInsert(swigCPtr, CTORATstpSPInputCombExerciseField.getCPtr(pInputCombExerciseField), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID);
    }

    /// <summary>
    /// Single-argument wrapper: only swigCPtr and the CTORATstpSPCombExerciseField handle cross to
    /// the native side. No request ID is available to match it against an earlier call.
    /// </summary>
    public virtual void OnRtnCombExercise(CTORATstpSPCombExerciseField pCombExercise) {
      if (SwigDerivedClassHasMethod("OnRtnCombExercise", swigMethodTypes36)) TSTPPINVOKE.CTORATstpSPTraderSpi_OnRtnCombExerciseSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPCombExerciseField.getCPtr(pCombExercise)); else TSTPPINVOKE.CTORATstpSPTraderSpi_OnRtnCombExercise(swigCPtr, CTORATstpSPCombExerciseField.getCPtr(pCombExercise));
    }

    /// <summary>
    /// Passes the handle of pInputCombExercise together with pRspInfo and nRequestID. The explicit
    /// and plain entries differ only by the SwigExplicitCTORATstpSPTraderSpi suffix in their names.
    /// </summary>
    public virtual void OnErrRtnCombExerciseInsert(CTORATstpSPInputCombExerciseField pInputCombExercise, CTORATstpSPRspInfoField pRspInfo, int nRequestID) {
      if (SwigDerivedClassHasMethod("OnErrRtnCombExerciseInsert", swigMethodTypes37)) TSTPPINVOKE.CTORATstpSPTraderSpi_OnErrRtnCombExerciseInsertSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPInputCombExerciseField.getCPtr(pInputCombExercise), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID); else TSTPPINVOKE.CTORATstpSPTraderSpi_OnErrRtnCombExerciseInsert(swigCPtr, CTORATstpSPInputCombExerciseField.getCPtr(pInputCombExercise), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID);
    }

    /// <summary>
    /// Uses swigMethodTypes38. Adding a parameter here would require changing the signature array,
    /// both TSTPPINVOKE declarations and every override together, or the override check and the
    /// native calls would disagree.
    /// </summary>
    public virtual void OnRspCombExerciseAction(CTORATstpSPInputCombExerciseActionField pInputCombExerciseActionField, CTORATstpSPRspInfoField pRspInfo, int nRequestID) {
      if (SwigDerivedClassHasMethod("OnRspCombExerciseAction", swigMethodTypes38)) TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspCombExerciseActionSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPInputCombExerciseActionField.getCPtr(pInputCombExerciseActionField), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID); else TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspCombExerciseAction(swigCPtr, CTORATstpSPInputCombExerciseActionField.getCPtr(pInputCombExerciseActionField), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID);
    }

    /// <summary>
    /// Finishes the combination-exercise group at index 39. The structure matches
    /// OnErrRtnCombOrderAction, with CTORATstpSPInputCombExerciseActionField as the first argument
    /// type.
    /// </summary>
    public virtual void OnErrRtnCombExerciseAction(CTORATstpSPInputCombExerciseActionField pInputCombExerciseAction, CTORATstpSPRspInfoField pRspInfo, int nRequestID) {
      if (SwigDerivedClassHasMethod("OnErrRtnCombExerciseAction", swigMethodTypes39)) TSTPPINVOKE.CTORATstpSPTraderSpi_OnErrRtnCombExerciseActionSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPInputCombExerciseActionField.getCPtr(pInputCombExerciseAction), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID); else TSTPPINVOKE.CTORATstpSPTraderSpi_OnErrRtnCombExerciseAction(swigCPtr, CTORATstpSPInputCombExerciseActionField.getCPtr(pInputCombExerciseAction), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID);
    }

    /// <summary>
    /// Here the first parameter is a CTORATstpSPRspInquiryMaxLockVolumeField rather than an Input
    /// field. It is still converted with its own getCPtr before being passed beside pRspInfo and
    /// nRequestID.
    /// </summary>
    public virtual void OnRspInquiryMaxLockVolume(CTORATstpSPRspInquiryMaxLockVolumeField pRspInquiryMaxLockVolumeField, CTORATstpSPRspInfoField pRspInfo, int nRequestID) {
      if (SwigDerivedClassHasMethod("OnRspInquiryMaxLockVolume", swigMethodTypes40)) TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspInquiryMaxLockVolumeSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPRspInquiryMaxLockVolumeField.getCPtr(pRspInquiryMaxLockVolumeField), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID); else TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspInquiryMaxLockVolume(swigCPtr, CTORATstpSPRspInquiryMaxLockVolumeField.getCPtr(pRspInquiryMaxLockVolumeField), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID);
    }

    /// <summary>
    /// Index 41. Shares its argument layout with OnRspInquiryMaxLockVolume; only the first
    /// parameter type and the entry names differ.
    /// </summary>
    public virtual void OnRspInquiryMaxCoverVolume(CTORATstpSPRspInquiryMaxCoverVolumeField pRspInquiryMaxCoverVolumeField, CTORATstpSPRspInfoField pRspInfo, int nRequestID) {
      if (SwigDerivedClassHasMethod("OnRspInquiryMaxCoverVolume", swigMethodTypes41)) TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspInquiryMaxCoverVolumeSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPRspInquiryMaxCoverVolumeField.getCPtr(pRspInquiryMaxCoverVolumeField), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID); else TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspInquiryMaxCoverVolume(swigCPtr, CTORATstpSPRspInquiryMaxCoverVolumeField.getCPtr(pRspInquiryMaxCoverVolumeField), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID);
    }

    /// <summary>
    /// Its long type name has to appear the same way in the parameter list, in the getCPtr call of
    /// both branches, and in swigMethodTypes42 for the override check to match.
    /// </summary>
    public virtual void OnRspInquirySplitCombMarginDifference(CTORATstpSPRspInquirySplitCombMarginDifferenceField pRspInquirySplitCombMarginDifferenceField, CTORATstpSPRspInfoField pRspInfo, int nRequestID) {
      if (SwigDerivedClassHasMethod("OnRspInquirySplitCombMarginDifference", swigMethodTypes42)) TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspInquirySplitCombMarginDifferenceSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPRspInquirySplitCombMarginDifferenceField.getCPtr(pRspInquirySplitCombMarginDifferenceField), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID); else TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspInquirySplitCombMarginDifference(swigCPtr, CTORATstpSPRspInquirySplitCombMarginDifferenceField.getCPtr(pRspInquirySplitCombMarginDifferenceField), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID);
    }

    /// <summary>
    /// Opens the fund-transfer group at index 43. The same pInputTransferFundField handle is passed
    /// whichever branch is taken.
    /// </summary>
    public virtual void OnRspTransferFund(CTORATstpSPInputTransferFundField pInputTransferFundField, CTORATstpSPRspInfoField pRspInfo, int nRequestID) {
      if (SwigDerivedClassHasMethod("OnRspTransferFund", swigMethodTypes43)) TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspTransferFundSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPInputTransferFundField.getCPtr(pInputTransferFundField), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID); else TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspTransferFund(swigCPtr, CTORATstpSPInputTransferFundField.getCPtr(pInputTransferFundField), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID);
    }

    /// <summary>
    /// Single-field callback using CTORATstpSPTransferFundField, a different type from the Input
    /// field in the methods on either side. Its getCPtr call must use that matching type.
    /// </summary>
    public virtual void OnRtnTransferFund(CTORATstpSPTransferFundField pTransferFund) {
      if (SwigDerivedClassHasMethod("OnRtnTransferFund", swigMethodTypes44)) TSTPPINVOKE.CTORATstpSPTraderSpi_OnRtnTransferFundSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPTransferFundField.getCPtr(pTransferFund)); else TSTPPINVOKE.CTORATstpSPTraderSpi_OnRtnTransferFund(swigCPtr, CTORATstpSPTransferFundField.getCPtr(pTransferFund));
    }

    /// <summary>
    /// Index 45. Reuses CTORATstpSPInputTransferFundField, the same type OnRspTransferFund takes,
    /// so the two methods differ to the override check only by name.
    /// </summary>
    public virtual void OnErrRtnTransferFund(CTORATstpSPInputTransferFundField pInputTransferFund, CTORATstpSPRspInfoField pRspInfo, int nRequestID) {
      if (SwigDerivedClassHasMethod("OnErrRtnTransferFund", swigMethodTypes45)) TSTPPINVOKE.CTORATstpSPTraderSpi_OnErrRtnTransferFundSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPInputTransferFundField.getCPtr(pInputTransferFund), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID); else TSTPPINVOKE.CTORATstpSPTraderSpi_OnErrRtnTransferFund(swigCPtr, CTORATstpSPInputTransferFundField.getCPtr(pInputTransferFund), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID);
    }

    /// <summary>
    /// Index 46. Unlike the fund and stock-position groups, the position group has no Rsp wrapper
    /// here, only this notification and its ErrRtn partner.
    /// </summary>
    public virtual void OnRtnTransferPosition(CTORATstpSPTransferPositionField pTransferPosition) {
      if (SwigDerivedClassHasMethod("OnRtnTransferPosition", swigMethodTypes46)) TSTPPINVOKE.CTORATstpSPTraderSpi_OnRtnTransferPositionSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPTransferPositionField.getCPtr(pTransferPosition)); else TSTPPINVOKE.CTORATstpSPTraderSpi_OnRtnTransferPosition(swigCPtr, CTORATstpSPTransferPositionField.getCPtr(pTransferPosition));
    }

    /// <summary>
    /// Carries the input position field, pRspInfo and nRequestID. Dispatch follows the same two-way
    /// choice as every other wrapper.
    /// </summary>
    public virtual void OnErrRtnTransferPosition(CTORATstpSPInputTransferPositionField pInputTransferPosition, CTORATstpSPRspInfoField pRspInfo, int nRequestID) {
      if (SwigDerivedClassHasMethod("OnErrRtnTransferPosition", swigMethodTypes47)) TSTPPINVOKE.CTORATstpSPTraderSpi_OnErrRtnTransferPositionSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPInputTransferPositionField.getCPtr(pInputTransferPosition), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID); else TSTPPINVOKE.CTORATstpSPTraderSpi_OnErrRtnTransferPosition(swigCPtr, CTORATstpSPInputTransferPositionField.getCPtr(pInputTransferPosition), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID);
    }

    /// <summary>
    /// Starts the stock-position group at index 48. Its parameter pInputTransferStockPositionField
    /// goes through CTORATstpSPInputTransferStockPositionField.getCPtr on both paths.
    /// </summary>
    public virtual void OnRspTransferStockPosition(CTORATstpSPInputTransferStockPositionField pInputTransferStockPositionField, CTORATstpSPRspInfoField pRspInfo, int nRequestID) {
      if (SwigDerivedClassHasMethod("OnRspTransferStockPosition", swigMethodTypes48)) TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspTransferStockPositionSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPInputTransferStockPositionField.getCPtr(pInputTransferStockPositionField), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID); else TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspTransferStockPosition(swigCPtr, CTORATstpSPInputTransferStockPositionField.getCPtr(pInputTransferStockPositionField), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID);
    }

    /// <summary>
    /// Index 49. Passes a single CTORATstpSPTransferStockPositionField handle after swigCPtr.
    /// </summary>
    public virtual void OnRtnTransferStockPosition(CTORATstpSPTransferStockPositionField pTransferStockPosition) {
      if (SwigDerivedClassHasMethod("OnRtnTransferStockPosition", swigMethodTypes49)) TSTPPINVOKE.CTORATstpSPTraderSpi_OnRtnTransferStockPositionSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPTransferStockPositionField.getCPtr(pTransferStockPosition)); else TSTPPINVOKE.CTORATstpSPTraderSpi_OnRtnTransferStockPosition(swigCPtr, CTORATstpSPTransferStockPositionField.getCPtr(pTransferStockPosition));
    }

    /// <summary>
    /// Index 50. Has the same parameter types as OnRspTransferStockPosition, distinguished only by
    /// its name literal and entry points.
    /// </summary>
    public virtual void OnErrRtnTransferStockPosition(CTORATstpSPInputTransferStockPositionField pInputTransferStockPosition, CTORATstpSPRspInfoField pRspInfo, int nRequestID) {
      if (SwigDerivedClassHasMethod("OnErrRtnTransferStockPosition", swigMethodTypes50)) TSTPPINVOKE.CTORATstpSPTraderSpi_OnErrRtnTransferStockPositionSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPInputTransferStockPositionField.getCPtr(pInputTransferStockPosition), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID); else TSTPPINVOKE.CTORATstpSPTraderSpi_OnErrRtnTransferStockPosition(swigCPtr, CTORATstpSPInputTransferStockPositionField.getCPtr(pInputTransferStockPosition), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID);
    }

    /// <summary>
    /// One of three inquiry wrappers (indices 51 to 53). Each passes its Rsp inquiry field,
    /// pRspInfo and nRequestID without any other processing.
    /// </summary>
    public virtual void OnRspInquiryJZFund(CTORATstpSPRspInquiryJZFundField pRspInquiryJZFundField, CTORATstpSPRspInfoField pRspInfo, int nRequestID) {
      if (SwigDerivedClassHasMethod("OnRspInquiryJZFund", swigMethodTypes51)) TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspInquiryJZFundSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPRspInquiryJZFundField.getCPtr(pRspInquiryJZFundField), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID); else TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspInquiryJZFund(swigCPtr, CTORATstpSPRspInquiryJZFundField.getCPtr(pRspInquiryJZFundField), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID);
    }

    /// <summary>
    /// Index 52. The CTORATstpSPRspInquiryBankAccountFundField handle is the only argument that
    /// differs from its neighbours.
    /// </summary>
    public virtual void OnRspInquiryBankAccountFund(CTORATstpSPRspInquiryBankAccountFundField pRspInquiryBankAccountFundField, CTORATstpSPRspInfoField pRspInfo, int nRequestID) {
      if (SwigDerivedClassHasMethod("OnRspInquiryBankAccountFund", swigMethodTypes52)) TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspInquiryBankAccountFundSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPRspInquiryBankAccountFundField.getCPtr(pRspInquiryBankAccountFundField), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID); else TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspInquiryBankAccountFund(swigCPtr, CTORATstpSPRspInquiryBankAccountFundField.getCPtr(pRspInquiryBankAccountFundField), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID);
    }

    /// <summary>
    /// Index 53. Finishes the inquiry group with the same three-argument layout.
    /// </summary>
    public virtual void OnRspInquiryStockPosition(CTORATstpSPRspInquiryStockPositionField pRspInquiryStockPositionField, CTORATstpSPRspInfoField pRspInfo, int nRequestID) {
      if (SwigDerivedClassHasMethod("OnRspInquiryStockPosition", swigMethodTypes53)) TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspInquiryStockPositionSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPRspInquiryStockPositionField.getCPtr(pRspInquiryStockPositionField), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID); else TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspInquiryStockPosition(swigCPtr, CTORATstpSPRspInquiryStockPositionField.getCPtr(pRspInquiryStockPositionField), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID);
    }

    /// <summary>
    /// Index 54. A one-field wrapper with no request correlation; only the
    /// CTORATstpSPMarketStatusField handle is forwarded.
    /// </summary>
    public virtual void OnRtnMarketStatus(CTORATstpSPMarketStatusField pMarketStatus) {
      if (SwigDerivedClassHasMethod("OnRtnMarketStatus", swigMethodTypes54)) TSTPPINVOKE.CTORATstpSPTraderSpi_OnRtnMarketStatusSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPMarketStatusField.getCPtr(pMarketStatus)); else TSTPPINVOKE.CTORATstpSPTraderSpi_OnRtnMarketStatus(swigCPtr, CTORATstpSPMarketStatusField.getCPtr(pMarketStatus));
    }

    /// <summary>
    /// Index 55. Same single-argument shape as OnRtnMarketStatus, using
    /// CTORATstpSPTradingNoticeField.
    /// </summary>
    public virtual void OnRtnTradingNotice(CTORATstpSPTradingNoticeField pTradingNotice) {
      if (SwigDerivedClassHasMethod("OnRtnTradingNotice", swigMethodTypes55)) TSTPPINVOKE.CTORATstpSPTraderSpi_OnRtnTradingNoticeSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPTradingNoticeField.getCPtr(pTradingNotice)); else TSTPPINVOKE.CTORATstpSPTraderSpi_OnRtnTradingNotice(swigCPtr, CTORATstpSPTradingNoticeField.getCPtr(pTradingNotice));
    }

    /// <summary>
    /// Query wrappers add bIsLast as a fifth argument, after nRequestID, to both entries.
    /// swigMethodTypes56 therefore has to list four parameter types, including bool.
    /// </summary>
    public virtual void OnRspQryExchange(CTORATstpSPExchangeField pExchange, CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
      if (SwigDerivedClassHasMethod("OnRspQryExchange", swigMethodTypes56)) TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryExchangeSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPExchangeField.getCPtr(pExchange), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast); else TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryExchange(swigCPtr, CTORATstpSPExchangeField.getCPtr(pExchange), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    }

    /// <summary>
    /// Index 57. pMarketData, pRspInfo, nRequestID and bIsLast are forwarded in declaration order.
    /// The flag is passed as given and is not inspected here.
    /// </summary>
    public virtual void OnRspQryMarketData(CTORATstpSPMarketDataField pMarketData, CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
      if (SwigDerivedClassHasMethod("OnRspQryMarketData", swigMethodTypes57)) TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryMarketDataSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPMarketDataField.getCPtr(pMarketData), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast); else TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryMarketData(swigCPtr, CTORATstpSPMarketDataField.getCPtr(pMarketData), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    }

    /// <summary>
    /// Uses swigMethodTypes58, the highest index in this group. Any wrapper added after it would
    /// need a new array and a matching pair of TSTPPINVOKE entries.
    /// </summary>
    public virtual void OnRspQrySecurity(CTORATstpSPSecurityField pSecurity, CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
      if (SwigDerivedClassHasMethod("OnRspQrySecurity", swigMethodTypes58)) TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQrySecuritySwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPSecurityField.getCPtr(pSecurity), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast); else TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQrySecurity(swigCPtr, CTORATstpSPSecurityField.getCPtr(pSecurity), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
    }
  }
}
