/*
 * Holds one native record behind a HandleRef and exposes its fields as properties, whose getters
 * and setters each call a thostmdapiPINVOKE function with that handle. Lifetime follows an
 * ownership flag. Records made by the public constructor are owned and are deleted on Dispose or
 * finalization. Wrapped pointers are deleted only if the internal constructor was told it owns
 * them.
 */
namespace FTDC_MdApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcSyncDeltaSPBMInvstPortfDefField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for deleting the native record; it is cleared just
  /// before the delete and by swigRelease.
  /// </summary>
  protected bool swigCMemOwn;

  internal CThostFtdcSyncDeltaSPBMInvstPortfDefField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcSyncDeltaSPBMInvstPortfDefField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out. It throws ApplicationException when the wrapper does not own its
  /// memory; otherwise it returns the pointer and leaves this wrapper disposed with a zero handle.
  /// A null argument returns a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcSyncDeltaSPBMInvstPortfDefField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership first makes the Dispose call below only reset the handle, so the
      // returned pointer still refers to a native record that has not been deleted.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CThostFtdcSyncDeltaSPBMInvstPortfDefField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcSyncDeltaSPBMInvstPortfDefField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string ExchangeID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMInvstPortfDefField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMInvstPortfDefField_ExchangeID_get(swigCPtr);
    } 
  }

  public string BrokerID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMInvstPortfDefField_BrokerID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMInvstPortfDefField_BrokerID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMInvstPortfDefField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMInvstPortfDefField_InvestorID_get(swigCPtr);
    } 
  }

  public int PortfolioDefID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMInvstPortfDefField_PortfolioDefID_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMInvstPortfDefField_PortfolioDefID_get(swigCPtr);
    } 
  }

  public char ActionDirection {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMInvstPortfDefField_ActionDirection_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMInvstPortfDefField_ActionDirection_get(swigCPtr);
    } 
  }

  public int SyncDeltaSequenceNo {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMInvstPortfDefField_SyncDeltaSequenceNo_set(swigCPtr, value);
    } 
    get {
      return thostmdapiPINVOKE.CThostFtdcSyncDeltaSPBMInvstPortfDefField_SyncDeltaSequenceNo_get(swigCPtr);
    } 
  }

  public CThostFtdcSyncDeltaSPBMInvstPortfDefField() : this(thostmdapiPINVOKE.new_CThostFtdcSyncDeltaSPBMInvstPortfDefField(), true) {
  }

}

}
