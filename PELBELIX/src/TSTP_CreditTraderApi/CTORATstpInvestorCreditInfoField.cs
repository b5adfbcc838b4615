/*
 * Represents one native investor credit info record. It holds string identifiers for the investor,
 * the department, the credit rating and four quota IDs. It also holds doubles for credit buy and
 * sell limits, amounts, untraded amounts, frozen margins, interest fees and frozen circulate
 * margins. Every property is a thin pair of TSTPPINVOKE calls on the held handle, so setting a
 * value writes native memory immediately and getting a value reads it fresh each time. The object
 * owns the record when it is made by the public constructor, and only borrows it when wrapped
 * through the internal constructor with cMemoryOwn false. Dispose(bool) is the single cleanup
 * point, used by Dispose, the finalizer and swigRelease.
 */
namespace TSTP_CreditTraderApi {
using System;
using System.Runtime.InteropServices;

public class CTORATstpInvestorCreditInfoField : IDisposable {
  /// <summary>
  /// The native pointer, wrapped so that this object stays reachable for the length of each native
  /// call. It is a zero handle after disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose(bool) deletes the native record or only forgets it. It is protected so
  /// that subclasses can see it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Used to wrap records that were allocated elsewhere. Passing false means this object never
  /// deletes them.
  /// </summary>
  internal CTORATstpInvestorCreditInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpInvestorCreditInfoField obj) {
    // Null maps to a zero handle, so an absent argument can still be passed to a native routine.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out of this wrapper. It throws when the record is not owned. Otherwise it
  /// saves the handle, drops the flag so Dispose skips deletion, and then disposes to detach the
  /// wrapper.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpInvestorCreditInfoField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CTORATstpInvestorCreditInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Finalization is no longer needed once the record has been deleted or detached.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the object was already disposed or released, so the whole block is
      // skipped and nothing is deleted twice.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpInvestorCreditInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Strings cross the native boundary on every access, so reading a property in a loop repeats the
  /// native call each time.
  /// </summary>
  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpInvestorCreditInfoField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpInvestorCreditInfoField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string DepartmentID {
    set {
      TSTPPINVOKE.CTORATstpInvestorCreditInfoField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpInvestorCreditInfoField_DepartmentID_get(swigCPtr);
      return ret;
    } 
  }

  public string CreditRating {
    set {
      TSTPPINVOKE.CTORATstpInvestorCreditInfoField_CreditRating_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpInvestorCreditInfoField_CreditRating_get(swigCPtr);
      return ret;
    } 
  }

  public string NormalFundQuotaID {
    set {
      TSTPPINVOKE.CTORATstpInvestorCreditInfoField_NormalFundQuotaID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpInvestorCreditInfoField_NormalFundQuotaID_get(swigCPtr);
      return ret;
    } 
  }

  public string NormalPositionQuotaID {
    set {
      TSTPPINVOKE.CTORATstpInvestorCreditInfoField_NormalPositionQuotaID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpInvestorCreditInfoField_NormalPositionQuotaID_get(swigCPtr);
      return ret;
    } 
  }

  public string SpecialFundQuotaID {
    set {
      TSTPPINVOKE.CTORATstpInvestorCreditInfoField_SpecialFundQuotaID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpInvestorCreditInfoField_SpecialFundQuotaID_get(swigCPtr);
      return ret;
    } 
  }

  public string SpecialPositionQuotaID {
    set {
      TSTPPINVOKE.CTORATstpInvestorCreditInfoField_SpecialPositionQuotaID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpInvestorCreditInfoField_SpecialPositionQuotaID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The buy and sell fields below mirror each other field for field. Each getter is a separate
  /// native call, so reading several values is not a single snapshot if other code writes the
  /// record in between.
  /// </summary>
  public double CreditBuyLimitAmount {
    set {
      TSTPPINVOKE.CTORATstpInvestorCreditInfoField_CreditBuyLimitAmount_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpInvestorCreditInfoField_CreditBuyLimitAmount_get(swigCPtr);
      return ret;
    } 
  }

  public double CreditSellLimitAmount {
    set {
      TSTPPINVOKE.CTORATstpInvestorCreditInfoField_CreditSellLimitAmount_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpInvestorCreditInfoField_CreditSellLimitAmount_get(swigCPtr);
      return ret;
    } 
  }

  public double CreditBuyAmount {
    set {
      TSTPPINVOKE.CTORATstpInvestorCreditInfoField_CreditBuyAmount_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpInvestorCreditInfoField_CreditBuyAmount_get(swigCPtr);
      return ret;
    } 
  }

  public double CreditBuyUntradeAmount {
    set {
      TSTPPINVOKE.CTORATstpInvestorCreditInfoField_CreditBuyUntradeAmount_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpInvestorCreditInfoField_CreditBuyUntradeAmount_get(swigCPtr);
      return ret;
    } 
  }

  public double CreditBuyFrozenMargin {
    set {
      TSTPPINVOKE.CTORATstpInvestorCreditInfoField_CreditBuyFrozenMargin_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpInvestorCreditInfoField_CreditBuyFrozenMargin_get(swigCPtr);
      return ret;
    } 
  }

  public double CreditBuyInterestFee {
    set {
      TSTPPINVOKE.CTORATstpInvestorCreditInfoField_CreditBuyInterestFee_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpInvestorCreditInfoField_CreditBuyInterestFee_get(swigCPtr);
      return ret;
    } 
  }

  public double CreditSellAmount {
    set {
      TSTPPINVOKE.CTORATstpInvestorCreditInfoField_CreditSellAmount_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpInvestorCreditInfoField_CreditSellAmount_get(swigCPtr);
      return ret;
    } 
  }

  public double CreditSellUntradeAmount {
    set {
      TSTPPINVOKE.CTORATstpInvestorCreditInfoField_CreditSellUntradeAmount_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpInvestorCreditInfoField_CreditSellUntradeAmount_get(swigCPtr);
      return ret;
    } 
  }

  public double CreditSellFrozenMargin {
    set {
      TSTPPINVOKE.CTORATstpInvestorCreditInfoField_CreditSellFrozenMargin_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpInvestorCreditInfoField_CreditSellFrozenMargin_get(swigCPtr);
      return ret;
    } 
  }

  public double CreditSellInterestFee {
    set {
      TSTPPINVOKE.CTORATstpInvestorCreditInfoField_CreditSellInterestFee_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpInvestorCreditInfoField_CreditSellInterestFee_get(swigCPtr);
      return ret;
    } 
  }

  public double CreditBuyFrozenCirculateMargin {
    set {
      TSTPPINVOKE.CTORATstpInvestorCreditInfoField_CreditBuyFrozenCirculateMargin_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpInvestorCreditInfoField_CreditBuyFrozenCirculateMargin_get(swigCPtr);
      return ret;
    } 
  }

  public double CreditSellFrozenCirculateMargin {
    set {
      TSTPPINVOKE.CTORATstpInvestorCreditInfoField_CreditSellFrozenCirculateMargin_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpInvestorCreditInfoField_CreditSellFrozenCirculateMargin_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Acts on the native record in place, and leaves the wrapper's handle and ownership flag
  /// unchanged.
  /// </summary>
  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpInvestorCreditInfoField_ZeroMemory(swigCPtr);
  }

  /// <summary>
  /// Allocates the native record through TSTPPINVOKE and marks it owned, so it is deleted when this
  /// wrapper is disposed or finalized.
  /// </summary>
  public CTORATstpInvestorCreditInfoField() : this(TSTPPINVOKE.new_CTORATstpInvestorCreditInfoField(), true) {
  }
}
}
