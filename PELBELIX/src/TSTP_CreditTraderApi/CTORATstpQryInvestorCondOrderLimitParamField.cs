/*
 * Wraps a native query record whose single exposed field is an investor ID, read and written
 * through TSTPPINVOKE using the stored handle. The public constructor allocates and owns the
 * record. swigRelease can pass that ownership on, and Dispose deletes the record only while this
 * wrapper still owns it.
 */
namespace TSTP_CreditTraderApi {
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
  /// Only an owned wrapper may give up ownership: a borrowed one throws ApplicationException, and a
  /// null argument yields a zero handle.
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

  /// <summary>
  /// Whether or not the memory was owned, the handle ends as zero, so properties used after
  /// disposal send a null pointer to native code.
  /// </summary>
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

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpQryInvestorCondOrderLimitParamField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryInvestorCondOrderLimitParamField_InvestorID_get(swigCPtr);
    } 
  }

  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpQryInvestorCondOrderLimitParamField_ZeroMemory(swigCPtr);
  }

  public CTORATstpQryInvestorCondOrderLimitParamField() : this(TSTPPINVOKE.new_CTORATstpQryInvestorCondOrderLimitParamField(), true) {
  }

}

}
