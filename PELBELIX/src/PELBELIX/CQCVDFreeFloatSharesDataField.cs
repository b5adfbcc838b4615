/*
 * Wraps a native structure carrying a double share figure, three date fields as strings, an
 * exchange char, a security string and an int, with each property forwarding to pelbelixPINVOKE on
 * every access. The dates stay as strings, and no parsing or validation happens on the managed
 * side. Deletion of the native structure is tied to the ownership flag set at construction and
 * moved by swigRelease.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDFreeFloatSharesDataField : IDisposable {
  /// <summary>
  /// Holds the native pointer together with this wrapper so the wrapper is not collected during a
  /// call that uses it.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDFreeFloatSharesDataField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDFreeFloatSharesDataField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Null yields a zero handle. A non-owning wrapper throws, because it has no ownership to hand
  /// over.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDFreeFloatSharesDataField obj) {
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

  ~CQCVDFreeFloatSharesDataField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Both Dispose and the finalizer call this. The lock serializes them, and after the first run
  /// the handle is zero, so later calls do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDFreeFloatSharesDataField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public double FreeShares {
    set {
      pelbelixPINVOKE.CQCVDFreeFloatSharesDataField_FreeShares_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDFreeFloatSharesDataField_FreeShares_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Date values are plain strings taken from the native structure, and comparing or ordering them
  /// is left to callers.
  /// </summary>
  public string ChangeDateEX {
    set {
      pelbelixPINVOKE.CQCVDFreeFloatSharesDataField_ChangeDateEX_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDFreeFloatSharesDataField_ChangeDateEX_get(swigCPtr);
    } 
  }

  public string ChangeDateList {
    set {
      pelbelixPINVOKE.CQCVDFreeFloatSharesDataField_ChangeDateList_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDFreeFloatSharesDataField_ChangeDateList_get(swigCPtr);
    } 
  }

  public string AnnouncementDate {
    set {
      pelbelixPINVOKE.CQCVDFreeFloatSharesDataField_AnnouncementDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDFreeFloatSharesDataField_AnnouncementDate_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDFreeFloatSharesDataField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDFreeFloatSharesDataField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDFreeFloatSharesDataField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDFreeFloatSharesDataField_SecurityID_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDFreeFloatSharesDataField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDFreeFloatSharesDataField_PageLocate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Passes true so the wrapper deletes the structure it allocates.
  /// </summary>
  public CQCVDFreeFloatSharesDataField() : this(pelbelixPINVOKE.new_CQCVDFreeFloatSharesDataField(), true) {
  }

}

}
