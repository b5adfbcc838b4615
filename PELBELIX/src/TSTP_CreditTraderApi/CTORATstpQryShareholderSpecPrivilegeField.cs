/*
 * Wraps a native struct with investor and shareholder ID strings plus exchange,
 * special-privilege-type, direction and market characters. Properties forward each read and write
 * to TSTPPINVOKE against the held handle. Ownership decides whether disposal deletes the struct:
 * it is set at construction and dropped by swigRelease. After disposal or release, the handle is
 * zero.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_CreditTraderApi {

public class CTORATstpQryShareholderSpecPrivilegeField : IDisposable {
  /// <summary>
  /// The native pointer, paired with this object in a HandleRef so the garbage collector cannot
  /// reclaim the wrapper in the middle of an interop call.
  /// </summary>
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
  /// Gives the pointer to a new owner. Ownership must be held, or it throws. Clearing the flag
  /// before Dispose is what keeps the struct from being deleted on the way out.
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
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The flag is cleared before the delete call, so a re-entrant or repeated dispose cannot issue a
  /// second delete for the same pointer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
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

  /// <summary>
  /// Stored as one char in native memory. Any char the caller sets is forwarded unchanged.
  /// </summary>
  public char SpecPrivilegeType {
    set {
      TSTPPINVOKE.CTORATstpQryShareholderSpecPrivilegeField_SpecPrivilegeType_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryShareholderSpecPrivilegeField_SpecPrivilegeType_get(swigCPtr);
    } 
  }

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

  /// <summary>
  /// Operates in place on the owned or borrowed struct and does not affect ownership or the handle.
  /// </summary>
  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpQryShareholderSpecPrivilegeField_ZeroMemory(swigCPtr);
  }

  public CTORATstpQryShareholderSpecPrivilegeField() : this(TSTPPINVOKE.new_CTORATstpQryShareholderSpecPrivilegeField(), true) {
  }

}

}
