/*
 * Wraps one native instrument-parameter record. Each property gets or sets its field through a
 * thosttraderapiPINVOKE call with the stored handle, and nothing is cached in managed fields.
 * Cleanup runs through Dispose(bool): the native delete happens only while swigCMemOwn is true,
 * and afterwards the handle is zeroed so later disposals do nothing.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcSyncDeltaRCAMSInstrParameterField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether this instance will delete cPtr. Use false for a pointer owned
  /// elsewhere.
  /// </summary>
  internal CThostFtdcSyncDeltaRCAMSInstrParameterField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcSyncDeltaRCAMSInstrParameterField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native block to the caller and disposes this wrapper without deleting the block.
  /// Non-owning wrappers throw, and null gives a zero handle.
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
  /// The lock plus the zero-handle check make disposal run its delete at most once, even if called
  /// from several threads.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcSyncDeltaRCAMSInstrParameterField(swigCPtr);
        }
        // Zeroed in both the owned and the borrowed case. The instance is empty afterwards.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string TradingDay {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSInstrParameterField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSInstrParameterField_TradingDay_get(swigCPtr);
    } 
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSInstrParameterField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSInstrParameterField_ExchangeID_get(swigCPtr);
    } 
  }

  public string ProductID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSInstrParameterField_ProductID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSInstrParameterField_ProductID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// A double stored in the native record. Each get calls through the handle again.
  /// </summary>
  public double HedgeRate {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSInstrParameterField_HedgeRate_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSInstrParameterField_HedgeRate_get(swigCPtr);
    } 
  }

  public char ActionDirection {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSInstrParameterField_ActionDirection_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSInstrParameterField_ActionDirection_get(swigCPtr);
    } 
  }

  public int SyncDeltaSequenceNo {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSInstrParameterField_SyncDeltaSequenceNo_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSInstrParameterField_SyncDeltaSequenceNo_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native record that this instance owns, to be freed by Dispose or the
  /// finalizer.
  /// </summary>
  public CThostFtdcSyncDeltaRCAMSInstrParameterField() : this(thosttraderapiPINVOKE.new_CThostFtdcSyncDeltaRCAMSInstrParameterField(), true) {
  }

}

}
