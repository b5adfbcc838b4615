/*
 * Wraps one native exchange-rate record, forwarding every property access to thostmdapiPINVOKE
 * through a held handle. Whether Dispose or the finalizer deletes the record depends on an
 * ownership flag. The public constructor sets that flag, and swigRelease clears it while handing
 * the pointer out.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_MdApi {
public class CThostFtdcSyncDeltaProductExchRateField : IDisposable {
  /// <summary>
  /// Zero handle once disposed or released. Otherwise it keeps this wrapper alive during native
  /// calls that use the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  
  internal CThostFtdcSyncDeltaProductExchRateField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcSyncDeltaProductExchRateField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clearing the flag before Dispose means the record survives and the returned copy of the handle
  /// stays valid. The method throws if this wrapper never owned the memory.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcSyncDeltaProductExchRateField obj) {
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

  ~CThostFtdcSyncDeltaProductExchRateField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Under the lock, the delete happens only for a non-zero handle that is still owned. Zeroing the
  /// handle afterwards turns repeat calls into no-ops.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcSyncDeltaProductExchRateField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string ProductID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaProductExchRateField_ProductID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaProductExchRateField_ProductID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// String values go straight to the native setter, and no length or format check is made here.
  /// </summary>
  public string QuoteCurrencyID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaProductExchRateField_QuoteCurrencyID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaProductExchRateField_QuoteCurrencyID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Plain double with no range check on the managed side.
  /// </summary>
  public double ExchangeRate {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaProductExchRateField_ExchangeRate_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaProductExchRateField_ExchangeRate_get(swigCPtr);
      return ret;
    } 
  }

  public char ActionDirection {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaProductExchRateField_ActionDirection_set(swigCPtr, value);
    } 
    get {
      char ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaProductExchRateField_ActionDirection_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Forwarded unchanged as an int.
  /// </summary>
  public int SyncDeltaSequenceNo {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaProductExchRateField_SyncDeltaSequenceNo_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaProductExchRateField_SyncDeltaSequenceNo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates and owns a new native record.
  /// </summary>
  public CThostFtdcSyncDeltaProductExchRateField() : this(thostmdapiPINVOKE.new_CThostFtdcSyncDeltaProductExchRateField(), true) {
  }

}
}
