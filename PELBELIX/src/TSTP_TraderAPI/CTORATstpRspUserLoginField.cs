/*
 * Exposes a native user login response record to managed code: session and front identifiers,
 * order reference and flow counters, user and account details, password status and per-category
 * flux figures. Each property get and set forwards the current handle to a matching TSTPPINVOKE
 * accessor, so all the data stays in native memory. The ownership flag, set at construction,
 * decides whether Dispose and the finalizer delete the record or only drop the handle. swigRelease
 * hands the pointer to a new owner without freeing it.
 */
namespace TSTP_TraderAPI {

using System;
using System.Runtime.InteropServices;

public class CTORATstpRspUserLoginField : IDisposable {
  /// <summary>
  /// Pairs the raw pointer with this wrapper so that the garbage collector keeps the wrapper alive
  /// for the length of any native call made through it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Records whether this wrapper owns the native struct. Only an owner deletes it, and the flag is
  /// reset to false before that happens.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Use this constructor to wrap a pointer the caller already has. With cMemoryOwn set to false,
  /// this wrapper never deletes the memory.
  /// </summary>
  internal CTORATstpRspUserLoginField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Turns a null wrapper into a zero handle, so that an optional argument can be passed to native
  /// code as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpRspUserLoginField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// For a null argument, this returns a zero handle without throwing. For a wrapper that does not
  /// own its record, it throws instead of releasing memory it has no right to give away.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpRspUserLoginField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // If this flag were left set, the following Dispose would delete the record, and the pointer
      // returned to the new owner would then be dangling.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// This finalizer is a safety net for wrappers that are never disposed, and an owned record is
  /// freed here in that case.
  /// </summary>
  ~CTORATstpRspUserLoginField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Once Dispose has run, the finalizer is no longer needed, because the lock-guarded cleanup
    // has already zeroed the handle.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Example: an owned wrapper disposed twice deletes the record on the first call, because the
    // handle is non-zero and the flag is true. The second call skips everything, because the
    // handle is now zero.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpRspUserLoginField(swigCPtr);
        }
        // The handle is reset even when the record was not owned, so this wrapper stops referring
        // to memory that another owner may free.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Reading any property calls into native code on each access, and no copy is kept on the managed
  /// side.
  /// </summary>
  public int UserRequestID {
    set {
      TSTPPINVOKE.CTORATstpRspUserLoginField_UserRequestID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRspUserLoginField_UserRequestID_get(swigCPtr);
    } 
  }

  public string DepartmentID {
    set {
      TSTPPINVOKE.CTORATstpRspUserLoginField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRspUserLoginField_DepartmentID_get(swigCPtr);
    } 
  }

  public string LogInAccount {
    set {
      TSTPPINVOKE.CTORATstpRspUserLoginField_LogInAccount_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRspUserLoginField_LogInAccount_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Account and user type codes are single chars. They are passed through without validation.
  /// </summary>
  public char LogInAccountType {
    set {
      TSTPPINVOKE.CTORATstpRspUserLoginField_LogInAccountType_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRspUserLoginField_LogInAccountType_get(swigCPtr);
    } 
  }

  public int FrontID {
    set {
      TSTPPINVOKE.CTORATstpRspUserLoginField_FrontID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRspUserLoginField_FrontID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// FrontID and SessionID come back as plain ints from the native record, with no conversion.
  /// </summary>
  public int SessionID {
    set {
      TSTPPINVOKE.CTORATstpRspUserLoginField_SessionID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRspUserLoginField_SessionID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The setter writes the int as given, and the wrapper does not compare MaxOrderRef against any
  /// order reference it sees later.
  /// </summary>
  public int MaxOrderRef {
    set {
      TSTPPINVOKE.CTORATstpRspUserLoginField_MaxOrderRef_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRspUserLoginField_MaxOrderRef_get(swigCPtr);
    } 
  }

  public int PrivateFlowCount {
    set {
      TSTPPINVOKE.CTORATstpRspUserLoginField_PrivateFlowCount_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRspUserLoginField_PrivateFlowCount_get(swigCPtr);
    } 
  }

  public int PublicFlowCount {
    set {
      TSTPPINVOKE.CTORATstpRspUserLoginField_PublicFlowCount_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRspUserLoginField_PublicFlowCount_get(swigCPtr);
    } 
  }

  /// <summary>
  /// LoginTime and TradingDay are exposed as strings exactly as the native accessor returns them.
  /// Nothing here parses them into DateTime values.
  /// </summary>
  public string LoginTime {
    set {
      TSTPPINVOKE.CTORATstpRspUserLoginField_LoginTime_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRspUserLoginField_LoginTime_get(swigCPtr);
    } 
  }

  public string SystemName {
    set {
      TSTPPINVOKE.CTORATstpRspUserLoginField_SystemName_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRspUserLoginField_SystemName_get(swigCPtr);
    } 
  }

  public string TradingDay {
    set {
      TSTPPINVOKE.CTORATstpRspUserLoginField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRspUserLoginField_TradingDay_get(swigCPtr);
    } 
  }

  public string UserID {
    set {
      TSTPPINVOKE.CTORATstpRspUserLoginField_UserID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRspUserLoginField_UserID_get(swigCPtr);
    } 
  }

  public string UserName {
    set {
      TSTPPINVOKE.CTORATstpRspUserLoginField_UserName_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRspUserLoginField_UserName_get(swigCPtr);
    } 
  }

  public char UserType {
    set {
      TSTPPINVOKE.CTORATstpRspUserLoginField_UserType_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRspUserLoginField_UserType_get(swigCPtr);
    } 
  }

  public int OrderInsertCommFlux {
    set {
      TSTPPINVOKE.CTORATstpRspUserLoginField_OrderInsertCommFlux_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRspUserLoginField_OrderInsertCommFlux_get(swigCPtr);
    } 
  }

  public int OrderActionCommFlux {
    set {
      TSTPPINVOKE.CTORATstpRspUserLoginField_OrderActionCommFlux_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRspUserLoginField_OrderActionCommFlux_get(swigCPtr);
    } 
  }

  public string PasswordExpiryDate {
    set {
      TSTPPINVOKE.CTORATstpRspUserLoginField_PasswordExpiryDate_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRspUserLoginField_PasswordExpiryDate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// This is an int, not a bool. Whatever integer the native field holds is returned unchanged.
  /// </summary>
  public int NeedUpdatePassword {
    set {
      TSTPPINVOKE.CTORATstpRspUserLoginField_NeedUpdatePassword_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRspUserLoginField_NeedUpdatePassword_get(swigCPtr);
    } 
  }

  public string CertSerial {
    set {
      TSTPPINVOKE.CTORATstpRspUserLoginField_CertSerial_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRspUserLoginField_CertSerial_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Address-type fields are plain strings. Their format is neither checked nor normalised in this
  /// wrapper.
  /// </summary>
  public string InnerIPAddress {
    set {
      TSTPPINVOKE.CTORATstpRspUserLoginField_InnerIPAddress_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRspUserLoginField_InnerIPAddress_get(swigCPtr);
    } 
  }

  public string OuterIPAddress {
    set {
      TSTPPINVOKE.CTORATstpRspUserLoginField_OuterIPAddress_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRspUserLoginField_OuterIPAddress_get(swigCPtr);
    } 
  }

  public string MacAddress {
    set {
      TSTPPINVOKE.CTORATstpRspUserLoginField_MacAddress_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRspUserLoginField_MacAddress_get(swigCPtr);
    } 
  }

  public int NodeRef {
    set {
      TSTPPINVOKE.CTORATstpRspUserLoginField_NodeRef_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRspUserLoginField_NodeRef_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The various comm-flux figures are independent int fields, and setting one leaves the others
  /// unchanged.
  /// </summary>
  public int TradeCommFlux {
    set {
      TSTPPINVOKE.CTORATstpRspUserLoginField_TradeCommFlux_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRspUserLoginField_TradeCommFlux_get(swigCPtr);
    } 
  }

  public int QueryCommFlux {
    set {
      TSTPPINVOKE.CTORATstpRspUserLoginField_QueryCommFlux_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRspUserLoginField_QueryCommFlux_get(swigCPtr);
    } 
  }

  public int OrderCommFlux {
    set {
      TSTPPINVOKE.CTORATstpRspUserLoginField_OrderCommFlux_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpRspUserLoginField_OrderCommFlux_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native login record and marks it owned. Call Dispose to free it promptly
  /// instead of waiting for the finalizer.
  /// </summary>
  public CTORATstpRspUserLoginField() : this(TSTPPINVOKE.new_CTORATstpRspUserLoginField(), true) {
  }

}

}
