/*
 * Wraps an unmanaged record with one int and one string property. Each access is a single
 * pelbelixPINVOKE call on the stored handle. The object deletes the record on Dispose or
 * finalization only while it owns it. swigRelease hands an owned record to the caller without
 * deleting it.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDUnSubLev2TradeWatchField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing pointer. Only when cMemoryOwn is true does disposal delete it.
  /// </summary>
  internal CQCVDUnSubLev2TradeWatchField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDUnSubLev2TradeWatchField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws if this object does not own the record. Otherwise it clears ownership so Dispose only
  /// zeroes the handle, then returns the original pointer.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDUnSubLev2TradeWatchField obj) {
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

  ~CQCVDUnSubLev2TradeWatchField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The zero-handle check makes repeated Dispose calls safe, and the lock on this keeps two
  /// callers from deleting the record twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDUnSubLev2TradeWatchField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public int SourceSessionID {
    set {
      pelbelixPINVOKE.CQCVDUnSubLev2TradeWatchField_SourceSessionID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDUnSubLev2TradeWatchField_SourceSessionID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDUnSubLev2TradeWatchField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDUnSubLev2TradeWatchField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates and owns a new record through new_CQCVDUnSubLev2TradeWatchField.
  /// </summary>
  public CQCVDUnSubLev2TradeWatchField() : this(pelbelixPINVOKE.new_CQCVDUnSubLev2TradeWatchField(), true) {
  }

}

}
