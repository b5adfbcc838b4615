/*
 * Presents a native record, held behind swigCPtr, as a disposable C# object whose properties
 * forward every read and write to pelbelixPINVOKE. Ownership decides cleanup: an instance made by
 * the public constructor is owned and is deleted through pelbelixPINVOKE when Dispose or the
 * finalizer runs, while one wrapped by the internal constructor with cMemoryOwn false is only
 * dropped. swigRelease moves ownership to its caller and empties the wrapper. getCPtr lets other
 * code in the namespace pass the handle to native calls.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDCreditInvestorCreditInfoField : IDisposable {
  /// <summary>
  /// HandleRef ties the wrapper's lifetime to each native call that receives it; after disposal or
  /// release this holds a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose(bool) deletes the native instance; it is set false before any delete
  /// or release so both can happen at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// The pointer is used as given, not copied; cMemoryOwn records whether this wrapper must free
  /// it.
  /// </summary>
  internal CQCVDCreditInvestorCreditInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives a zero handle for a null wrapper, so a null argument reaches native code as a null
  /// pointer.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDCreditInvestorCreditInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clearing the flag before Dispose turns that call into a plain handle reset, so the native
  /// instance survives and the returned HandleRef is the only remaining reference to it. Calling
  /// this on a non-owning wrapper throws rather than handing off memory it never owned.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDCreditInvestorCreditInfoField obj) {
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
  /// Reached only when Dispose was not called, since Dispose suppresses finalization.
  /// </summary>
  ~CQCVDCreditInvestorCreditInfoField() {
    Dispose(false);
  }

  /// <summary>
  /// Suppressing finalization after cleanup means the finalizer cannot run Dispose(false) on an
  /// already emptied wrapper.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Serialized on the wrapper so concurrent Dispose calls and the finalizer cannot both delete;
  /// once the handle is zero every later call is a no-op.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // The flag drops before the delete, so no path can delete the same instance twice.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDCreditInvestorCreditInfoField(swigCPtr);
        }
        // Runs whether or not the wrapper owned the pointer, leaving it empty in both cases.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Every property is a pass-through: set hands the value and swigCPtr to the matching
  /// pelbelixPINVOKE setter, and get returns the matching getter's result at that moment, with no
  /// copy kept in the wrapper.
  /// </summary>
  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorCreditInfoField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditInvestorCreditInfoField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorCreditInfoField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditInvestorCreditInfoField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string DepartmentID {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorCreditInfoField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditInvestorCreditInfoField_DepartmentID_get(swigCPtr);
      return ret;
    } 
  }

  public string CreditRating {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorCreditInfoField_CreditRating_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditInvestorCreditInfoField_CreditRating_get(swigCPtr);
      return ret;
    } 
  }

  public string NormalFundQuotaID {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorCreditInfoField_NormalFundQuotaID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditInvestorCreditInfoField_NormalFundQuotaID_get(swigCPtr);
      return ret;
    } 
  }

  public string NormalPositionQuotaID {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorCreditInfoField_NormalPositionQuotaID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditInvestorCreditInfoField_NormalPositionQuotaID_get(swigCPtr);
      return ret;
    } 
  }

  public string SpecialFundQuotaID {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorCreditInfoField_SpecialFundQuotaID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditInvestorCreditInfoField_SpecialFundQuotaID_get(swigCPtr);
      return ret;
    } 
  }

  public string SpecialPositionQuotaID {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorCreditInfoField_SpecialPositionQuotaID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditInvestorCreditInfoField_SpecialPositionQuotaID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The amount, margin and fee properties from here to CreditSellFrozenCirculateMargin are doubles
  /// passed without rounding or validation on the C# side.
  /// </summary>
  public double CreditBuyLimitAmount {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorCreditInfoField_CreditBuyLimitAmount_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditInvestorCreditInfoField_CreditBuyLimitAmount_get(swigCPtr);
      return ret;
    } 
  }

  public double CreditSellLimitAmount {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorCreditInfoField_CreditSellLimitAmount_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditInvestorCreditInfoField_CreditSellLimitAmount_get(swigCPtr);
      return ret;
    } 
  }

  public double CreditBuyAmount {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorCreditInfoField_CreditBuyAmount_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditInvestorCreditInfoField_CreditBuyAmount_get(swigCPtr);
      return ret;
    } 
  }

  public double CreditBuyUntradeAmount {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorCreditInfoField_CreditBuyUntradeAmount_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditInvestorCreditInfoField_CreditBuyUntradeAmount_get(swigCPtr);
      return ret;
    } 
  }

  public double CreditBuyFrozenMargin {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorCreditInfoField_CreditBuyFrozenMargin_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditInvestorCreditInfoField_CreditBuyFrozenMargin_get(swigCPtr);
      return ret;
    } 
  }

  public double CreditBuyInterestFee {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorCreditInfoField_CreditBuyInterestFee_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditInvestorCreditInfoField_CreditBuyInterestFee_get(swigCPtr);
      return ret;
    } 
  }

  public double CreditSellAmount {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorCreditInfoField_CreditSellAmount_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditInvestorCreditInfoField_CreditSellAmount_get(swigCPtr);
      return ret;
    } 
  }

  public double CreditSellUntradeAmount {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorCreditInfoField_CreditSellUntradeAmount_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditInvestorCreditInfoField_CreditSellUntradeAmount_get(swigCPtr);
      return ret;
    } 
  }

  public double CreditSellFrozenMargin {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorCreditInfoField_CreditSellFrozenMargin_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditInvestorCreditInfoField_CreditSellFrozenMargin_get(swigCPtr);
      return ret;
    } 
  }

  public double CreditSellInterestFee {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorCreditInfoField_CreditSellInterestFee_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditInvestorCreditInfoField_CreditSellInterestFee_get(swigCPtr);
      return ret;
    } 
  }

  public double CreditBuyFrozenCirculateMargin {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorCreditInfoField_CreditBuyFrozenCirculateMargin_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditInvestorCreditInfoField_CreditBuyFrozenCirculateMargin_get(swigCPtr);
      return ret;
    } 
  }

  public double CreditSellFrozenCirculateMargin {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorCreditInfoField_CreditSellFrozenCirculateMargin_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditInvestorCreditInfoField_CreditSellFrozenCirculateMargin_get(swigCPtr);
      return ret;
    } 
  }

  public string ServerID {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorCreditInfoField_ServerID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditInvestorCreditInfoField_ServerID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Gets a new native instance and owns it, so Dispose or finalization deletes it unless
  /// swigRelease hands it off first.
  /// </summary>
  public CQCVDCreditInvestorCreditInfoField() : this(pelbelixPINVOKE.new_CQCVDCreditInvestorCreditInfoField(), true) {
  }

}

}
