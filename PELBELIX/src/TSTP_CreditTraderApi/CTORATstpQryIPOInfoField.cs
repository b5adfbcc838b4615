/*
 * Wraps one native query record that holds an exchange code and a security identifier. The managed
 * object keeps only a handle to unmanaged memory and a flag saying whether this wrapper must free
 * it. Every property read or write, and ZeroMemory, goes straight through TSTPPINVOKE with that
 * handle, so no field value is cached in managed memory.
 */
namespace TSTP_CreditTraderApi {

using System;
using System.Runtime.InteropServices;

public class CTORATstpQryIPOInfoField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpQryIPOInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpQryIPOInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTORATstpQryIPOInfoField obj) {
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

  ~CTORATstpQryIPOInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking stops two threads from both seeing a non-zero handle and deleting the same native
    // block twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpQryIPOInfoField(swigCPtr);
        }
        // The handle is cleared even for non-owning wrappers, so any later Dispose call skips all
        // work.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID { 
    get { return TSTPPINVOKE.CTORATstpQryIPOInfoField_ExchangeID_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpQryIPOInfoField_ExchangeID_set(swigCPtr, value); } 
  }

  public string SecurityID { 
    get { return TSTPPINVOKE.CTORATstpQryIPOInfoField_SecurityID_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpQryIPOInfoField_SecurityID_set(swigCPtr, value); } 
  }

  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpQryIPOInfoField_ZeroMemory(swigCPtr);
  }

  public CTORATstpQryIPOInfoField() : this(TSTPPINVOKE.new_CTORATstpQryIPOInfoField(), true) {
  }

}

}
