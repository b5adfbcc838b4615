/*
 * Exposes the fields of a login result (account, session and front numbers, flow counts, times,
 * addresses) as C# properties over a native object that this class only points to. Every property
 * get and set passes swigCPtr to its own TSTPPINVOKE accessor, so the managed object holds no copy
 * of any value. Instances come from the public constructor, which asks TSTPPINVOKE for a new
 * native object and owns it, or from the internal constructor, which adopts a given pointer.
 * Dispose and the finalizer share one path that releases an owned pointer at most once.
 */
namespace TSTP_XMDAPI {

using System;
using System.Runtime.InteropServices;

public class CTORATstpRspUserLoginField : IDisposable {
  /// <summary>
  /// HandleRef pairs this wrapper with the pointer, so the wrapper cannot be collected while a
  /// platform invoke call that received it is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must still pass the pointer to
  /// TSTPPINVOKE.delete_CTORATstpRspUserLoginField; it is protected, so a subclass can read or
  /// change it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing pointer. With cMemoryOwn false, disposal only drops the handle and never
  /// calls the delete function, so whoever handed over the pointer stays responsible for it.
  /// </summary>
  internal CTORATstpRspUserLoginField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives other code the raw handle for a TSTPPINVOKE call; a null wrapper maps to a zero handle
  /// instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpRspUserLoginField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~CTORATstpRspUserLoginField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The release has already happened, so the collector can skip the finalizer for this object.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locks the instance so two threads calling Dispose cannot both see a nonzero handle and
    // delete the same pointer twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call. Example: an owned wrapper disposed twice
          // deletes once; the second call then finds a zero handle and returns.
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpRspUserLoginField(swigCPtr);
        }
        // The handle is zeroed whether or not the pointer was owned; any property used after this
        // passes a zero handle to TSTPPINVOKE.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string DepartmentID {
    set {
      TSTPPINVOKE.CTORATstpRspUserLoginField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpRspUserLoginField_DepartmentID_get(swigCPtr);
      return ret;
    } 
  }

  public string LogInAccount {
    set {
      TSTPPINVOKE.CTORATstpRspUserLoginField_LogInAccount_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpRspUserLoginField_LogInAccount_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// A single char passes through with no check on which characters are allowed; UserType works the
  /// same way.
  /// </summary>
  public char LogInAccountType {
    set {
      TSTPPINVOKE.CTORATstpRspUserLoginField_LogInAccountType_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpRspUserLoginField_LogInAccountType_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Every int property returns whatever its accessor yields, with no range check or conversion in
  /// the wrapper.
  /// </summary>
  public int FrontID {
    set {
      TSTPPINVOKE.CTORATstpRspUserLoginField_FrontID_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpRspUserLoginField_FrontID_get(swigCPtr);
      return ret;
    } 
  }

  public int SessionID {
    set {
      TSTPPINVOKE.CTORATstpRspUserLoginField_SessionID_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpRspUserLoginField_SessionID_get(swigCPtr);
      return ret;
    } 
  }

  public int MaxOrderRef {
    set {
      TSTPPINVOKE.CTORATstpRspUserLoginField_MaxOrderRef_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpRspUserLoginField_MaxOrderRef_get(swigCPtr);
      return ret;
    } 
  }

  public int PrivateFlowCount {
    set {
      TSTPPINVOKE.CTORATstpRspUserLoginField_PrivateFlowCount_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpRspUserLoginField_PrivateFlowCount_get(swigCPtr);
      return ret;
    } 
  }

  public int PublicFlowCount {
    set {
      TSTPPINVOKE.CTORATstpRspUserLoginField_PublicFlowCount_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpRspUserLoginField_PublicFlowCount_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Each read of a string property makes its own TSTPPINVOKE call, because nothing is cached
  /// between reads.
  /// </summary>
  public string LoginTime {
    set {
      TSTPPINVOKE.CTORATstpRspUserLoginField_LoginTime_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpRspUserLoginField_LoginTime_get(swigCPtr);
      return ret;
    } 
  }

  public string SystemName {
    set {
      TSTPPINVOKE.CTORATstpRspUserLoginField_SystemName_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpRspUserLoginField_SystemName_get(swigCPtr);
      return ret;
    } 
  }

  public string TradingDay {
    set {
      TSTPPINVOKE.CTORATstpRspUserLoginField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpRspUserLoginField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public string UserID {
    set {
      TSTPPINVOKE.CTORATstpRspUserLoginField_UserID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpRspUserLoginField_UserID_get(swigCPtr);
      return ret;
    } 
  }

  public string UserName {
    set {
      TSTPPINVOKE.CTORATstpRspUserLoginField_UserName_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpRspUserLoginField_UserName_get(swigCPtr);
      return ret;
    } 
  }

  public char UserType {
    set {
      TSTPPINVOKE.CTORATstpRspUserLoginField_UserType_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpRspUserLoginField_UserType_get(swigCPtr);
      return ret;
    } 
  }

  public int OrderInsertCommFlux {
    set {
      TSTPPINVOKE.CTORATstpRspUserLoginField_OrderInsertCommFlux_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpRspUserLoginField_OrderInsertCommFlux_get(swigCPtr);
      return ret;
    } 
  }

  public int OrderActionCommFlux {
    set {
      TSTPPINVOKE.CTORATstpRspUserLoginField_OrderActionCommFlux_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpRspUserLoginField_OrderActionCommFlux_get(swigCPtr);
      return ret;
    } 
  }

  public string PasswordExpiryDate {
    set {
      TSTPPINVOKE.CTORATstpRspUserLoginField_PasswordExpiryDate_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpRspUserLoginField_PasswordExpiryDate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// This is an int, not a bool, so turning it into yes or no is left to the caller.
  /// </summary>
  public int NeedUpdatePassword {
    set {
      TSTPPINVOKE.CTORATstpRspUserLoginField_NeedUpdatePassword_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpRspUserLoginField_NeedUpdatePassword_get(swigCPtr);
      return ret;
    } 
  }

  public string CertSerial {
    set {
      TSTPPINVOKE.CTORATstpRspUserLoginField_CertSerial_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpRspUserLoginField_CertSerial_get(swigCPtr);
      return ret;
    } 
  }

  public string InnerIPAddress {
    set {
      TSTPPINVOKE.CTORATstpRspUserLoginField_InnerIPAddress_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpRspUserLoginField_InnerIPAddress_get(swigCPtr);
      return ret;
    } 
  }

  public string OuterIPAddress {
    set {
      TSTPPINVOKE.CTORATstpRspUserLoginField_OuterIPAddress_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpRspUserLoginField_OuterIPAddress_get(swigCPtr);
      return ret;
    } 
  }

  public string MacAddress {
    set {
      TSTPPINVOKE.CTORATstpRspUserLoginField_MacAddress_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpRspUserLoginField_MacAddress_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Requests a new native instance and passes true for ownership, so disposing this wrapper hands
  /// the pointer to the delete function.
  /// </summary>
  public CTORATstpRspUserLoginField() : this(TSTPPINVOKE.new_CTORATstpRspUserLoginField(), true) {
  }

}

}
