/*
 * Wraps a native trading account query record. Investor, currency, account, account type and
 * department are properties that call TSTPPINVOKE on each get and set against the handle in
 * swigCPtr. The public constructor creates and owns the record, while the internal constructor
 * adopts a pointer with a given ownership flag for use by other wrapper code. Teardown from
 * Dispose, the finalizer or swigRelease goes through Dispose(bool).
 */
namespace TSTP_TraderAPI {
using System;
using System.Runtime.InteropServices;

public class CTORATstpQryTradingAccountField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected, so derived classes can see whether this wrapper still owns its record.
  /// </summary>
  protected bool swigCMemOwn;

  internal CTORATstpQryTradingAccountField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpQryTradingAccountField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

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

  /// <summary>
  /// Call this when done so the native record is freed now rather than when the finalizer runs.
  /// Afterwards the handle is zero.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle skips everything, so a record already handed out through swigRelease is not
      // deleted here.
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

  public CTORATstpQryTradingAccountField() : this(TSTPPINVOKE.new_CTORATstpQryTradingAccountField(), true) {
  }

}

}
