/*
 * Exposes a native per-minute index bar record to .NET code, with trading day, time, index ID,
 * open/close/high/low points, per-bar and cumulative volume and amount, and paging fields. Each
 * property reads or writes the native field through pelbelixPINVOKE on every access, so values are
 * never cached in the wrapper. The ownership flag decides whether Dispose or the finalizer deletes
 * the native record, and swigRelease can move that responsibility to a caller. Once disposed, the
 * wrapper holds a zero handle.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDConceptionIndexMinKDataField : IDisposable {
  /// <summary>
  /// Native pointer held in a HandleRef, which keeps this wrapper alive until each interop call
  /// using it returns.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Marks whether this wrapper is the one that must free the native record; a wrapper made over a
  /// borrowed pointer keeps it false and never deletes.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn chooses the cleanup path: true means this wrapper deletes the record on disposal,
  /// false means it only forgets the pointer.
  /// </summary>
  internal CQCVDConceptionIndexMinKDataField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDConceptionIndexMinKDataField obj) {
    // Returning a zero handle for null lets a missing wrapper reach native code as a null pointer
    // instead of throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDConceptionIndexMinKDataField obj) {
    if (obj != null) {
      // Only an owning wrapper may give ownership away; otherwise an ApplicationException is
      // thrown and nothing changes.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag before Dispose stops the delete, so the handle returned on the next
      // lines still points at a live record now owned by the caller.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDConceptionIndexMinKDataField() {
    // Finalizer path: it deletes the record only if no Dispose call happened first.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After explicit disposal the finalizer has nothing left to do.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps two disposing threads from both deleting, and the zero-handle check makes
    // every call after the first do nothing.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so even a re-entrant call would not
          // delete twice.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDConceptionIndexMinKDataField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }
  /** 交易日 */
  public string TradingDay {
    // Setting a property writes the native field at once; nothing is stored in this object.
    set {
      pelbelixPINVOKE.CQCVDConceptionIndexMinKDataField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDConceptionIndexMinKDataField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  /** 时间 */
  public string IndexTime {
    set {
      pelbelixPINVOKE.CQCVDConceptionIndexMinKDataField_IndexTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDConceptionIndexMinKDataField_IndexTime_get(swigCPtr);
      return ret;
    } 
  }

  /** 指数ID */
  public string IndexID {
    set {
      pelbelixPINVOKE.CQCVDConceptionIndexMinKDataField_IndexID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDConceptionIndexMinKDataField_IndexID_get(swigCPtr);
      return ret;
    } 
  }

  /** 当前点位 */
  public double IndexPoint {
    set {
      pelbelixPINVOKE.CQCVDConceptionIndexMinKDataField_IndexPoint_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDConceptionIndexMinKDataField_IndexPoint_get(swigCPtr);
      return ret;
    } 
  }

  /** 开盘价 */
  public double OpenPoint {
    set {
      pelbelixPINVOKE.CQCVDConceptionIndexMinKDataField_OpenPoint_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDConceptionIndexMinKDataField_OpenPoint_get(swigCPtr);
      return ret;
    } 
  }

  /** 收盘价 */
  public double ClosePoint {
    set {
      pelbelixPINVOKE.CQCVDConceptionIndexMinKDataField_ClosePoint_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDConceptionIndexMinKDataField_ClosePoint_get(swigCPtr);
      return ret;
    } 
  }

  /** 最高点 */
  public double HighestPoint {
    set {
      pelbelixPINVOKE.CQCVDConceptionIndexMinKDataField_HighestPoint_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDConceptionIndexMinKDataField_HighestPoint_get(swigCPtr);
      return ret;
    } 
  }

  /** 最低点 */
  public double LowestPoint {
    set {
      pelbelixPINVOKE.CQCVDConceptionIndexMinKDataField_LowestPoint_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDConceptionIndexMinKDataField_LowestPoint_get(swigCPtr);
      return ret;
    } 
  }

  /** 成交量 */
  public double Volume {
    set {
      pelbelixPINVOKE.CQCVDConceptionIndexMinKDataField_Volume_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDConceptionIndexMinKDataField_Volume_get(swigCPtr);
      return ret;
    } 
  }

  /** 成交额 */
  public double Amount {
    set {
      pelbelixPINVOKE.CQCVDConceptionIndexMinKDataField_Amount_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDConceptionIndexMinKDataField_Amount_get(swigCPtr);
      return ret;
    } 
  }

  /** 分页定位值 = PageId * 10000 + 发布顺序 */
  public int PageLocate {
    // By the formula in the comment above, page 2 with publish order 7 would be stored as 20007.
    set {
      pelbelixPINVOKE.CQCVDConceptionIndexMinKDataField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDConceptionIndexMinKDataField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  /** 分页总条数 = 发布总条数 */
  public int PageTotal {
    // Per the comment above, this holds the total count of published rows, not the count of pages.
    set {
      pelbelixPINVOKE.CQCVDConceptionIndexMinKDataField_PageTotal_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDConceptionIndexMinKDataField_PageTotal_get(swigCPtr);
      return ret;
    } 
  }

  /** 累计成交量 */
  public double TotalVolume {
    // Per its comment, TotalVolume is cumulative, unlike Volume, which belongs to one bar.
    set {
      pelbelixPINVOKE.CQCVDConceptionIndexMinKDataField_TotalVolume_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDConceptionIndexMinKDataField_TotalVolume_get(swigCPtr);
      return ret;
    } 
  }

  /** 累计成交额 */
  public double TotalAmount {
    set {
      pelbelixPINVOKE.CQCVDConceptionIndexMinKDataField_TotalAmount_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDConceptionIndexMinKDataField_TotalAmount_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The public constructor allocates a new native record and owns it, so this wrapper's disposal
  /// frees it.
  /// </summary>
  public CQCVDConceptionIndexMinKDataField() : this(pelbelixPINVOKE.new_CQCVDConceptionIndexMinKDataField(), true) {
  }

}

}
