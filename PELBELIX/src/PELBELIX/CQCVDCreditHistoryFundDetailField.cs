/*
 * Keeps one credit-account fund detail record, with money in, money out and a balance, in native
 * memory and maps its fields onto C# properties. Wrappers built by the public constructor own the
 * record, while those built from a pointer with cMemoryOwn false only borrow it. Properties read
 * and write the native fields one call at a time through pelbelixPINVOKE. Disposal or swigRelease
 * leaves the wrapper holding a zero handle.
 */
namespace PELBELIX {


using System;
using System.Runtime.InteropServices;

public class CQCVDCreditHistoryFundDetailField : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper from being collected while a native call is using its pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native record; it is false for borrowed pointers and after
  /// ownership is released.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDCreditHistoryFundDetailField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle as it is, which is zero after disposal, and gives a zero handle for a null
  /// wrapper.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDCreditHistoryFundDetailField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership out. For an owned wrapper with handle H, the flag is cleared, Dispose then
  /// only zeroes the handle, and H is returned undeleted. A null wrapper yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDCreditHistoryFundDetailField obj) {
    if (obj != null) {
      // Throws for a borrowed pointer, since this wrapper has no ownership to give.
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
  /// Frees an owned record when the wrapper was dropped without Dispose; Dispose turns this off
  /// with SuppressFinalize.
  /// </summary>
  ~CQCVDCreditHistoryFundDetailField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes disposal on this object, so the delete below is reached at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Borrowed records are never deleted here; only the handle is dropped.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDCreditHistoryFundDetailField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// SerialNo is a string in this record, unlike the int SerialNo of the delivery record.
  /// </summary>
  public string SerialNo {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryFundDetailField_SerialNo_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryFundDetailField_SerialNo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// As with every property here, each get or set is its own native call on the current handle, and
  /// no value is held in the wrapper.
  /// </summary>
  public string TradeDate {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryFundDetailField_TradeDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryFundDetailField_TradeDate_get(swigCPtr);
      return ret;
    } 
  }

  public string TradeTime {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryFundDetailField_TradeTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryFundDetailField_TradeTime_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryFundDetailField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryFundDetailField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorName {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryFundDetailField_InvestorName_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryFundDetailField_InvestorName_get(swigCPtr);
      return ret;
    } 
  }

  public string AccountID {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryFundDetailField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryFundDetailField_AccountID_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessAccount {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryFundDetailField_BusinessAccount_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryFundDetailField_BusinessAccount_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessAccountName {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryFundDetailField_BusinessAccountName_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryFundDetailField_BusinessAccountName_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// MoneyIn, MoneyOut and FundBalance are separate doubles; the wrapper does not check or compute
  /// one from the others.
  /// </summary>
  public double MoneyIn {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryFundDetailField_MoneyIn_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditHistoryFundDetailField_MoneyIn_get(swigCPtr);
      return ret;
    } 
  }

  public double MoneyOut {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryFundDetailField_MoneyOut_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditHistoryFundDetailField_MoneyOut_get(swigCPtr);
      return ret;
    } 
  }

  public double FundBalance {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryFundDetailField_FundBalance_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditHistoryFundDetailField_FundBalance_get(swigCPtr);
      return ret;
    } 
  }

  public string OperSummary {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryFundDetailField_OperSummary_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryFundDetailField_OperSummary_get(swigCPtr);
      return ret;
    } 
  }

  public string RelevantMarket {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryFundDetailField_RelevantMarket_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryFundDetailField_RelevantMarket_get(swigCPtr);
      return ret;
    } 
  }

  public string RelevantVariety {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryFundDetailField_RelevantVariety_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryFundDetailField_RelevantVariety_get(swigCPtr);
      return ret;
    } 
  }

  public string RelevantAccount {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryFundDetailField_RelevantAccount_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditHistoryFundDetailField_RelevantAccount_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The page fields are plain ints stored on the record like any other value.
  /// </summary>
  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryFundDetailField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditHistoryFundDetailField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  public int PageTotal {
    set {
      pelbelixPINVOKE.CQCVDCreditHistoryFundDetailField_PageTotal_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditHistoryFundDetailField_PageTotal_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates a new native record owned by this wrapper, to be freed by Dispose or the finalizer.
  /// </summary>
  public CQCVDCreditHistoryFundDetailField() : this(pelbelixPINVOKE.new_CQCVDCreditHistoryFundDetailField(), true) {
  }

}

}
