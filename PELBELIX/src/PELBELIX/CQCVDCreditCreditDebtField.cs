/*
 * Wraps a native credit-debt record behind a handle and exposes each of its fields as a property
 * whose getter and setter call the matching pelbelixPINVOKE function with that handle. Objects
 * made with the public constructor own the native record, while the internal constructor can wrap
 * one owned elsewhere. Dispose, the finalizer and swigRelease all end by zeroing swigCPtr, and
 * only an owning wrapper passes the handle to the delete call, so the record reaches that call at
 * most once. The properties hold no managed copy, so every read and write goes through the current
 * handle.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDCreditCreditDebtField : IDisposable {
  /// <summary>
  /// The native pointer paired with this wrapper. HandleRef keeps the wrapper reachable until each
  /// platform invoke call that receives it returns, so the finalizer cannot run in the middle of a
  /// property call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must pass the record to the delete call on disposal. It is cleared
  /// before that call, or by swigRelease, so deletion happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false the wrapper only borrows cPtr, and disposal zeroes its handle without
  /// deleting anything.
  /// </summary>
  internal CQCVDCreditCreditDebtField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass an absent record. Ownership is left
  /// unchanged.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDCreditCreditDebtField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer and its ownership to the caller. The flag is cleared first, so the
  /// Dispose call below zeroes this wrapper's handle without deleting, and the earlier handle is
  /// returned. For example, an owned wrapper at handle H returns H and afterwards holds a zero
  /// handle and owns nothing.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDCreditCreditDebtField obj) {
    if (obj != null) {
      // A borrowed record cannot be handed over, because this wrapper has no ownership to give.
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
  /// Runs only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~CQCVDCreditCreditDebtField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serializes explicit disposal with the finalizer. Tracing two calls on an owned
  /// wrapper: the first sees a nonzero handle and the flag true, so it clears the flag, deletes and
  /// zeroes the handle. The second sees a zero handle and does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag before the delete call keeps a repeated entry from deleting the same
          // record twice.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDCreditCreditDebtField(swigCPtr);
        }
        // The handle is zeroed even for a borrowed record, so the wrapper stops referring to it
        // either way.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Strings pass to and from the native record unchanged here. No trimming, length check or
  /// parsing happens in the wrapper.
  /// </summary>
  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditDebtField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditCreditDebtField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public string CreditDebtID {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditDebtField_CreditDebtID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditCreditDebtField_CreditDebtID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The type, status and quota-type codes are single characters, and this class does not check
  /// them against any set of values.
  /// </summary>
  public char CreditDebtType {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditDebtField_CreditDebtType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditCreditDebtField_CreditDebtType_get(swigCPtr);
      return ret;
    } 
  }

  public char CreditDebtStatus {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditDebtField_CreditDebtStatus_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditCreditDebtField_CreditDebtStatus_get(swigCPtr);
      return ret;
    } 
  }

  public char CreditQuotaType {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditDebtField_CreditQuotaType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditCreditDebtField_CreditQuotaType_get(swigCPtr);
      return ret;
    } 
  }

  public string DepartmentID {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditDebtField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditCreditDebtField_DepartmentID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditDebtField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditCreditDebtField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditDebtField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditCreditDebtField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Market and exchange are char codes, while shareholder and security are strings. Each still
  /// goes straight through its own pelbelixPINVOKE call.
  /// </summary>
  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditDebtField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditCreditDebtField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditDebtField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditCreditDebtField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditDebtField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditCreditDebtField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditDebtField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditCreditDebtField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Dates and times are carried as strings, with no conversion to DateTime in this class.
  /// </summary>
  public string OpenDate {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditDebtField_OpenDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditCreditDebtField_OpenDate_get(swigCPtr);
      return ret;
    } 
  }

  public string OpenTime {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditDebtField_OpenTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditCreditDebtField_OpenTime_get(swigCPtr);
      return ret;
    } 
  }

  public string ExpireDate {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditDebtField_ExpireDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditCreditDebtField_ExpireDate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Volumes are int and amounts are double. The wrapper does no rounding or range check, so a
  /// value set here is exactly what the native setter receives.
  /// </summary>
  public int Volume {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditDebtField_Volume_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditCreditDebtField_Volume_get(swigCPtr);
      return ret;
    } 
  }

  public double Amount {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditDebtField_Amount_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditCreditDebtField_Amount_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Unpaid volume, amount and fees are separate fields. Nothing here derives one from another, or
  /// from Volume and Amount.
  /// </summary>
  public int UnpaidVolume {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditDebtField_UnpaidVolume_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditCreditDebtField_UnpaidVolume_get(swigCPtr);
      return ret;
    } 
  }

  public double UnpaidAmount {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditDebtField_UnpaidAmount_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditCreditDebtField_UnpaidAmount_get(swigCPtr);
      return ret;
    } 
  }

  public double UnpaidTradingFee {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditDebtField_UnpaidTradingFee_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditCreditDebtField_UnpaidTradingFee_get(swigCPtr);
      return ret;
    } 
  }

  public double UnpaidInterestFee {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditDebtField_UnpaidInterestFee_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditCreditDebtField_UnpaidInterestFee_get(swigCPtr);
      return ret;
    } 
  }

  public int RepayUntradeVolume {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditDebtField_RepayUntradeVolume_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditCreditDebtField_RepayUntradeVolume_get(swigCPtr);
      return ret;
    } 
  }

  public string InsertUser {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditDebtField_InsertUser_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditCreditDebtField_InsertUser_get(swigCPtr);
      return ret;
    } 
  }

  public string AccountID {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditDebtField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditCreditDebtField_AccountID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The currency is a single char code rather than a string.
  /// </summary>
  public char CurrencyID {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditDebtField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditCreditDebtField_CurrencyID_get(swigCPtr);
      return ret;
    } 
  }

  public int ExtendNum {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditDebtField_ExtendNum_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditCreditDebtField_ExtendNum_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Both rates are separate doubles, and neither is computed from the other in this class.
  /// </summary>
  public double PreInterestRate {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditDebtField_PreInterestRate_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditCreditDebtField_PreInterestRate_get(swigCPtr);
      return ret;
    } 
  }

  public double InterestRate {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditDebtField_InterestRate_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditCreditDebtField_InterestRate_get(swigCPtr);
      return ret;
    } 
  }

  public int DiscountCouponID {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditDebtField_DiscountCouponID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditCreditDebtField_DiscountCouponID_get(swigCPtr);
      return ret;
    } 
  }

  public string ServerID {
    set {
      pelbelixPINVOKE.CQCVDCreditCreditDebtField_ServerID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditCreditDebtField_ServerID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Asks pelbelixPINVOKE for a new native record and passes true, so this wrapper owns it and
  /// disposal hands it to the delete call.
  /// </summary>
  public CQCVDCreditCreditDebtField() : this(pelbelixPINVOKE.new_CQCVDCreditCreditDebtField(), true) {
  }

}

}
