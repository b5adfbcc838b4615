/*
 * Keeps a handle to a native record that has no accessors here. A record allocated by the public
 * constructor is owned and is deleted on the first Dispose or on finalization. A borrowed pointer
 * is never deleted by this wrapper; only its handle is cleared.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CQCVDOptionQryInvestorLimitAmountField record; holds the fields its callers use.
/// </summary>
public class CQCVDOptionQryInvestorLimitAmountField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDOptionQryInvestorLimitAmountField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDOptionQryInvestorLimitAmountField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CQCVDOptionQryInvestorLimitAmountField() {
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
          // Reached only while the ownership flag is still set, and the flag is already cleared,
          // so this delete happens once per record.
          pelbelixPINVOKE.delete_CQCVDOptionQryInvestorLimitAmountField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CQCVDOptionQryInvestorLimitAmountField() : this(pelbelixPINVOKE.new_CQCVDOptionQryInvestorLimitAmountField(), true) {
  }

}

}
