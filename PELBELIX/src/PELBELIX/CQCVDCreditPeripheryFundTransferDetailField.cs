/*
 * Gives managed code a disposable view of a native periphery fund transfer detail record, using
 * the same pointer-and-ownership scheme as CQCVDCreditOrderField. Each property getter and setter
 * calls a pelbelixPINVOKE accessor on the native struct, and nothing is cached. The public
 * constructor creates and owns a new native record, while the internal constructor adopts a
 * pointer with the ownership its caller states. swigRelease, Dispose and the finalizer all work
 * through swigCPtr and swigCMemOwn, so an owned record is deleted at most once.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDCreditPeripheryFundTransferDetailField : IDisposable {
  /// <summary>
  /// Zeroed after dispose or release; the HandleRef keeps this wrapper reachable while a native
  /// call is using the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native record or only detaches from it.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDCreditPeripheryFundTransferDetailField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDCreditPeripheryFundTransferDetailField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  /// <summary>
  /// Gives the native pointer to the caller and empties this wrapper. It throws
  /// ApplicationException when the wrapper does not own the record and returns a zero handle for
  /// null.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDCreditPeripheryFundTransferDetailField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // This must come before Dispose, otherwise the record being handed over would be deleted.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDCreditPeripheryFundTransferDetailField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Repeat calls are harmless: the zero check under the lock makes the second and later calls do
  /// nothing, and only an owning wrapper calls the native delete.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDCreditPeripheryFundTransferDetailField(swigCPtr);
        }
        // Reset even for a wrapper that does not own its record, so later property calls pass a
        // zero handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Properties have no managed storage and each call goes into native code, so reading the same
  /// property twice performs two native reads.
  /// </summary>
  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDCreditPeripheryFundTransferDetailField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPeripheryFundTransferDetailField_TradingDay_get(swigCPtr);
    } 
  }

  /// <summary>
  /// FundSerial and ApplySerial are separate int fields; the wrapper neither links nor checks them.
  /// </summary>
  public int FundSerial {
    set {
      pelbelixPINVOKE.CQCVDCreditPeripheryFundTransferDetailField_FundSerial_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPeripheryFundTransferDetailField_FundSerial_get(swigCPtr);
    } 
  }

  public int ApplySerial {
    set {
      pelbelixPINVOKE.CQCVDCreditPeripheryFundTransferDetailField_ApplySerial_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPeripheryFundTransferDetailField_ApplySerial_get(swigCPtr);
    } 
  }

  public int FrontID {
    set {
      pelbelixPINVOKE.CQCVDCreditPeripheryFundTransferDetailField_FrontID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPeripheryFundTransferDetailField_FrontID_get(swigCPtr);
    } 
  }

  public int SessionID {
    set {
      pelbelixPINVOKE.CQCVDCreditPeripheryFundTransferDetailField_SessionID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPeripheryFundTransferDetailField_SessionID_get(swigCPtr);
    } 
  }

  public char TransferDirection {
    set {
      pelbelixPINVOKE.CQCVDCreditPeripheryFundTransferDetailField_TransferDirection_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPeripheryFundTransferDetailField_TransferDirection_get(swigCPtr);
    } 
  }

  public string DepartmentID {
    set {
      pelbelixPINVOKE.CQCVDCreditPeripheryFundTransferDetailField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPeripheryFundTransferDetailField_DepartmentID_get(swigCPtr);
    } 
  }

  public string AccountID {
    set {
      pelbelixPINVOKE.CQCVDCreditPeripheryFundTransferDetailField_AccountID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPeripheryFundTransferDetailField_AccountID_get(swigCPtr);
    } 
  }

  public char CurrencyID {
    set {
      pelbelixPINVOKE.CQCVDCreditPeripheryFundTransferDetailField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPeripheryFundTransferDetailField_CurrencyID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Amount is a double passed through unchanged; its sign is not checked against TransferDirection
  /// here.
  /// </summary>
  public double Amount {
    set {
      pelbelixPINVOKE.CQCVDCreditPeripheryFundTransferDetailField_Amount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPeripheryFundTransferDetailField_Amount_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDCreditPeripheryFundTransferDetailField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPeripheryFundTransferDetailField_InvestorID_get(swigCPtr);
    } 
  }

  public string TransferReason {
    set {
      pelbelixPINVOKE.CQCVDCreditPeripheryFundTransferDetailField_TransferReason_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPeripheryFundTransferDetailField_TransferReason_get(swigCPtr);
    } 
  }

  public char TransferStatus {
    set {
      pelbelixPINVOKE.CQCVDCreditPeripheryFundTransferDetailField_TransferStatus_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPeripheryFundTransferDetailField_TransferStatus_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The operate and repeal dates and times are separate strings; nothing here parses or orders
  /// them.
  /// </summary>
  public string OperateDate {
    set {
      pelbelixPINVOKE.CQCVDCreditPeripheryFundTransferDetailField_OperateDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPeripheryFundTransferDetailField_OperateDate_get(swigCPtr);
    } 
  }

  public string OperateTime {
    set {
      pelbelixPINVOKE.CQCVDCreditPeripheryFundTransferDetailField_OperateTime_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPeripheryFundTransferDetailField_OperateTime_get(swigCPtr);
    } 
  }

  public string RepealDate {
    set {
      pelbelixPINVOKE.CQCVDCreditPeripheryFundTransferDetailField_RepealDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPeripheryFundTransferDetailField_RepealDate_get(swigCPtr);
    } 
  }

  public string RepealTime {
    set {
      pelbelixPINVOKE.CQCVDCreditPeripheryFundTransferDetailField_RepealTime_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPeripheryFundTransferDetailField_RepealTime_get(swigCPtr);
    } 
  }

  public string RepealReason {
    set {
      pelbelixPINVOKE.CQCVDCreditPeripheryFundTransferDetailField_RepealReason_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPeripheryFundTransferDetailField_RepealReason_get(swigCPtr);
    } 
  }

  public string StatusMsg {
    set {
      pelbelixPINVOKE.CQCVDCreditPeripheryFundTransferDetailField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPeripheryFundTransferDetailField_StatusMsg_get(swigCPtr);
    } 
  }

  public string ServerID {
    set {
      pelbelixPINVOKE.CQCVDCreditPeripheryFundTransferDetailField_ServerID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditPeripheryFundTransferDetailField_ServerID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates and owns a new native record, which is freed only by Dispose or the finalizer, so
  /// disposing the object releases the native memory without waiting for garbage collection.
  /// </summary>
  public CQCVDCreditPeripheryFundTransferDetailField() : this(pelbelixPINVOKE.new_CQCVDCreditPeripheryFundTransferDetailField(), true) {
  }

}

}
