/*
 * Wraps a native query record carrying investor, exchange, market and shareholder fields, and
 * stores nothing but a handle and an ownership flag. Ownership can be handed off once through
 * swigRelease. After that, this wrapper holds a zero handle and no longer frees the memory.
 */
namespace TSTP_CreditTraderApi {

using System;
using System.Runtime.InteropServices;

public class CTORATstpQryIPOQuotaField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpQryIPOQuotaField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpQryIPOQuotaField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTORATstpQryIPOQuotaField obj) {
    if (obj != null) {
      // Example: a wrapper built with cMemoryOwn false never owned its block, so releasing it
      // throws ApplicationException rather than passing on a pointer this wrapper cannot give
      // away.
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

  ~CTORATstpQryIPOQuotaField() {
    // The finalizer runs only if Dispose was never called, and even then it frees the native block
    // only when the flag still says this wrapper owns it.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpQryIPOQuotaField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID { 
    get { return TSTPPINVOKE.CTORATstpQryIPOQuotaField_InvestorID_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpQryIPOQuotaField_InvestorID_set(swigCPtr, value); } 
  }

  public char ExchangeID { 
    get { return TSTPPINVOKE.CTORATstpQryIPOQuotaField_ExchangeID_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpQryIPOQuotaField_ExchangeID_set(swigCPtr, value); } 
  }

  /// <summary>
  /// The setter does no checking of its own, so any char value is handed to TSTPPINVOKE as given.
  /// </summary>
  public char MarketID { 
    get { return TSTPPINVOKE.CTORATstpQryIPOQuotaField_MarketID_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpQryIPOQuotaField_MarketID_set(swigCPtr, value); } 
  }

  public string ShareholderID { 
    get { return TSTPPINVOKE.CTORATstpQryIPOQuotaField_ShareholderID_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpQryIPOQuotaField_ShareholderID_set(swigCPtr, value); } 
  }

  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpQryIPOQuotaField_ZeroMemory(swigCPtr);
  }

  public CTORATstpQryIPOQuotaField() : this(TSTPPINVOKE.new_CTORATstpQryIPOQuotaField(), true) {
  }

}

}
