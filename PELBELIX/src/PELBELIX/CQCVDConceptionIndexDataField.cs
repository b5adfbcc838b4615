/*
 * Exposes a native index-quote record to .NET code. Every property getter and setter calls
 * straight into pelbelixPINVOKE with the stored handle, so no field values are kept on the managed
 * side. A wrapper either owns its native record (public constructor) or only views one held
 * elsewhere (internal constructor with cMemoryOwn false). Dispose, the finalizer and swigRelease
 * share the handle and the ownership flag, and the native record is deleted only by a wrapper that
 * still owns it.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDConceptionIndexDataField : IDisposable {
  /// <summary>
  /// HandleRef pairs the native pointer with this wrapper, so the wrapper stays reachable for the
  /// length of each interop call; it is reset to a zero handle after disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native record; it is cleared before deletion or
  /// hand-off, so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDConceptionIndexDataField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDConceptionIndexDataField obj) {
    // A null wrapper becomes a zero handle, so interop callers can pass null without a
    // NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDConceptionIndexDataField obj) {
    if (obj != null) {
      // Ownership can only be handed on by a wrapper that has it; releasing a view of someone
      // else's record throws.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // The flag is cleared before Dispose, so Dispose only forgets the pointer and does not
      // delete it; the caller gets the original handle and now owns the record.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDConceptionIndexDataField() {
    // Runs only when Dispose was never called, and it still deletes an owned record.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The record is already freed, so the finalizer pass is skipped.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock and the zero-handle check make repeated or concurrent disposal harmless, because a
    // second call finds a zero handle and returns.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDConceptionIndexDataField(swigCPtr);
        }
        // A non-owning wrapper reaches this line too, so it drops its pointer without deleting the
        // record.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }
  /** 当前点位 */
  public double IndexPoint {
    set {
      // Writes go straight into the native record, and a later get reads the native value back.
      pelbelixPINVOKE.CQCVDConceptionIndexDataField_IndexPoint_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDConceptionIndexDataField_IndexPoint_get(swigCPtr);
      return ret;
    } 
  }

  /** 昨收盘 */
  public double PreClosePoint {
    set {
      pelbelixPINVOKE.CQCVDConceptionIndexDataField_PreClosePoint_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDConceptionIndexDataField_PreClosePoint_get(swigCPtr);
      return ret;
    } 
  }

  /** 开盘价 */
  public double OpenPoint {
    set {
      pelbelixPINVOKE.CQCVDConceptionIndexDataField_OpenPoint_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDConceptionIndexDataField_OpenPoint_get(swigCPtr);
      return ret;
    } 
  }

  /** 收盘价 */
  public double ClosePoint {
    set {
      pelbelixPINVOKE.CQCVDConceptionIndexDataField_ClosePoint_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDConceptionIndexDataField_ClosePoint_get(swigCPtr);
      return ret;
    } 
  }

  /** 最高点 */
  public double HighestPoint {
    set {
      pelbelixPINVOKE.CQCVDConceptionIndexDataField_HighestPoint_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDConceptionIndexDataField_HighestPoint_get(swigCPtr);
      return ret;
    } 
  }

  /** 最低点 */
  public double LowestPoint {
    set {
      pelbelixPINVOKE.CQCVDConceptionIndexDataField_LowestPoint_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDConceptionIndexDataField_LowestPoint_get(swigCPtr);
      return ret;
    } 
  }

  /** 交易日 */
  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDConceptionIndexDataField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDConceptionIndexDataField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  /** 更新时间 */
  public string UpdateTime {
    set {
      pelbelixPINVOKE.CQCVDConceptionIndexDataField_UpdateTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDConceptionIndexDataField_UpdateTime_get(swigCPtr);
      return ret;
    } 
  }

  /** 毫秒数 */
  public int UpdateMillisec {
    set {
      pelbelixPINVOKE.CQCVDConceptionIndexDataField_UpdateMillisec_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDConceptionIndexDataField_UpdateMillisec_get(swigCPtr);
      return ret;
    } 
  }

  /** 指数ID */
  public string IndexID {
    set {
      pelbelixPINVOKE.CQCVDConceptionIndexDataField_IndexID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDConceptionIndexDataField_IndexID_get(swigCPtr);
      return ret;
    } 
  }

  /** 分页定位值 = PageId * 10000 + 发布顺序 */
  public int PageLocate {
    // Per the comment above, page 3 with publish order 25 would give 3 * 10000 + 25 = 30025.
    set {
      pelbelixPINVOKE.CQCVDConceptionIndexDataField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDConceptionIndexDataField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  /** 成交量 */
  public double Volume {
    set {
      pelbelixPINVOKE.CQCVDConceptionIndexDataField_Volume_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDConceptionIndexDataField_Volume_get(swigCPtr);
      return ret;
    } 
  }

  /** 成交额 */
  public double Turnover {
    set {
      pelbelixPINVOKE.CQCVDConceptionIndexDataField_Turnover_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDConceptionIndexDataField_Turnover_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and owns it, so disposing or finalizing this wrapper deletes
  /// it.
  /// </summary>
  public CQCVDConceptionIndexDataField() : this(pelbelixPINVOKE.new_CQCVDConceptionIndexDataField(), true) {
  }

}

}
