/*
 * Wraps one native industry-index minute-bar record behind a managed object that holds a pointer
 * to it and an ownership flag. Every property forwards straight to a pelbelixPINVOKE getter or
 * setter on that native memory, so the managed object keeps no copy of any value. The public
 * constructor allocates a new native record and owns it, while the internal one adopts an existing
 * pointer with whatever ownership its caller states. Dispose, the finalizer and swigRelease all go
 * through Dispose(bool), which frees the native record only while the flag says this object owns
 * it.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

///<summary>
///*行业指数分钟K线数据字段
///</summary>
public class CQCVDIndustryIndexMinKDataField : IDisposable {
  /// <summary>
  /// Handle to the native record, built with this object as its wrapper so the object stays
  /// reachable during each native call that receives it; it is reset to a zero handle once
  /// disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this object must delete the native record on dispose; false for records borrowed
  /// from elsewhere or already released through swigRelease.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDIndustryIndexMinKDataField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives native calls the raw handle; a null wrapper maps to a zero handle rather than throwing.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDIndustryIndexMinKDataField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native record to the caller. The flag is cleared before Dispose so the
  /// record is not deleted, and the handle is copied first because Dispose then zeroes the field.
  /// It throws if this object does not own the record, and a null argument yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDIndustryIndexMinKDataField obj) {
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
  /// Finalizer path for wrappers that were never disposed; it passes false, though Dispose(bool)
  /// does not branch on that argument.
  /// </summary>
  ~CQCVDIndustryIndexMinKDataField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Dispose has already released the native record, so finalization is skipped.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locks on the instance so a Dispose call and the finalizer cannot both delete the record; a
    // second call finds the zero handle and does nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The flag is cleared before the delete so the same record cannot be deleted twice.
          pelbelixPINVOKE.delete_CQCVDIndustryIndexMinKDataField(swigCPtr);
        }
        // The handle is cleared whether or not this object owned the record, so a borrowed pointer
        // is simply dropped without being deleted.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  ///<summary>
  ///*交易日
  ///</summary>
  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDIndustryIndexMinKDataField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIndustryIndexMinKDataField_TradingDay_get(swigCPtr);
    } 
  }
  
  ///<summary>
  ///*分钟时间
  ///</summary>
  public string IndexTime {
    set {
      pelbelixPINVOKE.CQCVDIndustryIndexMinKDataField_IndexTime_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIndustryIndexMinKDataField_IndexTime_get(swigCPtr);
    } 
  }
  
  ///<summary>
  ///*产品ID
  ///</summary>
  public string IndexID {
    set {
      pelbelixPINVOKE.CQCVDIndustryIndexMinKDataField_IndexID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIndustryIndexMinKDataField_IndexID_get(swigCPtr);
    } 
  }
  
  ///<summary>
  ///*当前点（指数）
  ///</summary>
  public double IndexPoint {
    set {
      pelbelixPINVOKE.CQCVDIndustryIndexMinKDataField_IndexPoint_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIndustryIndexMinKDataField_IndexPoint_get(swigCPtr);
    } 
  }
  
  ///<summary>
  ///*开（指数）
  ///</summary>
  public double OpenPoint {
    set {
      pelbelixPINVOKE.CQCVDIndustryIndexMinKDataField_OpenPoint_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIndustryIndexMinKDataField_OpenPoint_get(swigCPtr);
    } 
  }
  
  ///<summary>
  ///*收（指数）
  ///</summary>
  public double ClosePoint {
    set {
      pelbelixPINVOKE.CQCVDIndustryIndexMinKDataField_ClosePoint_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIndustryIndexMinKDataField_ClosePoint_get(swigCPtr);
    } 
  }
  
  ///<summary>
  ///*时间段内的最高值（指数）
  ///</summary>
  public double HighestPoint {
    set {
      pelbelixPINVOKE.CQCVDIndustryIndexMinKDataField_HighestPoint_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIndustryIndexMinKDataField_HighestPoint_get(swigCPtr);
    } 
  }
  
  ///<summary>
  ///*时间段内的最低值（指数）
  ///</summary>
  public double LowestPoint {
    set {
      pelbelixPINVOKE.CQCVDIndustryIndexMinKDataField_LowestPoint_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIndustryIndexMinKDataField_LowestPoint_get(swigCPtr);
    } 
  }
  
  ///<summary>
  ///*成交量
  ///</summary>
  public double Volume {
    set {
      pelbelixPINVOKE.CQCVDIndustryIndexMinKDataField_Volume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIndustryIndexMinKDataField_Volume_get(swigCPtr);
    } 
  }
  
  ///<summary>
  ///*成交额
  ///</summary>
  public double Amount {
    set {
      pelbelixPINVOKE.CQCVDIndustryIndexMinKDataField_Amount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIndustryIndexMinKDataField_Amount_get(swigCPtr);
    } 
  }
  
  ///<summary>
  ///*当前页码
  ///</summary>
  public int PageLocate {
    // Page values are written to native memory exactly as given; no range check is made here.
    set {
      pelbelixPINVOKE.CQCVDIndustryIndexMinKDataField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIndustryIndexMinKDataField_PageLocate_get(swigCPtr);
    } 
  }
  
  ///<summary>
  ///*总页码
  ///</summary>
  public int PageTotal {
    set {
      pelbelixPINVOKE.CQCVDIndustryIndexMinKDataField_PageTotal_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIndustryIndexMinKDataField_PageTotal_get(swigCPtr);
    } 
  }
  
  ///<summary>
  ///*全天成交量
  ///</summary>
  public double TotalVolume {
    set {
      pelbelixPINVOKE.CQCVDIndustryIndexMinKDataField_TotalVolume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIndustryIndexMinKDataField_TotalVolume_get(swigCPtr);
    } 
  }
  
  ///<summary>
  ///*全天成交额
  ///</summary>
  public double TotalAmount {
    set {
      pelbelixPINVOKE.CQCVDIndustryIndexMinKDataField_TotalAmount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIndustryIndexMinKDataField_TotalAmount_get(swigCPtr);
    } 
  }
  
  /// <summary>
  /// Allocates a fresh native record through pelbelixPINVOKE and takes ownership of it, so
  /// disposing this object frees that record.
  /// </summary>
  public CQCVDIndustryIndexMinKDataField() : this(pelbelixPINVOKE.new_CQCVDIndustryIndexMinKDataField(), true) {
  }
  
}

}
