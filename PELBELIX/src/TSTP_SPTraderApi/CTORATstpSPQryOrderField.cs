/*
 * Wraps a native filter record used to query orders, reading and writing each field in unmanaged
 * memory through TSTPPINVOKE. A wrapper either owns its native record and frees it on disposal, or
 * only borrows a pointer supplied elsewhere. The swigCMemOwn flag decides which. Dispose and the
 * finalizer share one release path, and it tolerates being run more than once.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_SPTraderApi {
public class CTORATstpSPQryOrderField : IDisposable {
  /// <summary>
  /// The only link to the native record. Properties pass it straight to the native getters and
  /// setters, with no null check on the managed side.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so derived wrappers can see ownership. It is cleared before the delete call, so a
  /// second pass through Dispose skips the delete.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Used for pointers handed in by other interop code. Passing false here means the native record
  /// outlives or is freed independently of this object.
  /// </summary>
  internal CTORATstpSPQryOrderField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpSPQryOrderField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization. It then
  /// frees owned native memory on the finalizer thread.
  /// </summary>
  ~CTORATstpSPQryOrderField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing flag does not change the work done. Both paths release only the native record,
  /// since the class holds no managed resources to clean up.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSPQryOrderField(swigCPtr);
        }
        // Reset even for non-owned pointers, so this wrapper can no longer reach memory it was
        // merely borrowing.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpSPQryOrderField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPQryOrderField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpSPQryOrderField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPQryOrderField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpSPQryOrderField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPQryOrderField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpSPQryOrderField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPQryOrderField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpSPQryOrderField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPQryOrderField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public string OrderSysID {
    set {
      TSTPPINVOKE.CTORATstpSPQryOrderField_OrderSysID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPQryOrderField_OrderSysID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// InsertTimeStart and InsertTimeEnd are passed through as plain strings. Nothing here checks
  /// their format or that the start comes before the end.
  /// </summary>
  public string InsertTimeStart {
    set {
      TSTPPINVOKE.CTORATstpSPQryOrderField_InsertTimeStart_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPQryOrderField_InsertTimeStart_get(swigCPtr);
      return ret;
    } 
  }

  public string InsertTimeEnd {
    set {
      TSTPPINVOKE.CTORATstpSPQryOrderField_InsertTimeEnd_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPQryOrderField_InsertTimeEnd_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpSPQryOrderField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPQryOrderField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public string BInfo {
    set {
      TSTPPINVOKE.CTORATstpSPQryOrderField_BInfo_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPQryOrderField_BInfo_get(swigCPtr);
      return ret;
    } 
  }

  public string SInfo {
    set {
      TSTPPINVOKE.CTORATstpSPQryOrderField_SInfo_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPQryOrderField_SInfo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Integer value stored directly in the native record. No range is checked here, so any int,
  /// including negatives, reaches native code.
  /// </summary>
  public int IInfo {
    set {
      TSTPPINVOKE.CTORATstpSPQryOrderField_IInfo_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPQryOrderField_IInfo_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeCombID {
    set {
      TSTPPINVOKE.CTORATstpSPQryOrderField_ExchangeCombID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPQryOrderField_ExchangeCombID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates and owns a new native record. Dispose it when done so the memory is freed without
  /// waiting for the finalizer.
  /// </summary>
  public CTORATstpSPQryOrderField() : this(TSTPPINVOKE.new_CTORATstpSPQryOrderField(), true) {
  }

}

}
