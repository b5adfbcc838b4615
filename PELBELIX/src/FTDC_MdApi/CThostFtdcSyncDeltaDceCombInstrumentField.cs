/*
 * Represents a native combination-instrument record with strings for the combination, exchange,
 * exchange instrument and product IDs. It also has int group and sequence numbers, one double, and
 * several one-character fields. Every property forwards to a thostmdapiPINVOKE getter or setter on
 * the stored HandleRef, so the values live in native memory rather than in managed fields. The
 * internal constructor adopts an existing pointer, while the public one allocates a record and
 * takes ownership. Dispose, the finalizer and swigRelease share the ownership flag, so the record
 * is deleted at most once.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_MdApi {

public class CThostFtdcSyncDeltaDceCombInstrumentField : IDisposable {
  /// <summary>
  /// Holds the native address together with this wrapper; it becomes a zero handle after Dispose or
  /// swigRelease.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, this wrapper is responsible for deleting the native record.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Ownership comes from the caller. Passing false means another party frees the record and this
  /// wrapper only detaches from it.
  /// </summary>
  internal CThostFtdcSyncDeltaDceCombInstrumentField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcSyncDeltaDceCombInstrumentField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the pointer for a new owner. Clearing swigCMemOwn first makes the Dispose that follows
  /// drop the handle without deleting.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcSyncDeltaDceCombInstrumentField obj) {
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
  /// Finalizer path for wrappers that were never disposed; it frees owned memory the same way
  /// Dispose does.
  /// </summary>
  ~CThostFtdcSyncDeltaDceCombInstrumentField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes disposal on this instance; with the zero check, only the first of several calls
    // acts.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcSyncDeltaDceCombInstrumentField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string CombInstrumentID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaDceCombInstrumentField_CombInstrumentID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcSyncDeltaDceCombInstrumentField_CombInstrumentID_get(swigCPtr);
    } 
  }

  public string ExchangeID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaDceCombInstrumentField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcSyncDeltaDceCombInstrumentField_ExchangeID_get(swigCPtr);
    } 
  }

  public string ExchangeInstID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaDceCombInstrumentField_ExchangeInstID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcSyncDeltaDceCombInstrumentField_ExchangeInstID_get(swigCPtr);
    } 
  }

  public int TradeGroupID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaDceCombInstrumentField_TradeGroupID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcSyncDeltaDceCombInstrumentField_TradeGroupID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// CombHedgeFlag, CombinationType, Direction and ActionDirection are each a single char field.
  /// </summary>
  public char CombHedgeFlag {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaDceCombInstrumentField_CombHedgeFlag_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcSyncDeltaDceCombInstrumentField_CombHedgeFlag_get(swigCPtr);
    } 
  }

  public char CombinationType {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaDceCombInstrumentField_CombinationType_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcSyncDeltaDceCombInstrumentField_CombinationType_get(swigCPtr);
    } 
  }

  public char Direction {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaDceCombInstrumentField_Direction_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcSyncDeltaDceCombInstrumentField_Direction_get(swigCPtr);
    } 
  }

  public string ProductID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaDceCombInstrumentField_ProductID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcSyncDeltaDceCombInstrumentField_ProductID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The only floating-point field in this record.
  /// </summary>
  public double Xparameter {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaDceCombInstrumentField_Xparameter_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcSyncDeltaDceCombInstrumentField_Xparameter_get(swigCPtr);
    } 
  }

  public char ActionDirection {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaDceCombInstrumentField_ActionDirection_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcSyncDeltaDceCombInstrumentField_ActionDirection_get(swigCPtr);
    } 
  }

  /// <summary>
  /// An int like TradeGroupID; both are stored in the native record, not in the wrapper.
  /// </summary>
  public int SyncDeltaSequenceNo {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaDceCombInstrumentField_SyncDeltaSequenceNo_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcSyncDeltaDceCombInstrumentField_SyncDeltaSequenceNo_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Owned allocation: ownership stays with this wrapper until Dispose, or until swigRelease passes
  /// it on.
  /// </summary>
  public CThostFtdcSyncDeltaDceCombInstrumentField() : this(thostmdapiPINVOKE.new_CThostFtdcSyncDeltaDceCombInstrumentField(), true) {
  }

}

}
