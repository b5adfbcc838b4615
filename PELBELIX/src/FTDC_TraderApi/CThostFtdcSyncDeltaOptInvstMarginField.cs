/*
 * Holds one native margin-ratio record and exposes each of its fields as a property whose getter
 * and setter call a matching static function on thosttraderapiPINVOKE, passing the stored handle.
 * A wrapper either owns its native block, when built by the public constructor or with cMemoryOwn
 * true, or only borrows it. Dispose, the finalizer and swigRelease all end in Dispose(bool). That
 * method frees the block only while ownership is held, then zeroes the handle, so later calls on
 * the same instance free nothing.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcSyncDeltaOptInvstMarginField : IDisposable {
  /// <summary>
  /// Handle to the native record. When a HandleRef is passed to a platform invoke call, it keeps
  /// this wrapper from being collected until the call returns, so the finalizer cannot free the
  /// block in the middle of an accessor.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native block. Dispose and swigRelease clear it before
  /// giving up that duty, so the delete call runs at most once per instance.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer. Pass cMemoryOwn false when something else will free the
  /// block; with true, Dispose or the finalizer deletes it.
  /// </summary>
  internal CThostFtdcSyncDeltaOptInvstMarginField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle instead of throwing, so callers can forward null as
  /// IntPtr.Zero.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcSyncDeltaOptInvstMarginField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native block to the caller. HandleRef is a struct, so ptr is a copy
  /// taken before Dispose zeroes the field: the caller gets the original pointer, and this wrapper
  /// is left empty.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcSyncDeltaOptInvstMarginField obj) {
    if (obj != null) {
      // Only an owning wrapper can pass its block on. A borrowing one throws ApplicationException
      // here and is left untouched.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership first makes the following Dispose skip the native delete and only zero
      // the handle.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only when Dispose was never called, because Dispose suppresses finalization. It goes
  /// through the same ownership check.
  /// </summary>
  ~CThostFtdcSyncDeltaOptInvstMarginField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock stops two concurrent Dispose calls from both reaching the delete. The zero-handle
  /// check turns repeated calls into no-ops. Example: a wrapper built with cMemoryOwn false skips
  /// the delete and only has its handle zeroed, leaving the block to its owner.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete call. If that call throws, a later Dispose or the finalizer
          // sees no ownership and does not delete again.
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcSyncDeltaOptInvstMarginField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The class has no other data fields, so every property reads or writes the native record
  /// directly. Values are never cached and reflect the record at the moment of each call.
  /// </summary>
  public string InstrumentID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptInvstMarginField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptInvstMarginField_InstrumentID_get(swigCPtr);
    } 
  }

  public char InvestorRange {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptInvstMarginField_InvestorRange_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptInvstMarginField_InvestorRange_get(swigCPtr);
    } 
  }

  public string BrokerID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptInvstMarginField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptInvstMarginField_BrokerID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptInvstMarginField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptInvstMarginField_InvestorID_get(swigCPtr);
    } 
  }

  public double SShortMarginRatioByMoney {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptInvstMarginField_SShortMarginRatioByMoney_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptInvstMarginField_SShortMarginRatioByMoney_get(swigCPtr);
    } 
  }

  public double SShortMarginRatioByVolume {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptInvstMarginField_SShortMarginRatioByVolume_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptInvstMarginField_SShortMarginRatioByVolume_get(swigCPtr);
    } 
  }

  public double HShortMarginRatioByMoney {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptInvstMarginField_HShortMarginRatioByMoney_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptInvstMarginField_HShortMarginRatioByMoney_get(swigCPtr);
    } 
  }

  public double HShortMarginRatioByVolume {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptInvstMarginField_HShortMarginRatioByVolume_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptInvstMarginField_HShortMarginRatioByVolume_get(swigCPtr);
    } 
  }

  public double AShortMarginRatioByMoney {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptInvstMarginField_AShortMarginRatioByMoney_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptInvstMarginField_AShortMarginRatioByMoney_get(swigCPtr);
    } 
  }

  public double AShortMarginRatioByVolume {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptInvstMarginField_AShortMarginRatioByVolume_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptInvstMarginField_AShortMarginRatioByVolume_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Declared as int, not bool. The accessors pass the int through to the native setter and getter
  /// without any conversion here.
  /// </summary>
  public int IsRelative {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptInvstMarginField_IsRelative_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptInvstMarginField_IsRelative_get(swigCPtr);
    } 
  }

  public double MShortMarginRatioByMoney {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptInvstMarginField_MShortMarginRatioByMoney_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptInvstMarginField_MShortMarginRatioByMoney_get(swigCPtr);
    } 
  }

  public double MShortMarginRatioByVolume {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptInvstMarginField_MShortMarginRatioByVolume_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptInvstMarginField_MShortMarginRatioByVolume_get(swigCPtr);
    } 
  }

  public char ActionDirection {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptInvstMarginField_ActionDirection_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptInvstMarginField_ActionDirection_get(swigCPtr);
    } 
  }

  public int SyncDeltaSequenceNo {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptInvstMarginField_SyncDeltaSequenceNo_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaOptInvstMarginField_SyncDeltaSequenceNo_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and passes true, so this instance owns it and must be disposed
  /// or finalized for the block to be freed.
  /// </summary>
  public CThostFtdcSyncDeltaOptInvstMarginField() : this(thosttraderapiPINVOKE.new_CThostFtdcSyncDeltaOptInvstMarginField(), true) {
  }

}

}
