/*
 * Wraps a native record for a fund transfer detail query and exposes its account, currency,
 * direction and department fields as properties. The class has no backing fields, so every get and
 * set is a pelbelixPINVOKE call carrying swigCPtr, and nothing is cached on the managed side. The
 * public constructor asks pelbelixPINVOKE for a new instance and owns it, while the internal
 * constructor wraps a pointer it is given with the ownership its caller chooses. Dispose, the
 * finalizer and swigRelease all end with swigCPtr zeroed.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDOptionQryFundTransferDetailField : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper, so the wrapper stays reachable until each native
  /// call that receives it returns.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native record; it is cleared before the delete so the
  /// delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDOptionQryFundTransferDetailField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDOptionQryFundTransferDetailField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the pointer to a new owner: clearing the flag first makes the Dispose call below zero
  /// the handle without deleting, and the returned HandleRef still carries the old pointer.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDOptionQryFundTransferDetailField obj) {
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

  ~CQCVDOptionQryFundTransferDetailField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDOptionQryFundTransferDetailField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string AccountID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryFundTransferDetailField_AccountID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryFundTransferDetailField_AccountID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// A single char crosses the boundary as is, and nothing on this side checks which values are
  /// allowed.
  /// </summary>
  public char CurrencyID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryFundTransferDetailField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryFundTransferDetailField_CurrencyID_get(swigCPtr);
    } 
  }

  public char TransferDirection {
    set {
      pelbelixPINVOKE.CQCVDOptionQryFundTransferDetailField_TransferDirection_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryFundTransferDetailField_TransferDirection_get(swigCPtr);
    } 
  }

  public string DepartmentID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryFundTransferDetailField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryFundTransferDetailField_DepartmentID_get(swigCPtr);
    } 
  }

  public CQCVDOptionQryFundTransferDetailField() : this(pelbelixPINVOKE.new_CQCVDOptionQryFundTransferDetailField(), true) {
  }

}

}
