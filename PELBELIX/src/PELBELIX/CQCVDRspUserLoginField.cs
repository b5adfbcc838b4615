/*
 * Wraps an unmanaged login-result record whose fields cover session numbers, account and user
 * identity, trading day, client network and device details, password-policy counters and flux
 * limits. There is no managed state apart from the handle and the ownership flag, and every
 * property reads or writes the unmanaged record directly. Lifetime follows the owning/borrowed
 * split: the public constructor creates and owns a record, and the internal one can wrap a pointer
 * that someone else frees. Once disposed or released, the handle is zero and later property calls
 * pass that zero handle on.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

/// <exclude/>
public class CQCVDRspUserLoginField : IDisposable {
  /// <summary>
  /// Pointer to the unmanaged login record; HandleRef stops the wrapper being collected while a
  /// call is in progress.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose or the finalizer deletes the record.
  /// </summary>
  protected bool swigCMemOwn;

  /// <exclude/>
  internal CQCVDRspUserLoginField(IntPtr cPtr, bool cMemoryOwn) {
    // Ownership is fixed here; swigRelease is the only other place that clears it without a
    // delete.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <exclude/>
  internal static HandleRef getCPtr(CQCVDRspUserLoginField obj) {
    // Lets a null wrapper be passed to interop as a zero pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <exclude/>
  internal static HandleRef swigRelease(CQCVDRspUserLoginField obj) {
    if (obj != null) {
      // Ownership can move only once; a second release, or a release on a borrowed wrapper,
      // throws.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      // Runs with ownership already cleared, so it only zeroes the handle and suppresses
      // finalization.
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDRspUserLoginField() {
    // Finalizer fallback, skipped when Dispose already ran.
    Dispose(false);
  }

  /// <exclude/>
  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <exclude/>
  protected virtual void Dispose(bool disposing) {
    // Locking on the instance keeps the check-delete-clear sequence atomic between callers.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Reached at most once, because the flag is cleared just above.
          pelbelixPINVOKE.delete_CQCVDRspUserLoginField(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls no-ops.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string LoginTime {
    set {
      pelbelixPINVOKE.CQCVDRspUserLoginField_LoginTime_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRspUserLoginField_LoginTime_get(swigCPtr);
    } 
  }

  public string LogInAccount {
    set {
      pelbelixPINVOKE.CQCVDRspUserLoginField_LogInAccount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRspUserLoginField_LogInAccount_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Character codes such as LogInAccountType, UserType and DeviceClass are exposed as single
  /// chars.
  /// </summary>
  public char LogInAccountType {
    set {
      pelbelixPINVOKE.CQCVDRspUserLoginField_LogInAccountType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRspUserLoginField_LogInAccountType_get(swigCPtr);
    } 
  }

  public string SystemName {
    set {
      pelbelixPINVOKE.CQCVDRspUserLoginField_SystemName_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRspUserLoginField_SystemName_get(swigCPtr);
    } 
  }

  /// <summary>
  /// FrontID and SessionID are ints read and written on the record as is.
  /// </summary>
  public int FrontID {
    set {
      pelbelixPINVOKE.CQCVDRspUserLoginField_FrontID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRspUserLoginField_FrontID_get(swigCPtr);
    } 
  }

  public int SessionID {
    set {
      pelbelixPINVOKE.CQCVDRspUserLoginField_SessionID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRspUserLoginField_SessionID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// MaxOrderRef is a string, not a number, so any comparison or increment is up to the caller.
  /// </summary>
  public string MaxOrderRef {
    set {
      pelbelixPINVOKE.CQCVDRspUserLoginField_MaxOrderRef_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRspUserLoginField_MaxOrderRef_get(swigCPtr);
    } 
  }

  public int PrivateFlowCount {
    set {
      pelbelixPINVOKE.CQCVDRspUserLoginField_PrivateFlowCount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRspUserLoginField_PrivateFlowCount_get(swigCPtr);
    } 
  }

  public int PublicFlowCount {
    set {
      pelbelixPINVOKE.CQCVDRspUserLoginField_PublicFlowCount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRspUserLoginField_PublicFlowCount_get(swigCPtr);
    } 
  }

  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDRspUserLoginField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRspUserLoginField_TradingDay_get(swigCPtr);
    } 
  }

  public string UserID {
    set {
      pelbelixPINVOKE.CQCVDRspUserLoginField_UserID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRspUserLoginField_UserID_get(swigCPtr);
    } 
  }

  public string UserName {
    set {
      pelbelixPINVOKE.CQCVDRspUserLoginField_UserName_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRspUserLoginField_UserName_get(swigCPtr);
    } 
  }

  public char UserType {
    set {
      pelbelixPINVOKE.CQCVDRspUserLoginField_UserType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRspUserLoginField_UserType_get(swigCPtr);
    } 
  }

  public string DepartmentID {
    set {
      pelbelixPINVOKE.CQCVDRspUserLoginField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRspUserLoginField_DepartmentID_get(swigCPtr);
    } 
  }

  public string InnerIPAddress {
    set {
      pelbelixPINVOKE.CQCVDRspUserLoginField_InnerIPAddress_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRspUserLoginField_InnerIPAddress_get(swigCPtr);
    } 
  }

  public string MacAddress {
    set {
      pelbelixPINVOKE.CQCVDRspUserLoginField_MacAddress_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRspUserLoginField_MacAddress_get(swigCPtr);
    } 
  }

  public string HDSerial {
    set {
      pelbelixPINVOKE.CQCVDRspUserLoginField_HDSerial_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRspUserLoginField_HDSerial_get(swigCPtr);
    } 
  }

  /// <summary>
  /// OrderInsertCommFlux and OrderActionCommFlux are plain ints with no range checks on this side.
  /// </summary>
  public int OrderInsertCommFlux {
    set {
      pelbelixPINVOKE.CQCVDRspUserLoginField_OrderInsertCommFlux_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRspUserLoginField_OrderInsertCommFlux_get(swigCPtr);
    } 
  }

  public int PasswordUpdatePeriod {
    set {
      pelbelixPINVOKE.CQCVDRspUserLoginField_PasswordUpdatePeriod_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRspUserLoginField_PasswordUpdatePeriod_get(swigCPtr);
    } 
  }

  public int PasswordRemainDays {
    set {
      pelbelixPINVOKE.CQCVDRspUserLoginField_PasswordRemainDays_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRspUserLoginField_PasswordRemainDays_get(swigCPtr);
    } 
  }

  /// <summary>
  /// NeedUpdatePassword is an int rather than a bool; the wrapper passes it through unchanged.
  /// </summary>
  public int NeedUpdatePassword {
    set {
      pelbelixPINVOKE.CQCVDRspUserLoginField_NeedUpdatePassword_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRspUserLoginField_NeedUpdatePassword_get(swigCPtr);
    } 
  }

  public int OrderActionCommFlux {
    set {
      pelbelixPINVOKE.CQCVDRspUserLoginField_OrderActionCommFlux_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRspUserLoginField_OrderActionCommFlux_get(swigCPtr);
    } 
  }

  public string Mobile {
    set {
      pelbelixPINVOKE.CQCVDRspUserLoginField_Mobile_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRspUserLoginField_Mobile_get(swigCPtr);
    } 
  }

  public string OuterIPAddress {
    set {
      pelbelixPINVOKE.CQCVDRspUserLoginField_OuterIPAddress_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRspUserLoginField_OuterIPAddress_get(swigCPtr);
    } 
  }

  public string CertSerial {
    set {
      pelbelixPINVOKE.CQCVDRspUserLoginField_CertSerial_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRspUserLoginField_CertSerial_get(swigCPtr);
    } 
  }

  /// <summary>
  /// OuterPort is an int; the wrapper does not check it against a port range.
  /// </summary>
  public int OuterPort {
    set {
      pelbelixPINVOKE.CQCVDRspUserLoginField_OuterPort_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRspUserLoginField_OuterPort_get(swigCPtr);
    } 
  }

  public char DeviceClass {
    set {
      pelbelixPINVOKE.CQCVDRspUserLoginField_DeviceClass_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRspUserLoginField_DeviceClass_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a record and owns it, so it must be disposed or left to the finalizer.
  /// </summary>
  public CQCVDRspUserLoginField() : this(pelbelixPINVOKE.new_CQCVDRspUserLoginField(), true) {
  }

}

}
