/*
 * Keeps a native query record behind a managed handle; each property forwards to a pelbelixPINVOKE
 * getter or setter with swigCPtr, so no value is cached in this class. Disposal deletes the record
 * only when swigCMemOwn is set, clears the flag first and then zeroes the pointer, so later
 * Dispose calls do nothing. swigRelease uses the same path to hand the record to a caller.
 */
namespace PELBELIX {
using System;
using System.Runtime.InteropServices;

public class CQCVDQryCBondDescriptionField : IDisposable {
  /// <summary>
  /// HandleRef ties the pointer to this wrapper so the wrapper stays reachable until each native
  /// call returns.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDQryCBondDescriptionField(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, letting callers pass an absent record as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDQryCBondDescriptionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDQryCBondDescriptionField obj) {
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

  ~CQCVDQryCBondDescriptionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps two concurrent Dispose calls from both reaching the delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryCBondDescriptionField(swigCPtr);
        }
        // Borrowed records also lose their pointer here, though nothing is deleted.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string WndExchMarketID {
    set {
      pelbelixPINVOKE.CQCVDQryCBondDescriptionField_WndExchMarketID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryCBondDescriptionField_WndExchMarketID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDQryCBondDescriptionField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryCBondDescriptionField_SecurityID_get(swigCPtr);
    } 
  }

  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDQryCBondDescriptionField_PageCount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryCBondDescriptionField_PageCount_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDQryCBondDescriptionField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryCBondDescriptionField_PageLocate_get(swigCPtr);
    } 
  }

  public CQCVDQryCBondDescriptionField() : this(pelbelixPINVOKE.new_CQCVDQryCBondDescriptionField(), true) {
  }

}

}
