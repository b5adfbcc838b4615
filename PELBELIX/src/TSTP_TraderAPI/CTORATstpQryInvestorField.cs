/*
 * Wraps a native query record whose only field is an investor ID, read and written through
 * TSTPPINVOKE. The public constructor allocates an owned record. Dispose, or the finalizer if
 * Dispose is skipped, deletes it once and zeroes the handle, while swigRelease lets internal code
 * take the pointer over instead.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_TraderAPI {

public class CTORATstpQryInvestorField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpQryInvestorField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpQryInvestorField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTORATstpQryInvestorField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The pointer is saved first because the Dispose call below replaces swigCPtr with a zero
      // handle.
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CTORATstpQryInvestorField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so this record cannot be deleted a second
          // time through this wrapper.
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpQryInvestorField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpQryInvestorField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpQryInvestorField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public CTORATstpQryInvestorField() : this(TSTPPINVOKE.new_CTORATstpQryInvestorField(), true) {
  }	

}

}
