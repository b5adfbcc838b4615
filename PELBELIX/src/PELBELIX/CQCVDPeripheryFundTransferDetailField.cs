/*
 * Represents one fund-transfer detail record held in native memory. The class keeps only a handle
 * and an ownership flag, and each property getter or setter calls through pelbelixPINVOKE on that
 * handle. An owning wrapper deletes the record on Dispose or finalization, while a non-owning one
 * only forgets it. swigRelease gives up ownership and the handle together.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDPeripheryFundTransferDetailField : IDisposable {
  /// <summary>
  /// Zeroed by Dispose; HandleRef keeps this wrapper reachable for the length of each native call
  /// that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer. With cMemoryOwn false the caller stays responsible for
  /// freeing it, and Dispose only forgets it.
  /// </summary>
  internal CQCVDPeripheryFundTransferDetailField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets callers pass a possibly null wrapper to native code, because null becomes a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDPeripheryFundTransferDetailField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDPeripheryFundTransferDetailField obj) {
    if (obj != null) {
      // Only an owning wrapper can give ownership away; a non-owning view throws here.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first makes the following Dispose zero the handle without deleting the
      // record that is being handed over.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Frees a still-owned record when the wrapper is collected without Dispose.
  /// </summary>
  ~CQCVDPeripheryFundTransferDetailField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The record is already freed or released, so the finalizer has nothing left to do.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Second and later calls find a zero handle and return, so Dispose can safely be called
      // repeatedly.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDPeripheryFundTransferDetailField(swigCPtr);
        }
        // Reset whether or not the record was owned, so a non-owning wrapper also stops pointing
        // at memory it does not control.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// FundSerial through ServerID are thin pass-throughs: the setter writes value into the native
  /// record and the getter reads it back. This class does no checks or caching, and every one of
  /// them needs a non-zero handle.
  /// </summary>
  public int FundSerial {
    set {
      pelbelixPINVOKE.CQCVDPeripheryFundTransferDetailField_FundSerial_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDPeripheryFundTransferDetailField_FundSerial_get(swigCPtr);
      return ret;
    } 
  }

  public int ApplySerial {
    set {
      pelbelixPINVOKE.CQCVDPeripheryFundTransferDetailField_ApplySerial_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDPeripheryFundTransferDetailField_ApplySerial_get(swigCPtr);
      return ret;
    } 
  }

  public int FrontID {
    set {
      pelbelixPINVOKE.CQCVDPeripheryFundTransferDetailField_FrontID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDPeripheryFundTransferDetailField_FrontID_get(swigCPtr);
      return ret;
    } 
  }

  public int SessionID {
    set {
      pelbelixPINVOKE.CQCVDPeripheryFundTransferDetailField_SessionID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDPeripheryFundTransferDetailField_SessionID_get(swigCPtr);
      return ret;
    } 
  }

  public string DepartmentID {
    set {
      pelbelixPINVOKE.CQCVDPeripheryFundTransferDetailField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDPeripheryFundTransferDetailField_DepartmentID_get(swigCPtr);
      return ret;
    } 
  }

  public string AccountID {
    set {
      pelbelixPINVOKE.CQCVDPeripheryFundTransferDetailField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDPeripheryFundTransferDetailField_AccountID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// CurrencyID, TransferDirection and TransferStatus are single char codes, stored exactly as
  /// given.
  /// </summary>
  public char CurrencyID {
    set {
      pelbelixPINVOKE.CQCVDPeripheryFundTransferDetailField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDPeripheryFundTransferDetailField_CurrencyID_get(swigCPtr);
      return ret;
    } 
  }

  public char TransferDirection {
    set {
      pelbelixPINVOKE.CQCVDPeripheryFundTransferDetailField_TransferDirection_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDPeripheryFundTransferDetailField_TransferDirection_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Amount is a double, so the usual binary floating-point rounding applies to money values
  /// written here.
  /// </summary>
  public double Amount {
    set {
      pelbelixPINVOKE.CQCVDPeripheryFundTransferDetailField_Amount_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDPeripheryFundTransferDetailField_Amount_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDPeripheryFundTransferDetailField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDPeripheryFundTransferDetailField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public char TransferStatus {
    set {
      pelbelixPINVOKE.CQCVDPeripheryFundTransferDetailField_TransferStatus_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDPeripheryFundTransferDetailField_TransferStatus_get(swigCPtr);
      return ret;
    } 
  }

  public string TransferReason {
    set {
      pelbelixPINVOKE.CQCVDPeripheryFundTransferDetailField_TransferReason_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDPeripheryFundTransferDetailField_TransferReason_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Dates and times are plain strings; no parsing or format check happens in this class.
  /// </summary>
  public string OperateDate {
    set {
      pelbelixPINVOKE.CQCVDPeripheryFundTransferDetailField_OperateDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDPeripheryFundTransferDetailField_OperateDate_get(swigCPtr);
      return ret;
    } 
  }

  public string OperateTime {
    set {
      pelbelixPINVOKE.CQCVDPeripheryFundTransferDetailField_OperateTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDPeripheryFundTransferDetailField_OperateTime_get(swigCPtr);
      return ret;
    } 
  }

  public string RepealDate {
    set {
      pelbelixPINVOKE.CQCVDPeripheryFundTransferDetailField_RepealDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDPeripheryFundTransferDetailField_RepealDate_get(swigCPtr);
      return ret;
    } 
  }

  public string RepealTime {
    set {
      pelbelixPINVOKE.CQCVDPeripheryFundTransferDetailField_RepealTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDPeripheryFundTransferDetailField_RepealTime_get(swigCPtr);
      return ret;
    } 
  }

  public string RepealReason {
    set {
      pelbelixPINVOKE.CQCVDPeripheryFundTransferDetailField_RepealReason_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDPeripheryFundTransferDetailField_RepealReason_get(swigCPtr);
      return ret;
    } 
  }

  public string StatusMsg {
    set {
      pelbelixPINVOKE.CQCVDPeripheryFundTransferDetailField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDPeripheryFundTransferDetailField_StatusMsg_get(swigCPtr);
      return ret;
    } 
  }

  public int ServerID {
    set {
      pelbelixPINVOKE.CQCVDPeripheryFundTransferDetailField_ServerID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDPeripheryFundTransferDetailField_ServerID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native record through pelbelixPINVOKE and owns it, so this object must be
  /// disposed or finalized to free it.
  /// </summary>
  public CQCVDPeripheryFundTransferDetailField() : this(pelbelixPINVOKE.new_CQCVDPeripheryFundTransferDetailField(), true) {
  }

}

}
