/*
 * Gives managed code typed access to a native record that pelbelixPINVOKE allocates and frees.
 * ExchangeID, SecurityID, OrderType, PageCount and PageLocate each forward their get and set
 * straight to a native accessor using the stored handle. Lifetime follows the dispose pattern:
 * Dispose or the finalizer deletes the native record once if this wrapper owns it. swigRelease can
 * instead hand that ownership to a caller.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDQryChinaMutualFundTrackingIndexField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDQryChinaMutualFundTrackingIndexField(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryChinaMutualFundTrackingIndexField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDQryChinaMutualFundTrackingIndexField obj) {
    if (obj != null) {
      // Releasing a borrowed pointer is refused, since this wrapper never had the right to free it
      // and so cannot pass that right on.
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

  ~CQCVDQryChinaMutualFundTrackingIndexField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Once Dispose has run, finalizer cleanup would be redundant, so it is skipped.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the instance serialises an explicit Dispose against the finalizer thread or
    // another caller, so the native delete runs at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryChinaMutualFundTrackingIndexField(swigCPtr);
        }
        // The handle is zeroed even when the record is not owned, which makes any later Dispose a
        // no-op.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDQryChinaMutualFundTrackingIndexField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDQryChinaMutualFundTrackingIndexField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDQryChinaMutualFundTrackingIndexField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryChinaMutualFundTrackingIndexField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public char OrderType {
    set {
      pelbelixPINVOKE.CQCVDQryChinaMutualFundTrackingIndexField_OrderType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDQryChinaMutualFundTrackingIndexField_OrderType_get(swigCPtr);
      return ret;
    } 
  }

  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDQryChinaMutualFundTrackingIndexField_PageCount_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDQryChinaMutualFundTrackingIndexField_PageCount_get(swigCPtr);
      return ret;
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDQryChinaMutualFundTrackingIndexField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDQryChinaMutualFundTrackingIndexField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  public CQCVDQryChinaMutualFundTrackingIndexField() : this(pelbelixPINVOKE.new_CQCVDQryChinaMutualFundTrackingIndexField(), true) {
  }

}

}
