/*
 * Wraps a native result record with investor, security, exchange, shareholder and match number
 * fields, held through a HandleRef and an ownership flag. The public constructor creates an
 * instance that owns freshly allocated native memory, while the internal constructor can wrap
 * memory owned elsewhere. Dispose, the finalizer and swigRelease all end with the handle zeroed,
 * and only the owning path calls delete.
 */
namespace TSTP_CreditTraderApi {

using System;
using System.Runtime.InteropServices;

public class CTORATstpQryIPOMatchNumberResultField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpQryIPOMatchNumberResultField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef names this wrapper as its owner, which keeps the wrapper alive for the length of
    // each platform invoke call that receives the handle.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpQryIPOMatchNumberResultField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTORATstpQryIPOMatchNumberResultField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first makes the following Dispose zero the handle without deleting, so
      // the returned pointer stays valid for its new holder.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CTORATstpQryIPOMatchNumberResultField() {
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
          TSTPPINVOKE.delete_CTORATstpQryIPOMatchNumberResultField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID { 
    get { return TSTPPINVOKE.CTORATstpQryIPOMatchNumberResultField_InvestorID_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpQryIPOMatchNumberResultField_InvestorID_set(swigCPtr, value); } 
  }

  public string SecurityID { 
    get { return TSTPPINVOKE.CTORATstpQryIPOMatchNumberResultField_SecurityID_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpQryIPOMatchNumberResultField_SecurityID_set(swigCPtr, value); } 
  }

  public char ExchangeID { 
    get { return TSTPPINVOKE.CTORATstpQryIPOMatchNumberResultField_ExchangeID_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpQryIPOMatchNumberResultField_ExchangeID_set(swigCPtr, value); } 
  }

  public string ShareholderID { 
    get { return TSTPPINVOKE.CTORATstpQryIPOMatchNumberResultField_ShareholderID_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpQryIPOMatchNumberResultField_ShareholderID_set(swigCPtr, value); } 
  }

  /// <summary>
  /// The value is fetched from native memory on every get; after Dispose the handle is zero and
  /// this call receives a null pointer.
  /// </summary>
  public string MatchNumberID { 
    get { return TSTPPINVOKE.CTORATstpQryIPOMatchNumberResultField_MatchNumberID_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpQryIPOMatchNumberResultField_MatchNumberID_set(swigCPtr, value); } 
  }

  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpQryIPOMatchNumberResultField_ZeroMemory(swigCPtr);
  }

  public CTORATstpQryIPOMatchNumberResultField() : this(TSTPPINVOKE.new_CTORATstpQryIPOMatchNumberResultField(), true) {
  }

}

}
