/*
 * Wraps one native record that has no managed accessors. Dispose or the finalizer deletes it only
 * when swigCMemOwn is true, and always zeroes the handle.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CThostFtdcQryContractBankField record; holds the fields its callers use.
/// </summary>
public class CThostFtdcQryContractBankField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set from the constructor argument. It is cleared before the delete call so that the record is
  /// never deleted twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal CThostFtdcQryContractBankField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument becomes a zero handle instead of an exception.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcQryContractBankField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CThostFtdcQryContractBankField() {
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
          thosttraderapiPINVOKE.delete_CThostFtdcQryContractBankField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CThostFtdcQryContractBankField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryContractBankField(), true) {
  }

}

}
