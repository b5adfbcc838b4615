/*
 * Wraps one balance-sheet record that lives in unmanaged memory and exposes each of its fields as
 * a property whose getter and setter call a matching pelbelixPINVOKE accessor with the stored
 * native handle. The public constructor has the native side allocate a fresh record and takes
 * ownership of it. The internal constructor wraps an existing pointer with an ownership flag
 * chosen by the caller. That flag decides whether Dispose, or the finalizer when Dispose was never
 * called, deletes the native record, and swigRelease hands both pointer and ownership to another
 * holder. No field value is cached on the managed side, so every property access is a native call.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Holds no managed data besides the handle and the ownership flag, so the whole record's lifetime
/// is governed by the Dispose logic below; callers that create it with the public constructor
/// should dispose it so the native record is freed promptly rather than whenever the finalizer
/// runs.
/// </summary>
public class CQCVDAShareBalanceSheetField : IDisposable {
  /// <summary>
  /// HandleRef pairs the raw pointer with this wrapper, which keeps the wrapper from being
  /// collected, and finalized, while a native call that received the handle is still running. It
  /// becomes a zero handle after disposal or release.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True means this wrapper is responsible for deleting the native record; when false the record
  /// belongs to someone else and Dispose only forgets the pointer.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Stores the pointer as given without validating it, so a zero pointer yields a wrapper whose
  /// property calls pass a zero handle. With cMemoryOwn false the native record must outlive this
  /// wrapper, because nothing here keeps it alive.
  /// </summary>
  internal CQCVDAShareBalanceSheetField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Produces the handle to pass into native calls without changing ownership; a null wrapper maps
  /// to a zero handle instead of throwing, so native code receives a null pointer for a missing
  /// object.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDAShareBalanceSheetField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership of the native record out of this wrapper and returns its handle, leaving the
  /// wrapper disposed and pointing at zero; the receiver of the returned handle becomes responsible
  /// for deleting the record.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDAShareBalanceSheetField obj) {
    if (obj != null) {
      // Refuses to give away ownership this wrapper does not hold, since the native record is then
      // managed elsewhere.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The handle is copied before Dispose runs, because Dispose replaces swigCPtr with a zero
      // handle and the pointer would otherwise be lost.
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first makes the Dispose call skip the native delete, so the record
      // survives and only the wrapper is detached from it.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      // A null argument is not an error here; the caller simply gets a zero handle.
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only for wrappers that were never disposed, because Dispose suppresses finalization; it
  /// passes false but the shared cleanup path behaves the same either way.
  /// </summary>
  ~CQCVDAShareBalanceSheetField() {
    Dispose(false);
  }

  /// <summary>
  /// Releases the native record first and then suppresses the finalizer, so a disposed wrapper
  /// never reaches the finalizer and cleanup happens once.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Shared cleanup for Dispose and the finalizer; the body does the same work whatever disposing
  /// is, and a subclass overriding it takes over this release logic.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // Locking the instance serialises concurrent Dispose calls so two threads cannot both see a
    // live handle and delete the same native record.
    lock(this) {
      // A zero handle means the wrapper was already disposed or released, which makes a second
      // Dispose a no-op.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete so that, even if this path is reached
          // again, the record is never deleted twice.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDAShareBalanceSheetField(swigCPtr);
        }
        // The handle is zeroed whether or not this wrapper owned the record, so an unowned wrapper
        // also stops referring to memory it does not control.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// String field of the native record; each get and each set is a separate native call through
  /// swigCPtr, and the wrapper does no checks of its own on null, length or content, leaving those
  /// to the native accessor.
  /// </summary>
  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDAShareBalanceSheetField_SecurityID_set(swigCPtr, value);
    } 
    get {
      // Read straight from the native record on every access, so a value read after a set reflects
      // whatever the native field holds at that moment.
      string ret = pelbelixPINVOKE.CQCVDAShareBalanceSheetField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Unlike the other text fields this one is a single char, so it holds exactly one character
  /// rather than a string.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDAShareBalanceSheetField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDAShareBalanceSheetField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Text field passed to and from the native side unchanged; the wrapper applies no format or
  /// parsing, so its shape is whatever the producer of the record wrote.
  /// </summary>
  public string REPORT_PERIOD {
    set {
      pelbelixPINVOKE.CQCVDAShareBalanceSheetField_REPORT_PERIOD_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDAShareBalanceSheetField_REPORT_PERIOD_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Text field handled exactly like REPORT_PERIOD: stored and read as a raw string with no
  /// conversion to a date type here.
  /// </summary>
  public string ANN_DT {
    set {
      pelbelixPINVOKE.CQCVDAShareBalanceSheetField_ANN_DT_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDAShareBalanceSheetField_ANN_DT_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Text field with the same pass-through behaviour; no lookup or validation of the value happens
  /// in the wrapper.
  /// </summary>
  public string CRNCY_CODE {
    set {
      pelbelixPINVOKE.CQCVDAShareBalanceSheetField_CRNCY_CODE_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDAShareBalanceSheetField_CRNCY_CODE_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// First of a long run of double fields; every one follows the same pattern of a native setter
  /// and getter keyed by swigCPtr with no managed copy, range check or rounding.
  /// </summary>
  public double MONETARY_CAP {
    set {
      pelbelixPINVOKE.CQCVDAShareBalanceSheetField_MONETARY_CAP_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareBalanceSheetField_MONETARY_CAP_get(swigCPtr);
      return ret;
    } 
  }

  public double INVENTORIES {
    set {
      pelbelixPINVOKE.CQCVDAShareBalanceSheetField_INVENTORIES_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareBalanceSheetField_INVENTORIES_get(swigCPtr);
      return ret;
    } 
  }

  public double ACCT_RCV {
    set {
      pelbelixPINVOKE.CQCVDAShareBalanceSheetField_ACCT_RCV_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareBalanceSheetField_ACCT_RCV_get(swigCPtr);
      return ret;
    } 
  }

  public double OTH_RCV {
    set {
      pelbelixPINVOKE.CQCVDAShareBalanceSheetField_OTH_RCV_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareBalanceSheetField_OTH_RCV_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// A total carried as its own stored field; the wrapper does not add up the individual
  /// current-asset fields, so it may differ from their sum if the record was filled that way.
  /// </summary>
  public double TOT_CUR_ASSETS {
    set {
      pelbelixPINVOKE.CQCVDAShareBalanceSheetField_TOT_CUR_ASSETS_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareBalanceSheetField_TOT_CUR_ASSETS_get(swigCPtr);
      return ret;
    } 
  }

  public double TOT_NON_CUR_ASSETS {
    set {
      pelbelixPINVOKE.CQCVDAShareBalanceSheetField_TOT_NON_CUR_ASSETS_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareBalanceSheetField_TOT_NON_CUR_ASSETS_get(swigCPtr);
      return ret;
    } 
  }

  public double OTH_CUR_LIAB {
    set {
      pelbelixPINVOKE.CQCVDAShareBalanceSheetField_OTH_CUR_LIAB_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareBalanceSheetField_OTH_CUR_LIAB_get(swigCPtr);
      return ret;
    } 
  }

  public double TOT_CUR_LIAB {
    set {
      pelbelixPINVOKE.CQCVDAShareBalanceSheetField_TOT_CUR_LIAB_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareBalanceSheetField_TOT_CUR_LIAB_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Double field that goes straight through to native storage like the others.
  /// </summary>
  public double CASH_DEPOSITS_CENTRAL_BANK {
    set {
      pelbelixPINVOKE.CQCVDAShareBalanceSheetField_CASH_DEPOSITS_CENTRAL_BANK_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareBalanceSheetField_CASH_DEPOSITS_CENTRAL_BANK_get(swigCPtr);
      return ret;
    } 
  }

  public double ASSET_DEP_OTH_BANKS_FIN_INST {
    set {
      pelbelixPINVOKE.CQCVDAShareBalanceSheetField_ASSET_DEP_OTH_BANKS_FIN_INST_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareBalanceSheetField_ASSET_DEP_OTH_BANKS_FIN_INST_get(swigCPtr);
      return ret;
    } 
  }

  public double PRECIOUS_METALS {
    set {
      pelbelixPINVOKE.CQCVDAShareBalanceSheetField_PRECIOUS_METALS_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareBalanceSheetField_PRECIOUS_METALS_get(swigCPtr);
      return ret;
    } 
  }

  public double LOANS_TO_OTH_BANKS {
    set {
      pelbelixPINVOKE.CQCVDAShareBalanceSheetField_LOANS_TO_OTH_BANKS_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareBalanceSheetField_LOANS_TO_OTH_BANKS_get(swigCPtr);
      return ret;
    } 
  }

  public double DERIVATIVE_FIN_ASSETS {
    set {
      pelbelixPINVOKE.CQCVDAShareBalanceSheetField_DERIVATIVE_FIN_ASSETS_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareBalanceSheetField_DERIVATIVE_FIN_ASSETS_get(swigCPtr);
      return ret;
    } 
  }

  public double RED_MONETARY_CAP_FOR_SALE {
    set {
      pelbelixPINVOKE.CQCVDAShareBalanceSheetField_RED_MONETARY_CAP_FOR_SALE_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareBalanceSheetField_RED_MONETARY_CAP_FOR_SALE_get(swigCPtr);
      return ret;
    } 
  }

  public double INT_RCV {
    set {
      pelbelixPINVOKE.CQCVDAShareBalanceSheetField_INT_RCV_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareBalanceSheetField_INT_RCV_get(swigCPtr);
      return ret;
    } 
  }

  public double NOTES_RCV {
    set {
      pelbelixPINVOKE.CQCVDAShareBalanceSheetField_NOTES_RCV_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareBalanceSheetField_NOTES_RCV_get(swigCPtr);
      return ret;
    } 
  }

  public double DVD_RCV {
    set {
      pelbelixPINVOKE.CQCVDAShareBalanceSheetField_DVD_RCV_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareBalanceSheetField_DVD_RCV_get(swigCPtr);
      return ret;
    } 
  }

  public double LOANS_AND_ADV_GRANTED {
    set {
      pelbelixPINVOKE.CQCVDAShareBalanceSheetField_LOANS_AND_ADV_GRANTED_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareBalanceSheetField_LOANS_AND_ADV_GRANTED_get(swigCPtr);
      return ret;
    } 
  }

  public double TRADABLE_FIN_ASSETS {
    set {
      pelbelixPINVOKE.CQCVDAShareBalanceSheetField_TRADABLE_FIN_ASSETS_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareBalanceSheetField_TRADABLE_FIN_ASSETS_get(swigCPtr);
      return ret;
    } 
  }

  public double DEBT_INVESTMENT {
    set {
      pelbelixPINVOKE.CQCVDAShareBalanceSheetField_DEBT_INVESTMENT_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareBalanceSheetField_DEBT_INVESTMENT_get(swigCPtr);
      return ret;
    } 
  }

  public double OTHER_DEBT_INVESTMENT {
    set {
      pelbelixPINVOKE.CQCVDAShareBalanceSheetField_OTHER_DEBT_INVESTMENT_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareBalanceSheetField_OTHER_DEBT_INVESTMENT_get(swigCPtr);
      return ret;
    } 
  }

  public double OTHER_EQUITY_INVESTMENT {
    set {
      pelbelixPINVOKE.CQCVDAShareBalanceSheetField_OTHER_EQUITY_INVESTMENT_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareBalanceSheetField_OTHER_EQUITY_INVESTMENT_get(swigCPtr);
      return ret;
    } 
  }

  public double INVEST_REAL_ESTATE {
    set {
      pelbelixPINVOKE.CQCVDAShareBalanceSheetField_INVEST_REAL_ESTATE_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareBalanceSheetField_INVEST_REAL_ESTATE_get(swigCPtr);
      return ret;
    } 
  }

  public double FIX_ASSETS {
    set {
      pelbelixPINVOKE.CQCVDAShareBalanceSheetField_FIX_ASSETS_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareBalanceSheetField_FIX_ASSETS_get(swigCPtr);
      return ret;
    } 
  }

  public double RIGHT_USE_ASSETS {
    set {
      pelbelixPINVOKE.CQCVDAShareBalanceSheetField_RIGHT_USE_ASSETS_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareBalanceSheetField_RIGHT_USE_ASSETS_get(swigCPtr);
      return ret;
    } 
  }

  public double INTANG_ASSETS {
    set {
      pelbelixPINVOKE.CQCVDAShareBalanceSheetField_INTANG_ASSETS_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareBalanceSheetField_INTANG_ASSETS_get(swigCPtr);
      return ret;
    } 
  }

  public double GOODWILL {
    set {
      pelbelixPINVOKE.CQCVDAShareBalanceSheetField_GOODWILL_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareBalanceSheetField_GOODWILL_get(swigCPtr);
      return ret;
    } 
  }

  public double DEFERRED_TAX_ASSETS {
    set {
      pelbelixPINVOKE.CQCVDAShareBalanceSheetField_DEFERRED_TAX_ASSETS_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareBalanceSheetField_DEFERRED_TAX_ASSETS_get(swigCPtr);
      return ret;
    } 
  }

  public double FIN_ASSETS_AVAIL_FOR_SALE {
    set {
      pelbelixPINVOKE.CQCVDAShareBalanceSheetField_FIN_ASSETS_AVAIL_FOR_SALE_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareBalanceSheetField_FIN_ASSETS_AVAIL_FOR_SALE_get(swigCPtr);
      return ret;
    } 
  }

  public double HELD_TO_MTY_INVEST {
    set {
      pelbelixPINVOKE.CQCVDAShareBalanceSheetField_HELD_TO_MTY_INVEST_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareBalanceSheetField_HELD_TO_MTY_INVEST_get(swigCPtr);
      return ret;
    } 
  }

  public double RCV_INVEST {
    set {
      pelbelixPINVOKE.CQCVDAShareBalanceSheetField_RCV_INVEST_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareBalanceSheetField_RCV_INVEST_get(swigCPtr);
      return ret;
    } 
  }

  public double FIN_ASSETS_FAIR_VALUE {
    set {
      pelbelixPINVOKE.CQCVDAShareBalanceSheetField_FIN_ASSETS_FAIR_VALUE_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareBalanceSheetField_FIN_ASSETS_FAIR_VALUE_get(swigCPtr);
      return ret;
    } 
  }

  public double FIN_ASSETS_COST_SHARING {
    set {
      pelbelixPINVOKE.CQCVDAShareBalanceSheetField_FIN_ASSETS_COST_SHARING_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareBalanceSheetField_FIN_ASSETS_COST_SHARING_get(swigCPtr);
      return ret;
    } 
  }

  public double LONG_TERM_EQY_INVEST {
    set {
      pelbelixPINVOKE.CQCVDAShareBalanceSheetField_LONG_TERM_EQY_INVEST_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareBalanceSheetField_LONG_TERM_EQY_INVEST_get(swigCPtr);
      return ret;
    } 
  }

  public double OTH_ASSETS {
    set {
      pelbelixPINVOKE.CQCVDAShareBalanceSheetField_OTH_ASSETS_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareBalanceSheetField_OTH_ASSETS_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Stored independently of the asset fields above; nothing here computes it from them or checks
  /// that they agree, so setting a component does not change this value.
  /// </summary>
  public double TOT_ASSETS {
    set {
      pelbelixPINVOKE.CQCVDAShareBalanceSheetField_TOT_ASSETS_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareBalanceSheetField_TOT_ASSETS_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Double field that goes straight through to native storage like the others.
  /// </summary>
  public double BORROW_CENTRAL_BANK {
    set {
      pelbelixPINVOKE.CQCVDAShareBalanceSheetField_BORROW_CENTRAL_BANK_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareBalanceSheetField_BORROW_CENTRAL_BANK_get(swigCPtr);
      return ret;
    } 
  }

  public double LIAB_DEP_OTH_BANKS_FIN_INST {
    set {
      pelbelixPINVOKE.CQCVDAShareBalanceSheetField_LIAB_DEP_OTH_BANKS_FIN_INST_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareBalanceSheetField_LIAB_DEP_OTH_BANKS_FIN_INST_get(swigCPtr);
      return ret;
    } 
  }

  public double LOANS_OTH_BANKS {
    set {
      pelbelixPINVOKE.CQCVDAShareBalanceSheetField_LOANS_OTH_BANKS_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareBalanceSheetField_LOANS_OTH_BANKS_get(swigCPtr);
      return ret;
    } 
  }

  public double TRADABLE_FIN_LIAB {
    set {
      pelbelixPINVOKE.CQCVDAShareBalanceSheetField_TRADABLE_FIN_LIAB_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareBalanceSheetField_TRADABLE_FIN_LIAB_get(swigCPtr);
      return ret;
    } 
  }

  public double DERIVATIVE_FIN_LIAB {
    set {
      pelbelixPINVOKE.CQCVDAShareBalanceSheetField_DERIVATIVE_FIN_LIAB_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareBalanceSheetField_DERIVATIVE_FIN_LIAB_get(swigCPtr);
      return ret;
    } 
  }

  public double FUND_SALES_FIN_ASSETS_RP {
    set {
      pelbelixPINVOKE.CQCVDAShareBalanceSheetField_FUND_SALES_FIN_ASSETS_RP_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareBalanceSheetField_FUND_SALES_FIN_ASSETS_RP_get(swigCPtr);
      return ret;
    } 
  }

  public double DEPOSIT_RECEIVED_IB_DEPOSITS {
    set {
      pelbelixPINVOKE.CQCVDAShareBalanceSheetField_DEPOSIT_RECEIVED_IB_DEPOSITS_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareBalanceSheetField_DEPOSIT_RECEIVED_IB_DEPOSITS_get(swigCPtr);
      return ret;
    } 
  }

  public double EMPL_BEN_PAYABLE {
    set {
      pelbelixPINVOKE.CQCVDAShareBalanceSheetField_EMPL_BEN_PAYABLE_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareBalanceSheetField_EMPL_BEN_PAYABLE_get(swigCPtr);
      return ret;
    } 
  }

  public double TAXES_SURCHARGES_PAYABLE {
    set {
      pelbelixPINVOKE.CQCVDAShareBalanceSheetField_TAXES_SURCHARGES_PAYABLE_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareBalanceSheetField_TAXES_SURCHARGES_PAYABLE_get(swigCPtr);
      return ret;
    } 
  }

  public double PROVISIONS {
    set {
      pelbelixPINVOKE.CQCVDAShareBalanceSheetField_PROVISIONS_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareBalanceSheetField_PROVISIONS_get(swigCPtr);
      return ret;
    } 
  }

  public double BONDS_PAYABLE {
    set {
      pelbelixPINVOKE.CQCVDAShareBalanceSheetField_BONDS_PAYABLE_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareBalanceSheetField_BONDS_PAYABLE_get(swigCPtr);
      return ret;
    } 
  }

  public double LEASE_LIAB {
    set {
      pelbelixPINVOKE.CQCVDAShareBalanceSheetField_LEASE_LIAB_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareBalanceSheetField_LEASE_LIAB_get(swigCPtr);
      return ret;
    } 
  }

  public double INT_PAYABLE {
    set {
      pelbelixPINVOKE.CQCVDAShareBalanceSheetField_INT_PAYABLE_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareBalanceSheetField_INT_PAYABLE_get(swigCPtr);
      return ret;
    } 
  }

  public double DEFERRED_TAX_LIAB {
    set {
      pelbelixPINVOKE.CQCVDAShareBalanceSheetField_DEFERRED_TAX_LIAB_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareBalanceSheetField_DEFERRED_TAX_LIAB_get(swigCPtr);
      return ret;
    } 
  }

  public double OTH_LIAB {
    set {
      pelbelixPINVOKE.CQCVDAShareBalanceSheetField_OTH_LIAB_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareBalanceSheetField_OTH_LIAB_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Stored independently of the liability fields; no sum is computed or checked in this wrapper.
  /// </summary>
  public double TOT_LIAB {
    set {
      pelbelixPINVOKE.CQCVDAShareBalanceSheetField_TOT_LIAB_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareBalanceSheetField_TOT_LIAB_get(swigCPtr);
      return ret;
    } 
  }

  public double CAP_STK {
    set {
      pelbelixPINVOKE.CQCVDAShareBalanceSheetField_CAP_STK_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareBalanceSheetField_CAP_STK_get(swigCPtr);
      return ret;
    } 
  }

  public double OTHER_EQUITY_TOOLS {
    set {
      pelbelixPINVOKE.CQCVDAShareBalanceSheetField_OTHER_EQUITY_TOOLS_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareBalanceSheetField_OTHER_EQUITY_TOOLS_get(swigCPtr);
      return ret;
    } 
  }

  public double OTHER_EQUITY_TOOLS_P_SHR {
    set {
      pelbelixPINVOKE.CQCVDAShareBalanceSheetField_OTHER_EQUITY_TOOLS_P_SHR_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareBalanceSheetField_OTHER_EQUITY_TOOLS_P_SHR_get(swigCPtr);
      return ret;
    } 
  }

  public double OTHER_SUSTAINABLE_BOND {
    set {
      pelbelixPINVOKE.CQCVDAShareBalanceSheetField_OTHER_SUSTAINABLE_BOND_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareBalanceSheetField_OTHER_SUSTAINABLE_BOND_get(swigCPtr);
      return ret;
    } 
  }

  public double CAP_RSRV {
    set {
      pelbelixPINVOKE.CQCVDAShareBalanceSheetField_CAP_RSRV_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareBalanceSheetField_CAP_RSRV_get(swigCPtr);
      return ret;
    } 
  }

  public double OTHER_COMP_INCOME {
    set {
      pelbelixPINVOKE.CQCVDAShareBalanceSheetField_OTHER_COMP_INCOME_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareBalanceSheetField_OTHER_COMP_INCOME_get(swigCPtr);
      return ret;
    } 
  }

  public double PROV_NOM_RISKS {
    set {
      pelbelixPINVOKE.CQCVDAShareBalanceSheetField_PROV_NOM_RISKS_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareBalanceSheetField_PROV_NOM_RISKS_get(swigCPtr);
      return ret;
    } 
  }

  public double UNDISTRIBUTED_PROFIT {
    set {
      pelbelixPINVOKE.CQCVDAShareBalanceSheetField_UNDISTRIBUTED_PROFIT_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareBalanceSheetField_UNDISTRIBUTED_PROFIT_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Stored separately from TOT_SHRHLDR_EQY_INCL_MIN_INT and MINORITY_INT; the wrapper enforces no
  /// relation between the three.
  /// </summary>
  public double TOT_SHRHLDR_EQY_EXCL_MIN_INT {
    set {
      pelbelixPINVOKE.CQCVDAShareBalanceSheetField_TOT_SHRHLDR_EQY_EXCL_MIN_INT_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareBalanceSheetField_TOT_SHRHLDR_EQY_EXCL_MIN_INT_get(swigCPtr);
      return ret;
    } 
  }

  public double TOT_SHRHLDR_EQY_INCL_MIN_INT {
    set {
      pelbelixPINVOKE.CQCVDAShareBalanceSheetField_TOT_SHRHLDR_EQY_INCL_MIN_INT_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareBalanceSheetField_TOT_SHRHLDR_EQY_INCL_MIN_INT_get(swigCPtr);
      return ret;
    } 
  }

  public double SURPLUS_RSRV {
    set {
      pelbelixPINVOKE.CQCVDAShareBalanceSheetField_SURPLUS_RSRV_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareBalanceSheetField_SURPLUS_RSRV_get(swigCPtr);
      return ret;
    } 
  }

  public double CNVD_DIFF_FOREIGN_CURR_STAT {
    set {
      pelbelixPINVOKE.CQCVDAShareBalanceSheetField_CNVD_DIFF_FOREIGN_CURR_STAT_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareBalanceSheetField_CNVD_DIFF_FOREIGN_CURR_STAT_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Plain double passed through to native storage; changing it does not update either equity
  /// total.
  /// </summary>
  public double MINORITY_INT {
    set {
      pelbelixPINVOKE.CQCVDAShareBalanceSheetField_MINORITY_INT_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareBalanceSheetField_MINORITY_INT_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Stored as its own field; the wrapper does not check that it equals TOT_LIAB plus an equity
  /// total.
  /// </summary>
  public double TOT_LIAB_SHRHLDR_EQY {
    set {
      pelbelixPINVOKE.CQCVDAShareBalanceSheetField_TOT_LIAB_SHRHLDR_EQY_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareBalanceSheetField_TOT_LIAB_SHRHLDR_EQY_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Integer field stored natively as given; the wrapper checks neither that it is positive nor
  /// that it stays within PageTotal.
  /// </summary>
  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDAShareBalanceSheetField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDAShareBalanceSheetField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Integer field stored natively as given; no relation to PageLocate is enforced here, so either
  /// can be set in any order.
  /// </summary>
  public int PageTotal {
    set {
      pelbelixPINVOKE.CQCVDAShareBalanceSheetField_PageTotal_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDAShareBalanceSheetField_PageTotal_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Asks the native side to allocate a new record and passes true so this wrapper owns it; the
  /// record is deleted on Dispose, by the finalizer, or by whoever later takes ownership through
  /// swigRelease.
  /// </summary>
  public CQCVDAShareBalanceSheetField() : this(pelbelixPINVOKE.new_CQCVDAShareBalanceSheetField(), true) {
  }

}

}
