/*
 * Wraps a native record that carries an exchange character, investor, business unit, shareholder
 * and security strings, and a double OpenPosCost. Reads and writes go through pelbelixPINVOKE with
 * the stored handle, so two wrappers built on one pointer see the same values. Disposal frees the
 * record only while the ownership flag is set, then zeroes the handle; swigRelease clears the flag
 * first so the record outlives this wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDReqModifyOpenPosCostField  : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// A wrapper made with cMemoryOwn false leaves the record alive when it is disposed, because the
  /// record belongs to other code.
  /// </summary>
  internal CQCVDReqModifyOpenPosCostField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDReqModifyOpenPosCostField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws ApplicationException for a non-owning wrapper; a null wrapper yields a zero handle
  /// instead.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDReqModifyOpenPosCostField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDReqModifyOpenPosCostField() {
    Dispose(false);
  }

  public void Dispose() {
    // SuppressFinalize follows disposal so the finalizer does not run again for a record already
    // freed.
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Disposal happens once: the first call zeroes the handle and every later call skips this
      // block.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDReqModifyOpenPosCostField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// ExchangeID is a single char, unlike the string identifiers that follow.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDReqModifyOpenPosCostField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqModifyOpenPosCostField_ExchangeID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDReqModifyOpenPosCostField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqModifyOpenPosCostField_InvestorID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDReqModifyOpenPosCostField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqModifyOpenPosCostField_BusinessUnitID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDReqModifyOpenPosCostField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqModifyOpenPosCostField_ShareholderID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDReqModifyOpenPosCostField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqModifyOpenPosCostField_SecurityID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// OpenPosCost is a double written straight into the record; no rounding or range check happens
  /// here.
  /// </summary>
  public double OpenPosCost {
    set {
      pelbelixPINVOKE.CQCVDReqModifyOpenPosCostField_OpenPosCost_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqModifyOpenPosCostField_OpenPosCost_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Owning construction: the record is freed when this wrapper is disposed or finalized, unless
  /// swigRelease hands it on first.
  /// </summary>
  public CQCVDReqModifyOpenPosCostField() : this(pelbelixPINVOKE.new_CQCVDReqModifyOpenPosCostField(), true) {
  }

}

}
