/*
 * Wraps a native structure with BrokerID, InvestorID and InvestUnitID strings. The properties keep
 * no managed copy and go to thosttraderapiPINVOKE on every get and set. getCPtr and swigRelease
 * hand the handle to other code, and swigRelease also moves ownership out. After that, this
 * wrapper's Dispose no longer deletes anything.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcQueryCFMMCTradingAccountTokenField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Declared protected so that derived wrappers can see the ownership that Dispose(bool) acts on.
  /// </summary>
  protected bool swigCMemOwn;

  internal CThostFtdcQueryCFMMCTradingAccountTokenField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQueryCFMMCTradingAccountTokenField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcQueryCFMMCTradingAccountTokenField obj) {
    // A null wrapper yields a zero handle and transfers nothing.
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

  ~CThostFtdcQueryCFMMCTradingAccountTokenField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Cleanup has already run, so the finalizer is not needed for this object.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Declared virtual so that a derived wrapper can extend cleanup; the disposing flag does not
  /// change what this version does.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcQueryCFMMCTradingAccountTokenField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQueryCFMMCTradingAccountTokenField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQueryCFMMCTradingAccountTokenField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQueryCFMMCTradingAccountTokenField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQueryCFMMCTradingAccountTokenField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestUnitID {
    set {
      thosttraderapiPINVOKE.CThostFtdcQueryCFMMCTradingAccountTokenField_InvestUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcQueryCFMMCTradingAccountTokenField_InvestUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public CThostFtdcQueryCFMMCTradingAccountTokenField() : this(thosttraderapiPINVOKE.new_CThostFtdcQueryCFMMCTradingAccountTokenField(), true) {
  }

}

}
