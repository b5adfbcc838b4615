/*
 * Wraps an unmanaged fund detail record behind a HandleRef. Each property forwards a get or a set
 * of one field to a matching pelbelixPINVOKE accessor. The public constructor creates and owns a
 * new record, while the internal one adopts an existing pointer with the ownership its caller
 * states. Dispose, the finalizer and swigRelease share swigCPtr and swigCMemOwn, so an owned
 * record is deleted at most once and a released one is not deleted by this wrapper.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDHistoryFundDetailField : IDisposable {
  /// <summary>
  /// Handle to the unmanaged record. It also refers to this wrapper, keeping the wrapper alive
  /// during calls that use the handle. It is set to zero once disposed.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Whether Dispose must delete the record. False for borrowed records and after release.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer. With cMemoryOwn false, the record is never deleted here.
  /// </summary>
  internal CQCVDHistoryFundDetailField(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, so callers can forward a missing wrapper as a null pointer.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(CQCVDHistoryFundDetailField obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership to the caller and empties this wrapper without freeing the record.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef swigRelease(CQCVDHistoryFundDetailField obj) {
    if (obj != null) {
      // A wrapper that does not own its record has nothing to transfer, so this throws.
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      // Saved before Dispose, which overwrites swigCPtr with zero.
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // With the flag cleared, Dispose only drops the handle and skips the delete.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Reached only if Dispose was not called, since Dispose suppresses finalization.
  /// </summary>
  ~CQCVDHistoryFundDetailField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes an owned record and then zeroes the handle, so repeated calls do nothing. The
  /// disposing flag makes no difference. The lock stops concurrent calls from deleting the record
  /// twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDHistoryFundDetailField(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each property passes the handle and value to its own pelbelixPINVOKE accessor, with no managed
  /// copy kept.
  /// </summary>
  public string SerialNo {
    set {
      pelbelixPINVOKE.CQCVDHistoryFundDetailField_SerialNo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryFundDetailField_SerialNo_get(swigCPtr);
    } 
  }

  public string TradeDate {
    set {
      pelbelixPINVOKE.CQCVDHistoryFundDetailField_TradeDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryFundDetailField_TradeDate_get(swigCPtr);
    } 
  }

  public string TradeTime {
    set {
      pelbelixPINVOKE.CQCVDHistoryFundDetailField_TradeTime_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryFundDetailField_TradeTime_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDHistoryFundDetailField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryFundDetailField_InvestorID_get(swigCPtr);
    } 
  }

  public string InvestorName {
    set {
      pelbelixPINVOKE.CQCVDHistoryFundDetailField_InvestorName_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryFundDetailField_InvestorName_get(swigCPtr);
    } 
  }

  public string AccountID {
    set {
      pelbelixPINVOKE.CQCVDHistoryFundDetailField_AccountID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryFundDetailField_AccountID_get(swigCPtr);
    } 
  }

  public string BusinessAccount {
    set {
      pelbelixPINVOKE.CQCVDHistoryFundDetailField_BusinessAccount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryFundDetailField_BusinessAccount_get(swigCPtr);
    } 
  }

  public string BusinessAccountName {
    set {
      pelbelixPINVOKE.CQCVDHistoryFundDetailField_BusinessAccountName_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryFundDetailField_BusinessAccountName_get(swigCPtr);
    } 
  }

  public double MoneyIn {
    set {
      pelbelixPINVOKE.CQCVDHistoryFundDetailField_MoneyIn_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryFundDetailField_MoneyIn_get(swigCPtr);
    } 
  }

  public double MoneyOut {
    set {
      pelbelixPINVOKE.CQCVDHistoryFundDetailField_MoneyOut_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryFundDetailField_MoneyOut_get(swigCPtr);
    } 
  }

  public double FundBalance {
    set {
      pelbelixPINVOKE.CQCVDHistoryFundDetailField_FundBalance_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryFundDetailField_FundBalance_get(swigCPtr);
    } 
  }

  public string OperSummary {
    set {
      pelbelixPINVOKE.CQCVDHistoryFundDetailField_OperSummary_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryFundDetailField_OperSummary_get(swigCPtr);
    } 
  }

  public string RelevantMarket {
    set {
      pelbelixPINVOKE.CQCVDHistoryFundDetailField_RelevantMarket_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryFundDetailField_RelevantMarket_get(swigCPtr);
    } 
  }

  public string RelevantVariety {
    set {
      pelbelixPINVOKE.CQCVDHistoryFundDetailField_RelevantVariety_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryFundDetailField_RelevantVariety_get(swigCPtr);
    } 
  }

  public string RelevantAccount {
    set {
      pelbelixPINVOKE.CQCVDHistoryFundDetailField_RelevantAccount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryFundDetailField_RelevantAccount_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDHistoryFundDetailField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryFundDetailField_PageLocate_get(swigCPtr);
    } 
  }

  public int PageTotal {
    set {
      pelbelixPINVOKE.CQCVDHistoryFundDetailField_PageTotal_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDHistoryFundDetailField_PageTotal_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new unmanaged record and owns it, so disposal deletes it.
  /// </summary>
  public CQCVDHistoryFundDetailField() : this(pelbelixPINVOKE.new_CQCVDHistoryFundDetailField(), true) {
  }

}

}
