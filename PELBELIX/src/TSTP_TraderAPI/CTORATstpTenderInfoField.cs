/*
 * Wraps a native tender-information record so managed code can read and write its fields. Each
 * instance holds a handle to the native object and a flag saying whether this wrapper must delete
 * it. Construction either allocates a new native record (public constructor) or wraps an existing
 * pointer (internal constructor). Dispose, the finalizer and swigRelease all meet in
 * Dispose(bool), which deletes the native record only while the wrapper still owns it. Every
 * property is a pass-through to a TSTPPINVOKE accessor, so values live only on the native side.
 */
namespace TSTP_TraderAPI {

using System;
using System.Runtime.InteropServices;

public class CTORATstpTenderInfoField : IDisposable {
  /// <summary>
  /// Handle to the native record; HandleRef keeps this wrapper reachable for the duration of each
  /// native call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for deleting the native record; cleared once deletion or
  /// a release has happened.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn false means another owner frees the pointer, so Dispose will only forget it.
  /// </summary>
  internal CTORATstpTenderInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this record to native calls; a null wrapper maps to a zero handle
  /// rather than throwing.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpTenderInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller: the flag is cleared before Dispose, so Dispose zeroes the
  /// handle without deleting, and the caller receives the still-live pointer.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpTenderInfoField obj) {
    if (obj != null) {
      // Releasing a borrowed pointer would give the caller a record someone else may free, so it
      // is refused.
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

  /// <summary>
  /// Runs only if Dispose was never called; it still frees an owned native record.
  /// </summary>
  ~CTORATstpTenderInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking keeps a concurrent Dispose and finalizer from both deleting the same record.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the flag before the delete call means a second pass can never delete twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpTenderInfoField(swigCPtr);
        }
        // The handle is zeroed whether or not it was owned, so a repeat Dispose finds zero and
        // does nothing.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each read crosses into native code and returns a fresh value; nothing is cached in the
  /// wrapper.
  /// </summary>
  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpTenderInfoField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpTenderInfoField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string TenderSecurityID {
    set {
      TSTPPINVOKE.CTORATstpTenderInfoField_TenderSecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpTenderInfoField_TenderSecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public string TendererID {
    set {
      TSTPPINVOKE.CTORATstpTenderInfoField_TendererID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpTenderInfoField_TendererID_get(swigCPtr);
      return ret;
    } 
  }

  public string TendererName {
    set {
      TSTPPINVOKE.CTORATstpTenderInfoField_TendererName_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpTenderInfoField_TendererName_get(swigCPtr);
      return ret;
    } 
  }

  public string UnderlyingSecurityID {
    set {
      TSTPPINVOKE.CTORATstpTenderInfoField_UnderlyingSecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpTenderInfoField_UnderlyingSecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public string UnderlyingSecurityName {
    set {
      TSTPPINVOKE.CTORATstpTenderInfoField_UnderlyingSecurityName_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpTenderInfoField_UnderlyingSecurityName_get(swigCPtr);
      return ret;
    } 
  }

  public char ProductID {
    set {
      TSTPPINVOKE.CTORATstpTenderInfoField_ProductID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpTenderInfoField_ProductID_get(swigCPtr);
      return ret;
    } 
  }

  public char SecurityType {
    set {
      TSTPPINVOKE.CTORATstpTenderInfoField_SecurityType_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpTenderInfoField_SecurityType_get(swigCPtr);
      return ret;
    } 
  }

  public double OfferingPrice {
    set {
      TSTPPINVOKE.CTORATstpTenderInfoField_OfferingPrice_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpTenderInfoField_OfferingPrice_get(swigCPtr);
      return ret;
    } 
  }

  public int MinOrderVol {
    set {
      TSTPPINVOKE.CTORATstpTenderInfoField_MinOrderVol_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpTenderInfoField_MinOrderVol_get(swigCPtr);
      return ret;
    } 
  }

  public int MaxOrderVol {
    set {
      TSTPPINVOKE.CTORATstpTenderInfoField_MaxOrderVol_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpTenderInfoField_MaxOrderVol_get(swigCPtr);
      return ret;
    } 
  }

  public int OrderUnit {
    set {
      TSTPPINVOKE.CTORATstpTenderInfoField_OrderUnit_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpTenderInfoField_OrderUnit_get(swigCPtr);
      return ret;
    } 
  }

  public string BeginDate {
    set {
      TSTPPINVOKE.CTORATstpTenderInfoField_BeginDate_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpTenderInfoField_BeginDate_get(swigCPtr);
      return ret;
    } 
  }

  public string EndDate {
    set {
      TSTPPINVOKE.CTORATstpTenderInfoField_EndDate_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpTenderInfoField_EndDate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record and takes ownership, so disposing this instance frees it.
  /// </summary>
  public CTORATstpTenderInfoField() : this(TSTPPINVOKE.new_CTORATstpTenderInfoField(), true) {
  }

}

}
