/*
 * Wraps one native combination-rule detail record and forwards every property to a matching
 * thosttraderapiPINVOKE get or set call with the stored handle. The record mixes strings, ints,
 * chars and a double. Each property maps straight onto one native field, with no conversion or
 * validation in this class. Ownership decides cleanup: an owning wrapper deletes the block in
 * Dispose(bool), reached from Dispose or the finalizer. swigRelease instead hands the pointer to a
 * caller and leaves this instance empty.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcSyncDeltaRCAMSCombRuleDtlField : IDisposable {
  /// <summary>
  /// Native handle. Zero after disposal or release, and every accessor passes it as-is.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Tells Dispose(bool) whether to call the native delete. It is set only by the constructors and
  /// cleared before delete or release.
  /// </summary>
  protected bool swigCMemOwn;

  internal CThostFtdcSyncDeltaRCAMSCombRuleDtlField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null is turned into a zero handle rather than an exception.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcSyncDeltaRCAMSCombRuleDtlField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws ApplicationException for a non-owning wrapper. Otherwise it hands over the pointer and
  /// empties this instance.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcSyncDeltaRCAMSCombRuleDtlField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      // With ownership already cleared, Dispose skips the delete. The caller receives the
      // still-valid pointer through the struct copy in ptr.
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Reached only if Dispose was not called first, since Dispose suppresses finalization.
  /// </summary>
  ~CThostFtdcSyncDeltaRCAMSCombRuleDtlField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Repeated calls are safe: after the first, the handle is zero and the body is skipped. A
  /// borrowed block is never deleted here.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Ownership was cleared just before this call, so a failure here cannot lead to a second
          // delete later.
          thosttraderapiPINVOKE.delete_CThostFtdcSyncDeltaRCAMSCombRuleDtlField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string TradingDay {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombRuleDtlField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombRuleDtlField_TradingDay_get(swigCPtr);
    } 
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombRuleDtlField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombRuleDtlField_ExchangeID_get(swigCPtr);
    } 
  }

  public string ProdGroup {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombRuleDtlField_ProdGroup_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombRuleDtlField_ProdGroup_get(swigCPtr);
    } 
  }

  public string RuleId {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombRuleDtlField_RuleId_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombRuleDtlField_RuleId_get(swigCPtr);
    } 
  }

  /// <summary>
  /// An int passed straight through to the native field. This class imposes no range on it.
  /// </summary>
  public int Priority {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombRuleDtlField_Priority_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombRuleDtlField_Priority_get(swigCPtr);
    } 
  }

  public char HedgeFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombRuleDtlField_HedgeFlag_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombRuleDtlField_HedgeFlag_get(swigCPtr);
    } 
  }

  public double CombMargin {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombRuleDtlField_CombMargin_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombRuleDtlField_CombMargin_get(swigCPtr);
    } 
  }

  public string ExchangeInstID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombRuleDtlField_ExchangeInstID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombRuleDtlField_ExchangeInstID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Like Priority and LegMultiple, an int read and written directly in the native record.
  /// </summary>
  public int LegID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombRuleDtlField_LegID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombRuleDtlField_LegID_get(swigCPtr);
    } 
  }

  public string LegInstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombRuleDtlField_LegInstrumentID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombRuleDtlField_LegInstrumentID_get(swigCPtr);
    } 
  }

  public char Direction {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombRuleDtlField_Direction_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombRuleDtlField_Direction_get(swigCPtr);
    } 
  }

  public int LegMultiple {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombRuleDtlField_LegMultiple_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombRuleDtlField_LegMultiple_get(swigCPtr);
    } 
  }

  public char ActionDirection {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombRuleDtlField_ActionDirection_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombRuleDtlField_ActionDirection_get(swigCPtr);
    } 
  }

  public int SyncDeltaSequenceNo {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombRuleDtlField_SyncDeltaSequenceNo_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombRuleDtlField_SyncDeltaSequenceNo_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a native record and takes ownership with true.
  /// </summary>
  public CThostFtdcSyncDeltaRCAMSCombRuleDtlField() : this(thosttraderapiPINVOKE.new_CThostFtdcSyncDeltaRCAMSCombRuleDtlField(), true) {
  }

}

}
