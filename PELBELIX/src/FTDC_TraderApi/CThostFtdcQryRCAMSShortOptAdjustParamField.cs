/*
 * Wraps a native query record whose only field, CombProductID, is read and written through
 * thosttraderapiPINVOKE with no managed copy. The ownership set at construction decides whether
 * the cleanup path deletes the record. swigRelease moves that ownership out, after which this
 * wrapper holds a zero handle.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcQryRCAMSShortOptAdjustParamField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQryRCAMSShortOptAdjustParamField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives native calls the current pointer, or a zero handle for a null wrapper, without touching
  /// ownership.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcQryRCAMSShortOptAdjustParamField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcQryRCAMSShortOptAdjustParamField obj) {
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

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~CThostFtdcQryRCAMSShortOptAdjustParamField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          // Reached only when the handle is non-zero and this wrapper owns it.
          thosttraderapiPINVOKE.delete_CThostFtdcQryRCAMSShortOptAdjustParamField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string CombProductID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryRCAMSShortOptAdjustParamField_CombProductID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryRCAMSShortOptAdjustParamField_CombProductID_get(swigCPtr);
      return ret;
    } 
  }

  public CThostFtdcQryRCAMSShortOptAdjustParamField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryRCAMSShortOptAdjustParamField(), true) {
  }

}

}
