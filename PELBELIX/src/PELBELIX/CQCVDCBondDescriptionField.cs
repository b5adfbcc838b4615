/*
 * Exposes a native bond description record, a flat set of text, floating-point and integer fields,
 * as managed properties. Every accessor calls a matching pelbelixPINVOKE function with the stored
 * handle, so each read comes from the native record and each write changes it at once. Lifetime
 * follows one ownership flag. The public constructor creates and owns a record, and the internal
 * constructor can wrap one it does not own. Dispose, the finalizer and swigRelease all check that
 * flag before any native memory is deleted, and after Dispose or swigRelease the handle is zero.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDCBondDescriptionField : IDisposable {
  /// <summary>
  /// The handle to the native record; Dispose zeroes it, and after that it no longer refers to any
  /// record.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose later deletes cPtr; pass false when the record belongs to
  /// other native code, and this wrapper will then only forget the pointer.
  /// </summary>
  internal CQCVDCBondDescriptionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDCBondDescriptionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership of the native record to the caller. It throws if this wrapper does not own the
  /// record, returns a zero handle for null, and otherwise returns the live handle after detaching
  /// the wrapper.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDCBondDescriptionField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag before Dispose makes Dispose skip the delete but still zero the stored
      // handle, so the returned pointer stays valid while the wrapper stops using it.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization; an owned
  /// record is then deleted here.
  /// </summary>
  ~CQCVDCBondDescriptionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Once the record is freed, finalization is skipped; a second Dispose call does nothing,
    // because the handle is then zero.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock stops two concurrent Dispose calls from both seeing a live handle and deleting the
    // record twice. The steps are the same whether the call comes from Dispose or from the
    // finalizer.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDCBondDescriptionField(swigCPtr);
        }
        // The handle is zeroed whether or not the record was owned, so a non-owning wrapper also
        // drops its pointer and a repeat call finds nothing to do.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each string read is fetched from the native record on every access, with nothing cached, so
  /// the next read and native code both see a value written here.
  /// </summary>
  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDCBondDescriptionField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCBondDescriptionField_SecurityID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Date-like and text fields are plain strings; this class checks no format or length on either
  /// get or set.
  /// </summary>
  public string B_ISSUE_ANNOUNCEMENT {
    set {
      pelbelixPINVOKE.CQCVDCBondDescriptionField_B_ISSUE_ANNOUNCEMENT_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCBondDescriptionField_B_ISSUE_ANNOUNCEMENT_get(swigCPtr);
    } 
  }

  public string B_ISSUE_FIRSTISSUE {
    set {
      pelbelixPINVOKE.CQCVDCBondDescriptionField_B_ISSUE_FIRSTISSUE_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCBondDescriptionField_B_ISSUE_FIRSTISSUE_get(swigCPtr);
    } 
  }

  public string B_ISSUE_LASTISSUE {
    set {
      pelbelixPINVOKE.CQCVDCBondDescriptionField_B_ISSUE_LASTISSUE_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCBondDescriptionField_B_ISSUE_LASTISSUE_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Numeric fields pass the double unchanged in both directions, with no rounding, range check or
  /// NaN handling here.
  /// </summary>
  public double B_ISSUE_AMOUNTACT {
    set {
      pelbelixPINVOKE.CQCVDCBondDescriptionField_B_ISSUE_AMOUNTACT_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCBondDescriptionField_B_ISSUE_AMOUNTACT_get(swigCPtr);
    } 
  }

  public double B_INFO_ISSUEPRICE {
    set {
      pelbelixPINVOKE.CQCVDCBondDescriptionField_B_INFO_ISSUEPRICE_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCBondDescriptionField_B_INFO_ISSUEPRICE_get(swigCPtr);
    } 
  }

  public double B_INFO_PAR {
    set {
      pelbelixPINVOKE.CQCVDCBondDescriptionField_B_INFO_PAR_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCBondDescriptionField_B_INFO_PAR_get(swigCPtr);
    } 
  }

  public double B_INFO_COUPONRATE {
    set {
      pelbelixPINVOKE.CQCVDCBondDescriptionField_B_INFO_COUPONRATE_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCBondDescriptionField_B_INFO_COUPONRATE_get(swigCPtr);
    } 
  }

  public double B_INFO_SPREAD {
    set {
      pelbelixPINVOKE.CQCVDCBondDescriptionField_B_INFO_SPREAD_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCBondDescriptionField_B_INFO_SPREAD_get(swigCPtr);
    } 
  }

  public string B_INFO_CARRYDATE {
    set {
      pelbelixPINVOKE.CQCVDCBondDescriptionField_B_INFO_CARRYDATE_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCBondDescriptionField_B_INFO_CARRYDATE_get(swigCPtr);
    } 
  }

  public string B_INFO_ENDDATE {
    set {
      pelbelixPINVOKE.CQCVDCBondDescriptionField_B_INFO_ENDDATE_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCBondDescriptionField_B_INFO_ENDDATE_get(swigCPtr);
    } 
  }

  public string B_INFO_MATURITYDATE {
    set {
      pelbelixPINVOKE.CQCVDCBondDescriptionField_B_INFO_MATURITYDATE_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCBondDescriptionField_B_INFO_MATURITYDATE_get(swigCPtr);
    } 
  }

  public double B_INFO_TERM_DAY {
    set {
      pelbelixPINVOKE.CQCVDCBondDescriptionField_B_INFO_TERM_DAY_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCBondDescriptionField_B_INFO_TERM_DAY_get(swigCPtr);
    } 
  }

  public string B_INFO_PAYMENTDATE {
    set {
      pelbelixPINVOKE.CQCVDCBondDescriptionField_B_INFO_PAYMENTDATE_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCBondDescriptionField_B_INFO_PAYMENTDATE_get(swigCPtr);
    } 
  }

  public string CRNCY_CODE {
    set {
      pelbelixPINVOKE.CQCVDCBondDescriptionField_CRNCY_CODE_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCBondDescriptionField_CRNCY_CODE_get(swigCPtr);
    } 
  }

  public string S_INFO_NAME {
    set {
      pelbelixPINVOKE.CQCVDCBondDescriptionField_S_INFO_NAME_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCBondDescriptionField_S_INFO_NAME_get(swigCPtr);
    } 
  }

  public string WndExchMarketID {
    set {
      pelbelixPINVOKE.CQCVDCBondDescriptionField_WndExchMarketID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCBondDescriptionField_WndExchMarketID_get(swigCPtr);
    } 
  }

  public string B_INFO_GUARANTOR {
    set {
      pelbelixPINVOKE.CQCVDCBondDescriptionField_B_INFO_GUARANTOR_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCBondDescriptionField_B_INFO_GUARANTOR_get(swigCPtr);
    } 
  }

  public string B_INFO_LISTDATE {
    set {
      pelbelixPINVOKE.CQCVDCBondDescriptionField_B_INFO_LISTDATE_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCBondDescriptionField_B_INFO_LISTDATE_get(swigCPtr);
    } 
  }

  public string S_DIV_RECORDDATE {
    set {
      pelbelixPINVOKE.CQCVDCBondDescriptionField_S_DIV_RECORDDATE_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCBondDescriptionField_S_DIV_RECORDDATE_get(swigCPtr);
    } 
  }

  public string B_INFO_DELISTDATE {
    set {
      pelbelixPINVOKE.CQCVDCBondDescriptionField_B_INFO_DELISTDATE_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCBondDescriptionField_B_INFO_DELISTDATE_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The IS_ fields are plain ints rather than bools; this class accepts and returns any int value,
  /// so do not assume only 0 and 1.
  /// </summary>
  public int IS_FAILURE {
    set {
      pelbelixPINVOKE.CQCVDCBondDescriptionField_IS_FAILURE_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCBondDescriptionField_IS_FAILURE_get(swigCPtr);
    } 
  }

  public double B_TENDRST_REFERYIELD {
    set {
      pelbelixPINVOKE.CQCVDCBondDescriptionField_B_TENDRST_REFERYIELD_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCBondDescriptionField_B_TENDRST_REFERYIELD_get(swigCPtr);
    } 
  }

  public double B_INFO_CURPAR {
    set {
      pelbelixPINVOKE.CQCVDCBondDescriptionField_B_INFO_CURPAR_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCBondDescriptionField_B_INFO_CURPAR_get(swigCPtr);
    } 
  }

  public int IS_CORPORATE_BOND {
    set {
      pelbelixPINVOKE.CQCVDCBondDescriptionField_IS_CORPORATE_BOND_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCBondDescriptionField_IS_CORPORATE_BOND_get(swigCPtr);
    } 
  }

  public int IS_PAYADVANCED {
    set {
      pelbelixPINVOKE.CQCVDCBondDescriptionField_IS_PAYADVANCED_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCBondDescriptionField_IS_PAYADVANCED_get(swigCPtr);
    } 
  }

  public int IS_CALLABLE {
    set {
      pelbelixPINVOKE.CQCVDCBondDescriptionField_IS_CALLABLE_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCBondDescriptionField_IS_CALLABLE_get(swigCPtr);
    } 
  }

  public int IS_CHOOSERIGHT {
    set {
      pelbelixPINVOKE.CQCVDCBondDescriptionField_IS_CHOOSERIGHT_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCBondDescriptionField_IS_CHOOSERIGHT_get(swigCPtr);
    } 
  }

  public int IS_ACT_DAYS {
    set {
      pelbelixPINVOKE.CQCVDCBondDescriptionField_IS_ACT_DAYS_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCBondDescriptionField_IS_ACT_DAYS_get(swigCPtr);
    } 
  }

  public int IS_INCBONDS {
    set {
      pelbelixPINVOKE.CQCVDCBondDescriptionField_IS_INCBONDS_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCBondDescriptionField_IS_INCBONDS_get(swigCPtr);
    } 
  }

  public string LIST_ANN_DATE {
    set {
      pelbelixPINVOKE.CQCVDCBondDescriptionField_LIST_ANN_DATE_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCBondDescriptionField_LIST_ANN_DATE_get(swigCPtr);
    } 
  }

  public string REIMBURSEMENT {
    set {
      pelbelixPINVOKE.CQCVDCBondDescriptionField_REIMBURSEMENT_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCBondDescriptionField_REIMBURSEMENT_get(swigCPtr);
    } 
  }

  public string BOND_RATING {
    set {
      pelbelixPINVOKE.CQCVDCBondDescriptionField_BOND_RATING_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCBondDescriptionField_BOND_RATING_get(swigCPtr);
    } 
  }

  public string ANN_DATE {
    set {
      pelbelixPINVOKE.CQCVDCBondDescriptionField_ANN_DATE_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCBondDescriptionField_ANN_DATE_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Like the other double fields, this is read from the native record on each access, so two reads
  /// can differ if native code updates it in between.
  /// </summary>
  public double OutstandingBalance {
    set {
      pelbelixPINVOKE.CQCVDCBondDescriptionField_OutstandingBalance_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCBondDescriptionField_OutstandingBalance_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native record through pelbelixPINVOKE and takes ownership of it, so this
  /// instance must be disposed, or left to the finalizer, to free it.
  /// </summary>
  public CQCVDCBondDescriptionField() : this(pelbelixPINVOKE.new_CQCVDCBondDescriptionField(), true) {
  }

}

}
