/*
 * Wraps one native record (trading day, exchange, spread id, a Z2 rate and two leg product family
 * codes) in a managed object that holds a pointer to it. Every property getter and setter calls
 * into thostmdapiPINVOKE, so values are read from and written to native memory and nothing is
 * cached here. The swigCMemOwn flag decides whether Dispose or the finalizer deletes the native
 * record. swigRelease hands that ownership to the caller, after which disposal only forgets the
 * pointer.
 */
namespace FTDC_MdApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcSPBMAddOnInterParameterField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// When cMemoryOwn is true this wrapper must free cPtr. When it is false another owner frees it
  /// and this object only borrows it. HandleRef ties the pointer to this wrapper so the wrapper
  /// stays reachable during a native call.
  /// </summary>
  internal CThostFtdcSPBMAddOnInterParameterField(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcSPBMAddOnInterParameterField obj) {
    // A null wrapper maps to a zero handle, so callers can pass a missing object as a null native
    // pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws if ownership is not held, since it cannot be handed on. The flag is cleared before
  /// Dispose, so the record is not deleted and the returned handle stays usable by the new owner.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcSPBMAddOnInterParameterField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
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
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock and the zeroed handle make repeated or concurrent Dispose calls delete the native
    // record at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcSPBMAddOnInterParameterField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string TradingDay {
    set {
      thostmdapiPINVOKE.CThostFtdcSPBMAddOnInterParameterField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSPBMAddOnInterParameterField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeID {
    set {
      thostmdapiPINVOKE.CThostFtdcSPBMAddOnInterParameterField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSPBMAddOnInterParameterField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public int SpreadId {
    set {
      thostmdapiPINVOKE.CThostFtdcSPBMAddOnInterParameterField_SpreadId_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcSPBMAddOnInterParameterField_SpreadId_get(swigCPtr);
      return ret;
    } 
  }

  public double AddOnInterRateZ2 {
    set {
      thostmdapiPINVOKE.CThostFtdcSPBMAddOnInterParameterField_AddOnInterRateZ2_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSPBMAddOnInterParameterField_AddOnInterRateZ2_get(swigCPtr);
      return ret;
    } 
  }

  public string Leg1ProdFamilyCode {
    set {
      thostmdapiPINVOKE.CThostFtdcSPBMAddOnInterParameterField_Leg1ProdFamilyCode_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSPBMAddOnInterParameterField_Leg1ProdFamilyCode_get(swigCPtr);
      return ret;
    } 
  }

  public string Leg2ProdFamilyCode {
    set {
      thostmdapiPINVOKE.CThostFtdcSPBMAddOnInterParameterField_Leg2ProdFamilyCode_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSPBMAddOnInterParameterField_Leg2ProdFamilyCode_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and takes ownership of it, so disposing this object deletes
  /// it.
  /// </summary>
  public CThostFtdcSPBMAddOnInterParameterField() : this(thostmdapiPINVOKE.new_CThostFtdcSPBMAddOnInterParameterField(), true) {
  }

}

}
