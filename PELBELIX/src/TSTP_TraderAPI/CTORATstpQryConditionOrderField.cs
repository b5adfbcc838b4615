/*
 * Holds a native query record by pointer only; each property forwards to a TSTPPINVOKE get or set
 * on swigCPtr, so values are never cached here. Ownership decides cleanup: an owning wrapper
 * deletes the record once, through Dispose or its finalizer, while swigRelease hands the pointer
 * away and leaves only a zeroed handle.
 */
namespace TSTP_TraderAPI {

using System;
using System.Runtime.InteropServices;

public class CTORATstpQryConditionOrderField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  
  /// <summary>
  /// Adopts an existing native pointer; with cMemoryOwn false the record is never deleted from
  /// here, only forgotten on Dispose.
  /// </summary>
  internal CTORATstpQryConditionOrderField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Reads the handle without touching ownership; a null wrapper maps to a zero handle instead of
  /// throwing.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpQryConditionOrderField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTORATstpQryConditionOrderField obj) {
    if (obj != null) {
      // Only an owner can give ownership away; otherwise two parties could each believe they must
      // delete the record.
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
  /// Runs only when Dispose was never called, since Dispose suppresses finalization; it deletes an
  /// owned record that would otherwise stay allocated.
  /// </summary>
  ~CTORATstpQryConditionOrderField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization after cleanup avoids a second, empty pass through Dispose from the
    // finalizer.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the flag before the native delete means a repeated Dispose, even one that
        // follows a delete that threw, never deletes twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpQryConditionOrderField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpQryConditionOrderField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpQryConditionOrderField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpQryConditionOrderField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpQryConditionOrderField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpQryConditionOrderField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpQryConditionOrderField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpQryConditionOrderField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpQryConditionOrderField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpQryConditionOrderField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpQryConditionOrderField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public int CondOrderID {
    set {
      TSTPPINVOKE.CTORATstpQryConditionOrderField_CondOrderID_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpQryConditionOrderField_CondOrderID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Each read calls into native code again, so nothing read earlier is kept on the managed side.
  /// </summary>
  public string InsertTimeStart {
    set {
      TSTPPINVOKE.CTORATstpQryConditionOrderField_InsertTimeStart_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpQryConditionOrderField_InsertTimeStart_get(swigCPtr);
      return ret;
    } 
  }

  public string InsertTimeEnd {
    set {
      TSTPPINVOKE.CTORATstpQryConditionOrderField_InsertTimeEnd_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpQryConditionOrderField_InsertTimeEnd_get(swigCPtr);
      return ret;
    } 
  }

  public string SInfo {
    set {
      TSTPPINVOKE.CTORATstpQryConditionOrderField_SInfo_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpQryConditionOrderField_SInfo_get(swigCPtr);
      return ret;
    } 
  }

  public int IInfo {
    set {
      TSTPPINVOKE.CTORATstpQryConditionOrderField_IInfo_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpQryConditionOrderField_IInfo_get(swigCPtr);
      return ret;
    } 
  }

  public CTORATstpQryConditionOrderField() : this(TSTPPINVOKE.new_CTORATstpQryConditionOrderField(), true) {
  }

}

}
