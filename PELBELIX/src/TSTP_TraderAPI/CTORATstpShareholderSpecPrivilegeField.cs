/*
 * Exposes one native shareholder special-privilege record to C#, with every property read and
 * written through TSTPPINVOKE on a stored handle. A wrapper built by the public constructor owns
 * its native object, while the internal constructor wraps an existing pointer and takes its
 * ownership from the caller. Dispose and the finalizer delete an owned object once under a lock,
 * and swigRelease passes ownership on by clearing the flag before disposing.
 */
namespace TSTP_TraderAPI {

using System;
using System.Runtime.InteropServices;

public class CTORATstpShareholderSpecPrivilegeField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpShareholderSpecPrivilegeField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpShareholderSpecPrivilegeField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Only an owning wrapper may release; the handle is copied before Dispose zeroes it, and the
  /// cleared flag keeps Dispose from deleting the object that is handed back.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpShareholderSpecPrivilegeField obj) {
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

  ~CTORATstpShareholderSpecPrivilegeField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The zero-handle check makes disposal idempotent, and the lock serializes an explicit Dispose
  /// against any other call on the same wrapper.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpShareholderSpecPrivilegeField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each access calls into native code, so a wrapper whose handle has been zeroed passes a zero
  /// handle on every later access.
  /// </summary>
  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpShareholderSpecPrivilegeField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpShareholderSpecPrivilegeField_ExchangeID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpShareholderSpecPrivilegeField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpShareholderSpecPrivilegeField_ShareholderID_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpShareholderSpecPrivilegeField_MarketID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpShareholderSpecPrivilegeField_MarketID_get(swigCPtr);
    } 
  }

  public char SpecPrivilegeType {
    set {
      TSTPPINVOKE.CTORATstpShareholderSpecPrivilegeField_SpecPrivilegeType_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpShareholderSpecPrivilegeField_SpecPrivilegeType_get(swigCPtr);
    } 
  }

  public char Direction {
    set {
      TSTPPINVOKE.CTORATstpShareholderSpecPrivilegeField_Direction_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpShareholderSpecPrivilegeField_Direction_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Exposed as an int rather than a bool; callers compare it against numbers.
  /// </summary>
  public int bForbidden {
    set {
      TSTPPINVOKE.CTORATstpShareholderSpecPrivilegeField_bForbidden_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpShareholderSpecPrivilegeField_bForbidden_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpShareholderSpecPrivilegeField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpShareholderSpecPrivilegeField_InvestorID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native record and marks it owned by this wrapper.
  /// </summary>
  public CTORATstpShareholderSpecPrivilegeField() : this(TSTPPINVOKE.new_CTORATstpShareholderSpecPrivilegeField(), true) {
  }

}

}
