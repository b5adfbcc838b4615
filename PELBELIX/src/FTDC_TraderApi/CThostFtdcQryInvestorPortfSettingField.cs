/*
 * Manages one native record with no field accessors. Whether Dispose deletes it depends on
 * swigCMemOwn, and afterwards the handle is zero, so repeated disposal does nothing.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CThostFtdcQryInvestorPortfSettingField record; holds the fields its callers use.
/// </summary>
public class CThostFtdcQryInvestorPortfSettingField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Borrowed pointers, where cMemoryOwn is false, are never passed to the delete call.
  /// </summary>
  internal CThostFtdcQryInvestorPortfSettingField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQryInvestorPortfSettingField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CThostFtdcQryInvestorPortfSettingField() {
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
          thosttraderapiPINVOKE.delete_CThostFtdcQryInvestorPortfSettingField(swigCPtr);
        }
        // Zeroed even for a borrowed record, so the wrapper no longer refers to it.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CThostFtdcQryInvestorPortfSettingField() : this(thosttraderapiPINVOKE.new_CThostFtdcQryInvestorPortfSettingField(), true) {
  }

}

}
