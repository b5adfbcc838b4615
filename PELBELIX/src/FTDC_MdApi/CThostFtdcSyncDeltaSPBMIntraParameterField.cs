/*
 * Presents one native record to managed code through a HandleRef, and each property getter and
 * setter forwards straight to a matching thostmdapiPINVOKE call, so no field value is kept on the
 * managed side. An instance either allocates its own native record through the public constructor
 * or wraps a pointer handed to the internal one. swigCMemOwn records whether Dispose, or the
 * finalizer, must delete that record. swigRelease hands the native memory to other code and leaves
 * this wrapper holding a zero handle.
 */
namespace FTDC_MdApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcSyncDeltaSPBMIntraParameterField : IDisposable {
  /// <summary>
  /// Native address paired with this wrapper; HandleRef keeps the wrapper reachable while a native
  /// call that received it is running. Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer without allocating anything; pass cMemoryOwn as true only if
  /// this wrapper should delete the record when it is disposed.
  /// </summary>
  internal CThostFtdcSyncDeltaSPBMIntraParameterField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcSyncDeltaSPBMIntraParameterField obj) {
    // A null wrapper maps to a zero handle, so callers can pass a null wrapper through to native
    // code as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcSyncDeltaSPBMIntraParameterField obj) {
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

  ~CThostFtdcSyncDeltaSPBMIntraParameterField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Runs at most once per native record: the first call zeroes the handle, so a second Dispose
      // or a later finalizer sees zero and does nothing.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcSyncDeltaSPBMIntraParameterField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string TradingDay {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMIntraParameterField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMIntraParameterField_TradingDay_get(swigCPtr);
    } 
  }

  public string ExchangeID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMIntraParameterField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMIntraParameterField_ExchangeID_get(swigCPtr);
    } 
  }

  public string ProdFamilyCode {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMIntraParameterField_ProdFamilyCode_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMIntraParameterField_ProdFamilyCode_get(swigCPtr);
    } 
  }

  public double IntraRateY {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMIntraParameterField_IntraRateY_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMIntraParameterField_IntraRateY_get(swigCPtr);
    } 
  }

  public double AddOnIntraRateY2 {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMIntraParameterField_AddOnIntraRateY2_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMIntraParameterField_AddOnIntraRateY2_get(swigCPtr);
    } 
  }

  public char ActionDirection {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMIntraParameterField_ActionDirection_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMIntraParameterField_ActionDirection_get(swigCPtr);
    } 
  }

  public int SyncDeltaSequenceNo {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMIntraParameterField_SyncDeltaSequenceNo_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMIntraParameterField_SyncDeltaSequenceNo_get(swigCPtr);
    } 
  }

  public CThostFtdcSyncDeltaSPBMIntraParameterField() : this(thostmdapiPINVOKE.new_CThostFtdcSyncDeltaSPBMIntraParameterField(), true) {
  }

}

}
