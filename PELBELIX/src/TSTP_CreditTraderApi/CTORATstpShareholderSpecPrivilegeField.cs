/*
 * Wraps one native shareholder special-privilege record behind a handle. A wrapper either creates
 * and owns that record or wraps a pointer it is handed, and swigCMemOwn records whether it must
 * free it. Every property get and set passes swigCPtr to a TSTPPINVOKE function, so the values
 * live only in native memory and the wrapper keeps no copy. Dispose, the finalizer and swigRelease
 * all go through Dispose(bool), which frees the record at most once and then zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_CreditTraderApi {

public class CTORATstpShareholderSpecPrivilegeField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// HandleRef ties the pointer to this wrapper, so the wrapper stays reachable while a call that
  /// takes the handle is still running.
  /// </summary>
  internal CTORATstpShareholderSpecPrivilegeField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpShareholderSpecPrivilegeField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands native ownership to the caller. The flag is cleared before Dispose, so Dispose only
  /// zeroes the handle, and the returned HandleRef still holds the live pointer. A wrapper that
  /// does not own its record throws instead.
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
  /// The lock keeps the finalizer and an explicit Dispose from both freeing the record. Clearing
  /// the flag before the delete and zeroing the handle afterwards make any second call do nothing.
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

  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpShareholderSpecPrivilegeField_ZeroMemory(swigCPtr);
  }

  /// <summary>
  /// Passes true as the owner flag, so a record made this way is deleted by Dispose or by the
  /// finalizer.
  /// </summary>
  public CTORATstpShareholderSpecPrivilegeField() : this(TSTPPINVOKE.new_CTORATstpShareholderSpecPrivilegeField(), true) {
  }

}

}
