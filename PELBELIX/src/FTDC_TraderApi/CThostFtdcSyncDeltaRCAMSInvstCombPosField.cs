/*
 * Holds one native record through a HandleRef and exposes its fields as properties whose getters
 * and setters each call a thosttraderapiPINVOKE function with that handle. Ownership decides
 * teardown: a wrapper that owns the record deletes it on Dispose or finalization, while one that
 * does not just drops the pointer. getCPtr and swigRelease are the internal ways other code reads
 * the pointer or takes it over.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcSyncDeltaRCAMSInvstCombPosField : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable until a platform invoke call taking it returns, so the
  /// finalizer cannot run midway through a native call.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing pointer; cMemoryOwn false marks a record owned elsewhere, which this
  /// wrapper never deletes.
  /// </summary>
  internal CThostFtdcSyncDeltaRCAMSInvstCombPosField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle instead of a dereference of null; ownership is not
  /// touched.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcSyncDeltaRCAMSInvstCombPosField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcSyncDeltaRCAMSInvstCombPosField obj) {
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
  /// Runs only if Dispose was never called, since Dispose suppresses finalization; it takes the
  /// same path as Dispose.
  /// </summary>
  ~CThostFtdcSyncDeltaRCAMSInvstCombPosField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Trace for an owned wrapper: the handle is nonzero and the flag true, so the flag drops to
  /// false, the delete call runs and the handle becomes zero; a second call sees a zero handle and
  /// skips everything. For a non-owned wrapper only the handle is zeroed. The lock serialises
  /// concurrent calls on the same object.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcSyncDeltaRCAMSInvstCombPosField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// String values are passed to the native setter on each assignment and fetched from the native
  /// getter on each read.
  /// </summary>
  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSInvstCombPosField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSInvstCombPosField_ExchangeID_get(swigCPtr);
    } 
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSInvstCombPosField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSInvstCombPosField_BrokerID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSInvstCombPosField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSInvstCombPosField_InvestorID_get(swigCPtr);
    } 
  }

  public string InstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSInvstCombPosField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSInvstCombPosField_InstrumentID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Char properties pass a single char each way; the code carries no list of valid values.
  /// </summary>
  public char HedgeFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSInvstCombPosField_HedgeFlag_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSInvstCombPosField_HedgeFlag_get(swigCPtr);
    } 
  }

  public char PosiDirection {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSInvstCombPosField_PosiDirection_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSInvstCombPosField_PosiDirection_get(swigCPtr);
    } 
  }

  public string CombInstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSInvstCombPosField_CombInstrumentID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSInvstCombPosField_CombInstrumentID_get(swigCPtr);
    } 
  }

  public int LegID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSInvstCombPosField_LegID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSInvstCombPosField_LegID_get(swigCPtr);
    } 
  }

  public string ExchangeInstID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSInvstCombPosField_ExchangeInstID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSInvstCombPosField_ExchangeInstID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Each get reads from the native record again; no copy is kept in the wrapper.
  /// </summary>
  public int TotalAmt {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSInvstCombPosField_TotalAmt_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSInvstCombPosField_TotalAmt_get(swigCPtr);
    } 
  }

  public double ExchMargin {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSInvstCombPosField_ExchMargin_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSInvstCombPosField_ExchMargin_get(swigCPtr);
    } 
  }

  public double Margin {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSInvstCombPosField_Margin_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSInvstCombPosField_Margin_get(swigCPtr);
    } 
  }

  public char ActionDirection {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSInvstCombPosField_ActionDirection_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSInvstCombPosField_ActionDirection_get(swigCPtr);
    } 
  }

  public int SyncDeltaSequenceNo {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSInvstCombPosField_SyncDeltaSequenceNo_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSInvstCombPosField_SyncDeltaSequenceNo_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates a fresh native record and owns it, so disposing this wrapper deletes that record.
  /// </summary>
  public CThostFtdcSyncDeltaRCAMSInvstCombPosField() : this(thosttraderapiPINVOKE.new_CThostFtdcSyncDeltaRCAMSInvstCombPosField(), true) {
  }

}

}
