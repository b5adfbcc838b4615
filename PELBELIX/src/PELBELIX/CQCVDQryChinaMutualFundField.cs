/*
 * Exposes a native query record to managed code: the class stores only a HandleRef and an
 * ownership flag, and every property reads or writes the native fields via pelbelixPINVOKE. An
 * owning wrapper deletes the record once, from Dispose or the finalizer, unless swigRelease has
 * first passed the pointer and the duty to delete it to the caller. Afterwards swigCPtr is zero
 * and further disposal does nothing.
 */
namespace PELBELIX {
using System;
using System.Runtime.InteropServices;

public class CQCVDQryChinaMutualFundField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected, so subclasses can read or change whether the record is deleted.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts cPtr as is; with cMemoryOwn false this wrapper never deletes it.
  /// </summary>
  internal CQCVDQryChinaMutualFundField(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null wrappers become zero handles rather than causing a NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDQryChinaMutualFundField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDQryChinaMutualFundField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // Saved first because Dispose zeroes swigCPtr.
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDQryChinaMutualFundField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serialises disposal so concurrent calls cannot both pass the ownership check.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryChinaMutualFundField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BegDate {
    set {
      pelbelixPINVOKE.CQCVDQryChinaMutualFundField_BegDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryChinaMutualFundField_BegDate_get(swigCPtr);
    } 
  }

  public string EndDate {
    set {
      pelbelixPINVOKE.CQCVDQryChinaMutualFundField_EndDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryChinaMutualFundField_EndDate_get(swigCPtr);
    } 
  }

  public string FundID {
    set {
      pelbelixPINVOKE.CQCVDQryChinaMutualFundField_FundID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryChinaMutualFundField_FundID_get(swigCPtr);
    } 
  }

  public char OrderType {
    set {
      pelbelixPINVOKE.CQCVDQryChinaMutualFundField_OrderType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryChinaMutualFundField_OrderType_get(swigCPtr);
    } 
  }

  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDQryChinaMutualFundField_PageCount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryChinaMutualFundField_PageCount_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDQryChinaMutualFundField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryChinaMutualFundField_PageLocate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a native record and owns it.
  /// </summary>
  public CQCVDQryChinaMutualFundField() : this(pelbelixPINVOKE.new_CQCVDQryChinaMutualFundField(), true) {
  }

}

}
