/*
 * Wraps a native query record with investor, security, exchange and shareholder fields, and
 * exposes each field as a property that reads or writes the unmanaged structure on every access.
 * The ownership flag governs the wrapper's lifetime: an owning wrapper frees the structure on
 * Dispose or finalization, and a non-owning one only forgets the handle.
 */
namespace TSTP_CreditTraderApi {

using System;
using System.Runtime.InteropServices;

public class CTORATstpQryIPONumberResultField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpQryIPONumberResultField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so an absent record reaches native code as a null
  /// pointer instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpQryIPONumberResultField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTORATstpQryIPONumberResultField obj) {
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

  ~CTORATstpQryIPONumberResultField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization after explicit disposal avoids a second Dispose pass on the
    // finalizer thread, which would find a zero handle and do nothing anyway.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpQryIPONumberResultField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID { 
    get { return TSTPPINVOKE.CTORATstpQryIPONumberResultField_InvestorID_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpQryIPONumberResultField_InvestorID_set(swigCPtr, value); } 
  }

  public string SecurityID { 
    get { return TSTPPINVOKE.CTORATstpQryIPONumberResultField_SecurityID_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpQryIPONumberResultField_SecurityID_set(swigCPtr, value); } 
  }

  public char ExchangeID { 
    get { return TSTPPINVOKE.CTORATstpQryIPONumberResultField_ExchangeID_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpQryIPONumberResultField_ExchangeID_set(swigCPtr, value); } 
  }

  public string ShareholderID { 
    get { return TSTPPINVOKE.CTORATstpQryIPONumberResultField_ShareholderID_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpQryIPONumberResultField_ShareholderID_set(swigCPtr, value); } 
  }

  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpQryIPONumberResultField_ZeroMemory(swigCPtr);
  }

  /// <summary>
  /// The public constructor passes true, so the new native structure belongs to this wrapper and is
  /// released by Dispose or the finalizer.
  /// </summary>
  public CTORATstpQryIPONumberResultField() : this(TSTPPINVOKE.new_CTORATstpQryIPONumberResultField(), true) {
  }

}

}
