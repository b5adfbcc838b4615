/*
 * Wraps a native query record with a single string field, InvestorID, whose value lives in native
 * memory and is read and written by TSTPPINVOKE calls on swigCPtr. The wrapper deletes the record
 * at most once when it owns it, on Dispose or finalization, and swigRelease can give that
 * ownership to the caller first.
 */
namespace TSTP_TraderAPI {

using System;
using System.Runtime.InteropServices;

public class CTORATstpQryInvestorCondOrderLimitParamField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  
  internal CTORATstpQryInvestorCondOrderLimitParamField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpQryInvestorCondOrderLimitParamField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// For an owned wrapper, returns its handle and leaves the object zeroed but the record alive; a
  /// non-owning one throws.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpQryInvestorCondOrderLimitParamField obj) {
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

  ~CTORATstpQryInvestorCondOrderLimitParamField() {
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
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpQryInvestorCondOrderLimitParamField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each access crosses into native code on the current handle.
  /// </summary>
  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpQryInvestorCondOrderLimitParamField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpQryInvestorCondOrderLimitParamField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Created records start owned by this wrapper.
  /// </summary>
  public CTORATstpQryInvestorCondOrderLimitParamField() : this(TSTPPINVOKE.new_CTORATstpQryInvestorCondOrderLimitParamField(), true) {
  }

}

}
