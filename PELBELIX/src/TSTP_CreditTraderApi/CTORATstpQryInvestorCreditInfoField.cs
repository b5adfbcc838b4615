/*
 * Wraps a native query record that exposes just an investor ID, with the value held in native
 * memory and accessed through TSTPPINVOKE via the stored handle. Ownership decides whether Dispose
 * deletes that record, and swigRelease can move ownership out of this wrapper.
 */
namespace TSTP_CreditTraderApi {
using System;
using System.Runtime.InteropServices;

public class CTORATstpQryInvestorCreditInfoField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpQryInvestorCreditInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the stored handle as is. After Dispose or swigRelease that handle is zero, the same
  /// value a null argument produces.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpQryInvestorCreditInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTORATstpQryInvestorCreditInfoField obj) {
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

  ~CTORATstpQryInvestorCreditInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// lock(this) serializes cleanup between an explicit Dispose and the finalizer thread.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpQryInvestorCreditInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Both accessors go straight to native memory on every call; nothing is cached in this object.
  /// </summary>
  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpQryInvestorCreditInfoField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryInvestorCreditInfoField_InvestorID_get(swigCPtr);
    } 
  }

  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpQryInvestorCreditInfoField_ZeroMemory(swigCPtr);
  }

  public CTORATstpQryInvestorCreditInfoField() : this(TSTPPINVOKE.new_CTORATstpQryInvestorCreditInfoField(), true) {
  }

}

}
