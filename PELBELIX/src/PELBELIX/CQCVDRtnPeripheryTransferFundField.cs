/*
 * Wraps a native object, reached through a pointer, in a disposable .NET class whose properties
 * each forward their get or set to a pelbelixPINVOKE call, so no field value is kept on the
 * managed side. An instance either owns the native memory, when made by the public constructor, or
 * borrows a pointer owned elsewhere. Only an owning instance ever calls the delete routine, and
 * disposal or release zeroes the handle.
 */
namespace PELBELIX {
using System;
using System.Runtime.InteropServices;

public class CQCVDRtnPeripheryTransferFundField : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper so the wrapper stays reachable for the length of a
  /// call that uses it; it holds a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this instance must delete the native object; it is cleared before any delete or
  /// release so deletion runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDRtnPeripheryTransferFundField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives other wrapper code the handle without moving ownership; a null wrapper maps to a zero
  /// handle, so getCPtr(null).Handle is IntPtr.Zero.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDRtnPeripheryTransferFundField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Passes ownership to the caller. Clearing the flag first makes the following Dispose only zero
  /// the handle instead of deleting, and the pointer captured beforehand is returned. A borrowed
  /// instance throws, and null yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDRtnPeripheryTransferFundField obj) {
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
  /// Runs only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~CQCVDRtnPeripheryTransferFundField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock stops Dispose and the finalizer, or two threads, from deleting the same pointer
  /// twice; a later call finds a zero handle and does nothing. A borrowing instance skips the
  /// delete but still drops its pointer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDRtnPeripheryTransferFundField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Getters read from the native object on every call and setters write straight to it, so a
  /// change made through another wrapper of the same pointer shows up here.
  /// </summary>
  public int FundSerial {
    set {
      pelbelixPINVOKE.CQCVDRtnPeripheryTransferFundField_FundSerial_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRtnPeripheryTransferFundField_FundSerial_get(swigCPtr);
    } 
  }

  public int ApplySerial {
    set {
      pelbelixPINVOKE.CQCVDRtnPeripheryTransferFundField_ApplySerial_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRtnPeripheryTransferFundField_ApplySerial_get(swigCPtr);
    } 
  }

  public int FrontID {
    set {
      pelbelixPINVOKE.CQCVDRtnPeripheryTransferFundField_FrontID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRtnPeripheryTransferFundField_FrontID_get(swigCPtr);
    } 
  }

  public int SessionID {
    set {
      pelbelixPINVOKE.CQCVDRtnPeripheryTransferFundField_SessionID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRtnPeripheryTransferFundField_SessionID_get(swigCPtr);
    } 
  }

  public char TransferDirection {
    set {
      pelbelixPINVOKE.CQCVDRtnPeripheryTransferFundField_TransferDirection_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRtnPeripheryTransferFundField_TransferDirection_get(swigCPtr);
    } 
  }

  public string DepartmentID {
    set {
      pelbelixPINVOKE.CQCVDRtnPeripheryTransferFundField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRtnPeripheryTransferFundField_DepartmentID_get(swigCPtr);
    } 
  }

  public string AccountID {
    set {
      pelbelixPINVOKE.CQCVDRtnPeripheryTransferFundField_AccountID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRtnPeripheryTransferFundField_AccountID_get(swigCPtr);
    } 
  }

  public string CurrencyID {
    set {
      pelbelixPINVOKE.CQCVDRtnPeripheryTransferFundField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRtnPeripheryTransferFundField_CurrencyID_get(swigCPtr);
    } 
  }

  public double Amount {
    set {
      pelbelixPINVOKE.CQCVDRtnPeripheryTransferFundField_Amount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRtnPeripheryTransferFundField_Amount_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDRtnPeripheryTransferFundField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRtnPeripheryTransferFundField_InvestorID_get(swigCPtr);
    } 
  }

  public string TransferReason {
    set {
      pelbelixPINVOKE.CQCVDRtnPeripheryTransferFundField_TransferReason_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRtnPeripheryTransferFundField_TransferReason_get(swigCPtr);
    } 
  }

  public char TransferStatus {
    set {
      pelbelixPINVOKE.CQCVDRtnPeripheryTransferFundField_TransferStatus_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRtnPeripheryTransferFundField_TransferStatus_get(swigCPtr);
    } 
  }

  public string OperateDate {
    set {
      pelbelixPINVOKE.CQCVDRtnPeripheryTransferFundField_OperateDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRtnPeripheryTransferFundField_OperateDate_get(swigCPtr);
    } 
  }

  public string OperateTime {
    set {
      pelbelixPINVOKE.CQCVDRtnPeripheryTransferFundField_OperateTime_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRtnPeripheryTransferFundField_OperateTime_get(swigCPtr);
    } 
  }

  public string RepealDate {
    set {
      pelbelixPINVOKE.CQCVDRtnPeripheryTransferFundField_RepealDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRtnPeripheryTransferFundField_RepealDate_get(swigCPtr);
    } 
  }

  public string RepealTime {
    set {
      pelbelixPINVOKE.CQCVDRtnPeripheryTransferFundField_RepealTime_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRtnPeripheryTransferFundField_RepealTime_get(swigCPtr);
    } 
  }

  public string RepealReason {
    set {
      pelbelixPINVOKE.CQCVDRtnPeripheryTransferFundField_RepealReason_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRtnPeripheryTransferFundField_RepealReason_get(swigCPtr);
    } 
  }

  public string StatusMsg {
    set {
      pelbelixPINVOKE.CQCVDRtnPeripheryTransferFundField_StatusMsg_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRtnPeripheryTransferFundField_StatusMsg_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native object and marks it owned, so Dispose or the finalizer deletes it.
  /// </summary>
  public CQCVDRtnPeripheryTransferFundField() : this(pelbelixPINVOKE.new_CQCVDRtnPeripheryTransferFundField(), true) {
  }
}

}
