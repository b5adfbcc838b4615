/*
 * Wraps one unmanaged CQCVDCreditShareholderSpecPrivilegeField record behind a disposable managed
 * object. Its properties read and write the record through pelbelixPINVOKE calls that take
 * swigCPtr, so their values live on the unmanaged side. Ownership in swigCMemOwn decides whether
 * disposal deletes the record, and swigRelease passes that ownership to the caller.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDCreditShareholderSpecPrivilegeField : IDisposable {
  /// <summary>
  /// Unmanaged pointer bound to this wrapper; it is reset to a zero handle after disposal or
  /// release.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Whether disposing must delete the record; it is false for borrowed pointers and after a
  /// release.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDCreditShareholderSpecPrivilegeField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDCreditShareholderSpecPrivilegeField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the pointer to the caller and empties the wrapper; it throws when the wrapper does not
  /// own the record, and returns a zero handle for null.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDCreditShareholderSpecPrivilegeField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // Copied before Dispose zeroes swigCPtr, so the returned handle still points at the record.
      HandleRef ptr = obj.swigCPtr;
      // With ownership cleared, the Dispose below detaches the wrapper without deleting the record
      // the caller now holds.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Frees an owned record only when Dispose was never called.
  /// </summary>
  ~CQCVDCreditShareholderSpecPrivilegeField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking makes the ownership check and its clearing one step, so concurrent disposal deletes
    // at most once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDCreditShareholderSpecPrivilegeField(swigCPtr);
        }
        // Reset whether or not the record was owned, which makes further Dispose calls no-ops.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDCreditShareholderSpecPrivilegeField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditShareholderSpecPrivilegeField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDCreditShareholderSpecPrivilegeField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditShareholderSpecPrivilegeField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDCreditShareholderSpecPrivilegeField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditShareholderSpecPrivilegeField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDCreditShareholderSpecPrivilegeField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditShareholderSpecPrivilegeField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Like every property here, the getter and setter pass swigCPtr to the unmanaged side on each
  /// access instead of keeping a managed copy.
  /// </summary>
  public char SpecPrivilegeType {
    set {
      pelbelixPINVOKE.CQCVDCreditShareholderSpecPrivilegeField_SpecPrivilegeType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditShareholderSpecPrivilegeField_SpecPrivilegeType_get(swigCPtr);
      return ret;
    } 
  }

  public char Direction {
    set {
      pelbelixPINVOKE.CQCVDCreditShareholderSpecPrivilegeField_Direction_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditShareholderSpecPrivilegeField_Direction_get(swigCPtr);
      return ret;
    } 
  }

  public int bForbidden {
    set {
      pelbelixPINVOKE.CQCVDCreditShareholderSpecPrivilegeField_bForbidden_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDCreditShareholderSpecPrivilegeField_bForbidden_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDCreditShareholderSpecPrivilegeField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditShareholderSpecPrivilegeField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string ServerID {
    set {
      pelbelixPINVOKE.CQCVDCreditShareholderSpecPrivilegeField_ServerID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditShareholderSpecPrivilegeField_ServerID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates a new unmanaged record owned by this wrapper, so the wrapper is responsible for
  /// deleting it.
  /// </summary>
  public CQCVDCreditShareholderSpecPrivilegeField() : this(pelbelixPINVOKE.new_CQCVDCreditShareholderSpecPrivilegeField(), true) {
  }

}

}
