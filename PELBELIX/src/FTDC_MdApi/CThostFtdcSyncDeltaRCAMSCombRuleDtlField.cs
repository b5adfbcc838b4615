/*
 * Exposes one native combination-rule detail record to managed code. The object keeps only a
 * handle and an ownership flag, and each property call goes through thostmdapiPINVOKE with the
 * current handle. The public constructor allocates and owns a record, while the internal one wraps
 * a given pointer with the ownership it is told. Dispose and the finalizer share one locked path
 * that deletes an owned record once. swigRelease hands the pointer and the duty to delete it to
 * another owner.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_MdApi {
public class CThostFtdcSyncDeltaRCAMSCombRuleDtlField : IDisposable {
  /// <summary>
  /// Becomes a zero handle after disposal or release. Until then HandleRef keeps this wrapper
  /// reachable during native calls.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether disposal deletes the native record. It is cleared before each delete or
  /// hand-off.
  /// </summary>
  protected bool swigCMemOwn;
  
  /// <summary>
  /// Uses the given pointer as is and does not copy the record.
  /// </summary>
  internal CThostFtdcSyncDeltaRCAMSCombRuleDtlField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Leaves ownership untouched, and null maps to a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcSyncDeltaRCAMSCombRuleDtlField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws unless this wrapper owns the memory. Otherwise it clears ownership so the Dispose call
  /// below only zeroes the field, then returns the handle copied beforehand.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcSyncDeltaRCAMSCombRuleDtlField obj) {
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

  ~CThostFtdcSyncDeltaRCAMSCombRuleDtlField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serialises a direct Dispose with the finalizer. The first owning call deletes the
  /// record and zeroes the handle, and every later call finds the zero handle and stops.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcSyncDeltaRCAMSCombRuleDtlField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// String fields are written and read through native calls, and there is no length check on this
  /// side.
  /// </summary>
  public string TradingDay {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombRuleDtlField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombRuleDtlField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombRuleDtlField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombRuleDtlField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string ProdGroup {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombRuleDtlField_ProdGroup_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombRuleDtlField_ProdGroup_get(swigCPtr);
      return ret;
    } 
  }

  public string RuleId {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombRuleDtlField_RuleId_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombRuleDtlField_RuleId_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Plain int with no range check here.
  /// </summary>
  public int Priority {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombRuleDtlField_Priority_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombRuleDtlField_Priority_get(swigCPtr);
      return ret;
    } 
  }

  public char HedgeFlag {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombRuleDtlField_HedgeFlag_set(swigCPtr, value);
    } 
    get {
      char ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombRuleDtlField_HedgeFlag_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Double passed straight through.
  /// </summary>
  public double CombMargin {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombRuleDtlField_CombMargin_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombRuleDtlField_CombMargin_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeInstID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombRuleDtlField_ExchangeInstID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombRuleDtlField_ExchangeInstID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// LegID and LegMultiple are ints forwarded without validation.
  /// </summary>
  public int LegID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombRuleDtlField_LegID_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombRuleDtlField_LegID_get(swigCPtr);
      return ret;
    } 
  }

  public string LegInstrumentID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombRuleDtlField_LegInstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombRuleDtlField_LegInstrumentID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Char codes such as HedgeFlag and Direction are passed unchanged.
  /// </summary>
  public char Direction {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombRuleDtlField_Direction_set(swigCPtr, value);
    } 
    get {
      char ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombRuleDtlField_Direction_get(swigCPtr);
      return ret;
    } 
  }

  public int LegMultiple {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombRuleDtlField_LegMultiple_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombRuleDtlField_LegMultiple_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Char code forwarded as given.
  /// </summary>
  public char ActionDirection {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombRuleDtlField_ActionDirection_set(swigCPtr, value);
    } 
    get {
      char ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombRuleDtlField_ActionDirection_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Int forwarded unchanged; nothing here orders or checks the sequence.
  /// </summary>
  public int SyncDeltaSequenceNo {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombRuleDtlField_SyncDeltaSequenceNo_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSCombRuleDtlField_SyncDeltaSequenceNo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a native record that this wrapper owns.
  /// </summary>
  public CThostFtdcSyncDeltaRCAMSCombRuleDtlField() : this(thostmdapiPINVOKE.new_CThostFtdcSyncDeltaRCAMSCombRuleDtlField(), true) {
  }

}
}
