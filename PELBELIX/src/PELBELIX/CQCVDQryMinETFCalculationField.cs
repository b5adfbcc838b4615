/*
 * Wraps a native query record with an exchange code, an ETF security code and BegTime and EndTime
 * strings, each read and written through pelbelixPINVOKE. The time values are passed as given, and
 * the wrapper does no parsing and no check of their order. Lifetime follows the ownership flag set
 * at construction, and an owning wrapper deletes the record on Dispose or finalization.
 * swigRelease hands an owned pointer to the caller instead.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDQryMinETFCalculationField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer; with cMemoryOwn false, disposing this wrapper leaves the
  /// record alive.
  /// </summary>
  internal CQCVDQryMinETFCalculationField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryMinETFCalculationField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDQryMinETFCalculationField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The handle is read before Dispose clears swigCPtr, so the caller receives the real address
      // rather than zero.
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDQryMinETFCalculationField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Example: after one Dispose the handle is zero, so a later finalizer or Dispose call skips
    // the whole block.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryMinETFCalculationField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDQryMinETFCalculationField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDQryMinETFCalculationField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string ETFSecurityID {
    set {
      pelbelixPINVOKE.CQCVDQryMinETFCalculationField_ETFSecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryMinETFCalculationField_ETFSecurityID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// BegTime and EndTime are plain strings, so any format the native side expects must be supplied
  /// by the caller.
  /// </summary>
  public string BegTime {
    set {
      pelbelixPINVOKE.CQCVDQryMinETFCalculationField_BegTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryMinETFCalculationField_BegTime_get(swigCPtr);
      return ret;
    } 
  }

  public string EndTime {
    set {
      pelbelixPINVOKE.CQCVDQryMinETFCalculationField_EndTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryMinETFCalculationField_EndTime_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The parameterless constructor passes true, which makes this wrapper the one that must delete
  /// the new native record.
  /// </summary>
  public CQCVDQryMinETFCalculationField() : this(pelbelixPINVOKE.new_CQCVDQryMinETFCalculationField(), true) {
  }

}

}
