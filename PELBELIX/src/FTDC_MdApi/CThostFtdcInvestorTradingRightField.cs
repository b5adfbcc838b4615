/*
 * Wraps a native record that pairs a broker and investor with a single-character InvstTradingRight
 * value. Ownership and disposal follow the same pattern as the other wrappers here. An owned
 * record is deleted once, under a lock, and the handle is then zeroed.
 */
namespace FTDC_MdApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcInvestorTradingRightField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcInvestorTradingRightField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcInvestorTradingRightField obj) {
    // A null wrapper maps to a zero handle instead of throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcInvestorTradingRightField obj) {
    if (obj != null) {
      // Releasing a wrapper that does not own its record throws ApplicationException and leaves
      // both the flag and the handle unchanged.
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

  ~CThostFtdcInvestorTradingRightField() {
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
          // Cleared before the native delete so that a second Dispose, or the finalizer, cannot
          // free the record again.
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcInvestorTradingRightField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorTradingRightField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorTradingRightField_BrokerID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorTradingRightField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorTradingRightField_InvestorID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Read and written as a single char through the native accessors on every access.
  /// </summary>
  public char InvstTradingRight {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorTradingRightField_InvstTradingRight_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorTradingRightField_InvstTradingRight_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a native record owned by this wrapper, which Dispose or the finalizer deletes.
  /// </summary>
  public CThostFtdcInvestorTradingRightField() : this(thostmdapiPINVOKE.new_CThostFtdcInvestorTradingRightField(), true) {
  }

}

}
