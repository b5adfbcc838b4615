/*
 * Wraps a native record whose nine fields (two single characters, five string identifiers and two
 * double ratios) are read and written only through pelbelixPINVOKE calls on the stored handle. The
 * ownership flag ties the record's lifetime to the wrapper. An owning wrapper frees the record
 * once, from Dispose or the finalizer, while a non-owning wrapper only forgets the pointer.
 */
namespace PELBELIX {
  using System;
  using System.Runtime.InteropServices;

public class CQCVDInquiryTradeConcentrationField : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper, so the wrapper cannot be collected while a native
  /// call that received the handle is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must free the native record. swigRelease and Dispose clear it before
  /// giving up the pointer, so the record is not deleted twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDInquiryTradeConcentrationField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null so that a missing object can still be passed to native code.
  /// Ownership stays with obj.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDInquiryTradeConcentrationField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out of the wrapper. The handle is copied before Dispose replaces it with a
  /// zero handle, and the flag is cleared first so Dispose does not delete the record that is being
  /// handed over.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDInquiryTradeConcentrationField obj) {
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

  ~CQCVDInquiryTradeConcentrationField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locks on the wrapper so that a concurrent Dispose and finalizer cannot both reach the delete
  /// call. The flag is cleared before the delete and the handle is zeroed after it, which leaves
  /// the object inert.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDInquiryTradeConcentrationField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDInquiryTradeConcentrationField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInquiryTradeConcentrationField_ExchangeID_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDInquiryTradeConcentrationField_MarketID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInquiryTradeConcentrationField_MarketID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDInquiryTradeConcentrationField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInquiryTradeConcentrationField_SecurityID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDInquiryTradeConcentrationField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInquiryTradeConcentrationField_InvestorID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDInquiryTradeConcentrationField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInquiryTradeConcentrationField_BusinessUnitID_get(swigCPtr);
    } 
  }

  public string AccountID {
    set {
      pelbelixPINVOKE.CQCVDInquiryTradeConcentrationField_AccountID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInquiryTradeConcentrationField_AccountID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDInquiryTradeConcentrationField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInquiryTradeConcentrationField_ShareholderID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Both ratios are plain doubles. No range is checked here, so any value that is set goes
  /// unchanged to the native call.
  /// </summary>
  public double ConcentrationRatio1 {
    set {
      pelbelixPINVOKE.CQCVDInquiryTradeConcentrationField_ConcentrationRatio1_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInquiryTradeConcentrationField_ConcentrationRatio1_get(swigCPtr);
    } 
  }

  public double ConcentrationRatio2 {
    set {
      pelbelixPINVOKE.CQCVDInquiryTradeConcentrationField_ConcentrationRatio2_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInquiryTradeConcentrationField_ConcentrationRatio2_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and takes ownership of it, so this wrapper must be disposed or
  /// finalized to free it.
  /// </summary>
  public CQCVDInquiryTradeConcentrationField() : this(pelbelixPINVOKE.new_CQCVDInquiryTradeConcentrationField(), true) {
  }

}

}
