/*
 * Wraps a native query record reached through a HandleRef; its fields live in native memory and
 * are read and written through TSTPPINVOKE calls. The public constructor allocates and owns the
 * record, while the internal one adopts a pointer and owns it only when told to. Dispose, the
 * finalizer and swigRelease share swigCMemOwn and swigCPtr, so the native delete runs at most once
 * and the handle is zeroed afterwards.
 */
namespace TSTP_TraderAPI {

using System;
using System.Runtime.InteropServices;

public class CTORATstpQryCondOrderActionField : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable until each native call that receives the pointer
  /// returns.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native record; cleared before the delete or on
  /// release.
  /// </summary>
  protected bool swigCMemOwn;
  
  internal CTORATstpQryCondOrderActionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpQryCondOrderActionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership to the caller: clearing the flag first makes the Dispose below zero the
  /// handle without deleting the record. Null gives a zero handle; a non-owning wrapper throws.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpQryCondOrderActionField obj) {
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

  ~CTORATstpQryCondOrderActionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serialises Dispose calls on this instance so two of them cannot both reach the delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpQryCondOrderActionField(swigCPtr);
        }
        // Zeroed even when not owned, so later Dispose calls find nothing to do.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpQryCondOrderActionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpQryCondOrderActionField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpQryCondOrderActionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpQryCondOrderActionField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpQryCondOrderActionField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpQryCondOrderActionField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpQryCondOrderActionField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpQryCondOrderActionField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public int CondOrderID {
    set {
      TSTPPINVOKE.CTORATstpQryCondOrderActionField_CondOrderID_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpQryCondOrderActionField_CondOrderID_get(swigCPtr);
      return ret;
    } 
  }

  public int CancelCondOrderID {
    set {
      TSTPPINVOKE.CTORATstpQryCondOrderActionField_CancelCondOrderID_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpQryCondOrderActionField_CancelCondOrderID_get(swigCPtr);
      return ret;
    } 
  }

  public string SInfo {
    set {
      TSTPPINVOKE.CTORATstpQryCondOrderActionField_SInfo_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpQryCondOrderActionField_SInfo_get(swigCPtr);
      return ret;
    } 
  }

  public int IInfo {
    set {
      TSTPPINVOKE.CTORATstpQryCondOrderActionField_IInfo_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpQryCondOrderActionField_IInfo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Passes true, so the record allocated here is deleted by this wrapper.
  /// </summary>
  public CTORATstpQryCondOrderActionField() : this(TSTPPINVOKE.new_CTORATstpQryCondOrderActionField(), true) {
  }

}

}
