/*
 * Wraps one native record made of identifier strings, integer counters, a double InfoComm and an
 * int IsOptSeries. Each property getter and setter calls straight into thosttraderapiPINVOKE with
 * the stored handle, so no value is cached on the managed side. The public constructor allocates a
 * native object and owns it, and the internal constructor adopts an existing pointer with the
 * ownership the caller passes. Dispose, the finalizer and swigRelease share the handle and the
 * ownership flag, so only an owning wrapper ever calls the native delete.
 */
namespace FTDC_TraderApi {
using System;
using System.Runtime.InteropServices;

public class CThostFtdcInvestorInfoCommRecField : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; HandleRef keeps the wrapper from being collected
  /// while a P/Invoke call that uses it is running. Becomes a zero handle once disposed or
  /// released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native object; it is cleared before the delete and by
  /// swigRelease, so the memory is freed at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Pass false when native code keeps ownership of cPtr; otherwise Dispose would delete memory
  /// that native code still uses.
  /// </summary>
  internal CThostFtdcInvestorInfoCommRecField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcInvestorInfoCommRecField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native object to a new owner. For an owning wrapper, the pointer is saved and the
  /// flag is cleared, so Dispose only zeroes the handle, and the saved pointer is returned still
  /// valid. A non-owning wrapper throws ApplicationException, and null yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcInvestorInfoCommRecField obj) {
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

  ~CThostFtdcInvestorInfoCommRecField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the instance stops two threads from both seeing a non-zero handle and deleting
    // twice; a second Dispose finds the zero handle and does nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcInvestorInfoCommRecField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorInfoCommRecField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInvestorInfoCommRecField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorInfoCommRecField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInvestorInfoCommRecField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorInfoCommRecField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInvestorInfoCommRecField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string InstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorInfoCommRecField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInvestorInfoCommRecField_InstrumentID_get(swigCPtr);
      return ret;
    } 
  }

  public int OrderCount {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorInfoCommRecField_OrderCount_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcInvestorInfoCommRecField_OrderCount_get(swigCPtr);
      return ret;
    } 
  }

  public int OrderActionCount {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorInfoCommRecField_OrderActionCount_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcInvestorInfoCommRecField_OrderActionCount_get(swigCPtr);
      return ret;
    } 
  }

  public int ForQuoteCnt {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorInfoCommRecField_ForQuoteCnt_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcInvestorInfoCommRecField_ForQuoteCnt_get(swigCPtr);
      return ret;
    } 
  }

  public double InfoComm {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorInfoCommRecField_InfoComm_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcInvestorInfoCommRecField_InfoComm_get(swigCPtr);
      return ret;
    } 
  }

  public int IsOptSeries {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorInfoCommRecField_IsOptSeries_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcInvestorInfoCommRecField_IsOptSeries_get(swigCPtr);
      return ret;
    } 
  }

  public string ProductID {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorInfoCommRecField_ProductID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcInvestorInfoCommRecField_ProductID_get(swigCPtr);
      return ret;
    } 
  }

  public int InfoCnt {
    set {
      thosttraderapiPINVOKE.CThostFtdcInvestorInfoCommRecField_InfoCnt_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcInvestorInfoCommRecField_InfoCnt_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native object and marks it owned, so disposing or finalizing this wrapper
  /// frees it.
  /// </summary>
  public CThostFtdcInvestorInfoCommRecField() : this(thosttraderapiPINVOKE.new_CThostFtdcInvestorInfoCommRecField(), true) {
  }

}

}
