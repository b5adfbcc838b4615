/*
 * Gives managed code access to a native record describing a security's trading suspension. Each
 * instance holds a handle to the record plus a flag telling whether this instance deletes it.
 * Properties forward every get and set to pelbelixPINVOKE, so the native record is the only
 * storage. Cleanup from Dispose, the finalizer or swigRelease goes through Dispose(bool), which
 * deletes an owned record once and leaves the handle zeroed.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDAShareTradingSuspensionField : IDisposable {
  /// <summary>
  /// Handle to the native record that keeps this wrapper reachable during interop calls; it is zero
  /// after disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag, which is false for borrowed pointers and after release or disposal.
  /// </summary>
  protected bool swigCMemOwn;
  internal CQCVDAShareTradingSuspensionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null becomes a zero handle rather than an exception.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDAShareTradingSuspensionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the handle and transfers deletion duty to the caller. Because ownership is dropped
  /// before Dispose, the record survives while this wrapper is detached. A non-owning wrapper
  /// cannot be released and throws.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDAShareTradingSuspensionField obj) {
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
  /// Only reached when Dispose was skipped.
  /// </summary>
  ~CQCVDAShareTradingSuspensionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Cleanup is idempotent because of the zero-handle check, and the flag is cleared before
  /// deletion.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDAShareTradingSuspensionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// All fields, including the dates and codes, live only in native memory and are read or written
  /// on each access.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDAShareTradingSuspensionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareTradingSuspensionField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDAShareTradingSuspensionField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareTradingSuspensionField_SecurityID_get(swigCPtr);
    } 
  }

  public string SuspendTimeRange {
    set {
      pelbelixPINVOKE.CQCVDAShareTradingSuspensionField_SuspendTimeRange_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareTradingSuspensionField_SuspendTimeRange_get(swigCPtr);
    } 
  }

  public string SuspendDate {
    set {
      pelbelixPINVOKE.CQCVDAShareTradingSuspensionField_SuspendDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareTradingSuspensionField_SuspendDate_get(swigCPtr);
    } 
  }

  public string ResumeDate {
    set {
      pelbelixPINVOKE.CQCVDAShareTradingSuspensionField_ResumeDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareTradingSuspensionField_ResumeDate_get(swigCPtr);
    } 
  }

  public string SuspendTypeCode {
    set {
      pelbelixPINVOKE.CQCVDAShareTradingSuspensionField_SuspendTypeCode_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareTradingSuspensionField_SuspendTypeCode_get(swigCPtr);
    } 
  }

  public string SuspendType {
    set {
      pelbelixPINVOKE.CQCVDAShareTradingSuspensionField_SuspendType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareTradingSuspensionField_SuspendType_get(swigCPtr);
    } 
  }

  public string SuspendReasonCode {
    set {
      pelbelixPINVOKE.CQCVDAShareTradingSuspensionField_SuspendReasonCode_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareTradingSuspensionField_SuspendReasonCode_get(swigCPtr);
    } 
  }

  public string SuspendReason {
    set {
      pelbelixPINVOKE.CQCVDAShareTradingSuspensionField_SuspendReason_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareTradingSuspensionField_SuspendReason_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDAShareTradingSuspensionField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareTradingSuspensionField_PageLocate_get(swigCPtr);
    } 
  }

  public int PageTotal {
    set {
      pelbelixPINVOKE.CQCVDAShareTradingSuspensionField_PageTotal_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareTradingSuspensionField_PageTotal_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates and owns a new native record.
  /// </summary>
  public CQCVDAShareTradingSuspensionField() : this(pelbelixPINVOKE.new_CQCVDAShareTradingSuspensionField(), true) {
  }

}

}
