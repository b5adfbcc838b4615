/*
 * Wraps one native query record whose fields are read and written through pelbelixPINVOKE, each
 * property accessor passing swigCPtr to say which record to use. Records created with the public
 * constructor are owned and deleted once by Dispose or the finalizer; records adopted through the
 * internal constructor are deleted only if the caller said so. swigRelease ends the wrapper's
 * claim by clearing ownership, disposing and returning the old pointer, after which every Dispose
 * path finds a zero handle and does nothing.
 */
namespace PELBELIX {
using System;
using System.Runtime.InteropServices;

public class CQCVDQryChinaMutualFundFloatShareField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the record; every path clears it before a delete or a
  /// transfer.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDQryChinaMutualFundFloatShareField(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryChinaMutualFundFloatShareField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The returned handle carries the duty to delete; the wrapper keeps none.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDQryChinaMutualFundFloatShareField obj) {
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
  /// Reached only when Dispose was not called, and runs the same locked cleanup.
  /// </summary>
  ~CQCVDQryChinaMutualFundFloatShareField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the record was already released, so a second Dispose neither deletes
      // nor throws.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryChinaMutualFundFloatShareField(swigCPtr);
        }
        // Done for owned and borrowed records alike, ending this wrapper's link to native memory.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDQryChinaMutualFundFloatShareField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryChinaMutualFundFloatShareField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDQryChinaMutualFundFloatShareField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryChinaMutualFundFloatShareField_SecurityID_get(swigCPtr);
    } 
  }

  public string BegDate {
    set {
      pelbelixPINVOKE.CQCVDQryChinaMutualFundFloatShareField_BegDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryChinaMutualFundFloatShareField_BegDate_get(swigCPtr);
    } 
  }

  public string EndDate {
    set {
      pelbelixPINVOKE.CQCVDQryChinaMutualFundFloatShareField_EndDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryChinaMutualFundFloatShareField_EndDate_get(swigCPtr);
    } 
  }

  public char OrderType {
    set {
      pelbelixPINVOKE.CQCVDQryChinaMutualFundFloatShareField_OrderType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryChinaMutualFundFloatShareField_OrderType_get(swigCPtr);
    } 
  }

  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDQryChinaMutualFundFloatShareField_PageCount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryChinaMutualFundFloatShareField_PageCount_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDQryChinaMutualFundFloatShareField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryChinaMutualFundFloatShareField_PageLocate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Passes true, so the record allocated here is deleted by this wrapper.
  /// </summary>
  public CQCVDQryChinaMutualFundFloatShareField() : this(pelbelixPINVOKE.new_CQCVDQryChinaMutualFundFloatShareField(), true) {
  }

}

}
