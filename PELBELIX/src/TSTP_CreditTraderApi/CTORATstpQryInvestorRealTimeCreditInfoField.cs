/*
 * Wraps a native query record whose only exposed field is an investor identifier, using a handle
 * and a flag to track whether this wrapper frees the underlying structure.
 */
namespace TSTP_CreditTraderApi {

using System;
using System.Runtime.InteropServices;

public class CTORATstpQryInvestorRealTimeCreditInfoField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpQryInvestorRealTimeCreditInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpQryInvestorRealTimeCreditInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTORATstpQryInvestorRealTimeCreditInfoField obj) {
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

  ~CTORATstpQryInvestorRealTimeCreditInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // With cMemoryOwn true, the first Dispose clears the flag and deletes, and a second call
        // finds the handle already zero and skips the block entirely.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpQryInvestorRealTimeCreditInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID { 
    get { return TSTPPINVOKE.CTORATstpQryInvestorRealTimeCreditInfoField_InvestorID_get(swigCPtr); } 
    set { TSTPPINVOKE.CTORATstpQryInvestorRealTimeCreditInfoField_InvestorID_set(swigCPtr, value); } 
  }

  /// <summary>
  /// Acts on the existing native structure in place through the handle and leaves the wrapper's
  /// pointer unchanged.
  /// </summary>
  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpQryInvestorRealTimeCreditInfoField_ZeroMemory(swigCPtr);
  }

  /// <summary>
  /// Allocation happens before the wrapper exists, and the true flag hands that allocation to this
  /// object.
  /// </summary>
  public CTORATstpQryInvestorRealTimeCreditInfoField() : this(TSTPPINVOKE.new_CTORATstpQryInvestorRealTimeCreditInfoField(), true) {
  }

}

}
