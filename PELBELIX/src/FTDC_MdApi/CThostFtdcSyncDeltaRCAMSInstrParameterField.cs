/*
 * Lets managed code read and set one native instrument-parameter record in place. Each property
 * forwards to a thostmdapiPINVOKE function with the held handle, and no managed copy is made. An
 * ownership flag, set by the public constructor, controls whether Dispose or the finalizer deletes
 * the record. swigRelease gives that duty and the pointer to a caller.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_MdApi {
public class CThostFtdcSyncDeltaRCAMSInstrParameterField : IDisposable {
  /// <summary>
  /// Native pointer, zeroed on disposal. HandleRef keeps this wrapper alive while native calls use
  /// the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  
  internal CThostFtdcSyncDeltaRCAMSInstrParameterField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcSyncDeltaRCAMSInstrParameterField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// For an owning wrapper, ownership is cleared before Dispose, so the record is not deleted and
  /// the earlier copy of the handle returned here stays usable. Non-owning wrappers throw, and null
  /// yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcSyncDeltaRCAMSInstrParameterField obj) {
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

  ~CThostFtdcSyncDeltaRCAMSInstrParameterField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Only an owned, non-zero handle causes a delete. The handle is zeroed after that, so calling
  /// Dispose again, or the finalizer after a missed Dispose, does nothing further.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcSyncDeltaRCAMSInstrParameterField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// String values pass directly to native code and are not validated here.
  /// </summary>
  public string TradingDay {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSInstrParameterField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSInstrParameterField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSInstrParameterField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSInstrParameterField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string ProductID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSInstrParameterField_ProductID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSInstrParameterField_ProductID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Plain double, forwarded without a range check.
  /// </summary>
  public double HedgeRate {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSInstrParameterField_HedgeRate_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSInstrParameterField_HedgeRate_get(swigCPtr);
      return ret;
    } 
  }

  public char ActionDirection {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSInstrParameterField_ActionDirection_set(swigCPtr, value);
    } 
    get {
      char ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSInstrParameterField_ActionDirection_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Plain int forwarded unchanged.
  /// </summary>
  public int SyncDeltaSequenceNo {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSInstrParameterField_SyncDeltaSequenceNo_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSInstrParameterField_SyncDeltaSequenceNo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates and owns a new native record.
  /// </summary>
  public CThostFtdcSyncDeltaRCAMSInstrParameterField() : this(thostmdapiPINVOKE.new_CThostFtdcSyncDeltaRCAMSInstrParameterField(), true) {
  }

}
}
