/*
 * Wraps a native callback object, reached through a raw pointer, in a disposable .NET class whose
 * virtual On* methods cover connection, login, order, trade, exercise and lock notifications, and
 * forward each to a native entry point on TSTPPINVOKE. The wrapper keeps the pointer in a
 * HandleRef alongside an ownership flag. Dispose or the finalizer frees the native object only
 * when this wrapper owns it, and then zeroes the pointer. On every call, each On* method picks one
 * of two native entry points, depending on what SwigDerivedClassHasMethod reports for that
 * method's name and type array. Object arguments are passed as pointers taken from each field
 * type's getCPtr.
 */
namespace TSTP_SPTraderApi {

using System;
using System.Runtime.InteropServices;

public partial class CTORATstpSPTraderSpi : global::System.IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable until a native call that receives the handle returns,
  /// so the finalizer cannot release the native object partway through that call. Dispose replaces
  /// the handle with a zero one.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for deleting the native object. Dispose clears it before
  /// deleting, so the delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer without copying or checking it. Pass cMemoryOwn as true only
  /// when nothing else will delete the object, because Dispose will delete it.
  /// </summary>
  internal CTORATstpSPTraderSpi(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle to pass to native calls. A null wrapper becomes a zero pointer with no
  /// wrapper attached, so native code receives a null object and this method does not throw.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpSPTraderSpi obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization. It takes the
  /// same release path with disposing set to false.
  /// </summary>
  ~CTORATstpSPTraderSpi() {
    Dispose(false);
  }

  /// <summary>
  /// Releases the native object now rather than waiting for garbage collection. Suppressing
  /// finalization afterwards stops the finalizer from repeating the release.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Both the finalizer (disposing false) and Dispose (disposing true) arrive here, and the flag
  /// does not change what happens: an owned native object is deleted, and the handle is cleared in
  /// every case. A subclass overriding this should call the base method so the native release still
  /// happens.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // The lock makes a Dispose call racing the finalizer or another thread run the check and the
    // reset below as one step.
    lock(this) {
      // A zero handle means the wrapper was already released or never set, so a second Dispose
      // call does nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete, so a later call through this path cannot delete the same
          // native object twice.
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSPTraderSpi(swigCPtr);
        }
        // Reset even when the wrapper does not own the object, so it stops referring to a pointer
        // whose lifetime is managed elsewhere.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Every On* method below follows this pattern. The method name and its swigMethodTypesN array go
  /// to SwigDerivedClassHasMethod. When that returns true, the entry whose name contains
  /// SwigExplicit is called; otherwise the plain entry is called. For example, a subclass that
  /// overrides OnFrontConnected and calls base.OnFrontConnected() reaches this body with the check
  /// true, so the Explicit entry runs.
  /// </summary>
  public virtual void OnFrontConnected() {
    if (SwigDerivedClassHasMethod("OnFrontConnected", swigMethodTypes0)) TSTPPINVOKE.CTORATstpSPTraderSpi_OnFrontConnectedSwigExplicitCTORATstpSPTraderSpi(swigCPtr); else TSTPPINVOKE.CTORATstpSPTraderSpi_OnFrontConnected(swigCPtr);
  }

  /// <summary>
  /// nReason is passed to both native entries unchanged and unchecked.
  /// </summary>
  public virtual void OnFrontDisconnected(int nReason) {
    if (SwigDerivedClassHasMethod("OnFrontDisconnected", swigMethodTypes1)) TSTPPINVOKE.CTORATstpSPTraderSpi_OnFrontDisconnectedSwigExplicitCTORATstpSPTraderSpi(swigCPtr, nReason); else TSTPPINVOKE.CTORATstpSPTraderSpi_OnFrontDisconnected(swigCPtr, nReason);
  }

  /// <summary>
  /// This is the only wrapper here with bIsLast, which travels unchanged together with nRequestID.
  /// pRspInfo reaches native code as the pointer its getCPtr yields.
  /// </summary>
  public virtual void OnRspError(CTORATstpSPRspInfoField pRspInfo, int nRequestID, bool bIsLast) {
    if (SwigDerivedClassHasMethod("OnRspError", swigMethodTypes2)) TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspErrorSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast); else TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspError(swigCPtr, CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID, bIsLast);
  }

  /// <summary>
  /// The swigMethodTypes index rises by one per method in declaration order, from 0 at
  /// OnFrontConnected to 22 at OnRspLockAction. A new wrapper inserted in the middle must keep its
  /// index matched to its own array.
  /// </summary>
  public virtual void OnRspGetConnectionInfo(CTORATstpSPConnectionInfoField pConnectionInfoField, CTORATstpSPRspInfoField pRspInfoField, int nRequestID) {
    if (SwigDerivedClassHasMethod("OnRspGetConnectionInfo", swigMethodTypes3)) TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspGetConnectionInfoSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPConnectionInfoField.getCPtr(pConnectionInfoField), CTORATstpSPRspInfoField.getCPtr(pRspInfoField), nRequestID); else TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspGetConnectionInfo(swigCPtr, CTORATstpSPConnectionInfoField.getCPtr(pConnectionInfoField), CTORATstpSPRspInfoField.getCPtr(pRspInfoField), nRequestID);
  }

  /// <summary>
  /// Both native entries take the login field pointer before the response info pointer, following
  /// the parameter order. Swapping the arguments here would hand each native parameter the wrong
  /// object.
  /// </summary>
  public virtual void OnRspUserLogin(CTORATstpSPRspUserLoginField pRspUserLoginField, CTORATstpSPRspInfoField pRspInfo, int nRequestID) {
    if (SwigDerivedClassHasMethod("OnRspUserLogin", swigMethodTypes4)) TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspUserLoginSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPRspUserLoginField.getCPtr(pRspUserLoginField), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID); else TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspUserLogin(swigCPtr, CTORATstpSPRspUserLoginField.getCPtr(pRspUserLoginField), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID);
  }

  /// <summary>
  /// The string literal given to SwigDerivedClassHasMethod must stay in step with the method name.
  /// Renaming only the method would leave the check asking about the old name.
  /// </summary>
  public virtual void OnRspUserLogout(CTORATstpSPUserLogoutField pUserLogoutField, CTORATstpSPRspInfoField pRspInfo, int nRequestID) {
    if (SwigDerivedClassHasMethod("OnRspUserLogout", swigMethodTypes5)) TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspUserLogoutSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPUserLogoutField.getCPtr(pUserLogoutField), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID); else TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspUserLogout(swigCPtr, CTORATstpSPUserLogoutField.getCPtr(pUserLogoutField), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID);
  }

  /// <summary>
  /// The arguments are converted inside each branch, so only the chosen entry's getCPtr calls are
  /// evaluated.
  /// </summary>
  public virtual void OnRspUserPasswordUpdate(CTORATstpSPUserPasswordUpdateField pUserPasswordUpdateField, CTORATstpSPRspInfoField pRspInfo, int nRequestID) {
    if (SwigDerivedClassHasMethod("OnRspUserPasswordUpdate", swigMethodTypes6)) TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspUserPasswordUpdateSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPUserPasswordUpdateField.getCPtr(pUserPasswordUpdateField), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID); else TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspUserPasswordUpdate(swigCPtr, CTORATstpSPUserPasswordUpdateField.getCPtr(pUserPasswordUpdateField), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID);
  }

  /// <summary>
  /// Same two-entry dispatch with index 7. The device serial field and the response info are
  /// converted separately before the call.
  /// </summary>
  public virtual void OnRspInputDeviceSerial(CTORATstpSPRspInputDeviceSerialField pRspInputDeviceSerialField, CTORATstpSPRspInfoField pRspInfo, int nRequestID) {
    if (SwigDerivedClassHasMethod("OnRspInputDeviceSerial", swigMethodTypes7)) TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspInputDeviceSerialSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPRspInputDeviceSerialField.getCPtr(pRspInputDeviceSerialField), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID); else TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspInputDeviceSerial(swigCPtr, CTORATstpSPRspInputDeviceSerialField.getCPtr(pRspInputDeviceSerialField), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID);
  }

  /// <summary>
  /// This is the response to an order insert, carrying the submitted input order, the response info
  /// and the request ID under index 8.
  /// </summary>
  public virtual void OnRspOrderInsert(CTORATstpSPInputOrderField pInputOrderField, CTORATstpSPRspInfoField pRspInfo, int nRequestID) {
    if (SwigDerivedClassHasMethod("OnRspOrderInsert", swigMethodTypes8)) TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspOrderInsertSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPInputOrderField.getCPtr(pInputOrderField), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID); else TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspOrderInsert(swigCPtr, CTORATstpSPInputOrderField.getCPtr(pInputOrderField), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID);
  }

  /// <summary>
  /// Unlike the OnRsp wrappers, this takes a single order field with no request ID or response
  /// info.
  /// </summary>
  public virtual void OnRtnOrder(CTORATstpSPOrderField pOrder) {
    if (SwigDerivedClassHasMethod("OnRtnOrder", swigMethodTypes9)) TSTPPINVOKE.CTORATstpSPTraderSpi_OnRtnOrderSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPOrderField.getCPtr(pOrder)); else TSTPPINVOKE.CTORATstpSPTraderSpi_OnRtnOrder(swigCPtr, CTORATstpSPOrderField.getCPtr(pOrder));
  }

  /// <summary>
  /// Shares CTORATstpSPInputOrderField with OnRspOrderInsert but checks its own name with index 10,
  /// so overriding one wrapper does not affect the check for the other.
  /// </summary>
  public virtual void OnErrRtnOrderInsert(CTORATstpSPInputOrderField pInputOrder, CTORATstpSPRspInfoField pRspInfo, int nRequestID) {
    if (SwigDerivedClassHasMethod("OnErrRtnOrderInsert", swigMethodTypes10)) TSTPPINVOKE.CTORATstpSPTraderSpi_OnErrRtnOrderInsertSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPInputOrderField.getCPtr(pInputOrder), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID); else TSTPPINVOKE.CTORATstpSPTraderSpi_OnErrRtnOrderInsert(swigCPtr, CTORATstpSPInputOrderField.getCPtr(pInputOrder), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID);
  }

  /// <summary>
  /// Index 11 carries an order action input field. Its error counterpart, OnErrRtnOrderAction, uses
  /// the same field type with index 12.
  /// </summary>
  public virtual void OnRspOrderAction(CTORATstpSPInputOrderActionField pInputOrderActionField, CTORATstpSPRspInfoField pRspInfo, int nRequestID) {
    if (SwigDerivedClassHasMethod("OnRspOrderAction", swigMethodTypes11)) TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspOrderActionSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPInputOrderActionField.getCPtr(pInputOrderActionField), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID); else TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspOrderAction(swigCPtr, CTORATstpSPInputOrderActionField.getCPtr(pInputOrderActionField), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID);
  }

  public virtual void OnErrRtnOrderAction(CTORATstpSPInputOrderActionField pInputOrderAction, CTORATstpSPRspInfoField pRspInfo, int nRequestID) {
    if (SwigDerivedClassHasMethod("OnErrRtnOrderAction", swigMethodTypes12)) TSTPPINVOKE.CTORATstpSPTraderSpi_OnErrRtnOrderActionSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPInputOrderActionField.getCPtr(pInputOrderAction), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID); else TSTPPINVOKE.CTORATstpSPTraderSpi_OnErrRtnOrderAction(swigCPtr, CTORATstpSPInputOrderActionField.getCPtr(pInputOrderAction), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID);
  }

  /// <summary>
  /// Takes a single trade field with index 13 and no request ID, like OnRtnOrder.
  /// </summary>
  public virtual void OnRtnTrade(CTORATstpSPTradeField pTrade) {
    if (SwigDerivedClassHasMethod("OnRtnTrade", swigMethodTypes13)) TSTPPINVOKE.CTORATstpSPTraderSpi_OnRtnTradeSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPTradeField.getCPtr(pTrade)); else TSTPPINVOKE.CTORATstpSPTraderSpi_OnRtnTrade(swigCPtr, CTORATstpSPTradeField.getCPtr(pTrade));
  }

  /// <summary>
  /// The exercise wrappers from here through index 18 repeat the order set: a response, a return,
  /// and error returns for insert and action.
  /// </summary>
  public virtual void OnRspExerciseInsert(CTORATstpSPInputExerciseField pInputExerciseField, CTORATstpSPRspInfoField pRspInfo, int nRequestID) {
    if (SwigDerivedClassHasMethod("OnRspExerciseInsert", swigMethodTypes14)) TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspExerciseInsertSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPInputExerciseField.getCPtr(pInputExerciseField), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID); else TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspExerciseInsert(swigCPtr, CTORATstpSPInputExerciseField.getCPtr(pInputExerciseField), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID);
  }

  /// <summary>
  /// Takes a single exercise field with index 15.
  /// </summary>
  public virtual void OnRtnExercise(CTORATstpSPExerciseField pExercise) {
    if (SwigDerivedClassHasMethod("OnRtnExercise", swigMethodTypes15)) TSTPPINVOKE.CTORATstpSPTraderSpi_OnRtnExerciseSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPExerciseField.getCPtr(pExercise)); else TSTPPINVOKE.CTORATstpSPTraderSpi_OnRtnExercise(swigCPtr, CTORATstpSPExerciseField.getCPtr(pExercise));
  }

  public virtual void OnErrRtnExerciseInsert(CTORATstpSPInputExerciseField pInputExercise, CTORATstpSPRspInfoField pRspInfo, int nRequestID) {
    if (SwigDerivedClassHasMethod("OnErrRtnExerciseInsert", swigMethodTypes16)) TSTPPINVOKE.CTORATstpSPTraderSpi_OnErrRtnExerciseInsertSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPInputExerciseField.getCPtr(pInputExercise), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID); else TSTPPINVOKE.CTORATstpSPTraderSpi_OnErrRtnExerciseInsert(swigCPtr, CTORATstpSPInputExerciseField.getCPtr(pInputExercise), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID);
  }

  /// <summary>
  /// Index 17 carries an exercise action input. OnErrRtnExerciseAction uses the same type with
  /// index 18.
  /// </summary>
  public virtual void OnRspExerciseAction(CTORATstpSPInputExerciseActionField pInputExerciseActionField, CTORATstpSPRspInfoField pRspInfo, int nRequestID) {
    if (SwigDerivedClassHasMethod("OnRspExerciseAction", swigMethodTypes17)) TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspExerciseActionSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPInputExerciseActionField.getCPtr(pInputExerciseActionField), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID); else TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspExerciseAction(swigCPtr, CTORATstpSPInputExerciseActionField.getCPtr(pInputExerciseActionField), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID);
  }

  public virtual void OnErrRtnExerciseAction(CTORATstpSPInputExerciseActionField pInputExerciseAction, CTORATstpSPRspInfoField pRspInfo, int nRequestID) {
    if (SwigDerivedClassHasMethod("OnErrRtnExerciseAction", swigMethodTypes18)) TSTPPINVOKE.CTORATstpSPTraderSpi_OnErrRtnExerciseActionSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPInputExerciseActionField.getCPtr(pInputExerciseAction), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID); else TSTPPINVOKE.CTORATstpSPTraderSpi_OnErrRtnExerciseAction(swigCPtr, CTORATstpSPInputExerciseActionField.getCPtr(pInputExerciseAction), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID);
  }

  /// <summary>
  /// The lock wrappers use indices 19 to 22. OnRtnLock takes a single field; the others add
  /// response info and a request ID.
  /// </summary>
  public virtual void OnRspLockInsert(CTORATstpSPInputLockField pInputLockField, CTORATstpSPRspInfoField pRspInfo, int nRequestID) {
    if (SwigDerivedClassHasMethod("OnRspLockInsert", swigMethodTypes19)) TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspLockInsertSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPInputLockField.getCPtr(pInputLockField), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID); else TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspLockInsert(swigCPtr, CTORATstpSPInputLockField.getCPtr(pInputLockField), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID);
  }

  /// <summary>
  /// Takes a single lock field with index 20.
  /// </summary>
  public virtual void OnRtnLock(CTORATstpSPLockField pLock) {
    if (SwigDerivedClassHasMethod("OnRtnLock", swigMethodTypes20)) TSTPPINVOKE.CTORATstpSPTraderSpi_OnRtnLockSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPLockField.getCPtr(pLock)); else TSTPPINVOKE.CTORATstpSPTraderSpi_OnRtnLock(swigCPtr, CTORATstpSPLockField.getCPtr(pLock));
  }

  public virtual void OnErrRtnLockInsert(CTORATstpSPInputLockField pInputLock, CTORATstpSPRspInfoField pRspInfo, int nRequestID) {
    if (SwigDerivedClassHasMethod("OnErrRtnLockInsert", swigMethodTypes21)) TSTPPINVOKE.CTORATstpSPTraderSpi_OnErrRtnLockInsertSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPInputLockField.getCPtr(pInputLock), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID); else TSTPPINVOKE.CTORATstpSPTraderSpi_OnErrRtnLockInsert(swigCPtr, CTORATstpSPInputLockField.getCPtr(pInputLock), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID);
  }

  /// <summary>
  /// This is the last On* wrapper, using index 22, the highest swigMethodTypes index in this class
  /// body.
  /// </summary>
  public virtual void OnRspLockAction(CTORATstpSPInputLockActionField pInputLockActionField, CTORATstpSPRspInfoField pRspInfo, int nRequestID) {
    if (SwigDerivedClassHasMethod("OnRspLockAction", swigMethodTypes22)) TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspLockActionSwigExplicitCTORATstpSPTraderSpi(swigCPtr, CTORATstpSPInputLockActionField.getCPtr(pInputLockActionField), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID); else TSTPPINVOKE.CTORATstpSPTraderSpi_OnRspLockAction(swigCPtr, CTORATstpSPInputLockActionField.getCPtr(pInputLockActionField), CTORATstpSPRspInfoField.getCPtr(pRspInfo), nRequestID);
  }

  /// <summary>
  /// Private fields, one for each numbered delegate type from 0 to 96. While this wrapper lives, a
  /// delegate stored in a field stays reachable and cannot be garbage collected.
  /// </summary>
  private SwigDelegateCTORATstpSPTraderSpi_0 swigDelegate0;
  private SwigDelegateCTORATstpSPTraderSpi_1 swigDelegate1;
  private SwigDelegateCTORATstpSPTraderSpi_2 swigDelegate2;
  private SwigDelegateCTORATstpSPTraderSpi_3 swigDelegate3;
  private SwigDelegateCTORATstpSPTraderSpi_4 swigDelegate4;
  private SwigDelegateCTORATstpSPTraderSpi_5 swigDelegate5;
  private SwigDelegateCTORATstpSPTraderSpi_6 swigDelegate6;
  private SwigDelegateCTORATstpSPTraderSpi_7 swigDelegate7;
  private SwigDelegateCTORATstpSPTraderSpi_8 swigDelegate8;
  private SwigDelegateCTORATstpSPTraderSpi_9 swigDelegate9;
  private SwigDelegateCTORATstpSPTraderSpi_10 swigDelegate10;
  private SwigDelegateCTORATstpSPTraderSpi_11 swigDelegate11;
  private SwigDelegateCTORATstpSPTraderSpi_12 swigDelegate12;
  private SwigDelegateCTORATstpSPTraderSpi_13 swigDelegate13;
  private SwigDelegateCTORATstpSPTraderSpi_14 swigDelegate14;
  private SwigDelegateCTORATstpSPTraderSpi_15 swigDelegate15;
  private SwigDelegateCTORATstpSPTraderSpi_16 swigDelegate16;
  private SwigDelegateCTORATstpSPTraderSpi_17 swigDelegate17;
  private SwigDelegateCTORATstpSPTraderSpi_18 swigDelegate18;
  private SwigDelegateCTORATstpSPTraderSpi_19 swigDelegate19;
  private SwigDelegateCTORATstpSPTraderSpi_20 swigDelegate20;
  private SwigDelegateCTORATstpSPTraderSpi_21 swigDelegate21;
  private SwigDelegateCTORATstpSPTraderSpi_22 swigDelegate22;
  /// <summary>
  /// From index 23 onward, the delegate field numbers go beyond the highest swigMethodTypes index
  /// used by the On* wrappers above, which stops at 22.
  /// </summary>
  private SwigDelegateCTORATstpSPTraderSpi_23 swigDelegate23;
  private SwigDelegateCTORATstpSPTraderSpi_24 swigDelegate24;
  private SwigDelegateCTORATstpSPTraderSpi_25 swigDelegate25;
  private SwigDelegateCTORATstpSPTraderSpi_26 swigDelegate26;
  private SwigDelegateCTORATstpSPTraderSpi_27 swigDelegate27;
  private SwigDelegateCTORATstpSPTraderSpi_28 swigDelegate28;
  private SwigDelegateCTORATstpSPTraderSpi_29 swigDelegate29;
  private SwigDelegateCTORATstpSPTraderSpi_30 swigDelegate30;
  private SwigDelegateCTORATstpSPTraderSpi_31 swigDelegate31;
  private SwigDelegateCTORATstpSPTraderSpi_32 swigDelegate32;
  private SwigDelegateCTORATstpSPTraderSpi_33 swigDelegate33;
  private SwigDelegateCTORATstpSPTraderSpi_34 swigDelegate34;
  private SwigDelegateCTORATstpSPTraderSpi_35 swigDelegate35;
  private SwigDelegateCTORATstpSPTraderSpi_36 swigDelegate36;
  private SwigDelegateCTORATstpSPTraderSpi_37 swigDelegate37;
  private SwigDelegateCTORATstpSPTraderSpi_38 swigDelegate38;
  private SwigDelegateCTORATstpSPTraderSpi_39 swigDelegate39;
  private SwigDelegateCTORATstpSPTraderSpi_40 swigDelegate40;
  private SwigDelegateCTORATstpSPTraderSpi_41 swigDelegate41;
  private SwigDelegateCTORATstpSPTraderSpi_42 swigDelegate42;
  private SwigDelegateCTORATstpSPTraderSpi_43 swigDelegate43;
  private SwigDelegateCTORATstpSPTraderSpi_44 swigDelegate44;
  private SwigDelegateCTORATstpSPTraderSpi_45 swigDelegate45;
  private SwigDelegateCTORATstpSPTraderSpi_46 swigDelegate46;
  private SwigDelegateCTORATstpSPTraderSpi_47 swigDelegate47;
  private SwigDelegateCTORATstpSPTraderSpi_48 swigDelegate48;
  private SwigDelegateCTORATstpSPTraderSpi_49 swigDelegate49;
  private SwigDelegateCTORATstpSPTraderSpi_50 swigDelegate50;
  private SwigDelegateCTORATstpSPTraderSpi_51 swigDelegate51;
  private SwigDelegateCTORATstpSPTraderSpi_52 swigDelegate52;
  private SwigDelegateCTORATstpSPTraderSpi_53 swigDelegate53;
  private SwigDelegateCTORATstpSPTraderSpi_54 swigDelegate54;
  private SwigDelegateCTORATstpSPTraderSpi_55 swigDelegate55;
  private SwigDelegateCTORATstpSPTraderSpi_56 swigDelegate56;
  private SwigDelegateCTORATstpSPTraderSpi_57 swigDelegate57;
  private SwigDelegateCTORATstpSPTraderSpi_58 swigDelegate58;
  private SwigDelegateCTORATstpSPTraderSpi_59 swigDelegate59;
  private SwigDelegateCTORATstpSPTraderSpi_60 swigDelegate60;
  private SwigDelegateCTORATstpSPTraderSpi_61 swigDelegate61;
  private SwigDelegateCTORATstpSPTraderSpi_62 swigDelegate62;
  private SwigDelegateCTORATstpSPTraderSpi_63 swigDelegate63;
  private SwigDelegateCTORATstpSPTraderSpi_64 swigDelegate64;
  private SwigDelegateCTORATstpSPTraderSpi_65 swigDelegate65;
  private SwigDelegateCTORATstpSPTraderSpi_66 swigDelegate66;
  private SwigDelegateCTORATstpSPTraderSpi_67 swigDelegate67;
  private SwigDelegateCTORATstpSPTraderSpi_68 swigDelegate68;
  private SwigDelegateCTORATstpSPTraderSpi_69 swigDelegate69;
  private SwigDelegateCTORATstpSPTraderSpi_70 swigDelegate70;
  private SwigDelegateCTORATstpSPTraderSpi_71 swigDelegate71;
  private SwigDelegateCTORATstpSPTraderSpi_72 swigDelegate72;
  private SwigDelegateCTORATstpSPTraderSpi_73 swigDelegate73;
  private SwigDelegateCTORATstpSPTraderSpi_74 swigDelegate74;
  private SwigDelegateCTORATstpSPTraderSpi_75 swigDelegate75;
  private SwigDelegateCTORATstpSPTraderSpi_76 swigDelegate76;
  private SwigDelegateCTORATstpSPTraderSpi_77 swigDelegate77;
  private SwigDelegateCTORATstpSPTraderSpi_78 swigDelegate78;
  private SwigDelegateCTORATstpSPTraderSpi_79 swigDelegate79;
  private SwigDelegateCTORATstpSPTraderSpi_80 swigDelegate80;
  private SwigDelegateCTORATstpSPTraderSpi_81 swigDelegate81;
  private SwigDelegateCTORATstpSPTraderSpi_82 swigDelegate82;
  private SwigDelegateCTORATstpSPTraderSpi_83 swigDelegate83;
  private SwigDelegateCTORATstpSPTraderSpi_84 swigDelegate84;
  private SwigDelegateCTORATstpSPTraderSpi_85 swigDelegate85;
  private SwigDelegateCTORATstpSPTraderSpi_86 swigDelegate86;
  private SwigDelegateCTORATstpSPTraderSpi_87 swigDelegate87;
  private SwigDelegateCTORATstpSPTraderSpi_88 swigDelegate88;
  private SwigDelegateCTORATstpSPTraderSpi_89 swigDelegate89;
  private SwigDelegateCTORATstpSPTraderSpi_90 swigDelegate90;
  private SwigDelegateCTORATstpSPTraderSpi_91 swigDelegate91;
  private SwigDelegateCTORATstpSPTraderSpi_92 swigDelegate92;
  private SwigDelegateCTORATstpSPTraderSpi_93 swigDelegate93;
  private SwigDelegateCTORATstpSPTraderSpi_94 swigDelegate94;
  private SwigDelegateCTORATstpSPTraderSpi_95 swigDelegate95;
  /// <summary>
  /// This is the last delegate field. Each field has its own numbered delegate type, so adding a
  /// field also means adding a type.
  /// </summary>
  private SwigDelegateCTORATstpSPTraderSpi_96 swigDelegate96;
}

}
