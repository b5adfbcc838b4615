/*
 * Wraps a native record in a disposable C# object, and every property reads or writes that record
 * directly through pelbelixPINVOKE with the stored address. Ownership works as in the other
 * wrappers: the public constructor allocates and owns the record, the internal one wraps a pointer
 * with ownership given by the caller, and Dispose, the finalizer and swigRelease all end in
 * Dispose(bool). That method deletes the record only while the ownership flag is set and then
 * zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {
public class CQCVDCreditUserField : IDisposable {
  /// <summary>
  /// Native address, held in a HandleRef so this wrapper stays reachable during each native call
  /// made through it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether disposal deletes the native record. It is false for borrowed pointers and
  /// after swigRelease.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDCreditUserField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDCreditUserField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the pointer to a new owner. The flag is cleared first, so the following Dispose zeroes
  /// the handle without deleting. It throws if this wrapper does not own the memory.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDCreditUserField obj) {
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

  ~CQCVDCreditUserField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Repeated or concurrent calls are serialized by the lock and turn into no-ops once the handle
  /// is zero.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDCreditUserField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDCreditUserField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditUserField_TradingDay_get(swigCPtr);
    } 
  }

  public string UserID {
    set {
      pelbelixPINVOKE.CQCVDCreditUserField_UserID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditUserField_UserID_get(swigCPtr);
    } 
  }

  public string UserName {
    set {
      pelbelixPINVOKE.CQCVDCreditUserField_UserName_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditUserField_UserName_get(swigCPtr);
    } 
  }

  public char UserType {
    set {
      pelbelixPINVOKE.CQCVDCreditUserField_UserType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditUserField_UserType_get(swigCPtr);
    } 
  }

  public string DepartmentID {
    set {
      pelbelixPINVOKE.CQCVDCreditUserField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditUserField_DepartmentID_get(swigCPtr);
    } 
  }

  public string UserPassword {
    set {
      pelbelixPINVOKE.CQCVDCreditUserField_UserPassword_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditUserField_UserPassword_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The int properties pass plain 32-bit values in both directions with no range check here.
  /// </summary>
  public int LoginLimit {
    set {
      pelbelixPINVOKE.CQCVDCreditUserField_LoginLimit_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditUserField_LoginLimit_get(swigCPtr);
    } 
  }

  public int PasswordFailLimit {
    set {
      pelbelixPINVOKE.CQCVDCreditUserField_PasswordFailLimit_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditUserField_PasswordFailLimit_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Exposed as a single char code rather than a string.
  /// </summary>
  public char LoginStatus {
    set {
      pelbelixPINVOKE.CQCVDCreditUserField_LoginStatus_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditUserField_LoginStatus_get(swigCPtr);
    } 
  }

  public string OpenDate {
    set {
      pelbelixPINVOKE.CQCVDCreditUserField_OpenDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditUserField_OpenDate_get(swigCPtr);
    } 
  }

  public string CloseDate {
    set {
      pelbelixPINVOKE.CQCVDCreditUserField_CloseDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditUserField_CloseDate_get(swigCPtr);
    } 
  }

  public int OrderInsertCommFlux {
    set {
      pelbelixPINVOKE.CQCVDCreditUserField_OrderInsertCommFlux_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditUserField_OrderInsertCommFlux_get(swigCPtr);
    } 
  }

  public int OrderActionCommFlux {
    set {
      pelbelixPINVOKE.CQCVDCreditUserField_OrderActionCommFlux_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditUserField_OrderActionCommFlux_get(swigCPtr);
    } 
  }

  public int NeedUpdatePassword {
    set {
      pelbelixPINVOKE.CQCVDCreditUserField_NeedUpdatePassword_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditUserField_NeedUpdatePassword_get(swigCPtr);
    } 
  }

  public string PasswordExpiryDate {
    set {
      pelbelixPINVOKE.CQCVDCreditUserField_PasswordExpiryDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditUserField_PasswordExpiryDate_get(swigCPtr);
    } 
  }

  public string ServerID {
    set {
      pelbelixPINVOKE.CQCVDCreditUserField_ServerID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditUserField_ServerID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates and owns a new native record, released by Dispose or, failing that, by the finalizer.
  /// </summary>
  public CQCVDCreditUserField() : this(pelbelixPINVOKE.new_CQCVDCreditUserField(), true) {
  }

}

}
