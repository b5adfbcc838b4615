/*
 * Wraps a native record that pairs a broker and an investor with a one-character trading-right
 * code, and holds only a native handle and an ownership flag. Properties pass the handle to
 * thosttraderapiPINVOKE accessors on every access. Dispose and the finalizer delete the record
 * only when this wrapper owns it, and swigRelease hands ownership to the caller before emptying
 * the wrapper.
 */
namespace FTDC_TraderApi {
using System;
using System.Runtime.InteropServices;

public class CThostFtdcInvestorTradingRightField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false, deleting the record is left to whoever owns it, and disposing only
  /// drops the pointer.
  /// </summary>
  internal CThostFtdcInvestorTradingRightField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcInvestorTradingRightField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcInvestorTradingRightField obj) {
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

  ~CThostFtdcInvestorTradingRightField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes Dispose against the finalizer so an owned record is deleted at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcInvestorTradingRightField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorTradingRightField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInvestorTradingRightField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorTradingRightField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInvestorTradingRightField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Read and written as a single char through the native accessor; this class puts no limit on
  /// which codes are accepted.
  /// </summary>
  public char InvstTradingRight {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorTradingRightField_InvstTradingRight_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcInvestorTradingRightField_InvstTradingRight_get(swigCPtr);
      return ret;
    } 
  }

  public CThostFtdcInvestorTradingRightField() : this(thosttraderapiPINVOKE.new_CThostFtdcInvestorTradingRightField(), true) {
  }

}

}
