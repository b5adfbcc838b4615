/*
 * Exposes a native user record to managed code through a HandleRef, with one property per field
 * and each access forwarded to TSTPPINVOKE. The ownership flag ties these pieces together: the
 * public constructor sets it, swigRelease clears it to hand the record away, and Dispose or the
 * finalizer deletes the record only while it is still set. After disposal the handle is zero, so a
 * repeated Dispose does nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_CreditTraderApi {

public class CTORATstpUserField : IDisposable {
  /// <summary>
  /// Binds the wrapper to its native pointer for the duration of each call; Dispose swaps in a zero
  /// handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether disposal deletes the record. It is cleared on release or before deletion, so
  /// the record is deleted at most once through this object.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a pointer from elsewhere; ownership follows cMemoryOwn exactly.
  /// </summary>
  internal CTORATstpUserField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle instead of failing.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpUserField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Saves the pointer before Dispose zeroes it, and clears ownership first so Dispose detaches
  /// without deleting; a non-owning wrapper throws instead.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpUserField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CTORATstpUserField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Guards against two threads disposing the same wrapper; only the first call finds a nonzero
    // handle.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete call, so a throwing delete is not retried by a later
          // Dispose.
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpUserField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string UserID {
    set {
      TSTPPINVOKE.CTORATstpUserField_UserID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpUserField_UserID_get(swigCPtr);
    } 
  }

  public string UserName {
    set {
      TSTPPINVOKE.CTORATstpUserField_UserName_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpUserField_UserName_get(swigCPtr);
    } 
  }

  public char UserType {
    set {
      TSTPPINVOKE.CTORATstpUserField_UserType_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpUserField_UserType_get(swigCPtr);
    } 
  }

  public string DepartmentID {
    set {
      TSTPPINVOKE.CTORATstpUserField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpUserField_DepartmentID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The LoginLimit and CommFlux fields are ints passed through unchanged; this wrapper enforces no
  /// range on them.
  /// </summary>
  public int LoginLimit {
    set {
      TSTPPINVOKE.CTORATstpUserField_LoginLimit_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpUserField_LoginLimit_get(swigCPtr);
    } 
  }

  public char LoginStatus {
    set {
      TSTPPINVOKE.CTORATstpUserField_LoginStatus_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpUserField_LoginStatus_get(swigCPtr);
    } 
  }

  public string OpenDate {
    set {
      TSTPPINVOKE.CTORATstpUserField_OpenDate_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpUserField_OpenDate_get(swigCPtr);
    } 
  }

  public string CloseDate {
    set {
      TSTPPINVOKE.CTORATstpUserField_CloseDate_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpUserField_CloseDate_get(swigCPtr);
    } 
  }

  public int OrderInsertCommFlux {
    set {
      TSTPPINVOKE.CTORATstpUserField_OrderInsertCommFlux_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpUserField_OrderInsertCommFlux_get(swigCPtr);
    } 
  }

  public int OrderActionCommFlux {
    set {
      TSTPPINVOKE.CTORATstpUserField_OrderActionCommFlux_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpUserField_OrderActionCommFlux_get(swigCPtr);
    } 
  }

  public int TradeCommFlux {
    set {
      TSTPPINVOKE.CTORATstpUserField_TradeCommFlux_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpUserField_TradeCommFlux_get(swigCPtr);
    } 
  }

  public int QueryCommFlux {
    set {
      TSTPPINVOKE.CTORATstpUserField_QueryCommFlux_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpUserField_QueryCommFlux_get(swigCPtr);
    } 
  }

  public int OrderCommFlux {
    set {
      TSTPPINVOKE.CTORATstpUserField_OrderCommFlux_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpUserField_OrderCommFlux_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Forwards to the native routine for this record without changing the handle or the ownership
  /// flag.
  /// </summary>
  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpUserField_ZeroMemory(swigCPtr);
  }

  /// <summary>
  /// Allocates and owns a new record, so it is freed on Dispose or finalization.
  /// </summary>
  public CTORATstpUserField() : this(TSTPPINVOKE.new_CTORATstpUserField(), true) {
  }

}

}
