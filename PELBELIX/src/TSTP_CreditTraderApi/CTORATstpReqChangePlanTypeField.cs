/*
 * Holds one native CTORATstpReqChangePlanTypeField record, which getCPtr passes to native calls.
 * An instance from the public constructor owns its record and deletes it on Dispose or
 * finalization, while an instance built from a pointer only drops its handle.
 */
namespace TSTP_CreditTraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CTORATstpReqChangePlanTypeField record; holds the fields its callers use.
/// </summary>
public class CTORATstpReqChangePlanTypeField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpReqChangePlanTypeField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the stored HandleRef itself, so a disposed wrapper yields a zero pointer just as a
  /// null one does.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpReqChangePlanTypeField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CTORATstpReqChangePlanTypeField() {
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
          TSTPPINVOKE.delete_CTORATstpReqChangePlanTypeField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CTORATstpReqChangePlanTypeField() : this(TSTPPINVOKE.new_CTORATstpReqChangePlanTypeField(), true) {
  }

}

}
