/*
 * Keeps a handle to one native CTORATstpQryUserField record, plus a flag that says whether this
 * wrapper must delete it. getCPtr maps the wrapper, or null, to the pointer that native calls
 * expect.
 */
namespace TSTP_CreditTraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CTORATstpQryUserField record; holds the fields its callers use.
/// </summary>
public class CTORATstpQryUserField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpQryUserField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// For a null wrapper this yields a zero pointer rather than throwing, so optional record
  /// arguments can be passed as null.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpQryUserField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CTORATstpQryUserField() {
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
          TSTPPINVOKE.delete_CTORATstpQryUserField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CTORATstpQryUserField() : this(TSTPPINVOKE.new_CTORATstpQryUserField(), true) {
  }

}

}
