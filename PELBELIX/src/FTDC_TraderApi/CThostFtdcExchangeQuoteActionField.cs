/*
 * Wraps a native structure held in unmanaged memory in a managed object, so that its fields are
 * read and written through thosttraderapiPINVOKE calls and are not stored in .NET. The public
 * constructor allocates the structure and takes ownership of it. The internal constructor wraps an
 * existing pointer, with or without ownership. swigCPtr carries the address into every accessor,
 * and swigCMemOwn decides whether Dispose, the finalizer or swigRelease frees it.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcExchangeQuoteActionField : IDisposable {
  /// <summary>
  /// Pointer to the native structure, wrapped in a HandleRef tied to this object so the wrapper
  /// stays reachable during any native call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native structure; it is cleared before deletion and by
  /// swigRelease, so this wrapper deletes the structure at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Passing false makes a view over memory owned elsewhere: Dispose then only forgets the pointer
  /// and never deletes the structure.
  /// </summary>
  internal CThostFtdcExchangeQuoteActionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument maps to a zero HandleRef, so callers can pass an absent object to native code.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcExchangeQuoteActionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to a new owner: this wrapper is disposed, but the returned HandleRef
  /// still carries the original address.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcExchangeQuoteActionField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Cleared before Dispose so that Dispose takes the non-owning path and zeroes the handle
      // without deleting the structure it just handed over.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CThostFtdcExchangeQuoteActionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock stops an explicit Dispose and the finalizer thread from both seeing ownership set.
    lock(this) {
      // A zero handle means the wrapper is already disposed, so a second call does nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcExchangeQuoteActionField(swigCPtr);
        }
        // The handle is zeroed whether or not the memory was owned, so accessors called later pass
        // a zero pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each property below has the same shape: setter and getter call the matching native accessor
  /// with swigCPtr, so every read is a fresh native call and no value is cached here.
  /// </summary>
  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeQuoteActionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExchangeQuoteActionField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string QuoteSysID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeQuoteActionField_QuoteSysID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExchangeQuoteActionField_QuoteSysID_get(swigCPtr);
      return ret;
    } 
  }

  public char ActionFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeQuoteActionField_ActionFlag_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcExchangeQuoteActionField_ActionFlag_get(swigCPtr);
      return ret;
    } 
  }

  public string ActionDate {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeQuoteActionField_ActionDate_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExchangeQuoteActionField_ActionDate_get(swigCPtr);
      return ret;
    } 
  }

  public string ActionTime {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeQuoteActionField_ActionTime_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExchangeQuoteActionField_ActionTime_get(swigCPtr);
      return ret;
    } 
  }

  public string TraderID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeQuoteActionField_TraderID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExchangeQuoteActionField_TraderID_get(swigCPtr);
      return ret;
    } 
  }

  public int InstallID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeQuoteActionField_InstallID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcExchangeQuoteActionField_InstallID_get(swigCPtr);
      return ret;
    } 
  }

  public string QuoteLocalID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeQuoteActionField_QuoteLocalID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExchangeQuoteActionField_QuoteLocalID_get(swigCPtr);
      return ret;
    } 
  }

  public string ActionLocalID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeQuoteActionField_ActionLocalID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExchangeQuoteActionField_ActionLocalID_get(swigCPtr);
      return ret;
    } 
  }

  public string ParticipantID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeQuoteActionField_ParticipantID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExchangeQuoteActionField_ParticipantID_get(swigCPtr);
      return ret;
    } 
  }

  public string ClientID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeQuoteActionField_ClientID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExchangeQuoteActionField_ClientID_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnit {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeQuoteActionField_BusinessUnit_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExchangeQuoteActionField_BusinessUnit_get(swigCPtr);
      return ret;
    } 
  }

  public char OrderActionStatus {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeQuoteActionField_OrderActionStatus_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcExchangeQuoteActionField_OrderActionStatus_get(swigCPtr);
      return ret;
    } 
  }

  public string UserID {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeQuoteActionField_UserID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExchangeQuoteActionField_UserID_get(swigCPtr);
      return ret;
    } 
  }

  public string reserve1 {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeQuoteActionField_reserve1_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExchangeQuoteActionField_reserve1_get(swigCPtr);
      return ret;
    } 
  }

  public string MacAddress {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeQuoteActionField_MacAddress_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExchangeQuoteActionField_MacAddress_get(swigCPtr);
      return ret;
    } 
  }

  public string IPAddress {
    set {
      thosttraderapiPINVOKE.CThostFtdcExchangeQuoteActionField_IPAddress_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcExchangeQuoteActionField_IPAddress_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native structure and passes true, so this wrapper owns it and deletes it on
  /// Dispose or finalization.
  /// </summary>
  public CThostFtdcExchangeQuoteActionField() : this(thosttraderapiPINVOKE.new_CThostFtdcExchangeQuoteActionField(), true) {
  }

}

}
