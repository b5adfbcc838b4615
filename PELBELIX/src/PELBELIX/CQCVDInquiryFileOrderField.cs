/*
 * Presents a native file-order inquiry record as a disposable managed object. Its properties,
 * including the OrderSerialBeg and OrderSerialEnd pair, forward each read and write to
 * pelbelixPINVOKE using the pointer in swigCPtr. The public constructor allocates and owns a
 * record, the internal one wraps a given pointer, and Dispose(bool) deletes an owned record once
 * before zeroing the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDInquiryFileOrderField : IDisposable {
  /// <summary>
  /// Native pointer bound to this wrapper so the wrapper outlives each native call using it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while disposal should delete the native record.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDInquiryFileOrderField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDInquiryFileOrderField obj) {
    // A null argument turns into a zero handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDInquiryFileOrderField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership moves to the caller: the flag is cleared first so Dispose does not delete what
      // the returned pointer refers to.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDInquiryFileOrderField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serialized so simultaneous Dispose calls cannot delete the record twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDInquiryFileOrderField(swigCPtr);
        }
        // Zeroed for both owned and borrowed records, making later disposal a no-op.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDInquiryFileOrderField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInquiryFileOrderField_ExchangeID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDInquiryFileOrderField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInquiryFileOrderField_ShareholderID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDInquiryFileOrderField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInquiryFileOrderField_InvestorID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDInquiryFileOrderField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInquiryFileOrderField_SecurityID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// OrderSerialBeg and OrderSerialEnd are set independently; no managed code here checks their
  /// order or relation.
  /// </summary>
  public int OrderSerialBeg {
    set {
      pelbelixPINVOKE.CQCVDInquiryFileOrderField_OrderSerialBeg_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInquiryFileOrderField_OrderSerialBeg_get(swigCPtr);
    } 
  }

  public int OrderSerialEnd {
    set {
      pelbelixPINVOKE.CQCVDInquiryFileOrderField_OrderSerialEnd_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInquiryFileOrderField_OrderSerialEnd_get(swigCPtr);
    } 
  }

  public char CommitStatus {
    set {
      pelbelixPINVOKE.CQCVDInquiryFileOrderField_CommitStatus_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInquiryFileOrderField_CommitStatus_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates and owns a new native record.
  /// </summary>
  public CQCVDInquiryFileOrderField() : this(pelbelixPINVOKE.new_CQCVDInquiryFileOrderField(), true) {
  }

}

}
