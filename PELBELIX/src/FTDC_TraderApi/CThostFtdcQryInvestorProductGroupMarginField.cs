/*
 * Wraps one native query record and controls when it is freed. Owned records come from the public
 * constructor. Borrowed pointers come through the internal constructor with cMemoryOwn false. A
 * locked Dispose, also reached from the finalizer, deletes owned memory once and leaves a zero
 * handle behind.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CThostFtdcQryInvestorProductGroupMarginField record; holds the fields its callers use.
/// </summary>
public class CThostFtdcQryInvestorProductGroupMarginField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQryInvestorProductGroupMarginField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryInvestorProductGroupMarginField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CThostFtdcQryInvestorProductGroupMarginField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock stops two Dispose calls on different threads from both seeing a live handle and
    // deleting it twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcQryInvestorProductGroupMarginField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CThostFtdcQryInvestorProductGroupMarginField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryInvestorProductGroupMarginField(), true) {
  }

}

}
