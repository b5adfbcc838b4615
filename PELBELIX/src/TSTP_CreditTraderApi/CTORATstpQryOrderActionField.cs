/*
 * Wraps a native query record for order actions, holding exchange, investor, business unit,
 * shareholder, order local and cancel order local identifiers plus SInfo and IInfo. All state
 * lives in unmanaged memory behind one HandleRef. The managed object adds only the ownership flag,
 * which decides whether Dispose or the finalizer deletes that memory. The usual order is to
 * construct it as owner, set the wanted fields, let internal code read the handle through getCPtr,
 * then Dispose.
 */
namespace TSTP_CreditTraderApi {

using System;
using System.Runtime.InteropServices;

public class CTORATstpQryOrderActionField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Passing false here wraps memory owned elsewhere, so Dispose merely forgets the pointer.
  /// </summary>
  internal CTORATstpQryOrderActionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpQryOrderActionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTORATstpQryOrderActionField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      // Dispose runs with the flag already false, so it only zeroes this wrapper's handle, and the
      // caller now holds the pointer.
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CTORATstpQryOrderActionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock is on the wrapper itself, so any other code locking on this instance also contends
    // with disposal.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpQryOrderActionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID { 
    get { return TSTPPINVOKE.CTORATstpQryOrderActionField_ExchangeID_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpQryOrderActionField_ExchangeID_set(swigCPtr, value); } 
  }

  public string InvestorID { 
    get { return TSTPPINVOKE.CTORATstpQryOrderActionField_InvestorID_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpQryOrderActionField_InvestorID_set(swigCPtr, value); } 
  }

  public string BusinessUnitID { 
    get { return TSTPPINVOKE.CTORATstpQryOrderActionField_BusinessUnitID_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpQryOrderActionField_BusinessUnitID_set(swigCPtr, value); } 
  }

  public string ShareholderID { 
    get { return TSTPPINVOKE.CTORATstpQryOrderActionField_ShareholderID_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpQryOrderActionField_ShareholderID_set(swigCPtr, value); } 
  }

  public string OrderLocalID { 
    get { return TSTPPINVOKE.CTORATstpQryOrderActionField_OrderLocalID_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpQryOrderActionField_OrderLocalID_set(swigCPtr, value); } 
  }

  public string CancelOrderLocalID { 
    get { return TSTPPINVOKE.CTORATstpQryOrderActionField_CancelOrderLocalID_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpQryOrderActionField_CancelOrderLocalID_set(swigCPtr, value); } 
  }

  public string SInfo { 
    get { return TSTPPINVOKE.CTORATstpQryOrderActionField_SInfo_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpQryOrderActionField_SInfo_set(swigCPtr, value); } 
  }

  /// <summary>
  /// The setter applies no range check, and any int value is passed to TSTPPINVOKE.
  /// </summary>
  public int IInfo { 
    get { return TSTPPINVOKE.CTORATstpQryOrderActionField_IInfo_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpQryOrderActionField_IInfo_set(swigCPtr, value); } 
  }

  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpQryOrderActionField_ZeroMemory(swigCPtr);
  }

  /// <summary>
  /// Native allocation runs in the constructor initializer, before any field setter can be called.
  /// </summary>
  public CTORATstpQryOrderActionField() : this(TSTPPINVOKE.new_CTORATstpQryOrderActionField(), true) {
  }

}

}
