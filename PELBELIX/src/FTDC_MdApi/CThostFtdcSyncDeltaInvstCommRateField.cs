/*
 * Wraps a native record for an instrument, an investor range character, a broker and an investor.
 * It also holds six double ratios, split into open, close and close-today, each by money and by
 * volume, plus an action direction character and a sync delta sequence number. Getters and setters
 * each make one thostmdapiPINVOKE call on swigCPtr, so two reads can differ if native code changes
 * the record in between. Whether the record is deleted by Dispose or the finalizer depends on the
 * ownership flag set by whichever constructor built the wrapper.
 */
namespace FTDC_MdApi {
    
    using System;
    using System.Runtime.InteropServices;
    
public class CThostFtdcSyncDeltaInvstCommRateField : IDisposable {
  /// <summary>
  /// Native pointer held as a HandleRef, which keeps this wrapper reachable for the duration of
  /// each native call made with it.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
    /// <summary>
    /// Used for pointers that come from elsewhere. cMemoryOwn decides whether this wrapper will
    /// delete the record, so passing true for memory owned by someone else leads to a double free.
    /// </summary>
    internal CThostFtdcSyncDeltaInvstCommRateField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null becomes a zero handle instead of throwing, so a missing record reaches native code as a
  /// null pointer.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcSyncDeltaInvstCommRateField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership out of this wrapper. Unowned wrappers throw. Owned ones clear the flag so the
  /// following Dispose only zeroes the pointer, then return the original handle.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcSyncDeltaInvstCommRateField obj) {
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

  /// <summary>
  /// Finalizer path: frees the record only if it is still owned and Dispose was not called, because
  /// Dispose suppresses finalization.
  /// </summary>
  ~CThostFtdcSyncDeltaInvstCommRateField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Both conditions are needed. A zero pointer means nothing is left to free, and an unowned
      // record belongs to someone else. Clearing the flag before the delete means a second call
      // skips it.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        thostmdapiPINVOKE.delete_CThostFtdcSyncDeltaInvstCommRateField(swigCPtr);
      }
      // Always reset, so after disposal every property call passes a zero handle.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public string InstrumentID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstCommRateField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstCommRateField_InstrumentID_get(swigCPtr);
      return ret;
    } 
  }

  public char InvestorRange {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstCommRateField_InvestorRange_set(swigCPtr, value);
    } 
    get {
      char ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstCommRateField_InvestorRange_get(swigCPtr);
      return ret;
    } 
  }

  public string BrokerID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstCommRateField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstCommRateField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstCommRateField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstCommRateField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Each ratio is an independent double read from and written to native memory on every access,
  /// with no rounding or check in this wrapper.
  /// </summary>
  public double OpenRatioByMoney {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstCommRateField_OpenRatioByMoney_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstCommRateField_OpenRatioByMoney_get(swigCPtr);
      return ret;
    } 
  }

  public double OpenRatioByVolume {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstCommRateField_OpenRatioByVolume_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstCommRateField_OpenRatioByVolume_get(swigCPtr);
      return ret;
    } 
  }

  public double CloseRatioByMoney {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstCommRateField_CloseRatioByMoney_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstCommRateField_CloseRatioByMoney_get(swigCPtr);
      return ret;
    } 
  }

  public double CloseRatioByVolume {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstCommRateField_CloseRatioByVolume_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstCommRateField_CloseRatioByVolume_get(swigCPtr);
      return ret;
    } 
  }

  public double CloseTodayRatioByMoney {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstCommRateField_CloseTodayRatioByMoney_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstCommRateField_CloseTodayRatioByMoney_get(swigCPtr);
      return ret;
    } 
  }

  public double CloseTodayRatioByVolume {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstCommRateField_CloseTodayRatioByVolume_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstCommRateField_CloseTodayRatioByVolume_get(swigCPtr);
      return ret;
    } 
  }

  public char ActionDirection {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstCommRateField_ActionDirection_set(swigCPtr, value);
    } 
    get {
      char ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstCommRateField_ActionDirection_get(swigCPtr);
      return ret;
    } 
  }

  public int SyncDeltaSequenceNo {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstCommRateField_SyncDeltaSequenceNo_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInvstCommRateField_SyncDeltaSequenceNo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates a new native record that this instance owns and must release through Dispose or the
  /// finalizer.
  /// </summary>
  public CThostFtdcSyncDeltaInvstCommRateField() : this(thostmdapiPINVOKE.new_CThostFtdcSyncDeltaInvstCommRateField(), true) {
  }

}

}
