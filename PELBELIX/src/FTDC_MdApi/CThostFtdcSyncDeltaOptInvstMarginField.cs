/*
 * Lets managed code read and write one native margin-ratio record in place. The object holds a
 * handle to native memory, and each property get or set passes that handle to a matching
 * thostmdapiPINVOKE function; no managed copy of any value is kept. The public constructor
 * allocates a fresh native record and owns it. The internal constructor wraps a pointer supplied
 * elsewhere and owns it only when told to. Ownership decides whether Dispose, called directly or
 * from the finalizer, deletes the native record, and swigRelease moves that ownership out to a
 * caller before emptying the wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_MdApi {
public class CThostFtdcSyncDeltaOptInvstMarginField : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper. HandleRef keeps the wrapper from being collected
  /// while a native call still uses the pointer. It becomes a zero handle after Dispose or
  /// swigRelease.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for deleting the native record. It is cleared before
  /// any delete or hand-off, so the record is freed at most once from here.
  /// </summary>
  protected bool swigCMemOwn;
  
  /// <summary>
  /// Wraps an existing pointer without copying the record. Pass cMemoryOwn as false when another
  /// party will free the memory.
  /// </summary>
  internal CThostFtdcSyncDeltaOptInvstMarginField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle for use in native calls and leaves ownership unchanged. A null wrapper maps
  /// to a zero handle instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcSyncDeltaOptInvstMarginField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership to the caller. For an owning wrapper the flag is cleared first, so the Dispose
  /// below only zeroes the field and does not delete. The handle copied before that still points at
  /// the record and is returned. A non-owning wrapper throws, and null gives a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcSyncDeltaOptInvstMarginField obj) {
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
  /// Runs only when Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~CThostFtdcSyncDeltaOptInvstMarginField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock stops a direct Dispose and the finalizer from both deleting the record. An owning
  /// call deletes the record and zeroes the handle, and a second call then finds the zero handle
  /// and does nothing. A non-owning wrapper only drops its pointer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcSyncDeltaOptInvstMarginField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Properties have no backing field. Each get and set crosses into native code through whatever
  /// handle is current at the time of the call.
  /// </summary>
  public string InstrumentID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaOptInvstMarginField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaOptInvstMarginField_InstrumentID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Single-character code passed through as a char. Nothing on this side checks which codes are
  /// accepted.
  /// </summary>
  public char InvestorRange {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaOptInvstMarginField_InvestorRange_set(swigCPtr, value);
    } 
    get {
      char ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaOptInvstMarginField_InvestorRange_get(swigCPtr);
      return ret;
    } 
  }

  public string BrokerID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaOptInvstMarginField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaOptInvstMarginField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaOptInvstMarginField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaOptInvstMarginField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The S, H, A and M ratios each come as a ByMoney and ByVolume pair of plain doubles. There is
  /// no range check here.
  /// </summary>
  public double SShortMarginRatioByMoney {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaOptInvstMarginField_SShortMarginRatioByMoney_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaOptInvstMarginField_SShortMarginRatioByMoney_get(swigCPtr);
      return ret;
    } 
  }

  public double SShortMarginRatioByVolume {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaOptInvstMarginField_SShortMarginRatioByVolume_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaOptInvstMarginField_SShortMarginRatioByVolume_get(swigCPtr);
      return ret;
    } 
  }

  public double HShortMarginRatioByMoney {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaOptInvstMarginField_HShortMarginRatioByMoney_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaOptInvstMarginField_HShortMarginRatioByMoney_get(swigCPtr);
      return ret;
    } 
  }

  public double HShortMarginRatioByVolume {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaOptInvstMarginField_HShortMarginRatioByVolume_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaOptInvstMarginField_HShortMarginRatioByVolume_get(swigCPtr);
      return ret;
    } 
  }

  public double AShortMarginRatioByMoney {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaOptInvstMarginField_AShortMarginRatioByMoney_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaOptInvstMarginField_AShortMarginRatioByMoney_get(swigCPtr);
      return ret;
    } 
  }

  public double AShortMarginRatioByVolume {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaOptInvstMarginField_AShortMarginRatioByVolume_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaOptInvstMarginField_AShortMarginRatioByVolume_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// An int rather than a bool, so any integer given is passed through unchanged.
  /// </summary>
  public int IsRelative {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaOptInvstMarginField_IsRelative_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaOptInvstMarginField_IsRelative_get(swigCPtr);
      return ret;
    } 
  }

  public double MShortMarginRatioByMoney {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaOptInvstMarginField_MShortMarginRatioByMoney_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaOptInvstMarginField_MShortMarginRatioByMoney_get(swigCPtr);
      return ret;
    } 
  }

  public double MShortMarginRatioByVolume {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaOptInvstMarginField_MShortMarginRatioByVolume_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaOptInvstMarginField_MShortMarginRatioByVolume_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Char code forwarded as given, like InvestorRange.
  /// </summary>
  public char ActionDirection {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaOptInvstMarginField_ActionDirection_set(swigCPtr, value);
    } 
    get {
      char ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaOptInvstMarginField_ActionDirection_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Read and written as a plain int. Nothing in this wrapper orders or validates the sequence.
  /// </summary>
  public int SyncDeltaSequenceNo {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaOptInvstMarginField_SyncDeltaSequenceNo_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaOptInvstMarginField_SyncDeltaSequenceNo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record and owns it, so disposing this object frees that record.
  /// </summary>
  public CThostFtdcSyncDeltaOptInvstMarginField() : this(thostmdapiPINVOKE.new_CThostFtdcSyncDeltaOptInvstMarginField(), true) {
  }

}
}
