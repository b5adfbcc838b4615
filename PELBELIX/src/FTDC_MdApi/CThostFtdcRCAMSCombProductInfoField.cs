/*
 * Wraps a native record describing a combined product, with five string fields: trading day,
 * exchange, product, combined product and product group IDs. Every property get and set is a
 * direct call into thostmdapiPINVOKE with swigCPtr, so the values live only in native memory and
 * each read calls native code again. The public constructor allocates the record and owns it.
 * swigCMemOwn decides whether Dispose, the finalizer or swigRelease ends that ownership by
 * deleting the record or by handing the pointer over.
 */
namespace FTDC_MdApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcRCAMSCombProductInfoField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Both swigRelease and Dispose set this to false, and once cleared it never becomes true again
  /// for this wrapper.
  /// </summary>
  protected bool swigCMemOwn;

  internal CThostFtdcRCAMSCombProductInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcRCAMSCombProductInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcRCAMSCombProductInfoField obj) {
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

  ~CThostFtdcRCAMSCombProductInfoField() {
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
          thostmdapiPINVOKE.delete_CThostFtdcRCAMSCombProductInfoField(swigCPtr);
        }
        // Runs whether or not the memory was owned, so a borrowed pointer is dropped too and later
        // Dispose calls do nothing.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string TradingDay {
    set {
      thostmdapiPINVOKE.CThostFtdcRCAMSCombProductInfoField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcRCAMSCombProductInfoField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeID {
    set {
      thostmdapiPINVOKE.CThostFtdcRCAMSCombProductInfoField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcRCAMSCombProductInfoField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string ProductID {
    set {
      thostmdapiPINVOKE.CThostFtdcRCAMSCombProductInfoField_ProductID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcRCAMSCombProductInfoField_ProductID_get(swigCPtr);
      return ret;
    } 
  }

  public string CombProductID {
    set {
      thostmdapiPINVOKE.CThostFtdcRCAMSCombProductInfoField_CombProductID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcRCAMSCombProductInfoField_CombProductID_get(swigCPtr);
      return ret;
    } 
  }

  public string ProductGroupID {
    set {
      thostmdapiPINVOKE.CThostFtdcRCAMSCombProductInfoField_ProductGroupID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcRCAMSCombProductInfoField_ProductGroupID_get(swigCPtr);
      return ret;
    } 
  }

  public CThostFtdcRCAMSCombProductInfoField() : this(thostmdapiPINVOKE.new_CThostFtdcRCAMSCombProductInfoField(), true) {
  }

}

}
