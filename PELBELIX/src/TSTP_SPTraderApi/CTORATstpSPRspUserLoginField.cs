/*
 * Exposes a native login-response record as a managed object whose properties each read or write
 * one native field through TSTPPINVOKE. The object holds only the native address and an ownership
 * flag. The public constructor allocates and owns a new record, while the internal constructor can
 * wrap one that other code owns and frees. Release goes through Dispose(bool), under a lock, from
 * either Dispose or the finalizer. The native delete runs only for owned records, and the handle
 * is always zeroed afterwards, so the wrapper must not be used once disposed.
 */
namespace TSTP_SPTraderApi {
using System;
using System.Runtime.InteropServices;

public class CTORATstpSPRspUserLoginField : IDisposable {
  /// <summary>
  /// The address is held in a HandleRef tied to this wrapper. This keeps the wrapper, and so the
  /// owned native record, alive until each native call that receives it returns.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// The ownership flag decides whether release deletes the native record. It starts from the
  /// constructor argument and is cleared once the delete is issued.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Used when a native pointer already exists. Passing false means disposing this wrapper leaves
  /// the record alive for whoever allocated it.
  /// </summary>
  internal CTORATstpSPRspUserLoginField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Other interop wrappers use this to get the handle for native calls. A null wrapper yields a
  /// zero handle rather than a NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpSPRspUserLoginField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Reached only if Dispose was not called first. It releases through the same locked path, so an
  /// owned record is still deleted.
  /// </summary>
  ~CTORATstpSPRspUserLoginField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit release, finalization is cancelled, so the wrapper does not sit in the
    // finalization queue for no work.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the wrapper serializes concurrent releases, so only the first caller sees a
    // non-zero handle and a set ownership flag.
    lock(this) {
      // A handle that is already zero means there is nothing left to release, so a second Dispose
      // returns at once.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag first means no later release attempt can issue a second delete on
          // this record, even if this delete throws.
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSPRspUserLoginField(swigCPtr);
        }
        // Zeroing happens for borrowed pointers too, so after release the wrapper refers to no
        // native record at all.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The login time is stored natively as a string. Each read returns the current native value, not
  /// a snapshot from login.
  /// </summary>
  public string LoginTime {
    set {
      TSTPPINVOKE.CTORATstpSPRspUserLoginField_LoginTime_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPRspUserLoginField_LoginTime_get(swigCPtr);
      return ret;
    } 
  }

  public string LogInAccount {
    set {
      TSTPPINVOKE.CTORATstpSPRspUserLoginField_LogInAccount_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPRspUserLoginField_LogInAccount_get(swigCPtr);
      return ret;
    } 
  }

  public char LogInAccountType {
    set {
      TSTPPINVOKE.CTORATstpSPRspUserLoginField_LogInAccountType_set(swigCPtr, value);
    } 
    get {
      // The native value is cast to char. A native value of 65, for example, reads back as 'A'.
      char ret = (char)TSTPPINVOKE.CTORATstpSPRspUserLoginField_LogInAccountType_get(swigCPtr);
      return ret;
    } 
  }

  public string SystemName {
    set {
      TSTPPINVOKE.CTORATstpSPRspUserLoginField_SystemName_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPRspUserLoginField_SystemName_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The integer login fields from here on are plain native reads and writes, and the managed side
  /// does not check them for range or sign.
  /// </summary>
  public int FrontID {
    set {
      TSTPPINVOKE.CTORATstpSPRspUserLoginField_FrontID_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPRspUserLoginField_FrontID_get(swigCPtr);
      return ret;
    } 
  }

  public int SessionID {
    set {
      TSTPPINVOKE.CTORATstpSPRspUserLoginField_SessionID_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPRspUserLoginField_SessionID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Setting this only changes the native record; nothing in this class derives or checks any value
  /// from it.
  /// </summary>
  public int MaxOrderRef {
    set {
      TSTPPINVOKE.CTORATstpSPRspUserLoginField_MaxOrderRef_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPRspUserLoginField_MaxOrderRef_get(swigCPtr);
      return ret;
    } 
  }

  public int PrivateFlowCount {
    set {
      TSTPPINVOKE.CTORATstpSPRspUserLoginField_PrivateFlowCount_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPRspUserLoginField_PrivateFlowCount_get(swigCPtr);
      return ret;
    } 
  }

  public int PublicFlowCount {
    set {
      TSTPPINVOKE.CTORATstpSPRspUserLoginField_PublicFlowCount_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPRspUserLoginField_PublicFlowCount_get(swigCPtr);
      return ret;
    } 
  }

  public int RequestID {
    set {
      TSTPPINVOKE.CTORATstpSPRspUserLoginField_RequestID_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPRspUserLoginField_RequestID_get(swigCPtr);
      return ret;
    } 
  }

  public string TradingDay {
    set {
      TSTPPINVOKE.CTORATstpSPRspUserLoginField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPRspUserLoginField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public string UserID {
    set {
      TSTPPINVOKE.CTORATstpSPRspUserLoginField_UserID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPRspUserLoginField_UserID_get(swigCPtr);
      return ret;
    } 
  }

  public string UserName {
    set {
      TSTPPINVOKE.CTORATstpSPRspUserLoginField_UserName_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPRspUserLoginField_UserName_get(swigCPtr);
      return ret;
    } 
  }

  public char UserType {
    set {
      TSTPPINVOKE.CTORATstpSPRspUserLoginField_UserType_set(swigCPtr, value);
    } 
    get {
      // Same char cast as the account type: the native value is narrowed to a single UTF-16 char
      // when read.
      char ret = (char)TSTPPINVOKE.CTORATstpSPRspUserLoginField_UserType_get(swigCPtr);
      return ret;
    } 
  }

  public string DepartmentID {
    set {
      TSTPPINVOKE.CTORATstpSPRspUserLoginField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPRspUserLoginField_DepartmentID_get(swigCPtr);
      return ret;
    } 
  }

  public string InnerIPAddress {
    set {
      TSTPPINVOKE.CTORATstpSPRspUserLoginField_InnerIPAddress_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPRspUserLoginField_InnerIPAddress_get(swigCPtr);
      return ret;
    } 
  }

  public string MacAddress {
    set {
      TSTPPINVOKE.CTORATstpSPRspUserLoginField_MacAddress_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPRspUserLoginField_MacAddress_get(swigCPtr);
      return ret;
    } 
  }

  public string HDSerial {
    set {
      TSTPPINVOKE.CTORATstpSPRspUserLoginField_HDSerial_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPRspUserLoginField_HDSerial_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// These traffic-related counts are stored as independent ints. The per-exchange variants below
  /// are separate native fields, and none of them is computed from another here.
  /// </summary>
  public int OrderInsertCommFlux {
    set {
      TSTPPINVOKE.CTORATstpSPRspUserLoginField_OrderInsertCommFlux_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPRspUserLoginField_OrderInsertCommFlux_get(swigCPtr);
      return ret;
    } 
  }

  public int OrderActionCommFlux {
    set {
      TSTPPINVOKE.CTORATstpSPRspUserLoginField_OrderActionCommFlux_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPRspUserLoginField_OrderActionCommFlux_get(swigCPtr);
      return ret;
    } 
  }

  public string Mobile {
    set {
      TSTPPINVOKE.CTORATstpSPRspUserLoginField_Mobile_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPRspUserLoginField_Mobile_get(swigCPtr);
      return ret;
    } 
  }

  public int PasswordUpdatePeriod {
    set {
      TSTPPINVOKE.CTORATstpSPRspUserLoginField_PasswordUpdatePeriod_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPRspUserLoginField_PasswordUpdatePeriod_get(swigCPtr);
      return ret;
    } 
  }

  public int PasswordRemainDays {
    set {
      TSTPPINVOKE.CTORATstpSPRspUserLoginField_PasswordRemainDays_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPRspUserLoginField_PasswordRemainDays_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// This is an int, not a bool, so callers must compare it themselves; the wrapper does not map it
  /// to true or false.
  /// </summary>
  public int NeedUpdatePassword {
    set {
      TSTPPINVOKE.CTORATstpSPRspUserLoginField_NeedUpdatePassword_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPRspUserLoginField_NeedUpdatePassword_get(swigCPtr);
      return ret;
    } 
  }

  public int SSEOrderInsertCommFlux {
    set {
      TSTPPINVOKE.CTORATstpSPRspUserLoginField_SSEOrderInsertCommFlux_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPRspUserLoginField_SSEOrderInsertCommFlux_get(swigCPtr);
      return ret;
    } 
  }

  public int SSEOrderActionCommFlux {
    set {
      TSTPPINVOKE.CTORATstpSPRspUserLoginField_SSEOrderActionCommFlux_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPRspUserLoginField_SSEOrderActionCommFlux_get(swigCPtr);
      return ret;
    } 
  }

  public int SZSEOrderInsertCommFlux {
    set {
      TSTPPINVOKE.CTORATstpSPRspUserLoginField_SZSEOrderInsertCommFlux_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPRspUserLoginField_SZSEOrderInsertCommFlux_get(swigCPtr);
      return ret;
    } 
  }

  public int SZSEOrderActionCommFlux {
    set {
      TSTPPINVOKE.CTORATstpSPRspUserLoginField_SZSEOrderActionCommFlux_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPRspUserLoginField_SZSEOrderActionCommFlux_get(swigCPtr);
      return ret;
    } 
  }

  public string OuterIPAddress {
    set {
      TSTPPINVOKE.CTORATstpSPRspUserLoginField_OuterIPAddress_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPRspUserLoginField_OuterIPAddress_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The port is an int passed through unchanged. No check holds it to a valid port range in this
  /// class.
  /// </summary>
  public int OuterPort {
    set {
      TSTPPINVOKE.CTORATstpSPRspUserLoginField_OuterPort_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpSPRspUserLoginField_OuterPort_get(swigCPtr);
      return ret;
    } 
  }

  public string CertSerial {
    set {
      TSTPPINVOKE.CTORATstpSPRspUserLoginField_CertSerial_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPRspUserLoginField_CertSerial_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates a new native record and marks this wrapper as its owner, so Dispose or the finalizer
  /// deletes it.
  /// </summary>
  public CTORATstpSPRspUserLoginField() : this(TSTPPINVOKE.new_CTORATstpSPRspUserLoginField(), true) {
  }

}

}
