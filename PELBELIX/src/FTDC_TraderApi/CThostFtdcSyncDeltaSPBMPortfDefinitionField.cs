/*
 * Exposes a native struct of six values to managed code through a handle-holding IDisposable
 * wrapper. Each property reads or writes the native field on every access via
 * thosttraderapiPINVOKE. Ownership decides cleanup: an owned struct is deleted once by Dispose or
 * the finalizer, while a borrowed one is left to its owner and only the handle is cleared.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcSyncDeltaSPBMPortfDefinitionField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcSyncDeltaSPBMPortfDefinitionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the raw handle for native calls. Null and disposed wrappers both yield a zero handle,
  /// since Dispose zeroes swigCPtr.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcSyncDeltaSPBMPortfDefinitionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CThostFtdcSyncDeltaSPBMPortfDefinitionField obj) {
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

  ~CThostFtdcSyncDeltaSPBMPortfDefinitionField() {
    Dispose(false);
  }

  /// <summary>
  /// Suppressing finalization after this explicit dispose means the finalizer will not run Dispose
  /// again later.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcSyncDeltaSPBMPortfDefinitionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string ExchangeID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMPortfDefinitionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMPortfDefinitionField_ExchangeID_get(swigCPtr);
    } 
  }

  public int PortfolioDefID {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMPortfDefinitionField_PortfolioDefID_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMPortfDefinitionField_PortfolioDefID_get(swigCPtr);
    } 
  }

  public string ProdFamilyCode {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMPortfDefinitionField_ProdFamilyCode_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMPortfDefinitionField_ProdFamilyCode_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Typed int rather than bool: any integer is passed to the native setter as is, so callers
  /// compare the value instead of relying on a true or false conversion.
  /// </summary>
  public int IsSPBM {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMPortfDefinitionField_IsSPBM_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMPortfDefinitionField_IsSPBM_get(swigCPtr);
    } 
  }

  public char ActionDirection {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMPortfDefinitionField_ActionDirection_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMPortfDefinitionField_ActionDirection_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The int is handed to the native setter without any check in this wrapper.
  /// </summary>
  public int SyncDeltaSequenceNo {
    set {
      thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMPortfDefinitionField_SyncDeltaSequenceNo_set(swigCPtr, value);
    } 
    get {
      return thosttraderapiPINVOKE.CThostFtdcSyncDeltaSPBMPortfDefinitionField_SyncDeltaSequenceNo_get(swigCPtr);
    } 
  }

  public CThostFtdcSyncDeltaSPBMPortfDefinitionField() : this(thosttraderapiPINVOKE.new_CThostFtdcSyncDeltaSPBMPortfDefinitionField(), true) {
  }

}

}
