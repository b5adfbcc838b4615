/*
 * Stores a broker and investor identifier, twelve double margin amounts arranged as six Invst/Exch
 * pairs (last-risk total, this-sync and remaining, each in a plain and a Spec form), and a sync
 * delta sequence number in a native record. Every property getter and setter is a single
 * thostmdapiPINVOKE call against swigCPtr, so values are never cached, and after disposal further
 * access runs on a zero handle. The ownership set at construction decides whether Dispose or the
 * finalizer deletes the record, and swigRelease transfers that ownership away.
 */
namespace FTDC_MdApi {
    
    using System;
    using System.Runtime.InteropServices;
    
public class CThostFtdcSyncDeltaInitInvstMarginField : IDisposable {
  /// <summary>
  /// Holds the native pointer. HandleRef keeps this object alive for the length of each native
  /// call, so the finalizer cannot free the record in the middle of one.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native record. It is protected so derived types can
  /// read it, and it is cleared before any delete or ownership transfer.
  /// </summary>
  protected bool swigCMemOwn;
    /// <summary>
    /// Wraps a pointer obtained elsewhere. Passing false means another party frees the record, and
    /// this wrapper's Dispose only drops its own reference to it.
    /// </summary>
    internal CThostFtdcSyncDeltaInitInvstMarginField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcSyncDeltaInitInvstMarginField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Worked trace for a wrapper built by the public constructor, which owns its record: the flag is
  /// cleared, Dispose then skips the delete because the flag is false and zeroes swigCPtr, and the
  /// original handle is returned for the new owner. An unowned wrapper throws instead, and null
  /// returns a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcSyncDeltaInitInvstMarginField obj) {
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
  /// Runs only if Dispose was never called, because Dispose suppresses finalization. It still frees
  /// an owned record, so a forgotten Dispose does not leave the record allocated.
  /// </summary>
  ~CThostFtdcSyncDeltaInitInvstMarginField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Deletion needs both a nonzero pointer and ownership. After a first Dispose the pointer is
      // zero, so a second call deletes nothing.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        thostmdapiPINVOKE.delete_CThostFtdcSyncDeltaInitInvstMarginField(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public string BrokerID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInitInvstMarginField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInitInvstMarginField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInitInvstMarginField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInitInvstMarginField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Each margin amount crosses to native code as a double in both directions. Reading one after
  /// Dispose passes a zero handle to the native getter.
  /// </summary>
  public double LastRiskTotalInvstMargin {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInitInvstMarginField_LastRiskTotalInvstMargin_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInitInvstMarginField_LastRiskTotalInvstMargin_get(swigCPtr);
      return ret;
    } 
  }

  public double LastRiskTotalExchMargin {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInitInvstMarginField_LastRiskTotalExchMargin_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInitInvstMarginField_LastRiskTotalExchMargin_get(swigCPtr);
      return ret;
    } 
  }

  public double ThisSyncInvstMargin {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInitInvstMarginField_ThisSyncInvstMargin_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInitInvstMarginField_ThisSyncInvstMargin_get(swigCPtr);
      return ret;
    } 
  }

  public double ThisSyncExchMargin {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInitInvstMarginField_ThisSyncExchMargin_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInitInvstMarginField_ThisSyncExchMargin_get(swigCPtr);
      return ret;
    } 
  }

  public double RemainRiskInvstMargin {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInitInvstMarginField_RemainRiskInvstMargin_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInitInvstMarginField_RemainRiskInvstMargin_get(swigCPtr);
      return ret;
    } 
  }

  public double RemainRiskExchMargin {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInitInvstMarginField_RemainRiskExchMargin_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInitInvstMarginField_RemainRiskExchMargin_get(swigCPtr);
      return ret;
    } 
  }

  public double LastRiskSpecTotalInvstMargin {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInitInvstMarginField_LastRiskSpecTotalInvstMargin_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInitInvstMarginField_LastRiskSpecTotalInvstMargin_get(swigCPtr);
      return ret;
    } 
  }

  public double LastRiskSpecTotalExchMargin {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInitInvstMarginField_LastRiskSpecTotalExchMargin_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInitInvstMarginField_LastRiskSpecTotalExchMargin_get(swigCPtr);
      return ret;
    } 
  }

  public double ThisSyncSpecInvstMargin {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInitInvstMarginField_ThisSyncSpecInvstMargin_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInitInvstMarginField_ThisSyncSpecInvstMargin_get(swigCPtr);
      return ret;
    } 
  }

  public double ThisSyncSpecExchMargin {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInitInvstMarginField_ThisSyncSpecExchMargin_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInitInvstMarginField_ThisSyncSpecExchMargin_get(swigCPtr);
      return ret;
    } 
  }

  public double RemainRiskSpecInvstMargin {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInitInvstMarginField_RemainRiskSpecInvstMargin_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInitInvstMarginField_RemainRiskSpecInvstMargin_get(swigCPtr);
      return ret;
    } 
  }

  public double RemainRiskSpecExchMargin {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInitInvstMarginField_RemainRiskSpecExchMargin_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInitInvstMarginField_RemainRiskSpecExchMargin_get(swigCPtr);
      return ret;
    } 
  }

  public int SyncDeltaSequenceNo {
    set {
      thostmdapiPINVOKE.CThostFtdcSyncDeltaInitInvstMarginField_SyncDeltaSequenceNo_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaInitInvstMarginField_SyncDeltaSequenceNo_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and marks it owned, so disposing this object, or letting it be
  /// finalized, deletes that record.
  /// </summary>
  public CThostFtdcSyncDeltaInitInvstMarginField() : this(thostmdapiPINVOKE.new_CThostFtdcSyncDeltaInitInvstMarginField(), true) {
  }

}

}
