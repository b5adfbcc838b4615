/*
 * Managed proxy for a native query record; its properties have no backing fields and instead
 * forward each read or write to pelbelixPINVOKE along with swigCPtr. Construction either allocates
 * an owned record or adopts a pointer with stated ownership. The wrapper's lifetime ends in
 * Dispose(bool), reached from Dispose, the finalizer or swigRelease, which deletes an owned record
 * once and zeroes the pointer.
 */
namespace PELBELIX {
using System;
using System.Runtime.InteropServices;

public class CQCVDQryChinaHedgeFundField : IDisposable {
  /// <summary>
  /// Zero once disposed or released; property accessors still pass it through after that.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDQryChinaHedgeFundField(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Converts a possibly null wrapper into a handle; null yields IntPtr.Zero.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDQryChinaHedgeFundField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDQryChinaHedgeFundField obj) {
    if (obj != null) {
      // Only an owner may transfer the record; otherwise ApplicationException is thrown before
      // anything changes.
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
  /// Finalizer path: deletes an owned record if Dispose was never called.
  /// </summary>
  ~CQCVDQryChinaHedgeFundField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared first, so no later path can issue a second delete.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryChinaHedgeFundField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BegDate {
    set {
      pelbelixPINVOKE.CQCVDQryChinaHedgeFundField_BegDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryChinaHedgeFundField_BegDate_get(swigCPtr);
    } 
  }

  public string EndDate {
    set {
      pelbelixPINVOKE.CQCVDQryChinaHedgeFundField_EndDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryChinaHedgeFundField_EndDate_get(swigCPtr);
    } 
  }

  public string FundID {
    set {
      pelbelixPINVOKE.CQCVDQryChinaHedgeFundField_FundID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryChinaHedgeFundField_FundID_get(swigCPtr);
    } 
  }

  public char OrderType {
    set {
      pelbelixPINVOKE.CQCVDQryChinaHedgeFundField_OrderType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryChinaHedgeFundField_OrderType_get(swigCPtr);
    } 
  }

  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDQryChinaHedgeFundField_PageCount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryChinaHedgeFundField_PageCount_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDQryChinaHedgeFundField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryChinaHedgeFundField_PageLocate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Wraps a newly allocated native record with ownership set.
  /// </summary>
  public CQCVDQryChinaHedgeFundField() : this(pelbelixPINVOKE.new_CQCVDQryChinaHedgeFundField(), true) {
  }

}

}
