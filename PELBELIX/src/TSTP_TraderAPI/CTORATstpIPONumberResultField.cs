/*
 * Exposes a native record as a managed object: each property reads or writes one field of that
 * record through a TSTPPINVOKE call on the pointer in swigCPtr, and nothing is cached on the
 * managed side. swigCMemOwn decides whether this wrapper deletes the record. Dispose, the
 * finalizer and swigRelease each clear that flag before or instead of deleting, so the record is
 * deleted at most once.
 */
namespace TSTP_TraderAPI {

using System;
using System.Runtime.InteropServices;

public class CTORATstpIPONumberResultField : IDisposable {
  /// <summary>
  /// Pointer to the native record. HandleRef ties it to this object so the wrapper cannot be
  /// finalized while a native call that uses the pointer is still running. It becomes a zero handle
  /// after disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native record. It is false when the record is
  /// owned elsewhere or ownership has been handed off.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer. With cMemoryOwn false, Dispose later drops the handle without
  /// deleting the record.
  /// </summary>
  internal CTORATstpIPONumberResultField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpIPONumberResultField obj) {
    // A null wrapper maps to a zero handle, so the native side receives a null pointer and no
    // NullReferenceException is thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTORATstpIPONumberResultField obj) {
    if (obj != null) {
      // Only an owning wrapper can hand ownership on, so two holders never both believe they must
      // delete the record.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // The flag is cleared first, so the Dispose below zeroes the handle without deleting the
      // record, which the caller now owns through the returned pointer.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CTORATstpIPONumberResultField() {
    // This runs only if Dispose was never called, and frees the record if this wrapper still owns
    // it.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native record has been dealt with, so the finalizer would have nothing left to do.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock makes a Dispose that races with another Dispose or with the finalizer perform the
    // delete only once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpIPONumberResultField(swigCPtr);
        }
        // The handle is zeroed whether or not the record was owned, so later Dispose calls skip
        // all work.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string SecurityID {
    set {
      // Each set writes straight into the native record, so there is no managed copy to keep in
      // sync.
      TSTPPINVOKE.CTORATstpIPONumberResultField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpIPONumberResultField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpIPONumberResultField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpIPONumberResultField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpIPONumberResultField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpIPONumberResultField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpIPONumberResultField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpIPONumberResultField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string Day {
    set {
      TSTPPINVOKE.CTORATstpIPONumberResultField_Day_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpIPONumberResultField_Day_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityName {
    set {
      TSTPPINVOKE.CTORATstpIPONumberResultField_SecurityName_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpIPONumberResultField_SecurityName_get(swigCPtr);
      return ret;
    } 
  }

  public char SecurityType {
    set {
      TSTPPINVOKE.CTORATstpIPONumberResultField_SecurityType_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpIPONumberResultField_SecurityType_get(swigCPtr);
      return ret;
    } 
  }

  public string BeginNumberID {
    set {
      TSTPPINVOKE.CTORATstpIPONumberResultField_BeginNumberID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpIPONumberResultField_BeginNumberID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Volume is an int, so values above 2,147,483,647 cannot be held.
  /// </summary>
  public int Volume {
    set {
      TSTPPINVOKE.CTORATstpIPONumberResultField_Volume_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpIPONumberResultField_Volume_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpIPONumberResultField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpIPONumberResultField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and marks it owned (true), so Dispose or the finalizer deletes
  /// it.
  /// </summary>
  public CTORATstpIPONumberResultField() : this(TSTPPINVOKE.new_CTORATstpIPONumberResultField(), true) {
  }

}

}
