/*
 * Wraps a natively allocated mortgage-parameter record so managed code can read and write its four
 * fields. Each property forwards one get or set call to thosttraderapiPINVOKE with the held
 * handle, so no field value is stored in the wrapper itself. The swigCMemOwn flag decides whether
 * Dispose or the finalizer frees the native record, and swigRelease passes that duty to a caller.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

public class CThostFtdcMortgageParamField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer. Passing false for cMemoryOwn means this wrapper will never
  /// delete that pointer, so whoever allocated the record keeps responsibility for freeing it.
  /// </summary>
  internal CThostFtdcMortgageParamField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcMortgageParamField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native record to the caller. The flag is cleared before Dispose runs,
  /// so Dispose only zeroes this wrapper's handle without deleting, and the saved pointer is
  /// returned intact. A wrapper that does not own its memory throws instead.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcMortgageParamField obj) {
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

  ~CThostFtdcMortgageParamField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing)
  {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcMortgageParamField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string BrokerID { 
    set {
      thosttraderapiPINVOKE.CThostFtdcMortgageParamField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcMortgageParamField_BrokerID_get(swigCPtr);
      return ret;
    } 
  } 

  public string AccountID { 
    set {
      thosttraderapiPINVOKE.CThostFtdcMortgageParamField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcMortgageParamField_AccountID_get(swigCPtr);
      return ret;
    } 
  } 

  public double MortgageBalance { 
    set {
      thosttraderapiPINVOKE.CThostFtdcMortgageParamField_MortgageBalance_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcMortgageParamField_MortgageBalance_get(swigCPtr);
      return ret;
    } 
  } 

  public int CheckMortgageRatio { 
    set {
      thosttraderapiPINVOKE.CThostFtdcMortgageParamField_CheckMortgageRatio_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcMortgageParamField_CheckMortgageRatio_get(swigCPtr);
      return ret;
    } 
  } 

  public CThostFtdcMortgageParamField() : this(thosttraderapiPINVOKE.new_CThostFtdcMortgageParamField(), true) {
  }

}

}
