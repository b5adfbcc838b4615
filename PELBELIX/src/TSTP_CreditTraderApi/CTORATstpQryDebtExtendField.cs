/*
 * Ties a managed object to one native CTORATstpQryDebtExtendField record. The parameterless
 * constructor allocates and owns it. Disposal, explicit or by finalizer, deletes an owned record
 * once and zeroes the handle that getCPtr returns.
 */
namespace TSTP_CreditTraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CTORATstpQryDebtExtendField record; holds the fields its callers use.
/// </summary>
public class CTORATstpQryDebtExtendField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpQryDebtExtendField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpQryDebtExtendField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CTORATstpQryDebtExtendField() {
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
          TSTPPINVOKE.delete_CTORATstpQryDebtExtendField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Passes true as cMemoryOwn, so this wrapper is the one that must delete the record it has just
  /// allocated.
  /// </summary>
  public CTORATstpQryDebtExtendField() : this(TSTPPINVOKE.new_CTORATstpQryDebtExtendField(), true) {
  }

}

}
