/*
 * Provides a managed view of a native query record that holds a char ExchangeID, a string
 * SecurityID and two int fields, PageCount and PageLocate; each accessor forwards to
 * pelbelixPINVOKE through swigCPtr. The ownership chosen at construction decides whether disposal
 * deletes the native object. Whatever the ownership, disposal leaves the wrapper holding a zero
 * handle.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {
public class CQCVDQryEquityStructureInfoField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// The pointer is stored as given; with cMemoryOwn false, this wrapper never deletes it, and
  /// whoever holds the native object keeps that duty.
  /// </summary>
  internal CQCVDQryEquityStructureInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a HandleRef with no wrapper and a zero pointer, so callers can pass an optional
  /// argument without a separate null branch.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDQryEquityStructureInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDQryEquityStructureInfoField obj) {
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

  ~CQCVDQryEquityStructureInfoField() {
    Dispose(false);
  }

  /// <summary>
  /// Suppressing finalization after cleanup stops the finalizer from running Dispose(false) later
  /// on a wrapper whose handle is already zero.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryEquityStructureInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDQryEquityStructureInfoField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryEquityStructureInfoField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDQryEquityStructureInfoField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryEquityStructureInfoField_SecurityID_get(swigCPtr);
    } 
  }

  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDQryEquityStructureInfoField_PageCount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryEquityStructureInfoField_PageCount_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDQryEquityStructureInfoField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryEquityStructureInfoField_PageLocate_get(swigCPtr);
    } 
  }

  public CQCVDQryEquityStructureInfoField() : this(pelbelixPINVOKE.new_CQCVDQryEquityStructureInfoField(), true) {
  }

}
}
