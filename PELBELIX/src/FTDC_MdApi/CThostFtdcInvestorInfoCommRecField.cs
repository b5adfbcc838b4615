/*
 * Wraps an unmanaged investor info-commission record object so .NET code can read and set its IDs,
 * counts and InfoComm value. Each property calls thostmdapiPINVOKE with the current handle on
 * every access. The object's lifetime follows the ownership flag, and every disposal path runs
 * through Dispose(bool) under a lock.
 */
namespace FTDC_MdApi {
using System;
using System.Runtime.InteropServices;

public class CThostFtdcInvestorInfoCommRecField : IDisposable {
  /// <summary>
  /// HandleRef pairs the pointer with this wrapper, so the wrapper stays reachable while an interop
  /// call that receives it is running.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcInvestorInfoCommRecField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives interop code the raw handle without changing ownership; a null wrapper becomes a zero
  /// handle.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcInvestorInfoCommRecField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcInvestorInfoCommRecField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The handle is captured before Dispose, because Dispose replaces swigCPtr with a zero
      // handle.
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only if Dispose was never called, and releases an owned object by the same path.
  /// </summary>
  ~CThostFtdcInvestorInfoCommRecField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose the finalizer would have nothing to do, so it is suppressed.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcInvestorInfoCommRecField(swigCPtr);
        }
        // The handle is zeroed for borrowed objects too, so the wrapper drops its reference to
        // memory it never owned.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string ExchangeID {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorInfoCommRecField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorInfoCommRecField_ExchangeID_get(swigCPtr);
    } 
  }

  public string BrokerID {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorInfoCommRecField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorInfoCommRecField_BrokerID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorInfoCommRecField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorInfoCommRecField_InvestorID_get(swigCPtr);
    } 
  }

  public string InstrumentID {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorInfoCommRecField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorInfoCommRecField_InstrumentID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The int setters pass values through unchanged. The wrapper checks no range, so zero or
  /// negative counts reach the native side as given.
  /// </summary>
  public int OrderCount {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorInfoCommRecField_OrderCount_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorInfoCommRecField_OrderCount_get(swigCPtr);
    } 
  }

  public int OrderActionCount {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorInfoCommRecField_OrderActionCount_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorInfoCommRecField_OrderActionCount_get(swigCPtr);
    } 
  }

  public int ForQuoteCnt {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorInfoCommRecField_ForQuoteCnt_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorInfoCommRecField_ForQuoteCnt_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The value comes from the native field on each get rather than from a managed copy.
  /// </summary>
  public double InfoComm {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorInfoCommRecField_InfoComm_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorInfoCommRecField_InfoComm_get(swigCPtr);
    } 
  }

  public int IsOptSeries {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorInfoCommRecField_IsOptSeries_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorInfoCommRecField_IsOptSeries_get(swigCPtr);
    } 
  }

  public string ProductID {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorInfoCommRecField_ProductID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorInfoCommRecField_ProductID_get(swigCPtr);
    } 
  }

  public int InfoCnt {
    set {
      thostmdapiPINVOKE.CThostFtdcInvestorInfoCommRecField_InfoCnt_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcInvestorInfoCommRecField_InfoCnt_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Owning constructor: the new unmanaged object is deleted when this wrapper is disposed or
  /// finalized.
  /// </summary>
  public CThostFtdcInvestorInfoCommRecField() : this(thostmdapiPINVOKE.new_CThostFtdcInvestorInfoCommRecField(), true) {
  }

}

}
