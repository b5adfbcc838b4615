/*
 * Wraps a native password-update record so C# code can fill it in and pass it across P/Invoke.
 * Each property getter and setter calls thosttraderapiPINVOKE directly with the stored native
 * pointer, so no value is kept on the managed side. The public constructor allocates the native
 * record and owns it. The internal constructor adopts an existing pointer with an ownership flag
 * chosen by the caller. Dispose, the finalizer and swigRelease all end by setting the pointer to
 * zero, and only an owning wrapper deletes the native record.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

public class CThostFtdcTradingAccountPasswordUpdateV1Field : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for as long as a native call that receives it is
  /// running; after disposal it holds IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native record. It is cleared before deletion, or when
  /// ownership is handed on, so the record is deleted at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal CThostFtdcTradingAccountPasswordUpdateV1Field(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcTradingAccountPasswordUpdateV1Field obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership over to the caller. For an owning wrapper with pointer P, it returns P, clears
  /// the flag, and then Dispose sets the pointer to zero without deleting the record. A non-owning
  /// wrapper throws, and a null one yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcTradingAccountPasswordUpdateV1Field obj) {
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

  ~CThostFtdcTradingAccountPasswordUpdateV1Field() {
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
          thosttraderapiPINVOKE.delete_CThostFtdcTradingAccountPasswordUpdateV1Field(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingAccountPasswordUpdateV1Field_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTradingAccountPasswordUpdateV1Field_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingAccountPasswordUpdateV1Field_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTradingAccountPasswordUpdateV1Field_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string OldPassword {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingAccountPasswordUpdateV1Field_OldPassword_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTradingAccountPasswordUpdateV1Field_OldPassword_get(swigCPtr);
      return ret;
    } 
  }

  public string NewPassword {
    set {
      thosttraderapiPINVOKE.CThostFtdcTradingAccountPasswordUpdateV1Field_NewPassword_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcTradingAccountPasswordUpdateV1Field_NewPassword_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record and passes true, so this wrapper owns it and deletes it on
  /// disposal.
  /// </summary>
  public CThostFtdcTradingAccountPasswordUpdateV1Field() : this(thosttraderapiPINVOKE.new_CThostFtdcTradingAccountPasswordUpdateV1Field(), true) {
  }

}

}
