/*
 * Wraps a native rule inter-parameter record in a managed IDisposable object that holds a pointer
 * to it and a flag saying whether this wrapper must free it. Each property getter and setter reads
 * or writes the native fields through a thosttraderapiPINVOKE call, so no value is kept in managed
 * memory. The public constructor allocates a new native record and owns it, while the internal
 * constructor wraps an existing pointer with ownership chosen by the caller. Dispose or the
 * finalizer deletes an owned record at most once and then zeroes the pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

public class CThostFtdcSyncDeltaRULEInterParameterField : IDisposable {
  /// <summary>
  /// The HandleRef ties the native pointer to this wrapper, so the wrapper cannot be collected
  /// while a native call that receives the handle is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native record; Dispose and swigRelease both clear it,
  /// which keeps the delete from happening twice.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false the wrapper never deletes the record; disposing it only drops the
  /// pointer and leaves the memory to whoever owns it.
  /// </summary>
  internal CThostFtdcSyncDeltaRULEInterParameterField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcSyncDeltaRULEInterParameterField obj) {
    // A null wrapper becomes a zero handle rather than an exception, so a missing argument reaches
    // native code as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership of the native record from this wrapper to the caller and returns the pointer
  /// the wrapper held.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcSyncDeltaRULEInterParameterField obj) {
    if (obj != null) {
      // A borrowed pointer cannot be handed on, because the wrapper never had the right to free
      // it.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first makes the following Dispose skip the native delete and only zero
      // the wrapper's handle, so the returned pointer stays valid.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CThostFtdcSyncDeltaRULEInterParameterField() {
    // Runs only when Dispose was never called; the disposing argument is not read, so both paths
    // do the same work.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps an explicit Dispose and other calls on this object from interleaving; a
    // repeated call finds a zero handle and does nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete, so no later call can reach the delete a second
          // time.
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcSyncDeltaRULEInterParameterField(swigCPtr);
        }
        // The handle is zeroed even when the record was not owned, so this wrapper stops pointing
        // at memory it no longer tracks.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string TradingDay {
    set {
      // Setters write straight into the native record, so a change is visible at once to any other
      // wrapper that shares the same pointer.
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRULEInterParameterField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRULEInterParameterField_TradingDay_get(swigCPtr);
    } 
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRULEInterParameterField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRULEInterParameterField_ExchangeID_get(swigCPtr);
    } 
  }

  public int SpreadId {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRULEInterParameterField_SpreadId_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRULEInterParameterField_SpreadId_get(swigCPtr);
    } 
  }

  public double InterRate {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRULEInterParameterField_InterRate_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRULEInterParameterField_InterRate_get(swigCPtr);
    } 
  }

  public string Leg1ProdFamilyCode {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRULEInterParameterField_Leg1ProdFamilyCode_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRULEInterParameterField_Leg1ProdFamilyCode_get(swigCPtr);
    } 
  }

  public string Leg2ProdFamilyCode {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRULEInterParameterField_Leg2ProdFamilyCode_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRULEInterParameterField_Leg2ProdFamilyCode_get(swigCPtr);
    } 
  }

  public int Leg1PropFactor {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRULEInterParameterField_Leg1PropFactor_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRULEInterParameterField_Leg1PropFactor_get(swigCPtr);
    } 
  }

  public int Leg2PropFactor {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRULEInterParameterField_Leg2PropFactor_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRULEInterParameterField_Leg2PropFactor_get(swigCPtr);
    } 
  }

  public int CommodityGroupID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRULEInterParameterField_CommodityGroupID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRULEInterParameterField_CommodityGroupID_get(swigCPtr);
    } 
  }

  public string CommodityGroupName {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRULEInterParameterField_CommodityGroupName_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRULEInterParameterField_CommodityGroupName_get(swigCPtr);
    } 
  }

  public char ActionDirection {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRULEInterParameterField_ActionDirection_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRULEInterParameterField_ActionDirection_get(swigCPtr);
    } 
  }

  public int SyncDeltaSequenceNo {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaRULEInterParameterField_SyncDeltaSequenceNo_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaRULEInterParameterField_SyncDeltaSequenceNo_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Passes true, so this wrapper owns the newly allocated record and frees it on Dispose or
  /// finalization.
  /// </summary>
  public CThostFtdcSyncDeltaRULEInterParameterField() : this(thosttraderapiPINVOKE.new_CThostFtdcSyncDeltaRULEInterParameterField(), true) {
  }

}

}
