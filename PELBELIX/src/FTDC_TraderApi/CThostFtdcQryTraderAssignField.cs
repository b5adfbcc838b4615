/*
 * Wraps a native query record holding one trader ID string. It pairs a handle to the unmanaged
 * record with a flag for whether this wrapper must free it. Disposal deletes the record when it is
 * owned and zeroes the handle. A second Dispose finds the zero handle and does nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

public class CThostFtdcQryTraderAssignField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQryTraderAssignField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryTraderAssignField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Turns an owning wrapper into an empty one and returns its handle. The flag is cleared first,
  /// so the Dispose call does not delete the memory being handed over.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcQryTraderAssignField obj) {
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

  ~CThostFtdcQryTraderAssignField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcQryTraderAssignField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string TraderID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryTraderAssignField_TraderID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcQryTraderAssignField_TraderID_get(swigCPtr);
    } 
  }

  public CThostFtdcQryTraderAssignField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryTraderAssignField(), true) {
  }

}

}
