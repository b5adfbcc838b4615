/*
 * Wraps one native CTORATstpQryWhiteListSecurityCtrlField record. The parameterless constructor
 * allocates and owns it, and the internal one adopts an existing pointer. Either way getCPtr
 * supplies the record to native calls, and disposal deletes it only when owned, then zeroes the
 * handle.
 */
namespace TSTP_CreditTraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CTORATstpQryWhiteListSecurityCtrlField record; holds the fields its callers use.
/// </summary>
public class CTORATstpQryWhiteListSecurityCtrlField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpQryWhiteListSecurityCtrlField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpQryWhiteListSecurityCtrlField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CTORATstpQryWhiteListSecurityCtrlField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// swigCMemOwn is cleared before the delete and the handle is reset after it, so a repeated
  /// Dispose finds nothing left to free.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpQryWhiteListSecurityCtrlField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CTORATstpQryWhiteListSecurityCtrlField() : this(TSTPPINVOKE.new_CTORATstpQryWhiteListSecurityCtrlField(), true) {
  }

}

}
