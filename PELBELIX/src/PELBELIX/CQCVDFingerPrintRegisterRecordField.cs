/*
 * Exposes a native record structure to managed code as a disposable object whose properties read
 * and write the native fields through pelbelixPINVOKE, so no field value is held on the managed
 * side. The public constructor asks the native side for a new structure and owns it, while the
 * internal constructor wraps an existing pointer and owns it only if told to. Ownership decides
 * whether Dispose or the finalizer deletes the native structure, and swigRelease lets a caller
 * take that ownership first. After disposal the handle is zero, and every property call passes
 * that zero handle on.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDFingerPrintRegisterRecordField : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper so the wrapper stays reachable for the length of
  /// each native call made with it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native structure; it is cleared before deletion or
  /// release so the delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDFingerPrintRegisterRecordField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDFingerPrintRegisterRecordField obj) {
    // A null wrapper becomes a zero handle, so callers can pass null where the native side takes a
    // pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws if this wrapper does not own the memory. Otherwise it clears the flag so the Dispose
  /// that follows only zeroes the handle without deleting, and returns the original handle to the
  /// new owner. A null argument yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDFingerPrintRegisterRecordField obj) {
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

  ~CQCVDFingerPrintRegisterRecordField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock and the zero-handle check make a second call a no-op. The disposing flag is not
    // read, so explicit disposal and finalization do the same work.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDFingerPrintRegisterRecordField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each accessor below makes a native call on every use and caches nothing, so a read returns
  /// whatever the native structure holds at that moment.
  /// </summary>
  public int RecordID {
    set {
      pelbelixPINVOKE.CQCVDFingerPrintRegisterRecordField_RecordID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDFingerPrintRegisterRecordField_RecordID_get(swigCPtr);
    } 
  }

  public string LogInAccount {
    set {
      pelbelixPINVOKE.CQCVDFingerPrintRegisterRecordField_LogInAccount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDFingerPrintRegisterRecordField_LogInAccount_get(swigCPtr);
    } 
  }

  public int ServerID {
    set {
      pelbelixPINVOKE.CQCVDFingerPrintRegisterRecordField_ServerID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDFingerPrintRegisterRecordField_ServerID_get(swigCPtr);
    } 
  }

  public long SessionID {
    set {
      pelbelixPINVOKE.CQCVDFingerPrintRegisterRecordField_SessionID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDFingerPrintRegisterRecordField_SessionID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDFingerPrintRegisterRecordField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDFingerPrintRegisterRecordField_InvestorID_get(swigCPtr);
    } 
  }

  public char TradeMarket {
    set {
      pelbelixPINVOKE.CQCVDFingerPrintRegisterRecordField_TradeMarket_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDFingerPrintRegisterRecordField_TradeMarket_get(swigCPtr);
    } 
  }

  public char DeviceClass {
    set {
      pelbelixPINVOKE.CQCVDFingerPrintRegisterRecordField_DeviceClass_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDFingerPrintRegisterRecordField_DeviceClass_get(swigCPtr);
    } 
  }

  public string DeviceId {
    set {
      pelbelixPINVOKE.CQCVDFingerPrintRegisterRecordField_DeviceId_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDFingerPrintRegisterRecordField_DeviceId_get(swigCPtr);
    } 
  }

  public string LoginIp {
    set {
      pelbelixPINVOKE.CQCVDFingerPrintRegisterRecordField_LoginIp_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDFingerPrintRegisterRecordField_LoginIp_get(swigCPtr);
    } 
  }

  public string MacAddr {
    set {
      pelbelixPINVOKE.CQCVDFingerPrintRegisterRecordField_MacAddr_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDFingerPrintRegisterRecordField_MacAddr_get(swigCPtr);
    } 
  }

  public string InsertDate {
    set {
      pelbelixPINVOKE.CQCVDFingerPrintRegisterRecordField_InsertDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDFingerPrintRegisterRecordField_InsertDate_get(swigCPtr);
    } 
  }

  public string InsertTime {
    set {
      pelbelixPINVOKE.CQCVDFingerPrintRegisterRecordField_InsertTime_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDFingerPrintRegisterRecordField_InsertTime_get(swigCPtr);
    } 
  }

  public string AdditionalInfo {
    set {
      pelbelixPINVOKE.CQCVDFingerPrintRegisterRecordField_AdditionalInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDFingerPrintRegisterRecordField_AdditionalInfo_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates through the native side and passes true, so this wrapper owns the new structure and
  /// deletes it on disposal.
  /// </summary>
  public CQCVDFingerPrintRegisterRecordField() : this(pelbelixPINVOKE.new_CQCVDFingerPrintRegisterRecordField(), true) {
  }

}

}
