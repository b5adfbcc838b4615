/*
 * Wraps a native struct with investor, account and department ID strings plus currency and
 * account-type characters. Each property call forwards to TSTPPINVOKE with the stored handle.
 * Ownership is decided at construction. swigRelease can hand ownership away, after which this
 * wrapper no longer frees the struct. Disposal is safe to repeat, since it acts only while the
 * handle is nonzero.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_CreditTraderApi {

public class CTORATstpQryTradingAccountField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  internal CTORATstpQryTradingAccountField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static so it also accepts null, yielding a zero handle. The wrapper's ownership is unaffected.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpQryTradingAccountField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Example: owned wrapper A returns its handle and ends with swigCMemOwn false and a zero handle,
  /// so the native struct survives for the caller. Non-owned or borrowed A throws instead.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpQryTradingAccountField obj) {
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

  ~CTORATstpQryTradingAccountField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serializes concurrent disposals. The handle is reset even when the struct was only
  /// borrowed.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpQryTradingAccountField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpQryTradingAccountField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryTradingAccountField_InvestorID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// A single char value kept in native memory and read back on each get.
  /// </summary>
  public char CurrencyID {
    set {
      TSTPPINVOKE.CTORATstpQryTradingAccountField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryTradingAccountField_CurrencyID_get(swigCPtr);
    } 
  }

  public string AccountID {
    set {
      TSTPPINVOKE.CTORATstpQryTradingAccountField_AccountID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryTradingAccountField_AccountID_get(swigCPtr);
    } 
  }

  public char AccountType {
    set {
      TSTPPINVOKE.CTORATstpQryTradingAccountField_AccountType_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryTradingAccountField_AccountType_get(swigCPtr);
    } 
  }

  public string DepartmentID {
    set {
      TSTPPINVOKE.CTORATstpQryTradingAccountField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryTradingAccountField_DepartmentID_get(swigCPtr);
    } 
  }

  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpQryTradingAccountField_ZeroMemory(swigCPtr);
  }

  /// <summary>
  /// Allocates a native struct and takes ownership of it.
  /// </summary>
  public CTORATstpQryTradingAccountField() : this(TSTPPINVOKE.new_CTORATstpQryTradingAccountField(), true) {
  }

}

}
