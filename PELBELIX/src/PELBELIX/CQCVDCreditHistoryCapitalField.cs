/*
 * Presents a native daily capital record to managed code: trading day, investor, total and net
 * assets, customer funds, stock value, money in and out, today's profit, the previous total asset,
 * debt, interest and two page counters. No value is stored in managed fields, and every property
 * getter and setter forwards the handle to a matching pelbelixPINVOKE function. Ownership decides
 * cleanup. Objects from the public constructor delete their native block on Dispose or
 * finalization. Objects built over an existing pointer with cMemoryOwn false leave it alone.
 * swigRelease moves ownership out and leaves the wrapper holding a zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDCreditHistoryCapitalField : IDisposable {
  /// <summary>
  /// Native address paired with this wrapper. Once disposed it is zero, and later property calls
  /// pass that zero handle to native code.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose calls delete_CQCVDCreditHistoryCapitalField. It is protected so that
  /// subclasses can read it.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDCreditHistoryCapitalField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDCreditHistoryCapitalField obj) {
    // Lets other wrappers pass this object, or null as a zero pointer, into native calls without
    // taking ownership.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDCreditHistoryCapitalField obj) {
    if (obj != null) {
      // Throws instead of returning a pointer this wrapper doesn't own, which would let two
      // parties believe they may free it.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Dropping ownership first means the following Dispose skips the native delete but still
      // detaches the handle.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDCreditHistoryCapitalField() {
    // Runs only if Dispose was not called, because Dispose suppresses finalization.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native block is already released or detached, so the finalizer has nothing left to do.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // A second Dispose finds a zero handle and does nothing, so repeated calls are harmless.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDCreditHistoryCapitalField(swigCPtr);
        }
        // Detaches the handle whether or not it was owned, so this wrapper never reaches that
        // memory again.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Strings are marshalled on each get and set, so every read returns a new managed string copied
  /// from the native field.
  /// </summary>
  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryCapitalField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryCapitalField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryCapitalField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryCapitalField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public double TotalAsset {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryCapitalField_TotalAsset_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditHistoryCapitalField_TotalAsset_get(swigCPtr);
      return ret;
    } 
  }

  public double CustFund {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryCapitalField_CustFund_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditHistoryCapitalField_CustFund_get(swigCPtr);
      return ret;
    } 
  }

  public double StockValue {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryCapitalField_StockValue_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditHistoryCapitalField_StockValue_get(swigCPtr);
      return ret;
    } 
  }

  public double MoneyIn {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryCapitalField_MoneyIn_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditHistoryCapitalField_MoneyIn_get(swigCPtr);
      return ret;
    } 
  }

  public double MoneyOut {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryCapitalField_MoneyOut_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditHistoryCapitalField_MoneyOut_get(swigCPtr);
      return ret;
    } 
  }

  public double TodayProfit {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryCapitalField_TodayProfit_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditHistoryCapitalField_TodayProfit_get(swigCPtr);
      return ret;
    } 
  }

  public double LastTotalAsset {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryCapitalField_LastTotalAsset_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditHistoryCapitalField_LastTotalAsset_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// PageLocate and PageTotal are plain integers passed straight through, and no paging logic runs
  /// in this class.
  /// </summary>
  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryCapitalField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditHistoryCapitalField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  public int PageTotal {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryCapitalField_PageTotal_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditHistoryCapitalField_PageTotal_get(swigCPtr);
      return ret;
    } 
  }

  public double TotalDebt {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryCapitalField_TotalDebt_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditHistoryCapitalField_TotalDebt_get(swigCPtr);
      return ret;
    } 
  }

  public double NetAsset {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryCapitalField_NetAsset_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditHistoryCapitalField_NetAsset_get(swigCPtr);
      return ret;
    } 
  }

  public double TotalInterest {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryCapitalField_TotalInterest_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditHistoryCapitalField_TotalInterest_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates and owns a new native record, so the caller should Dispose it to free the native
  /// memory promptly.
  /// </summary>
  public CQCVDCreditHistoryCapitalField() : this(pelbelixPINVOKE.new_CQCVDCreditHistoryCapitalField(), true) {
  }
}

}
