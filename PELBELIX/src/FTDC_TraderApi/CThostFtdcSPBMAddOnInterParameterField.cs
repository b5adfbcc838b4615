/*
 * Wraps a native record of spread add-on parameters in a disposable .NET object that holds only a
 * handle to native memory and a flag saying whether it must free that memory. Every property reads
 * or writes the native record through static calls on thosttraderapiPINVOKE, so no field values
 * are kept in managed code. The public constructor creates an owned record, while the internal
 * constructor can wrap a pointer owned elsewhere. Dispose, the finalizer and swigRelease all go
 * through Dispose(bool).
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

public class CThostFtdcSPBMAddOnInterParameterField : IDisposable {
  /// <summary>
  /// Wrapped in HandleRef so the garbage collector keeps this wrapper reachable for the length of
  /// each native call that receives it. It becomes a zero handle once the wrapper is disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must free the native record. It is cleared before the delete
  /// call, so the delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal CThostFtdcSPBMAddOnInterParameterField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcSPBMAddOnInterParameterField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native record to a new owner. It throws when this wrapper does not own the record.
  /// Otherwise it clears the flag first, so the Dispose below zeroes the handle without deleting,
  /// and it returns the still-valid pointer. A null argument yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcSPBMAddOnInterParameterField obj) {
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

  ~CThostFtdcSPBMAddOnInterParameterField() {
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
          thosttraderapiPINVOKE.delete_CThostFtdcSPBMAddOnInterParameterField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string TradingDay {
    set {
      thosttraderapiPINVOKE.CThostFtdcSPBMAddOnInterParameterField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSPBMAddOnInterParameterField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSPBMAddOnInterParameterField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSPBMAddOnInterParameterField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public int SpreadId {
    set {
      thosttraderapiPINVOKE.CThostFtdcSPBMAddOnInterParameterField_SpreadId_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcSPBMAddOnInterParameterField_SpreadId_get(swigCPtr);
      return ret;
    } 
  }

  public double AddOnInterRateZ2 {
    set {
      thosttraderapiPINVOKE.CThostFtdcSPBMAddOnInterParameterField_AddOnInterRateZ2_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSPBMAddOnInterParameterField_AddOnInterRateZ2_get(swigCPtr);
      return ret;
    } 
  }

  public string Leg1ProdFamilyCode {
    set {
      thosttraderapiPINVOKE.CThostFtdcSPBMAddOnInterParameterField_Leg1ProdFamilyCode_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSPBMAddOnInterParameterField_Leg1ProdFamilyCode_get(swigCPtr);
      return ret;
    } 
  }

  public string Leg2ProdFamilyCode {
    set {
      thosttraderapiPINVOKE.CThostFtdcSPBMAddOnInterParameterField_Leg2ProdFamilyCode_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSPBMAddOnInterParameterField_Leg2ProdFamilyCode_get(swigCPtr);
      return ret;
    } 
  }

  public CThostFtdcSPBMAddOnInterParameterField() : this(thosttraderapiPINVOKE.new_CThostFtdcSPBMAddOnInterParameterField(), true) {
  }

}

}
