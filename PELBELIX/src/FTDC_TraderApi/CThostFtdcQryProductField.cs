/*
 * Manages a native product query record from managed code. The public constructor allocates it and
 * takes ownership, and the properties read and write its fields through thosttraderapiPINVOKE.
 * Dispose, the finalizer or swigRelease end the wrapper's hold on the record. Three properties are
 * strings and ProductClass is a single char; none keeps a managed copy.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcQryProductField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Stores the pointer with this wrapper as its HandleRef owner; cMemoryOwn says whether this
  /// wrapper frees it.
  /// </summary>
  internal CThostFtdcQryProductField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryProductField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcQryProductField obj) {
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

  ~CThostFtdcQryProductField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Both Dispose() and the finalizer come here; disposing is not read, so the two paths behave
  /// alike.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcQryProductField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string reserve1 {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryProductField_reserve1_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryProductField_reserve1_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// ProductClass moves a single char in both directions rather than a string.
  /// </summary>
  public char ProductClass {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryProductField_ProductClass_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcQryProductField_ProductClass_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryProductField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryProductField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string ProductID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryProductField_ProductID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryProductField_ProductID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Passes true so the allocated record is deleted when this wrapper is disposed.
  /// </summary>
  public CThostFtdcQryProductField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryProductField(), true) {
  }

}

}
