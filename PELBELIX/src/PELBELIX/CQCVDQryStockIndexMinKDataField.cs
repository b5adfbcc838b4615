/*
 * Wraps a native query object with nine fields: two char codes (ExchangeID, OrderType), a
 * SecurityID, begin and end date and time strings, and two integers, PageCount and PageLocate.
 * Every get and set goes straight to the native object through the handle, so values never sit in
 * managed memory. The public constructor allocates and owns the object. Dispose, the finalizer or
 * swigRelease end that ownership, and after Dispose or the finalizer all properties run against a
 * zero handle.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDQryStockIndexMinKDataField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Used for pointers that come from native code; passing false leaves deletion to whoever owns
  /// the memory, and Dispose then only zeroes the handle.
  /// </summary>
  internal CQCVDQryStockIndexMinKDataField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryStockIndexMinKDataField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native object to a caller. For an owned wrapper it returns the handle, clears
  /// ownership and disposes, so the object is not deleted. A non-owned wrapper throws, and null
  /// gives a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDQryStockIndexMinKDataField obj) {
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

  ~CQCVDQryStockIndexMinKDataField() {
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
          pelbelixPINVOKE.delete_CQCVDQryStockIndexMinKDataField(swigCPtr);
        }
        // Example: for a wrapper made with cMemoryOwn false, Dispose skips the delete above and
        // only reaches this line.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDQryStockIndexMinKDataField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDQryStockIndexMinKDataField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDQryStockIndexMinKDataField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryStockIndexMinKDataField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public string BeginDate {
    set {
      pelbelixPINVOKE.CQCVDQryStockIndexMinKDataField_BeginDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryStockIndexMinKDataField_BeginDate_get(swigCPtr);
      return ret;
    } 
  }

  public string EndDate {
    set {
      pelbelixPINVOKE.CQCVDQryStockIndexMinKDataField_EndDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryStockIndexMinKDataField_EndDate_get(swigCPtr);
      return ret;
    } 
  }

  public string BeginTime {
    set {
      pelbelixPINVOKE.CQCVDQryStockIndexMinKDataField_BeginTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryStockIndexMinKDataField_BeginTime_get(swigCPtr);
      return ret;
    } 
  }

  public string EndTime {
    set {
      pelbelixPINVOKE.CQCVDQryStockIndexMinKDataField_EndTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryStockIndexMinKDataField_EndTime_get(swigCPtr);
      return ret;
    } 
  }

  public char OrderType {
    set {
      pelbelixPINVOKE.CQCVDQryStockIndexMinKDataField_OrderType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDQryStockIndexMinKDataField_OrderType_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// PageCount and PageLocate are plain integers here; no range check is made before the value is
  /// written.
  /// </summary>
  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDQryStockIndexMinKDataField_PageCount_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDQryStockIndexMinKDataField_PageCount_get(swigCPtr);
      return ret;
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDQryStockIndexMinKDataField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDQryStockIndexMinKDataField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  public CQCVDQryStockIndexMinKDataField() : this(pelbelixPINVOKE.new_CQCVDQryStockIndexMinKDataField(), true) {
  }

}

}
