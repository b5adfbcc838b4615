/*
 * Forwards query responses for exercise appointments, insufficient covered stock positions,
 * combination securities, combination exercises and combination exercise actions to the native
 * trader callback object through P/Invoke. Each virtual callback turns its field and response-info
 * wrappers into native pointers with getCPtr. It passes them, with the request id and the
 * last-in-batch flag, to one of two native entry points, chosen by whether a derived class
 * overrides that callback. The constructor creates the native object and then connects the
 * director.
 */
namespace TSTP_SPTraderApi {
using System;

public partial class CTORATstpSPTraderSpi : IDisposable {

  /// <summary>
  /// swigMethodTypes92 is the signature checked for this callback. When a subclass overrides it,
  /// the SwigExplicit entry point calls the native base implementation directly rather than through
  /// virtual dispatch, which would route back into the managed override.
  /// </summary>
  public virtual void OnRspQryExerciseAppointment(CTORATstpSPExerciseAppointmentField pExerciseAppointment, CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryExerciseAppointment", swigMethodTypes92)) TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryExerciseAppointmentSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPExerciseAppointmentField.getCPtr(pExerciseAppointment), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast); else TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryExerciseAppointment(swigCPtr, CTORATstpSPExerciseAppointmentField.getCPtr(pExerciseAppointment), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Same dispatch as the callback above, checked against swigMethodTypes93.
  /// </summary>
  public virtual void OnRspQryInsufficientCoveredStockPosition(CTORATstpSPInsufficientCoveredStockPositionField pInsufficientCoveredStockPosition, CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryInsufficientCoveredStockPosition", swigMethodTypes93)) TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryInsufficientCoveredStockPositionSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPInsufficientCoveredStockPositionField.getCPtr(pInsufficientCoveredStockPosition), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast); else TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryInsufficientCoveredStockPosition(swigCPtr, CTORATstpSPInsufficientCoveredStockPositionField.getCPtr(pInsufficientCoveredStockPosition), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Uses swigMethodTypes94; each callback needs its own signature entry so the override check
  /// matches the right method.
  /// </summary>
  public virtual void OnRspQryCombSecurity(CTORATstpSPCombSecurityField pCombSecurity, CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryCombSecurity", swigMethodTypes94)) TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryCombSecuritySwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPCombSecurityField.getCPtr(pCombSecurity), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast); else TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryCombSecurity(swigCPtr, CTORATstpSPCombSecurityField.getCPtr(pCombSecurity), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  public virtual void OnRspQryCombExercise(CTORATstpSPCombExerciseField pCombExercise, CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryCombExercise", swigMethodTypes95)) TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryCombExerciseSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPCombExerciseField.getCPtr(pCombExercise), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast); else TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryCombExercise(swigCPtr, CTORATstpSPCombExerciseField.getCPtr(pCombExercise), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// Uses swigMethodTypes96, the last of this group.
  /// </summary>
  public virtual void OnRspQryCombExerciseAction(CTORATstpSPCombExerciseActionField pCombExerciseAction, CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspQryCombExerciseAction", swigMethodTypes96)) TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryCombExerciseActionSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPCombExerciseActionField.getCPtr(pCombExerciseAction), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast); else TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspQryCombExerciseAction(swigCPtr, CTORATstpSPCombExerciseActionField.getCPtr(pCombExerciseAction), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// The native object comes from new_CTORATstpSPTraderSpi and is passed with true to the
  /// pointer-taking constructor. SwigDirectorConnect runs afterwards, since it needs swigCPtr to
  /// exist before native calls can reach the managed overrides.
  /// </summary>
  public CTORATstpSPTraderSpi() : this(TSTPPINVOKE.new_CTORATstpSPTraderSpi(), true) {
    SwigDirectorConnect();
  }

}

}
