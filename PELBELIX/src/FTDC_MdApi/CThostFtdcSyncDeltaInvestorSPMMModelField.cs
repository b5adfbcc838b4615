/*
 * Wraps a native record that names an exchange, broker, investor and SPMMModelID, together with an
 * action direction character and a sync delta sequence number. Each property access goes straight
 * through thostmdapiPINVOKE. The ownership flag fixed at construction decides whether Dispose or
 * the finalizer deletes the record.
 */
namespace FTDC_MdApi {
    
    using System;
    using System.Runtime.InteropServices;
    
public class CThostFtdcSyncDeltaInvestorSPMMModelField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
    internal CThostFtdcSyncDeltaInvestorSPMMModelField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcSyncDeltaInvestorSPMMModelField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws when this wrapper does not own the record, since it cannot hand on ownership it lacks.
  /// Otherwise it gives up ownership before disposing, so the returned pointer stays valid for its
  /// new owner.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcSyncDeltaInvestorSPMMModelField obj) {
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

  ~CThostFtdcSyncDeltaInvestorSPMMModelField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization after Dispose(true) stops the finalizer from running the same
    // cleanup a second time.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on this instance keeps the check of the flag and the delete together, so concurrent
    // disposal cannot free the record twice. The pointer is zeroed whether or not a delete
    // happened.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        thostmdapiPINVOKE.delete_CThostFtdcSyncDeltaInvestorSPMMModelField(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public string ExchangeID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInvestorSPMMModelField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInvestorSPMMModelField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string BrokerID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInvestorSPMMModelField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInvestorSPMMModelField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInvestorSPMMModelField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInvestorSPMMModelField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string SPMMModelID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInvestorSPMMModelField_SPMMModelID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInvestorSPMMModelField_SPMMModelID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The char is passed to and from native code as it is, and this wrapper gives no meaning to its
  /// values.
  /// </summary>
  public char ActionDirection {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInvestorSPMMModelField_ActionDirection_set(swigCPtr, value);
    } 
    get {
      char ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInvestorSPMMModelField_ActionDirection_get(swigCPtr);
      return ret;
    } 
  }

  public int SyncDeltaSequenceNo {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInvestorSPMMModelField_SyncDeltaSequenceNo_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInvestorSPMMModelField_SyncDeltaSequenceNo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record and takes ownership, so this instance is responsible for
  /// deleting it through Dispose or the finalizer.
  /// </summary>
  public CThostFtdcSyncDeltaInvestorSPMMModelField() : this(thostmdapiPINVOKE.new_CThostFtdcSyncDeltaInvestorSPMMModelField(), true) {
  }

}

}
