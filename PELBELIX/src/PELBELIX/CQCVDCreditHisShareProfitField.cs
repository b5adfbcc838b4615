/*
 * Wraps one native record of investor, exchange and security identifiers, start and end market
 * values, open and close amounts, total profit, an end date and start and end positions behind
 * managed properties. Each property hands the stored handle to pelbelixPINVOKE, so the data lives
 * in native memory and not in this object. An instance either owns its native block (public
 * constructor) or borrows it (internal constructor with cMemoryOwn false). Dispose frees the block
 * only when it is owned, and swigRelease passes ownership on to a caller.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDCreditHisShareProfitField : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable until each platform invoke call returns, so the
  /// finalizer cannot delete the native object in the middle of a call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for deleting the native object.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDCreditHisShareProfitField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDCreditHisShareProfitField obj) {
    // A null wrapper maps to a zero handle, so native functions receive a null pointer rather than
    // a NullReferenceException being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDCreditHisShareProfitField obj) {
    if (obj != null) {
      // A borrowed block cannot be handed on, because this wrapper never had the right to free it.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // The flag is cleared before Dispose, so Dispose only zeroes the handle and does not delete
      // the native object, and the returned pointer stays valid for its new owner.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDCreditHisShareProfitField() {
    // Finalizer path, used when Dispose was never called: it deletes the native object only if it
    // is still owned.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock on this instance stops two threads disposing at once from both deleting the same
    // pointer.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDCreditHisShareProfitField(swigCPtr);
        }
        // The handle is zeroed for borrowed memory too, so the wrapper stops touching a block
        // whose owner may free it.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Properties read and write the native field on every access with no caching, so changes made
  /// through another wrapper of the same pointer show up at once.
  /// </summary>
  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDCreditHisShareProfitField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHisShareProfitField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDCreditHisShareProfitField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditHisShareProfitField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDCreditHisShareProfitField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHisShareProfitField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public double MarketValueBeg {
    set {
      pelbelixPINVOKE.CQCVDCreditHisShareProfitField_MarketValueBeg_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditHisShareProfitField_MarketValueBeg_get(swigCPtr);
      return ret;
    } 
  }

  public double MarketValueEnd {
    set {
      pelbelixPINVOKE.CQCVDCreditHisShareProfitField_MarketValueEnd_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditHisShareProfitField_MarketValueEnd_get(swigCPtr);
      return ret;
    } 
  }

  public double OpenAmount {
    set {
      pelbelixPINVOKE.CQCVDCreditHisShareProfitField_OpenAmount_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditHisShareProfitField_OpenAmount_get(swigCPtr);
      return ret;
    } 
  }

  public double CloseAmount {
    set {
      pelbelixPINVOKE.CQCVDCreditHisShareProfitField_CloseAmount_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditHisShareProfitField_CloseAmount_get(swigCPtr);
      return ret;
    } 
  }

  public double TotalProfit {
    set {
      pelbelixPINVOKE.CQCVDCreditHisShareProfitField_TotalProfit_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditHisShareProfitField_TotalProfit_get(swigCPtr);
      return ret;
    } 
  }

  public string RealEndDate {
    set {
      pelbelixPINVOKE.CQCVDCreditHisShareProfitField_RealEndDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHisShareProfitField_RealEndDate_get(swigCPtr);
      return ret;
    } 
  }

  public int BegPosition {
    set {
      pelbelixPINVOKE.CQCVDCreditHisShareProfitField_BegPosition_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditHisShareProfitField_BegPosition_get(swigCPtr);
      return ret;
    } 
  }

  public int EndPosition {
    set {
      pelbelixPINVOKE.CQCVDCreditHisShareProfitField_EndPosition_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditHisShareProfitField_EndPosition_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native object and takes ownership, so Dispose or the finalizer will delete
  /// it.
  /// </summary>
  public CQCVDCreditHisShareProfitField() : this(pelbelixPINVOKE.new_CQCVDCreditHisShareProfitField(), true) {
  }
}

}
