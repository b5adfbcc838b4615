/*
 * Represents a native query record for shareholder special privileges. Investor, exchange,
 * shareholder, privilege type, direction and market are properties whose getters and setters each
 * go straight to native memory through TSTPPINVOKE. A wrapper either owns its record, when built
 * by the public constructor, or borrows one passed to the internal constructor with cMemoryOwn
 * false. Whichever path ends its life, Dispose(bool) decides under a lock whether to delete and
 * then zeroes the handle.
 */
namespace TSTP_TraderAPI {
using System;
using System.Runtime.InteropServices;

public class CTORATstpQryShareholderSpecPrivilegeField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpQryShareholderSpecPrivilegeField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpQryShareholderSpecPrivilegeField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws if the wrapper never owned the record, because ownership it lacks cannot be handed on.
  /// On success the steps are: read the pointer, clear the flag, call Dispose (which now skips the
  /// delete) and return the pointer. A null argument returns a zero handle instead.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpQryShareholderSpecPrivilegeField obj) {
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

  ~CTORATstpQryShareholderSpecPrivilegeField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock stops two Dispose calls, such as an explicit one and the finalizer, from both
    // reaching the delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpQryShareholderSpecPrivilegeField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpQryShareholderSpecPrivilegeField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryShareholderSpecPrivilegeField_InvestorID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpQryShareholderSpecPrivilegeField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryShareholderSpecPrivilegeField_ExchangeID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpQryShareholderSpecPrivilegeField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryShareholderSpecPrivilegeField_ShareholderID_get(swigCPtr);
    } 
  }

  public char SpecPrivilegeType {
    set {
      TSTPPINVOKE.CTORATstpQryShareholderSpecPrivilegeField_SpecPrivilegeType_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryShareholderSpecPrivilegeField_SpecPrivilegeType_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Reading after setting returns whatever the native record now holds, not a managed copy of the
  /// value that was set.
  /// </summary>
  public char Direction {
    set {
      TSTPPINVOKE.CTORATstpQryShareholderSpecPrivilegeField_Direction_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryShareholderSpecPrivilegeField_Direction_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpQryShareholderSpecPrivilegeField_MarketID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryShareholderSpecPrivilegeField_MarketID_get(swigCPtr);
    } 
  }

  public CTORATstpQryShareholderSpecPrivilegeField() : this(TSTPPINVOKE.new_CTORATstpQryShareholderSpecPrivilegeField(), true) {
  }

}

}
