/*
 * Wraps a native query record whose only field is a broker ID, using a handle and an ownership
 * flag. The record is deleted on disposal only when the wrapper owns it.
 */
namespace FTDC_MdApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcQryAddrAppIDRelationField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQryAddrAppIDRelationField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle rather than throwing.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcQryAddrAppIDRelationField obj) {
    return (obj == null) ? new HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership out: the flag is cleared before Dispose so the record survives while the
  /// wrapper is zeroed.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcQryAddrAppIDRelationField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, System.IntPtr.Zero);
    }
  }

  ~CThostFtdcQryAddrAppIDRelationField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// A second call finds a zero handle and does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcQryAddrAppIDRelationField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Every get is a new native call; nothing is cached in managed memory.
  /// </summary>
  public string BrokerID {
    set {
      thostmdapiPINVOKE.CThostFtdcQryAddrAppIDRelationField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcQryAddrAppIDRelationField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public CThostFtdcQryAddrAppIDRelationField() : this(thostmdapiPINVOKE.new_CThostFtdcQryAddrAppIDRelationField(), true) {
  }

}

}
