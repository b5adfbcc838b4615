/*
 * Exposes a native fund-transfer input record as a disposable managed object. Each property getter
 * and setter calls its own pelbelixPINVOKE accessor on the pointer in swigCPtr, so values live
 * only in native memory. swigCMemOwn records whether this wrapper deletes that memory: the public
 * constructor allocates a record and owns it, while the internal constructor wraps a pointer with
 * whatever ownership it is told. Dispose, the finalizer and swigRelease all route through
 * Dispose(bool), which deletes an owned record at most once and then clears the handle. getCPtr
 * and swigRelease are how other interop code obtains the raw handle.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDInputTransferFundField : IDisposable {
  /// <summary>
  /// Native address paired with this wrapper; the pairing keeps the wrapper alive across any native
  /// call given this handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set when this wrapper must free the native record; cleared once it has been freed or handed
  /// off.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a pointer obtained elsewhere; pass false when another owner frees it, so disposal here
  /// leaves the record alone.
  /// </summary>
  internal CQCVDInputTransferFundField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDInputTransferFundField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDInputTransferFundField obj) {
    if (obj != null) {
      // Only an owning wrapper can hand ownership on; a non-owning one throws
      // ApplicationException.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is dropped before Dispose, so Dispose only clears the handle and the returned
      // pointer stays valid for its new owner.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDInputTransferFundField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock makes concurrent Dispose calls on one object check and reset the handle one at a
    // time.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDInputTransferFundField(swigCPtr);
        }
        // Resetting the handle even when the record was not owned turns any repeated Dispose into
        // a no-op.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string AccountID {
    set {
      pelbelixPINVOKE.CQCVDInputTransferFundField_AccountID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInputTransferFundField_AccountID_get(swigCPtr);
    } 
  }

  public string CurrencyID {
    set {
      pelbelixPINVOKE.CQCVDInputTransferFundField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInputTransferFundField_CurrencyID_get(swigCPtr);
    } 
  }

  public string ApplySerial {
    set {
      pelbelixPINVOKE.CQCVDInputTransferFundField_ApplySerial_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInputTransferFundField_ApplySerial_get(swigCPtr);
    } 
  }

  public char TransferDirection {
    set {
      pelbelixPINVOKE.CQCVDInputTransferFundField_TransferDirection_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInputTransferFundField_TransferDirection_get(swigCPtr);
    } 
  }

  public double Amount {
    set {
      pelbelixPINVOKE.CQCVDInputTransferFundField_Amount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInputTransferFundField_Amount_get(swigCPtr);
    } 
  }

  public string DepartmentID {
    set {
      pelbelixPINVOKE.CQCVDInputTransferFundField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInputTransferFundField_DepartmentID_get(swigCPtr);
    } 
  }

  public char BankID {
    set {
      pelbelixPINVOKE.CQCVDInputTransferFundField_BankID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInputTransferFundField_BankID_get(swigCPtr);
    } 
  }

  public string AccountPassword {
    set {
      pelbelixPINVOKE.CQCVDInputTransferFundField_AccountPassword_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInputTransferFundField_AccountPassword_get(swigCPtr);
    } 
  }

  public string BankPassword {
    set {
      pelbelixPINVOKE.CQCVDInputTransferFundField_BankPassword_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInputTransferFundField_BankPassword_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The External-prefixed properties from here on are separate native fields; six of them share a
  /// name and type with a property above that lacks the prefix, while ExternalTradePassword and
  /// ExternalNodeID have no such counterpart.
  /// </summary>
  public string ExternalDepartmentID {
    set {
      pelbelixPINVOKE.CQCVDInputTransferFundField_ExternalDepartmentID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInputTransferFundField_ExternalDepartmentID_get(swigCPtr);
    } 
  }

  public string ExternalAccountID {
    set {
      pelbelixPINVOKE.CQCVDInputTransferFundField_ExternalAccountID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInputTransferFundField_ExternalAccountID_get(swigCPtr);
    } 
  }

  public string ExternalCurrencyID {
    set {
      pelbelixPINVOKE.CQCVDInputTransferFundField_ExternalCurrencyID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInputTransferFundField_ExternalCurrencyID_get(swigCPtr);
    } 
  }

  public char ExternalBankID {
    set {
      pelbelixPINVOKE.CQCVDInputTransferFundField_ExternalBankID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInputTransferFundField_ExternalBankID_get(swigCPtr);
    } 
  }

  public string ExternalAccountPassword {
    set {
      pelbelixPINVOKE.CQCVDInputTransferFundField_ExternalAccountPassword_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInputTransferFundField_ExternalAccountPassword_get(swigCPtr);
    } 
  }

  public string ExternalBankPassword {
    set {
      pelbelixPINVOKE.CQCVDInputTransferFundField_ExternalBankPassword_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInputTransferFundField_ExternalBankPassword_get(swigCPtr);
    } 
  }

  public string ExternalTradePassword {
    set {
      pelbelixPINVOKE.CQCVDInputTransferFundField_ExternalTradePassword_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInputTransferFundField_ExternalTradePassword_get(swigCPtr);
    } 
  }

  public int ExternalNodeID {
    set {
      pelbelixPINVOKE.CQCVDInputTransferFundField_ExternalNodeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInputTransferFundField_ExternalNodeID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native record through pelbelixPINVOKE and marks it owned, so disposal frees
  /// it.
  /// </summary>
  public CQCVDInputTransferFundField() : this(pelbelixPINVOKE.new_CQCVDInputTransferFundField(), true) {
  }

}

}
