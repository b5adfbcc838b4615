/*
 * Exposes one native struct to managed code as properties, where every getter and setter calls a
 * pelbelixPINVOKE function with the stored handle and nothing is cached on the managed side. The
 * public constructor allocates and owns the struct, while the internal constructor wraps an
 * existing pointer with whatever ownership it is given. Ownership decides whether Dispose or the
 * finalizer deletes the struct, and swigRelease hands that ownership away without deleting it.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDSWIndustriesClassField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDSWIndustriesClassField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // Pairing the pointer with this wrapper keeps the wrapper reachable for the length of each
    // native call, so the finalizer cannot delete the struct mid-call.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDSWIndustriesClassField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Example: for an owned wrapper holding pointer P, the check passes, ownership is cleared,
  /// Dispose zeroes the stored handle without deleting, and P is returned, so the struct survives
  /// and the wrapper is left empty.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDSWIndustriesClassField obj) {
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

  ~CQCVDSWIndustriesClassField() {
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
          pelbelixPINVOKE.delete_CQCVDSWIndustriesClassField(swigCPtr);
        }
        // Cleared even for a borrowed pointer, so the wrapper stops reaching the struct after
        // disposal.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDSWIndustriesClassField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDSWIndustriesClassField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDSWIndustriesClassField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDSWIndustriesClassField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public string SWIndustryCode {
    set {
      pelbelixPINVOKE.CQCVDSWIndustriesClassField_SWIndustryCode_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDSWIndustriesClassField_SWIndustryCode_get(swigCPtr);
      return ret;
    } 
  }

  public string SWIndustryName {
    set {
      pelbelixPINVOKE.CQCVDSWIndustriesClassField_SWIndustryName_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDSWIndustriesClassField_SWIndustryName_get(swigCPtr);
      return ret;
    } 
  }

  public string EntryDate {
    set {
      pelbelixPINVOKE.CQCVDSWIndustriesClassField_EntryDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDSWIndustriesClassField_EntryDate_get(swigCPtr);
      return ret;
    } 
  }

  public string RemoveDate {
    set {
      pelbelixPINVOKE.CQCVDSWIndustriesClassField_RemoveDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDSWIndustriesClassField_RemoveDate_get(swigCPtr);
      return ret;
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDSWIndustriesClassField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDSWIndustriesClassField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  public int PageTotal {
    set {
      pelbelixPINVOKE.CQCVDSWIndustriesClassField_PageTotal_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDSWIndustriesClassField_PageTotal_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Because this constructor owns what it allocates, disposal deletes the new struct.
  /// </summary>
  public CQCVDSWIndustriesClassField() : this(pelbelixPINVOKE.new_CQCVDSWIndustriesClassField(), true) {
  }

}

}
