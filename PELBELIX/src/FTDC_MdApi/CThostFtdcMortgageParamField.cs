/*
 * Wraps a native struct holding two strings, a double and an int. Each property getter and setter
 * calls native code on the wrapped pointer, so the values live only in native memory and are never
 * cached here. Dispose deletes the struct only while this wrapper owns it, and swigRelease hands
 * that ownership to the caller.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_MdApi {

public class CThostFtdcMortgageParamField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false, the wrapper reads and writes the struct but never deletes it.
  /// </summary>
  internal CThostFtdcMortgageParamField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcMortgageParamField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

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

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcMortgageParamField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The string is marshalled to or from native memory on every access; after Dispose the call
  /// receives a zero handle.
  /// </summary>
  public string BrokerID {
    set {
      thostmdapiPINVOKE.CThostFtdcMortgageParamField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcMortgageParamField_BrokerID_get(swigCPtr);
    } 
  }

  public string AccountID {
    set {
      thostmdapiPINVOKE.CThostFtdcMortgageParamField_AccountID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcMortgageParamField_AccountID_get(swigCPtr);
    } 
  }

  public double MortgageBalance {
    set {
      thostmdapiPINVOKE.CThostFtdcMortgageParamField_MortgageBalance_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcMortgageParamField_MortgageBalance_get(swigCPtr);
    } 
  }

  public int CheckMortgageRatio {
    set {
      thostmdapiPINVOKE.CThostFtdcMortgageParamField_CheckMortgageRatio_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcMortgageParamField_CheckMortgageRatio_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native struct and takes ownership, so Dispose or the finalizer deletes it.
  /// </summary>
  public CThostFtdcMortgageParamField() : this(thostmdapiPINVOKE.new_CThostFtdcMortgageParamField(), true) {
  }

}

}
