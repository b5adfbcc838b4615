/*
 * Wraps a native record describing a file-order review request, filtered by exchange, shareholder,
 * investor, security and an order serial range. Properties forward directly to native accessors
 * through swigCPtr, and no managed copy exists. Ownership follows the shared pattern: the public
 * constructor owns, Dispose deletes once, and swigRelease transfers the pointer out.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDReviewFileOrderField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Keeps the pointer and records whether this object is responsible for deleting it.
  /// </summary>
  internal CQCVDReviewFileOrderField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the current handle, which is zero after disposal or when the argument is null.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDReviewFileOrderField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears ownership before calling Dispose, so the record survives and its handle is returned to
  /// the caller. It throws if this wrapper did not own the record.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDReviewFileOrderField obj) {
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

  ~CQCVDReviewFileOrderField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the object was already disposed or released, so there is nothing left
      // to do.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDReviewFileOrderField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDReviewFileOrderField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReviewFileOrderField_ExchangeID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDReviewFileOrderField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReviewFileOrderField_ShareholderID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDReviewFileOrderField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReviewFileOrderField_InvestorID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDReviewFileOrderField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReviewFileOrderField_SecurityID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Begin and end serials are separate ints. No ordering between them is enforced here.
  /// </summary>
  public int OrderSerialBeg {
    set {
      pelbelixPINVOKE.CQCVDReviewFileOrderField_OrderSerialBeg_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReviewFileOrderField_OrderSerialBeg_get(swigCPtr);
    } 
  }

  public int OrderSerialEnd {
    set {
      pelbelixPINVOKE.CQCVDReviewFileOrderField_OrderSerialEnd_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReviewFileOrderField_OrderSerialEnd_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates a new native record and takes ownership, so disposal deletes it.
  /// </summary>
  public CQCVDReviewFileOrderField() : this(pelbelixPINVOKE.new_CQCVDReviewFileOrderField(), true) {
  }

}

}
