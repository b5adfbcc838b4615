/*
 * Wraps a native position query record (exchange, investor, business unit, security, shareholder)
 * as an IDisposable object whose properties forward to TSTPPINVOKE. Disposal deletes the native
 * object only if this wrapper owns it, and it leaves the handle zero either way.
 */
namespace TSTP_CreditTraderApi {

using System;
using System.Runtime.InteropServices;

public class CTORATstpQryPositionField : IDisposable {
  /// <summary>
  /// Pairs the native address with this wrapper; after Dispose it holds IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected, so subclasses can see whether this wrapper will delete the native object.
  /// </summary>
  protected bool swigCMemOwn;

  internal CTORATstpQryPositionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpQryPositionField obj) {
    // Returns the stored handle even after Dispose, in which case it is the zero handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTORATstpQryPositionField obj) {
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

  ~CTORATstpQryPositionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means disposal already ran or ownership was released, so nothing further
      // happens.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpQryPositionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID { set => TSTPPINVOKE.CTORATstpQryPositionField_ExchangeID_set(swigCPtr, value);
    get => TSTPPINVOKE.CTORATstpQryPositionField_ExchangeID_get(swigCPtr);
  }

  public string InvestorID { set => TSTPPINVOKE.CTORATstpQryPositionField_InvestorID_set(swigCPtr, value);
    get => TSTPPINVOKE.CTORATstpQryPositionField_InvestorID_get(swigCPtr);
  }

  public string BusinessUnitID { set => TSTPPINVOKE.CTORATstpQryPositionField_BusinessUnitID_set(swigCPtr, value);
    get => TSTPPINVOKE.CTORATstpQryPositionField_BusinessUnitID_get(swigCPtr);
  }

  public string SecurityID { set => TSTPPINVOKE.CTORATstpQryPositionField_SecurityID_set(swigCPtr, value);
    get => TSTPPINVOKE.CTORATstpQryPositionField_SecurityID_get(swigCPtr);
  }

  public string ShareholderID { set => TSTPPINVOKE.CTORATstpQryPositionField_ShareholderID_set(swigCPtr, value);
    get => TSTPPINVOKE.CTORATstpQryPositionField_ShareholderID_get(swigCPtr);
  }

  /// <summary>
  /// Passes the handle to the native ZeroMemory routine for this record type; nothing is reset on
  /// the managed side.
  /// </summary>
  public void ZeroMemory() => TSTPPINVOKE.CTORATstpQryPositionField_ZeroMemory(swigCPtr);

  /// <summary>
  /// Passes true so the new native object belongs to this wrapper and is deleted on Dispose or
  /// finalization.
  /// </summary>
  public CTORATstpQryPositionField() : this(TSTPPINVOKE.new_CTORATstpQryPositionField(), true) {
    }

}

}
