/*
 * Wraps a native query record whose three string fields (product, combined product and product
 * group IDs) live only in native memory. They are read or written through thosttraderapiPINVOKE on
 * every access. The public constructor allocates a record this wrapper owns. The internal one
 * adopts a pointer and is told whether to free it. Disposal deletes an owned record once and then
 * zeroes the handle.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcQryRCAMSCombProductInfoField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn false means the native record belongs to someone else and is left alone on
  /// disposal. The pointer is not checked for zero here.
  /// </summary>
  internal CThostFtdcQryRCAMSCombProductInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryRCAMSCombProductInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcQryRCAMSCombProductInfoField obj) {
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
  /// Cleanup for wrappers that are never disposed explicitly. It reaches the same cleanup path with
  /// disposing set to false.
  /// </summary>
  ~CThostFtdcQryRCAMSCombProductInfoField() {
    Dispose(false);
  }

  /// <summary>
  /// Suppressing finalization after the explicit cleanup avoids a second, empty pass from the
  /// finalizer.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcQryRCAMSCombProductInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string ProductID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryRCAMSCombProductInfoField_ProductID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryRCAMSCombProductInfoField_ProductID_get(swigCPtr);
      return ret;
    } 
  }

  public string CombProductID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryRCAMSCombProductInfoField_CombProductID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryRCAMSCombProductInfoField_CombProductID_get(swigCPtr);
      return ret;
    } 
  }

  public string ProductGroupID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQryRCAMSCombProductInfoField_ProductGroupID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQryRCAMSCombProductInfoField_ProductGroupID_get(swigCPtr);
      return ret;
    } 
  }

  public CThostFtdcQryRCAMSCombProductInfoField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryRCAMSCombProductInfoField(), true) {
  }

}

}
