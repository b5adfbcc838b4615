/*
 * Wraps a native product-group query record with three string fields, each property calling its
 * own thosttraderapiPINVOKE accessor on swigCPtr. The public constructor allocates and owns the
 * record. Dispose, under a lock, deletes it at most once and zeroes the handle. swigRelease
 * instead transfers the still-live pointer to the caller.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcQryProductGroupField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQryProductGroupField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryProductGroupField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws ApplicationException for an unowned wrapper, so a borrowed pointer cannot be handed on
  /// as if owned.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcQryProductGroupField obj) {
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

  ~CThostFtdcQryProductGroupField() {
    Dispose(false);
  }

  /// <summary>
  /// GC.SuppressFinalize follows the release so the finalizer does not queue a second, empty pass.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcQryProductGroupField(swigCPtr);
        }
        // The handle is zeroed whether or not a delete happened, which makes later Dispose calls
        // no-ops.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string reserve1 {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryProductGroupField_reserve1_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryProductGroupField_reserve1_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryProductGroupField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryProductGroupField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string ProductID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryProductGroupField_ProductID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryProductGroupField_ProductID_get(swigCPtr);
      return ret;
    } 
  }

  public CThostFtdcQryProductGroupField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryProductGroupField(), true) {
  }

}

}
