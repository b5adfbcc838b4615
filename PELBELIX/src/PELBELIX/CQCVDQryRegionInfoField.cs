/*
 * Wraps a native query record that carries an exchange character, a security identifier, a page
 * count and a page position. The managed object stores only a handle and an ownership flag, and
 * all four values are read and written in native memory through pelbelixPINVOKE. Objects built
 * with the public constructor own their record and free it on Dispose or finalization. Those built
 * from an existing pointer free it only if told they own it.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDQryRegionInfoField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDQryRegionInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // Example: when the wrapper is built with cMemoryOwn false, a later Dispose zeroes the handle
    // but never calls delete, leaving the record to its other holder.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryRegionInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDQryRegionInfoField obj) {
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

  ~CQCVDQryRegionInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag drops to false before the delete call, so the record cannot be deleted twice
          // through this wrapper.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryRegionInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDQryRegionInfoField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryRegionInfoField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDQryRegionInfoField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryRegionInfoField_SecurityID_get(swigCPtr);
    } 
  }

  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDQryRegionInfoField_PageCount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryRegionInfoField_PageCount_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDQryRegionInfoField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryRegionInfoField_PageLocate_get(swigCPtr);
    } 
  }

  public CQCVDQryRegionInfoField() : this(pelbelixPINVOKE.new_CQCVDQryRegionInfoField(), true) {
  }

}

}
