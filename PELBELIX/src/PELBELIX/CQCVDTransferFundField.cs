/*
 * Wraps an unmanaged record of twenty-one string, int, char and double values behind properties
 * that read and write the record on every access through pelbelixPINVOKE. One handle plus one
 * ownership flag carry all state. Disposal, finalization and swigRelease share Dispose(bool),
 * which frees the record only when it is owned. An owned record can be handed off once through
 * swigRelease. After that, or after Dispose, the handle is zero and the object no longer refers to
 * any record.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDTransferFundField : IDisposable {
  /// <summary>
  /// Holds the unmanaged pointer, wrapped with this object so the object stays reachable while a
  /// call is using it. It is replaced by a zero handle once the object is disposed or released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this object must delete the record. It is set by the constructors and cleared by
  /// Dispose(bool) and swigRelease.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a pointer that already exists. With cMemoryOwn false, Dispose only forgets the pointer
  /// and leaves the record to whoever created it.
  /// </summary>
  internal CQCVDTransferFundField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the stored handle without any ownership change; null yields a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDTransferFundField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers the record to the caller and leaves this wrapper empty. A null argument yields a
  /// zero handle, and an object that does not own its record throws.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDTransferFundField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // The flag must be false before Dispose runs, or Dispose would delete the record that is
      // about to be returned.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~CQCVDTransferFundField() {
    Dispose(false);
  }

  /// <summary>
  /// Explicit disposal frees an owned record at once. It then suppresses the finalizer, which would
  /// otherwise repeat a check that is already a no-op.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock on this serializes concurrent disposal, and the zero-handle test makes every later
  /// call do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDTransferFundField(swigCPtr);
        }
        // The handle is reset whether or not the record was owned, so a non-owning wrapper also
        // stops pointing at the record.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each string property hands the value to the setter call and reads a new string back on every
  /// get. Two reads of the same property go to the record twice.
  /// </summary>
  public string FundSerial {
    set {
      pelbelixPINVOKE.CQCVDTransferFundField_FundSerial_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDTransferFundField_FundSerial_get(swigCPtr);
      return ret;
    } 
  }

  public string ApplySerial {
    set {
      pelbelixPINVOKE.CQCVDTransferFundField_ApplySerial_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDTransferFundField_ApplySerial_get(swigCPtr);
      return ret;
    } 
  }

  public int FrontID {
    set {
      pelbelixPINVOKE.CQCVDTransferFundField_FrontID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDTransferFundField_FrontID_get(swigCPtr);
      return ret;
    } 
  }

  public int SessionID {
    set {
      pelbelixPINVOKE.CQCVDTransferFundField_SessionID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDTransferFundField_SessionID_get(swigCPtr);
      return ret;
    } 
  }

  public string AccountID {
    set {
      pelbelixPINVOKE.CQCVDTransferFundField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDTransferFundField_AccountID_get(swigCPtr);
      return ret;
    } 
  }

  public string CurrencyID {
    set {
      pelbelixPINVOKE.CQCVDTransferFundField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDTransferFundField_CurrencyID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Char fields such as this one travel as a single char in both directions.
  /// </summary>
  public char TransferDirection {
    set {
      pelbelixPINVOKE.CQCVDTransferFundField_TransferDirection_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDTransferFundField_TransferDirection_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The double is stored and read back through the record with no rounding or checks in this
  /// wrapper.
  /// </summary>
  public double Amount {
    set {
      pelbelixPINVOKE.CQCVDTransferFundField_Amount_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDTransferFundField_Amount_get(swigCPtr);
      return ret;
    } 
  }

  public char TransferStatus {
    set {
      pelbelixPINVOKE.CQCVDTransferFundField_TransferStatus_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDTransferFundField_TransferStatus_get(swigCPtr);
      return ret;
    } 
  }

  public string OperatorID {
    set {
      pelbelixPINVOKE.CQCVDTransferFundField_OperatorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDTransferFundField_OperatorID_get(swigCPtr);
      return ret;
    } 
  }

  public string OperateDate {
    set {
      pelbelixPINVOKE.CQCVDTransferFundField_OperateDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDTransferFundField_OperateDate_get(swigCPtr);
      return ret;
    } 
  }

  public string OperateTime {
    set {
      pelbelixPINVOKE.CQCVDTransferFundField_OperateTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDTransferFundField_OperateTime_get(swigCPtr);
      return ret;
    } 
  }

  public string DepartmentID {
    set {
      pelbelixPINVOKE.CQCVDTransferFundField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDTransferFundField_DepartmentID_get(swigCPtr);
      return ret;
    } 
  }

  public string BankAccountID {
    set {
      pelbelixPINVOKE.CQCVDTransferFundField_BankAccountID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDTransferFundField_BankAccountID_get(swigCPtr);
      return ret;
    } 
  }

  public char BankID {
    set {
      pelbelixPINVOKE.CQCVDTransferFundField_BankID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDTransferFundField_BankID_get(swigCPtr);
      return ret;
    } 
  }

  public string IPAddress {
    set {
      pelbelixPINVOKE.CQCVDTransferFundField_IPAddress_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDTransferFundField_IPAddress_get(swigCPtr);
      return ret;
    } 
  }

  public string MacAddress {
    set {
      pelbelixPINVOKE.CQCVDTransferFundField_MacAddress_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDTransferFundField_MacAddress_get(swigCPtr);
      return ret;
    } 
  }

  public string HDSerial {
    set {
      pelbelixPINVOKE.CQCVDTransferFundField_HDSerial_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDTransferFundField_HDSerial_get(swigCPtr);
      return ret;
    } 
  }

  public string Mobile {
    set {
      pelbelixPINVOKE.CQCVDTransferFundField_Mobile_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDTransferFundField_Mobile_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDTransferFundField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDTransferFundField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public int ExternalNodeID {
    set {
      pelbelixPINVOKE.CQCVDTransferFundField_ExternalNodeID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDTransferFundField_ExternalNodeID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Calls new_CQCVDTransferFundField and owns the result. Dispose, or finalization if Dispose is
  /// never called, deletes it.
  /// </summary>
  public CQCVDTransferFundField() : this(pelbelixPINVOKE.new_CQCVDTransferFundField(), true) {
  }

}

}
