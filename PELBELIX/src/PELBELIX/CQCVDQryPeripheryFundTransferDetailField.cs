/*
 * Wraps a native object behind a HandleRef, with five properties that each call a pelbelixPINVOKE
 * getter or setter so values live only on the native side. The public constructor creates an owned
 * object. Dispose and the finalizer share one path that deletes it only if owned. swigRelease
 * passes ownership to the caller and empties the wrapper.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDQryPeripheryFundTransferDetailField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether this wrapper may delete the pointer when it is disposed.
  /// </summary>
  internal CQCVDQryPeripheryFundTransferDetailField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryPeripheryFundTransferDetailField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDQryPeripheryFundTransferDetailField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The pointer is saved before Dispose zeroes the field, and the flag is cleared first so
      // Dispose does not delete what is being handed over.
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDQryPeripheryFundTransferDetailField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Only a non-zero handle is processed, so a second Dispose, or the finalizer after a
      // release, does nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryPeripheryFundTransferDetailField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDQryPeripheryFundTransferDetailField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryPeripheryFundTransferDetailField_InvestorID_get(swigCPtr);
    } 
  }

  public string DepartmentID {
    set {
      pelbelixPINVOKE.CQCVDQryPeripheryFundTransferDetailField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryPeripheryFundTransferDetailField_DepartmentID_get(swigCPtr);
    } 
  }

  public string AccountID {
    set {
      pelbelixPINVOKE.CQCVDQryPeripheryFundTransferDetailField_AccountID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryPeripheryFundTransferDetailField_AccountID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// CurrencyID and TransferDirection are single chars forwarded without validation.
  /// </summary>
  public char CurrencyID {
    set {
      pelbelixPINVOKE.CQCVDQryPeripheryFundTransferDetailField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryPeripheryFundTransferDetailField_CurrencyID_get(swigCPtr);
    } 
  }

  public char TransferDirection {
    set {
      pelbelixPINVOKE.CQCVDQryPeripheryFundTransferDetailField_TransferDirection_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryPeripheryFundTransferDetailField_TransferDirection_get(swigCPtr);
    } 
  }

  public CQCVDQryPeripheryFundTransferDetailField() : this(pelbelixPINVOKE.new_CQCVDQryPeripheryFundTransferDetailField(), true) {
  }

}

}
