/*
 * Exposes the fields of a native investor record, each as a property that forwards the stored
 * handle and value to pelbelixPINVOKE. The fields are strings, single characters and ints. The
 * wrapper keeps only the pointer and an ownership flag. An owned record is deleted exactly once,
 * from whichever of Dispose or the finalizer runs first. swigRelease hands an owned record to
 * native code and empties the wrapper without deleting it.
 */
namespace PELBELIX {
  using System;
  using System.Runtime.InteropServices;

public class CQCVDInvestorField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer. Passing false borrows the record, so Dispose drops the handle but
  /// leaves the memory in place.
  /// </summary>
  internal CQCVDInvestorField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDInvestorField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws when the record is borrowed. Otherwise the flag is cleared first so Dispose skips the
  /// delete, and the handle read beforehand is returned, because Dispose replaces swigCPtr with a
  /// zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDInvestorField obj) {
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
  /// Runs only for a wrapper that was never disposed, since Dispose calls GC.SuppressFinalize.
  /// </summary>
  ~CQCVDInvestorField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The zero-handle check makes the call idempotent. The lock keeps Dispose and the finalizer from
  /// deleting the same record twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDInvestorField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDInvestorField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorField_InvestorID_get(swigCPtr);
    } 
  }

  public string InvestorName {
    set {
      pelbelixPINVOKE.CQCVDInvestorField_InvestorName_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorField_InvestorName_get(swigCPtr);
    } 
  }

  public char IdCardType {
    set {
      pelbelixPINVOKE.CQCVDInvestorField_IdCardType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorField_IdCardType_get(swigCPtr);
    } 
  }

  public string IdCardNo {
    set {
      pelbelixPINVOKE.CQCVDInvestorField_IdCardNo_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorField_IdCardNo_get(swigCPtr);
    } 
  }

  public string Telephone {
    set {
      pelbelixPINVOKE.CQCVDInvestorField_Telephone_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorField_Telephone_get(swigCPtr);
    } 
  }

  public string Address {
    set {
      pelbelixPINVOKE.CQCVDInvestorField_Address_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorField_Address_get(swigCPtr);
    } 
  }

  public string OpenDate {
    set {
      pelbelixPINVOKE.CQCVDInvestorField_OpenDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorField_OpenDate_get(swigCPtr);
    } 
  }

  public string Mobile {
    set {
      pelbelixPINVOKE.CQCVDInvestorField_Mobile_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorField_Mobile_get(swigCPtr);
    } 
  }

  public string Operways {
    set {
      pelbelixPINVOKE.CQCVDInvestorField_Operways_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorField_Operways_get(swigCPtr);
    } 
  }

  public char ProfInvestorType {
    set {
      pelbelixPINVOKE.CQCVDInvestorField_ProfInvestorType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorField_ProfInvestorType_get(swigCPtr);
    } 
  }

  public string DepartmentID {
    set {
      pelbelixPINVOKE.CQCVDInvestorField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorField_DepartmentID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// IsActive is an int rather than a bool, so any integer that is set passes through unchanged.
  /// </summary>
  public int IsActive {
    set {
      pelbelixPINVOKE.CQCVDInvestorField_IsActive_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorField_IsActive_get(swigCPtr);
    } 
  }

  /// <summary>
  /// LoginLimit and ServerID are plain ints. No range is enforced in this wrapper.
  /// </summary>
  public int LoginLimit {
    set {
      pelbelixPINVOKE.CQCVDInvestorField_LoginLimit_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorField_LoginLimit_get(swigCPtr);
    } 
  }

  public char TradingStatus {
    set {
      pelbelixPINVOKE.CQCVDInvestorField_TradingStatus_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorField_TradingStatus_get(swigCPtr);
    } 
  }

  public int ServerID {
    set {
      pelbelixPINVOKE.CQCVDInvestorField_ServerID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorField_ServerID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates a new native record that this wrapper owns and must eventually free.
  /// </summary>
  public CQCVDInvestorField() : this(pelbelixPINVOKE.new_CQCVDInvestorField(), true) {
  }

}

}
