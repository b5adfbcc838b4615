/*
 * Wraps one native credit-debt record as a disposable C# object whose field values live in
 * unmanaged memory reached through swigCPtr, not in managed fields. Every property getter and
 * setter passes that handle to a matching TSTPPINVOKE entry point, so each access reads or writes
 * the native record directly. swigCMemOwn records who frees the record. The public constructor
 * allocates and owns one, and the internal constructor can wrap a pointer owned elsewhere.
 * Dispose, the finalizer and swigRelease then either delete the record or hand it on, leaving the
 * handle zero.
 */
namespace TSTP_CreditTraderApi {
using System;
using System.Runtime.InteropServices;

public class CTORATstpCreditDebtField : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper so the wrapper cannot be collected while a
  /// TSTPPINVOKE call is still using the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native record itself; it is cleared before
  /// deletion or on release, so this object never deletes the record twice.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer; with cMemoryOwn false, disposing only forgets the pointer and
  /// leaves freeing it to whoever owns it.
  /// </summary>
  internal CTORATstpCreditDebtField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null object maps to a zero handle instead of throwing, so the native side receives a null
  /// pointer.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpCreditDebtField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The flag is cleared before Dispose so that Dispose zeroes this wrapper's handle without
  /// deleting anything, while the saved handle still points at the live record for the new owner.
  /// The wrapper is unusable afterwards.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpCreditDebtField obj) {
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
  /// Runs only when Dispose was never called, so an owned native record is not leaked.
  /// </summary>
  ~CTORATstpCreditDebtField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock stops two Dispose calls on the same object from interleaving. After the first call
  /// swigCPtr.Handle is IntPtr.Zero, so any later call skips both branches and does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so no later path can try to delete the
          // same record again.
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpCreditDebtField(swigCPtr);
        }
        // Zeroed even for unowned records, so this wrapper stops referring to memory it does not
        // control.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Nothing is cached: two reads can differ if native code changes the record between them.
  /// </summary>
  public string CreditDebtID { 
    set {
      TSTPPINVOKE.CTORATstpCreditDebtField_CreditDebtID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpCreditDebtField_CreditDebtID_get(swigCPtr);
      return ret;
    } 
  }

  public char  CreditDebtType { 
    set {
      TSTPPINVOKE.CTORATstpCreditDebtField_CreditDebtType_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpCreditDebtField_CreditDebtType_get(swigCPtr);
      return ret;
    } 
  }

  public char  CreditDebtStatus { 
    set {
      TSTPPINVOKE.CTORATstpCreditDebtField_CreditDebtStatus_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpCreditDebtField_CreditDebtStatus_get(swigCPtr);
      return ret;
    } 
  }

  public char  CreditQuotaType { 
    set {
      TSTPPINVOKE.CTORATstpCreditDebtField_CreditQuotaType_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpCreditDebtField_CreditQuotaType_get(swigCPtr);
      return ret;
    } 
  }

  public string DepartmentID { 
    set {
      TSTPPINVOKE.CTORATstpCreditDebtField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpCreditDebtField_DepartmentID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID { 
    set {
      TSTPPINVOKE.CTORATstpCreditDebtField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpCreditDebtField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID { 
    set {
      TSTPPINVOKE.CTORATstpCreditDebtField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpCreditDebtField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public char  MarketID { 
    set {
      TSTPPINVOKE.CTORATstpCreditDebtField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpCreditDebtField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID { 
    set {
      TSTPPINVOKE.CTORATstpCreditDebtField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpCreditDebtField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public char  ExchangeID { 
    set {
      TSTPPINVOKE.CTORATstpCreditDebtField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpCreditDebtField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID { 
    set {
      TSTPPINVOKE.CTORATstpCreditDebtField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpCreditDebtField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public string OpenDate { 
    set {
      TSTPPINVOKE.CTORATstpCreditDebtField_OpenDate_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpCreditDebtField_OpenDate_get(swigCPtr);
      return ret;
    } 
  }

  public string OpenTime { 
    set {
      TSTPPINVOKE.CTORATstpCreditDebtField_OpenTime_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpCreditDebtField_OpenTime_get(swigCPtr);
      return ret;
    } 
  }

  public string ExpireDate { 
    set {
      TSTPPINVOKE.CTORATstpCreditDebtField_ExpireDate_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpCreditDebtField_ExpireDate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Volumes are int, so they are limited to int.MaxValue. Amounts are double and carry
  /// floating-point rounding.
  /// </summary>
  public int  Volume { 
    set {
      TSTPPINVOKE.CTORATstpCreditDebtField_Volume_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpCreditDebtField_Volume_get(swigCPtr);
      return ret;
    } 
  }

  public double  Amount { 
    set {
      TSTPPINVOKE.CTORATstpCreditDebtField_Amount_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpCreditDebtField_Amount_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Stored independently of Volume and Amount; nothing here derives the unpaid values from them or
  /// keeps them within them.
  /// </summary>
  public int  UnpaidVolume { 
    set {
      TSTPPINVOKE.CTORATstpCreditDebtField_UnpaidVolume_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpCreditDebtField_UnpaidVolume_get(swigCPtr);
      return ret;
    } 
  }

  public double  UnpaidAmount { 
    set {
      TSTPPINVOKE.CTORATstpCreditDebtField_UnpaidAmount_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpCreditDebtField_UnpaidAmount_get(swigCPtr);
      return ret;
    } 
  }

  public double  UnpaidTradingFee { 
    set {
      TSTPPINVOKE.CTORATstpCreditDebtField_UnpaidTradingFee_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpCreditDebtField_UnpaidTradingFee_get(swigCPtr);
      return ret;
    } 
  }

  public double  UnpaidInterestFee { 
    set {
      TSTPPINVOKE.CTORATstpCreditDebtField_UnpaidInterestFee_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpCreditDebtField_UnpaidInterestFee_get(swigCPtr);
      return ret;
    } 
  }

  public int  RepayUntradeVolume { 
    set {
      TSTPPINVOKE.CTORATstpCreditDebtField_RepayUntradeVolume_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpCreditDebtField_RepayUntradeVolume_get(swigCPtr);
      return ret;
    } 
  }

  public int  ExtendNum { 
    set {
      TSTPPINVOKE.CTORATstpCreditDebtField_ExtendNum_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpCreditDebtField_ExtendNum_get(swigCPtr);
      return ret;
    } 
  }

  public double  PreInterestRate { 
    set {
      TSTPPINVOKE.CTORATstpCreditDebtField_PreInterestRate_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpCreditDebtField_PreInterestRate_get(swigCPtr);
      return ret;
    } 
  }

  public double  InterestRate { 
    set {
      TSTPPINVOKE.CTORATstpCreditDebtField_InterestRate_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpCreditDebtField_InterestRate_get(swigCPtr);
      return ret;
    } 
  }

  public int  DiscountCouponID { 
    set {
      TSTPPINVOKE.CTORATstpCreditDebtField_DiscountCouponID_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpCreditDebtField_DiscountCouponID_get(swigCPtr);
      return ret;
    } 
  }

  public double  MarginRate { 
    set {
      TSTPPINVOKE.CTORATstpCreditDebtField_MarginRate_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpCreditDebtField_MarginRate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Acts on the native record in place through the handle; the wrapper and its ownership flag stay
  /// as they were.
  /// </summary>
  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpCreditDebtField_ZeroMemory(swigCPtr);
  }

  /// <summary>
  /// Allocates a new native record and marks it owned, so Dispose or the finalizer deletes it.
  /// </summary>
  public CTORATstpCreditDebtField() : this(TSTPPINVOKE.new_CTORATstpCreditDebtField(), true) {
  }

}

}
