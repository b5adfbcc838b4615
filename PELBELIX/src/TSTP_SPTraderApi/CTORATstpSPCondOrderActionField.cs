/*
 * Exposes the fields of a native record, named for a conditional-order action, through a managed
 * object that holds only a handle to unmanaged memory. Every property getter and setter passes
 * that handle and the value straight to a matching TSTPPINVOKE static method, so no field value is
 * stored in C#. The public constructor obtains a new native record and owns it. Dispose or the
 * finalizer releases an owned record through the delete call at most once and then leaves the
 * handle zero.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_SPTraderApi {

public class CTORATstpSPCondOrderActionField : IDisposable {
  /// <summary>
  /// Pairs this wrapper with the native pointer. HandleRef keeps the wrapper reachable until a
  /// P/Invoke call that receives it returns, so the finalizer cannot free the memory mid-call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must free the native record. The public constructor sets it. When
  /// an internal caller passes false, freeing is left to code outside this wrapper and Dispose only
  /// clears the handle.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer without allocating, and cMemoryOwn decides whether Dispose
  /// will later call the delete method on it.
  /// </summary>
  internal CTORATstpSPCondOrderActionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other code hand this object to native calls. A null object becomes a zero handle instead
  /// of throwing, so the native side receives a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpSPCondOrderActionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs the same release path for instances never disposed, so owned native memory is still freed
  /// when the GC collects the wrapper.
  /// </summary>
  ~CTORATstpSPCondOrderActionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native record is already released at this point, so the finalizer is skipped.
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing flag is not read, so explicit disposal and finalization release the native
  /// record identically.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // Serialises a user-thread Dispose with the finalizer so both cannot see a nonzero handle and
    // delete twice.
    lock(this) {
      // A zero handle means the wrapper is already disposed, so repeated calls do nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete call so the record is released at most once.
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSPCondOrderActionField(swigCPtr);
        }
        // Zeroed whether or not this wrapper owned the memory, so a non-owned pointer is dropped
        // without being freed.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Properties read swigCPtr on each access and keep no managed copy. A setter writes the native
  /// field immediately, and two reads make two native calls.
  /// </summary>
  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderActionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderActionField_ExchangeID_get(swigCPtr);
    } 
  }

  public int RequestID {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderActionField_RequestID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderActionField_RequestID_get(swigCPtr);
    } 
  }

  public int CondOrderActionRef {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderActionField_CondOrderActionRef_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderActionField_CondOrderActionRef_get(swigCPtr);
    } 
  }

  public int CondOrderRef {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderActionField_CondOrderRef_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderActionField_CondOrderRef_get(swigCPtr);
    } 
  }

  public int FrontID {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderActionField_FrontID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderActionField_FrontID_get(swigCPtr);
    } 
  }

  public int SessionID {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderActionField_SessionID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderActionField_SessionID_get(swigCPtr);
    } 
  }

  public int CondOrderID {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderActionField_CondOrderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderActionField_CondOrderID_get(swigCPtr);
    } 
  }

  public char OrderActionFlag {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderActionField_OrderActionFlag_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderActionField_OrderActionFlag_get(swigCPtr);
    } 
  }

  /// <summary>
  /// String properties are marshalled on every get and set, so each read yields a new managed
  /// string.
  /// </summary>
  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderActionField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderActionField_SecurityID_get(swigCPtr);
    } 
  }

  public int CancelCondOrderID {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderActionField_CancelCondOrderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderActionField_CancelCondOrderID_get(swigCPtr);
    } 
  }

  public string InnerIPAddress {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderActionField_InnerIPAddress_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderActionField_InnerIPAddress_get(swigCPtr);
    } 
  }

  public string MacAddress {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderActionField_MacAddress_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderActionField_MacAddress_get(swigCPtr);
    } 
  }

  public string TerminalInfo {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderActionField_TerminalInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderActionField_TerminalInfo_get(swigCPtr);
    } 
  }

  public string BInfo {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderActionField_BInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderActionField_BInfo_get(swigCPtr);
    } 
  }

  public string SInfo {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderActionField_SInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderActionField_SInfo_get(swigCPtr);
    } 
  }

  public int IInfo {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderActionField_IInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderActionField_IInfo_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderActionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderActionField_InvestorID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderActionField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderActionField_BusinessUnitID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderActionField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderActionField_ShareholderID_get(swigCPtr);
    } 
  }

  public string InsertUserID {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderActionField_InsertUserID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderActionField_InsertUserID_get(swigCPtr);
    } 
  }

  public string InsertDate {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderActionField_InsertDate_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderActionField_InsertDate_get(swigCPtr);
    } 
  }

  public string InsertTime {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderActionField_InsertTime_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderActionField_InsertTime_get(swigCPtr);
    } 
  }

  public int InsertMillisec {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderActionField_InsertMillisec_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderActionField_InsertMillisec_get(swigCPtr);
    } 
  }

  public char Operway {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderActionField_Operway_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderActionField_Operway_get(swigCPtr);
    } 
  }

  public string HDSerial {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderActionField_HDSerial_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderActionField_HDSerial_get(swigCPtr);
    } 
  }

  public string Mobile {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderActionField_Mobile_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderActionField_Mobile_get(swigCPtr);
    } 
  }

  public string OuterIPAddress {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderActionField_OuterIPAddress_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderActionField_OuterIPAddress_get(swigCPtr);
    } 
  }

  public int OuterPort {
    set {
      TSTPPINVOKE.CTORATstpSPCondOrderActionField_OuterPort_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPCondOrderActionField_OuterPort_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates a native record and passes true, so this wrapper owns it and frees it on Dispose or
  /// finalization.
  /// </summary>
  public CTORATstpSPCondOrderActionField() : this(TSTPPINVOKE.new_CTORATstpSPCondOrderActionField(), true) {
  }

}

}
