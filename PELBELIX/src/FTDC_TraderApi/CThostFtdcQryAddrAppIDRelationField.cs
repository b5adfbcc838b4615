/*
 * Wraps a native query record holding one string field, BrokerID, reached through
 * thosttraderapiPINVOKE accessors with swigCPtr. The public constructor allocates and owns the
 * record; Dispose or the finalizer deletes it once, and swigRelease transfers it without deleting.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcQryAddrAppIDRelationField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQryAddrAppIDRelationField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryAddrAppIDRelationField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws ApplicationException when the wrapper does not own the record; otherwise it clears
  /// ownership so Dispose just zeroes swigCPtr, then returns the old handle.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcQryAddrAppIDRelationField obj) {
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

  ~CThostFtdcQryAddrAppIDRelationField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle makes this a no-op, so Dispose can be called many times.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcQryAddrAppIDRelationField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryAddrAppIDRelationField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryAddrAppIDRelationField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Takes ownership of the record it allocates.
  /// </summary>
  public CThostFtdcQryAddrAppIDRelationField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryAddrAppIDRelationField(), true) {
  }

}

}
