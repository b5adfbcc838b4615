/*
 * Wraps a native query record carrying an index identifier, begin and end date and time strings,
 * an order-type character and two paging integers. The managed object holds only a handle. Every
 * property crosses into pelbelixPINVOKE on each access, so reading a field twice makes two native
 * calls and no copy is kept here. The ownership flag set at construction decides whether Dispose
 * and the finalizer free the native record or just forget it.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDQryIndustryIndexMinKDataField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native record; false for a record borrowed from
  /// elsewhere, which Dispose leaves alone.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDQryIndustryIndexMinKDataField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lends the handle for a native call without changing ownership; a null wrapper maps to a zero
  /// handle.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDQryIndustryIndexMinKDataField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDQryIndustryIndexMinKDataField obj) {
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

  ~CQCVDQryIndustryIndexMinKDataField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the instance keeps two concurrent Dispose calls from both seeing a live owned
    // handle and deleting the record twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryIndustryIndexMinKDataField(swigCPtr);
        }
        // The handle is zeroed whether or not it was owned, so a second Dispose finds IntPtr.Zero
        // and does nothing.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string IndexID {
    set {
      pelbelixPINVOKE.CQCVDQryIndustryIndexMinKDataField_IndexID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryIndustryIndexMinKDataField_IndexID_get(swigCPtr);
      return ret;
    } 
  }

  public string BeginDate {
    set {
      pelbelixPINVOKE.CQCVDQryIndustryIndexMinKDataField_BeginDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryIndustryIndexMinKDataField_BeginDate_get(swigCPtr);
      return ret;
    } 
  }

  public string EndDate {
    set {
      pelbelixPINVOKE.CQCVDQryIndustryIndexMinKDataField_EndDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryIndustryIndexMinKDataField_EndDate_get(swigCPtr);
      return ret;
    } 
  }

  public string BeginTime {
    set {
      pelbelixPINVOKE.CQCVDQryIndustryIndexMinKDataField_BeginTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryIndustryIndexMinKDataField_BeginTime_get(swigCPtr);
      return ret;
    } 
  }

  public string EndTime {
    set {
      pelbelixPINVOKE.CQCVDQryIndustryIndexMinKDataField_EndTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryIndustryIndexMinKDataField_EndTime_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// This is a single char, unlike the string fields, and its value is not checked on this side.
  /// </summary>
  public char OrderType {
    set {
      pelbelixPINVOKE.CQCVDQryIndustryIndexMinKDataField_OrderType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDQryIndustryIndexMinKDataField_OrderType_get(swigCPtr);
      return ret;
    } 
  }

  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDQryIndustryIndexMinKDataField_PageCount_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDQryIndustryIndexMinKDataField_PageCount_get(swigCPtr);
      return ret;
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDQryIndustryIndexMinKDataField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDQryIndustryIndexMinKDataField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  public CQCVDQryIndustryIndexMinKDataField() : this(pelbelixPINVOKE.new_CQCVDQryIndustryIndexMinKDataField(), true) {
  }

}

}
