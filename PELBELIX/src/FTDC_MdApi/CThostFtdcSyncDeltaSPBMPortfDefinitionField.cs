/*
 * Gives managed code access to one native record, reached only through a HandleRef and the
 * thostmdapiPINVOKE functions that read and write each of its fields. Creation either allocates a
 * fresh owned record or wraps an existing pointer. Disposal frees the record only when it is
 * owned, and swigRelease can pass ownership away.
 */
namespace FTDC_MdApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcSyncDeltaSPBMPortfDefinitionField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcSyncDeltaSPBMPortfDefinitionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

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

  /// <summary>
  /// The finalizer takes the same path as Dispose(). Dispose(bool) never reads its disposing
  /// argument, so an owned record that was never disposed is deleted during finalization.
  /// </summary>
  ~CThostFtdcSyncDeltaSPBMPortfDefinitionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // By this point the native memory is already released or was never owned, so the finalizer has
    // nothing left to do and is suppressed.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking the wrapper keeps concurrent Dispose calls from both passing the nonzero-handle
    // check and deleting the same record twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcSyncDeltaSPBMPortfDefinitionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string ExchangeID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMPortfDefinitionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMPortfDefinitionField_ExchangeID_get(swigCPtr);
    } 
  }

  public int PortfolioDefID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMPortfDefinitionField_PortfolioDefID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMPortfDefinitionField_PortfolioDefID_get(swigCPtr);
    } 
  }

  public string ProdFamilyCode {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMPortfDefinitionField_ProdFamilyCode_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMPortfDefinitionField_ProdFamilyCode_get(swigCPtr);
    } 
  }

  public int IsSPBM {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMPortfDefinitionField_IsSPBM_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMPortfDefinitionField_IsSPBM_get(swigCPtr);
    } 
  }

  public char ActionDirection {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMPortfDefinitionField_ActionDirection_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMPortfDefinitionField_ActionDirection_get(swigCPtr);
    } 
  }

  public int SyncDeltaSequenceNo {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMPortfDefinitionField_SyncDeltaSequenceNo_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMPortfDefinitionField_SyncDeltaSequenceNo_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native record and marks it owned, so this wrapper must be disposed, or
  /// finalized, to free it.
  /// </summary>
  public CThostFtdcSyncDeltaSPBMPortfDefinitionField() : this(thostmdapiPINVOKE.new_CThostFtdcSyncDeltaSPBMPortfDefinitionField(), true) {
  }

}

}
