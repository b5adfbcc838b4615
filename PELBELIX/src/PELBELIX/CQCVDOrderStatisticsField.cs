/*
 * Wraps an unmanaged record holding a trading day, an investor, a node, an order count and several
 * double figures. Every access goes through pelbelixPINVOKE with swigCPtr, so nothing is cached on
 * the managed side. Ownership and disposal work as in the other wrappers: only an owning wrapper
 * deletes its record, at most once, and swigRelease hands that ownership on.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDOrderStatisticsField : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDOrderStatisticsField(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper gives a zero handle, and ownership is left untouched.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDOrderStatisticsField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws on a non-owning wrapper. Otherwise it clears ownership first, so the Dispose that
  /// follows only forgets the pointer, and returns the handle captured before that.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDOrderStatisticsField obj) {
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
  /// Deletes the record only if Dispose was never called and this wrapper still owns it.
  /// </summary>
  ~CQCVDOrderStatisticsField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Clearing the flag before delete_CQCVDOrderStatisticsField and zeroing the handle afterwards
  /// makes any later Dispose, or a finalizer, a no-op.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDOrderStatisticsField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDOrderStatisticsField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOrderStatisticsField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDOrderStatisticsField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOrderStatisticsField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public int NodeID {
    set {
      pelbelixPINVOKE.CQCVDOrderStatisticsField_NodeID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOrderStatisticsField_NodeID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// OrderNum and TradeRate are stored separately. No rate is computed from the count in this
  /// class.
  /// </summary>
  public int OrderNum {
    set {
      pelbelixPINVOKE.CQCVDOrderStatisticsField_OrderNum_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDOrderStatisticsField_OrderNum_get(swigCPtr);
      return ret;
    } 
  }

  public double TradeRate {
    set {
      pelbelixPINVOKE.CQCVDOrderStatisticsField_TradeRate_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOrderStatisticsField_TradeRate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// SSEkernelStock, SSEkernelDebt, SSErttStock, SSErttDebt, SZSEkernelStock and SZSErttStock are
  /// six independent doubles with no relation among them enforced here.
  /// </summary>
  public double SSEkernelStock {
    set {
      pelbelixPINVOKE.CQCVDOrderStatisticsField_SSEkernelStock_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOrderStatisticsField_SSEkernelStock_get(swigCPtr);
      return ret;
    } 
  }

  public double SSEkernelDebt {
    set {
      pelbelixPINVOKE.CQCVDOrderStatisticsField_SSEkernelDebt_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOrderStatisticsField_SSEkernelDebt_get(swigCPtr);
      return ret;
    } 
  }

  public double SSErttStock {
    set {
      pelbelixPINVOKE.CQCVDOrderStatisticsField_SSErttStock_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOrderStatisticsField_SSErttStock_get(swigCPtr);
      return ret;
    } 
  }

  public double SSErttDebt {
    set {
      pelbelixPINVOKE.CQCVDOrderStatisticsField_SSErttDebt_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOrderStatisticsField_SSErttDebt_get(swigCPtr);
      return ret;
    } 
  }

  public double SZSEkernelStock {
    set {
      pelbelixPINVOKE.CQCVDOrderStatisticsField_SZSEkernelStock_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOrderStatisticsField_SZSEkernelStock_get(swigCPtr);
      return ret;
    } 
  }

  public double SZSErttStock {
    set {
      pelbelixPINVOKE.CQCVDOrderStatisticsField_SZSErttStock_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOrderStatisticsField_SZSErttStock_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new record and owns it. Dispose it to delete the record promptly instead of
  /// waiting for the finalizer.
  /// </summary>
  public CQCVDOrderStatisticsField() : this(pelbelixPINVOKE.new_CQCVDOrderStatisticsField(), true) {
  }

} // class CQCVDOrderStatisticsField


} // namespace PELBELIX
