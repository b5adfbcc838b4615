/*
 * Wraps a native record that links a security, given by exchange and security ID, to an index and
 * region, with entry and remove dates, a current sign and a page position. Each property is a
 * direct get or set on the native field. The native memory is freed by Dispose(bool) only while
 * swigCMemOwn is true. The public constructor creates an owned record, and the internal
 * constructor wraps an existing pointer, which may be borrowed.
 */
namespace PELBELIX {
using System;
using System.Runtime.InteropServices;

public class CQCVDRegionConstituentsDataField : IDisposable {
  /// <summary>
  /// Holds the native pointer together with this wrapper, so a native call cannot outlive the
  /// wrapper's reachability. It is zeroed once disposed or released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native record. It is false for borrowed pointers and after
  /// swigRelease.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDRegionConstituentsDataField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDRegionConstituentsDataField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership out of this wrapper. The handle is copied before Dispose zeroes it, and the
  /// flag is cleared first so Dispose does not delete the record being handed over.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDRegionConstituentsDataField obj) {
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
  /// Deletes a still-owned record if the wrapper is collected without Dispose.
  /// </summary>
  ~CQCVDRegionConstituentsDataField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before the delete, so no later call on this wrapper can delete the
        // same record again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDRegionConstituentsDataField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string IndexID {
    set {
      pelbelixPINVOKE.CQCVDRegionConstituentsDataField_IndexID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRegionConstituentsDataField_IndexID_get(swigCPtr);
    } 
  }

  public string RegionName {
    set {
      pelbelixPINVOKE.CQCVDRegionConstituentsDataField_RegionName_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRegionConstituentsDataField_RegionName_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Dates are passed through as strings, and the wrapper does no parsing or format checking.
  /// </summary>
  public string EntryDate {
    set {
      pelbelixPINVOKE.CQCVDRegionConstituentsDataField_EntryDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRegionConstituentsDataField_EntryDate_get(swigCPtr);
    } 
  }

  public string RemoveDate {
    set {
      pelbelixPINVOKE.CQCVDRegionConstituentsDataField_RemoveDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRegionConstituentsDataField_RemoveDate_get(swigCPtr);
    } 
  }

  public string CurSign {
    set {
      pelbelixPINVOKE.CQCVDRegionConstituentsDataField_CurSign_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRegionConstituentsDataField_CurSign_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDRegionConstituentsDataField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRegionConstituentsDataField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDRegionConstituentsDataField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRegionConstituentsDataField_SecurityID_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDRegionConstituentsDataField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRegionConstituentsDataField_PageLocate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a native record and owns it, so the caller should Dispose it when done.
  /// </summary>
  public CQCVDRegionConstituentsDataField() : this(pelbelixPINVOKE.new_CQCVDRegionConstituentsDataField(), true) {
  }

}

}
