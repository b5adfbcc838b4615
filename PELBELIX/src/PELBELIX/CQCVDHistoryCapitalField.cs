/*
 * Wraps a native record of one trading day's capital history for an investor. It holds total and
 * last total assets, CustFund, stock value, undueBondValue, fundMarketValue, OTCAsset and
 * SpecFundAsset, money in and out, the day's profit, CoolPeriodAmount, and the paging fields
 * PageLocate and PageTotal. Each property is a thin pass-through to a pelbelixPINVOKE function
 * using swigCPtr, so the values live only in the native record. Ownership decides cleanup: an
 * owning wrapper deletes the record on Dispose or finalization, while swigRelease hands the live
 * pointer to its caller.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDHistoryCapitalField : IDisposable {
  /// <summary>
  /// Holds IntPtr.Zero once the wrapper is disposed or released. Every accessor passes this handle
  /// as it stands.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so that derived wrappers can read the ownership state. It is set only by the
  /// constructor, swigRelease and Dispose.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDHistoryCapitalField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null becomes a zero handle, so a native call can receive an absent record without a null check
  /// at the call site.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDHistoryCapitalField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Suppose an owned wrapper holds pointer P. The call returns a handle to P, and the wrapper is
  /// left with zero and false. Disposing it later therefore deletes nothing, and P now belongs to
  /// the caller.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDHistoryCapitalField obj) {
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
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~CQCVDHistoryCapitalField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing argument does not change the steps taken, so the finalizer and explicit disposal
  /// release an owned record the same way.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDHistoryCapitalField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDHistoryCapitalField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDHistoryCapitalField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDHistoryCapitalField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDHistoryCapitalField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public double TotalAsset {
    set {
      pelbelixPINVOKE.CQCVDHistoryCapitalField_TotalAsset_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDHistoryCapitalField_TotalAsset_get(swigCPtr);
      return ret;
    } 
  }

  public double CustFund {
    set {
      pelbelixPINVOKE.CQCVDHistoryCapitalField_CustFund_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDHistoryCapitalField_CustFund_get(swigCPtr);
      return ret;
    } 
  }

  public double StockValue {
    set {
      pelbelixPINVOKE.CQCVDHistoryCapitalField_StockValue_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDHistoryCapitalField_StockValue_get(swigCPtr);
      return ret;
    } 
  }

  public double MoneyIn {
    set {
      pelbelixPINVOKE.CQCVDHistoryCapitalField_MoneyIn_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDHistoryCapitalField_MoneyIn_get(swigCPtr);
      return ret;
    } 
  }

  public double MoneyOut {
    set {
      pelbelixPINVOKE.CQCVDHistoryCapitalField_MoneyOut_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDHistoryCapitalField_MoneyOut_get(swigCPtr);
      return ret;
    } 
  }

  public double TodayProfit {
    set {
      pelbelixPINVOKE.CQCVDHistoryCapitalField_TodayProfit_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDHistoryCapitalField_TodayProfit_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// LastTotalAsset is stored alongside TotalAsset; no change between them, and nothing like
  /// TodayProfit, is derived from the two in this class.
  /// </summary>
  public double LastTotalAsset {
    set {
      pelbelixPINVOKE.CQCVDHistoryCapitalField_LastTotalAsset_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDHistoryCapitalField_LastTotalAsset_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// PageLocate and PageTotal are plain ints with no bounds check here. For example, a PageLocate
  /// of 3 with a PageTotal of 2 is passed on unchanged.
  /// </summary>
  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDHistoryCapitalField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDHistoryCapitalField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  public int PageTotal {
    set {
      pelbelixPINVOKE.CQCVDHistoryCapitalField_PageTotal_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDHistoryCapitalField_PageTotal_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// undueBondValue and fundMarketValue keep their lower-case names but behave like the other
  /// double properties.
  /// </summary>
  public double undueBondValue {
    set {
      pelbelixPINVOKE.CQCVDHistoryCapitalField_undueBondValue_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDHistoryCapitalField_undueBondValue_get(swigCPtr);
      return ret;
    } 
  }

  public double fundMarketValue {
    set {
      pelbelixPINVOKE.CQCVDHistoryCapitalField_fundMarketValue_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDHistoryCapitalField_fundMarketValue_get(swigCPtr);
      return ret;
    } 
  }

  public double OTCAsset {
    set {
      pelbelixPINVOKE.CQCVDHistoryCapitalField_OTCAsset_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDHistoryCapitalField_OTCAsset_get(swigCPtr);
      return ret;
    } 
  }

  public double SpecFundAsset {
    set {
      pelbelixPINVOKE.CQCVDHistoryCapitalField_SpecFundAsset_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDHistoryCapitalField_SpecFundAsset_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// CoolPeriodAmount is forwarded as a double, like the other amounts, with nothing checked or
  /// converted.
  /// </summary>
  public double CoolPeriodAmount {
    set {
      pelbelixPINVOKE.CQCVDHistoryCapitalField_CoolPeriodAmount_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDHistoryCapitalField_CoolPeriodAmount_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates an owned record, so this wrapper is responsible for having it deleted.
  /// </summary>
  public CQCVDHistoryCapitalField() : this(pelbelixPINVOKE.new_CQCVDHistoryCapitalField(), true) {
  }

}

}
