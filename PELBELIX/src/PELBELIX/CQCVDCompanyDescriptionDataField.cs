/*
 * Gives managed access to a native record of company description values, such as text fields, IPO
 * amounts and an exchange char. The wrapper stores only a HandleRef and an ownership flag, and
 * each property forwards its get or set to pelbelixPINVOKE using that handle. Ownership decides
 * cleanup: an owning wrapper deletes the record when disposed or finalized, while swigRelease
 * hands the pointer and the delete duty to the caller.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDCompanyDescriptionDataField : IDisposable {
  /// <summary>
  /// Zero once disposed or released; until then it is the only link from this wrapper to the native
  /// record.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Read and cleared under the instance lock in Dispose, so the native delete runs at most once
  /// for each owning wrapper.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// The pointer is used as given and not copied; a wrapper built with cMemoryOwn false never
  /// deletes the record.
  /// </summary>
  internal CQCVDCompanyDescriptionDataField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDCompanyDescriptionDataField obj) {
    // Lets a null argument reach native code as a zero handle, without any exception on the
    // managed side.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears the ownership flag before calling Dispose, so Dispose only zeroes the handle; the
  /// caller receives the still-live pointer and becomes responsible for deleting it.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDCompanyDescriptionDataField obj) {
    if (obj != null) {
      // A wrapper that never owned the record cannot give ownership away, so it throws instead.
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

  ~CQCVDCompanyDescriptionDataField() {
    Dispose(false);
  }

  public void Dispose() {
    // After the record is released, the finalizer has nothing left to do, so finalization is
    // suppressed.
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Later calls find a zero handle and fall through, so calling Dispose repeatedly is harmless.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDCompanyDescriptionDataField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Strings are passed through untouched in both directions, and the value is read again from
  /// native memory on every get.
  /// </summary>
  public string CompName {
    set {
      pelbelixPINVOKE.CQCVDCompanyDescriptionDataField_CompName_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCompanyDescriptionDataField_CompName_get(swigCPtr);
    } 
  }

  public string ListDate {
    set {
      pelbelixPINVOKE.CQCVDCompanyDescriptionDataField_ListDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCompanyDescriptionDataField_ListDate_get(swigCPtr);
    } 
  }

  public string ChineseIntroduction {
    set {
      pelbelixPINVOKE.CQCVDCompanyDescriptionDataField_ChineseIntroduction_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCompanyDescriptionDataField_ChineseIntroduction_get(swigCPtr);
    } 
  }

  public string BusinessScope {
    set {
      pelbelixPINVOKE.CQCVDCompanyDescriptionDataField_BusinessScope_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCompanyDescriptionDataField_BusinessScope_get(swigCPtr);
    } 
  }

  public string Office {
    set {
      pelbelixPINVOKE.CQCVDCompanyDescriptionDataField_Office_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCompanyDescriptionDataField_Office_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The double amounts are forwarded as given; this wrapper applies no rounding, sign or range
  /// check.
  /// </summary>
  public double IPOPrice {
    set {
      pelbelixPINVOKE.CQCVDCompanyDescriptionDataField_IPOPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCompanyDescriptionDataField_IPOPrice_get(swigCPtr);
    } 
  }

  public double IPOAmount {
    set {
      pelbelixPINVOKE.CQCVDCompanyDescriptionDataField_IPOAmount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCompanyDescriptionDataField_IPOAmount_get(swigCPtr);
    } 
  }

  public double AMTByPlacing {
    set {
      pelbelixPINVOKE.CQCVDCompanyDescriptionDataField_AMTByPlacing_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCompanyDescriptionDataField_AMTByPlacing_get(swigCPtr);
    } 
  }

  public double AMTToJur {
    set {
      pelbelixPINVOKE.CQCVDCompanyDescriptionDataField_AMTToJur_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCompanyDescriptionDataField_AMTToJur_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDCompanyDescriptionDataField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCompanyDescriptionDataField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDCompanyDescriptionDataField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCompanyDescriptionDataField_SecurityID_get(swigCPtr);
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDCompanyDescriptionDataField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCompanyDescriptionDataField_PageLocate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The new native record is owned by this wrapper, so it must be disposed or left to the
  /// finalizer.
  /// </summary>
  public CQCVDCompanyDescriptionDataField() : this(pelbelixPINVOKE.new_CQCVDCompanyDescriptionDataField(), true) {
  }

}

}
