/*
 * Wraps a native record with a single-character ExchangeID and a SecurityID string. Both
 * properties read and write the native record directly through pelbelixPINVOKE. Disposal deletes
 * the record only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDQryConversionBondInfoField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDQryConversionBondInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryConversionBondInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership handoff: it throws for a non-owning object. Otherwise it disposes without deleting
  /// and returns the still-valid original handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDQryConversionBondInfoField obj) {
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

  ~CQCVDQryConversionBondInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Zeroing the handle under the lock makes any later Dispose or finalizer run skip both the
  /// delete and the reset.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryConversionBondInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDQryConversionBondInfoField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDQryConversionBondInfoField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDQryConversionBondInfoField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryConversionBondInfoField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public CQCVDQryConversionBondInfoField() : this(pelbelixPINVOKE.new_CQCVDQryConversionBondInfoField(), true) {
  }

}

}
