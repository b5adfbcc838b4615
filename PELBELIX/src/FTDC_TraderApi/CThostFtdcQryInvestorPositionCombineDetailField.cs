/*
 * Keeps one native query record alive behind a handle and frees it at most once. The public
 * constructor allocates the native record and takes ownership of it. The internal constructor
 * wraps a pointer that may belong to someone else. Dispose, or the finalizer if Dispose is never
 * called, deletes only owned memory and then sets the handle to zero.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CThostFtdcQryInvestorPositionCombineDetailField record; holds the fields its callers use.
/// </summary>
public class CThostFtdcQryInvestorPositionCombineDetailField : IDisposable {
  /// <summary>
  /// Besides the raw pointer, this handle keeps the wrapper reachable while a native call is using
  /// it.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQryInvestorPositionCombineDetailField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryInvestorPositionCombineDetailField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CThostFtdcQryInvestorPositionCombineDetailField() {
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
          thosttraderapiPINVOKE.delete_CThostFtdcQryInvestorPositionCombineDetailField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CThostFtdcQryInvestorPositionCombineDetailField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryInvestorPositionCombineDetailField(), true) {
  }

}

}
