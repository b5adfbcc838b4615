/*
 * Exposes a native record for a combination instrument through properties that each forward to a
 * native getter or setter: exchange and product identifiers, trade group, hedge flag, combination
 * type, direction, an X parameter, an action direction and a sync-delta sequence number. Lifetime
 * follows an owned-or-borrowed pointer scheme. Only an instance that owns its pointer deletes the
 * native object, and release passes that duty to another owner.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcSyncDeltaDceCombInstrumentField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Cleared before the native delete in Dispose and before disposal in swigRelease, so the delete
  /// runs at most once per owned pointer.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a pointer obtained elsewhere. Passing false leaves the native object alive after this
  /// wrapper is disposed or collected.
  /// </summary>
  internal CThostFtdcSyncDeltaDceCombInstrumentField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Supplies the handle when this object is passed to native calls. Null becomes a zero handle,
  /// and a disposed instance also yields a zero handle because Dispose resets the field.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcSyncDeltaDceCombInstrumentField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  internal static HandleRef swigRelease(CThostFtdcSyncDeltaDceCombInstrumentField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      // Ownership was cleared just above, so this Dispose only zeroes the handle and the returned
      // pointer stays valid for the new owner.
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Catches instances that were never disposed. If the pointer is still owned at that point, the
  /// native object is deleted here.
  /// </summary>
  ~CThostFtdcSyncDeltaDceCombInstrumentField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Once the native side has been released, finalization would have nothing left to do, so it is
    // skipped.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcSyncDeltaDceCombInstrumentField(swigCPtr);
        }
        // Zeroed even when not owned, so later property accesses pass a zero handle instead of the
        // old pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The interop layer marshals text properties on every access. Reading twice calls native code
  /// twice.
  /// </summary>
  public string CombInstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaDceCombInstrumentField_CombInstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaDceCombInstrumentField_CombInstrumentID_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaDceCombInstrumentField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaDceCombInstrumentField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeInstID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaDceCombInstrumentField_ExchangeInstID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaDceCombInstrumentField_ExchangeInstID_get(swigCPtr);
      return ret;
    } 
  }

  public int TradeGroupID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaDceCombInstrumentField_TradeGroupID_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaDceCombInstrumentField_TradeGroupID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Single-character code fields like this one are passed to and returned from their native
  /// accessors as char values.
  /// </summary>
  public char CombHedgeFlag {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaDceCombInstrumentField_CombHedgeFlag_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaDceCombInstrumentField_CombHedgeFlag_get(swigCPtr);
      return ret;
    } 
  }

  public char CombinationType {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaDceCombInstrumentField_CombinationType_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaDceCombInstrumentField_CombinationType_get(swigCPtr);
      return ret;
    } 
  }

  public char Direction {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaDceCombInstrumentField_Direction_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaDceCombInstrumentField_Direction_get(swigCPtr);
      return ret;
    } 
  }

  public string ProductID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaDceCombInstrumentField_ProductID_set(swigCPtr, value);
    } 
    get {
      string ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaDceCombInstrumentField_ProductID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// A double passed by value to and from the native setter and getter on each access.
  /// </summary>
  public double Xparameter {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaDceCombInstrumentField_Xparameter_set(swigCPtr, value);
    } 
    get {
      double ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaDceCombInstrumentField_Xparameter_get(swigCPtr);
      return ret;
    } 
  }

  public char ActionDirection {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaDceCombInstrumentField_ActionDirection_set(swigCPtr, value);
    } 
    get {
      char ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaDceCombInstrumentField_ActionDirection_get(swigCPtr);
      return ret;
    } 
  }

  public int SyncDeltaSequenceNo {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaDceCombInstrumentField_SyncDeltaSequenceNo_set(swigCPtr, value);
    } 
    get {
      int ret = thosttraderapiPINVOKE.CThostFtdcSyncDeltaDceCombInstrumentField_SyncDeltaSequenceNo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a default native record and owns it. Call Dispose to free native memory promptly
  /// rather than waiting for finalization.
  /// </summary>
  public CThostFtdcSyncDeltaDceCombInstrumentField() : this(thosttraderapiPINVOKE.new_CThostFtdcSyncDeltaDceCombInstrumentField(), true) {
  }

}

}
