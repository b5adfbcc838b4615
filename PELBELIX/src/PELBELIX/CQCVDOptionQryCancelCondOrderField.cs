/*
 * Wraps one native query record by pointer. Each of its six properties reads or writes the native
 * field through a pelbelixPINVOKE call on every access. Dispose or the finalizer deletes the
 * record only while swigCMemOwn is true, and the public constructor creates a record that this
 * wrapper owns.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDOptionQryCancelCondOrderField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When false, the record belongs to someone else, and disposing only forgets the pointer.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDOptionQryCancelCondOrderField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDOptionQryCancelCondOrderField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws for a non-owning wrapper. Otherwise it clears ownership, empties this wrapper and
  /// returns the still-live handle, so the caller takes over deleting it.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDOptionQryCancelCondOrderField obj) {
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

  ~CQCVDOptionQryCancelCondOrderField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock and the zero-handle check make a second Dispose, or a finalizer racing one, do
    // nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDOptionQryCancelCondOrderField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryCancelCondOrderField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryCancelCondOrderField_InvestorID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryCancelCondOrderField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryCancelCondOrderField_ExchangeID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryCancelCondOrderField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryCancelCondOrderField_ShareholderID_get(swigCPtr);
    } 
  }

  public string BInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionQryCancelCondOrderField_BInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryCancelCondOrderField_BInfo_get(swigCPtr);
    } 
  }

  public string SInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionQryCancelCondOrderField_SInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryCancelCondOrderField_SInfo_get(swigCPtr);
    } 
  }

  /// <summary>
  /// A plain int passed through unchanged, with no range check here.
  /// </summary>
  public int IInfo {
    set {
      pelbelixPINVOKE.CQCVDOptionQryCancelCondOrderField_IInfo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryCancelCondOrderField_IInfo_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates a new native record owned by this wrapper.
  /// </summary>
  public CQCVDOptionQryCancelCondOrderField() : this(pelbelixPINVOKE.new_CQCVDOptionQryCancelCondOrderField(), true) {
  }

}
}
