/*
 * Holds one unmanaged record behind the handle swigCPtr and exposes its fields as properties; each
 * get or set forwards that handle to the pelbelixPINVOKE accessor named after the class and field,
 * so the wrapper stores no copy of any value. The public constructor asks pelbelixPINVOKE for a
 * new record and owns it, and the internal constructor adopts an existing pointer with the
 * ownership the caller gives. Dispose, the finalizer and swigRelease share swigCMemOwn and the
 * handle, and each leaves the handle zero so that later dispose calls do nothing.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDCreditFundTransferDetailField : IDisposable {
  /// <summary>
  /// Built with this wrapper as the HandleRef's wrapper object, so the wrapper stays reachable for
  /// the length of each pelbelixPINVOKE call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDCreditFundTransferDetailField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDCreditFundTransferDetailField obj) {
    // Used when a call needs this record's pointer; passing null yields a zero handle instead of
    // throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDCreditFundTransferDetailField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The pointer must be read before Dispose, because Dispose resets swigCPtr; with swigCMemOwn
      // already false, Dispose just drops the handle, and the returned pointer is now the caller's
      // to delete.
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      // A null wrapper releases nothing and returns a zero handle.
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDCreditFundTransferDetailField() {
    // Finalization passes false, but the steps in Dispose(bool) are the same either way: delete if
    // owned, then drop the handle.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // SuppressFinalize comes after the dispose steps, so if they throw, the finalizer still gets a
    // chance to run them.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the wrapper serializes concurrent Dispose calls, so only one of them sees the
    // nonzero handle and runs the delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDCreditFundTransferDetailField(swigCPtr);
        }
        // The handle is dropped even when the wrapper does not own the record, so a later Dispose
        // on a viewing wrapper also has nothing to do.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDCreditFundTransferDetailField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditFundTransferDetailField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// FundSerial, ApplySerial, FrontID and SessionID are int fields read and written straight
  /// through the handle.
  /// </summary>
  public int FundSerial {
    set {
      pelbelixPINVOKE.CQCVDCreditFundTransferDetailField_FundSerial_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditFundTransferDetailField_FundSerial_get(swigCPtr);
      return ret;
    } 
  }

  public int ApplySerial {
    set {
      pelbelixPINVOKE.CQCVDCreditFundTransferDetailField_ApplySerial_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditFundTransferDetailField_ApplySerial_get(swigCPtr);
      return ret;
    } 
  }

  public int FrontID {
    set {
      pelbelixPINVOKE.CQCVDCreditFundTransferDetailField_FrontID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditFundTransferDetailField_FrontID_get(swigCPtr);
      return ret;
    } 
  }

  public int SessionID {
    set {
      pelbelixPINVOKE.CQCVDCreditFundTransferDetailField_SessionID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditFundTransferDetailField_SessionID_get(swigCPtr);
      return ret;
    } 
  }

  public string AccountID {
    set {
      pelbelixPINVOKE.CQCVDCreditFundTransferDetailField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditFundTransferDetailField_AccountID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// CurrencyID, TransferDirection, TransferStatus and OperateSource are single char codes; the
  /// wrapper passes any char through and holds no list of valid values.
  /// </summary>
  public char CurrencyID {
    set {
      pelbelixPINVOKE.CQCVDCreditFundTransferDetailField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditFundTransferDetailField_CurrencyID_get(swigCPtr);
      return ret;
    } 
  }

  public char TransferDirection {
    set {
      pelbelixPINVOKE.CQCVDCreditFundTransferDetailField_TransferDirection_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditFundTransferDetailField_TransferDirection_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Amount is a double passed through unchanged; sign and rounding are not checked here.
  /// </summary>
  public double Amount {
    set {
      pelbelixPINVOKE.CQCVDCreditFundTransferDetailField_Amount_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditFundTransferDetailField_Amount_get(swigCPtr);
      return ret;
    } 
  }

  public char TransferStatus {
    set {
      pelbelixPINVOKE.CQCVDCreditFundTransferDetailField_TransferStatus_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditFundTransferDetailField_TransferStatus_get(swigCPtr);
      return ret;
    } 
  }

  public char OperateSource {
    set {
      pelbelixPINVOKE.CQCVDCreditFundTransferDetailField_OperateSource_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditFundTransferDetailField_OperateSource_get(swigCPtr);
      return ret;
    } 
  }

  public string OperatorID {
    set {
      pelbelixPINVOKE.CQCVDCreditFundTransferDetailField_OperatorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditFundTransferDetailField_OperatorID_get(swigCPtr);
      return ret;
    } 
  }

  public string OperateDate {
    set {
      pelbelixPINVOKE.CQCVDCreditFundTransferDetailField_OperateDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditFundTransferDetailField_OperateDate_get(swigCPtr);
      return ret;
    } 
  }

  public string OperateTime {
    set {
      pelbelixPINVOKE.CQCVDCreditFundTransferDetailField_OperateTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditFundTransferDetailField_OperateTime_get(swigCPtr);
      return ret;
    } 
  }

  public string StatusMsg {
    set {
      pelbelixPINVOKE.CQCVDCreditFundTransferDetailField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditFundTransferDetailField_StatusMsg_get(swigCPtr);
      return ret;
    } 
  }

  public string DepartmentID {
    set {
      pelbelixPINVOKE.CQCVDCreditFundTransferDetailField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditFundTransferDetailField_DepartmentID_get(swigCPtr);
      return ret;
    } 
  }

  public string ExternalSerial {
    set {
      pelbelixPINVOKE.CQCVDCreditFundTransferDetailField_ExternalSerial_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditFundTransferDetailField_ExternalSerial_get(swigCPtr);
      return ret;
    } 
  }

  public int RequestID {
    set {
      pelbelixPINVOKE.CQCVDCreditFundTransferDetailField_RequestID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditFundTransferDetailField_RequestID_get(swigCPtr);
      return ret;
    } 
  }

  public string BankAccountID {
    set {
      pelbelixPINVOKE.CQCVDCreditFundTransferDetailField_BankAccountID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditFundTransferDetailField_BankAccountID_get(swigCPtr);
      return ret;
    } 
  }

  public char BankID {
    set {
      pelbelixPINVOKE.CQCVDCreditFundTransferDetailField_BankID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditFundTransferDetailField_BankID_get(swigCPtr);
      return ret;
    } 
  }

  public string IPAddress {
    set {
      pelbelixPINVOKE.CQCVDCreditFundTransferDetailField_IPAddress_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditFundTransferDetailField_IPAddress_get(swigCPtr);
      return ret;
    } 
  }

  public string MacAddress {
    set {
      pelbelixPINVOKE.CQCVDCreditFundTransferDetailField_MacAddress_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditFundTransferDetailField_MacAddress_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// InvestorID and CreditDebtID are strings, matching the string fields of the same names in the
  /// other wrappers, so values can be copied across without conversion.
  /// </summary>
  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDCreditFundTransferDetailField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditFundTransferDetailField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string ExternalNodeID {
    set {
      pelbelixPINVOKE.CQCVDCreditFundTransferDetailField_ExternalNodeID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditFundTransferDetailField_ExternalNodeID_get(swigCPtr);
      return ret;
    } 
  }

  public string CreditDebtID {
    set {
      pelbelixPINVOKE.CQCVDCreditFundTransferDetailField_CreditDebtID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditFundTransferDetailField_CreditDebtID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// ForceCloseReason is another one-char code passed through as given.
  /// </summary>
  public char ForceCloseReason {
    set {
      pelbelixPINVOKE.CQCVDCreditFundTransferDetailField_ForceCloseReason_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditFundTransferDetailField_ForceCloseReason_get(swigCPtr);
      return ret;
    } 
  }

  public string ServerID {
    set {
      pelbelixPINVOKE.CQCVDCreditFundTransferDetailField_ServerID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditFundTransferDetailField_ServerID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Passing true to the internal constructor makes this wrapper own the new record, so Dispose or
  /// the finalizer deletes it unless swigRelease gives it away first.
  /// </summary>
  public CQCVDCreditFundTransferDetailField() : this(pelbelixPINVOKE.new_CQCVDCreditFundTransferDetailField(), true) {
  }

}

}
