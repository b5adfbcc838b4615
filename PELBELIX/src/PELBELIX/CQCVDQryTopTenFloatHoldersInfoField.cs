/*
 * Wraps a native query object with an ExchangeID char, a SecurityID string and two integers,
 * PageCount and PageLocate, each get and set reaching the native fields through the handle.
 * Ownership decides cleanup: the public constructor owns its new object, Dispose and the finalizer
 * delete it only while owned, and swigRelease gives it up to a caller.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDQryTopTenFloatHoldersInfoField : IDisposable {
  /// <summary>
  /// Holding this wrapper inside the HandleRef keeps it alive while a native call using the handle
  /// is running.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDQryTopTenFloatHoldersInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryTopTenFloatHoldersInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws for a wrapper that does not own its memory; otherwise the returned handle stays valid
  /// and this wrapper is left disposed with a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDQryTopTenFloatHoldersInfoField obj) {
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

  ~CQCVDQryTopTenFloatHoldersInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryTopTenFloatHoldersInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDQryTopTenFloatHoldersInfoField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDQryTopTenFloatHoldersInfoField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The string crosses into native memory on set and is read back on get; nothing is cached in
  /// this wrapper.
  /// </summary>
  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDQryTopTenFloatHoldersInfoField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryTopTenFloatHoldersInfoField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDQryTopTenFloatHoldersInfoField_PageCount_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDQryTopTenFloatHoldersInfoField_PageCount_get(swigCPtr);
      return ret;
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDQryTopTenFloatHoldersInfoField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDQryTopTenFloatHoldersInfoField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  public CQCVDQryTopTenFloatHoldersInfoField() : this(pelbelixPINVOKE.new_CQCVDQryTopTenFloatHoldersInfoField(), true) {
  }

}

}
