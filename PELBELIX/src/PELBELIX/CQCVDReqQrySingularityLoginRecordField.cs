/*
 * Wraps a native query record holding an investor ID, market, mode and device flags, begin and end
 * dates and times, an order type, a request count and a scope flag. No value lives in a managed
 * field; every property access is a native call through swigCPtr. Whether Dispose(bool) frees the
 * native object depends on swigCMemOwn, which the constructor sets and swigRelease or disposal
 * clears.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDReqQrySingularityLoginRecordField : IDisposable {
  /// <summary>
  /// Zeroed after disposal or release. A zero handle is how Dispose(bool) recognizes that nothing
  /// is left to free.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDReqQrySingularityLoginRecordField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the stored handle without changing ownership; a null wrapper yields IntPtr.Zero.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDReqQrySingularityLoginRecordField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws ApplicationException for a non-owning wrapper, which has no ownership to give away.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDReqQrySingularityLoginRecordField obj) {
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

  ~CQCVDReqQrySingularityLoginRecordField() {
    Dispose(false);
  }

  /// <summary>
  /// Calling SuppressFinalize after cleanup keeps the finalizer from running Dispose(false) later.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Non-owning wrappers skip the delete but still drop the handle below.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDReqQrySingularityLoginRecordField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDReqQrySingularityLoginRecordField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQrySingularityLoginRecordField_InvestorID_get(swigCPtr);
    } 
  }

  public char TradeMarket {
    set {
      pelbelixPINVOKE.CQCVDReqQrySingularityLoginRecordField_TradeMarket_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQrySingularityLoginRecordField_TradeMarket_get(swigCPtr);
    } 
  }

  public char AuthMode {
    set {
      pelbelixPINVOKE.CQCVDReqQrySingularityLoginRecordField_AuthMode_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQrySingularityLoginRecordField_AuthMode_get(swigCPtr);
    } 
  }

  public char DeviceClass {
    set {
      pelbelixPINVOKE.CQCVDReqQrySingularityLoginRecordField_DeviceClass_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQrySingularityLoginRecordField_DeviceClass_get(swigCPtr);
    } 
  }

  /// <summary>
  /// BeginDate, BeginTime, EndDate and EndTime are four separate strings; this class neither
  /// combines nor checks them.
  /// </summary>
  public string BeginDate {
    set {
      pelbelixPINVOKE.CQCVDReqQrySingularityLoginRecordField_BeginDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQrySingularityLoginRecordField_BeginDate_get(swigCPtr);
    } 
  }

  public string BeginTime {
    set {
      pelbelixPINVOKE.CQCVDReqQrySingularityLoginRecordField_BeginTime_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQrySingularityLoginRecordField_BeginTime_get(swigCPtr);
    } 
  }

  public string EndDate {
    set {
      pelbelixPINVOKE.CQCVDReqQrySingularityLoginRecordField_EndDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQrySingularityLoginRecordField_EndDate_get(swigCPtr);
    } 
  }

  public string EndTime {
    set {
      pelbelixPINVOKE.CQCVDReqQrySingularityLoginRecordField_EndTime_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQrySingularityLoginRecordField_EndTime_get(swigCPtr);
    } 
  }

  public char OrderType {
    set {
      pelbelixPINVOKE.CQCVDReqQrySingularityLoginRecordField_OrderType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQrySingularityLoginRecordField_OrderType_get(swigCPtr);
    } 
  }

  /// <summary>
  /// RequestCount is an int sent to the native field as given; no range check happens here.
  /// </summary>
  public int RequestCount {
    set {
      pelbelixPINVOKE.CQCVDReqQrySingularityLoginRecordField_RequestCount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQrySingularityLoginRecordField_RequestCount_get(swigCPtr);
    } 
  }

  public char QryLoginScope {
    set {
      pelbelixPINVOKE.CQCVDReqQrySingularityLoginRecordField_QryLoginScope_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqQrySingularityLoginRecordField_QryLoginScope_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates a fresh native record and takes ownership of it, so disposal deletes it.
  /// </summary>
  public CQCVDReqQrySingularityLoginRecordField() : this(pelbelixPINVOKE.new_CQCVDReqQrySingularityLoginRecordField(), true) {
  }

}

}
