/*
 * Keeps one native stStructMsg record reachable through a pointer. The wrapper either owns the
 * record or borrows it, and it frees an owned record at most once, either on Dispose or from the
 * finalizer.
 */
namespace ITPDKWrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native stStructMsg record passed to the structured message callback.
/// </summary>
public class stStructMsg : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// When cMemoryOwn is false the wrapper only borrows cPtr, so disposing it clears the handle but
  /// never deletes the native record.
  /// </summary>
  internal stStructMsg(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(stStructMsg obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~stStructMsg() {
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
          itpdkPINVOKE.delete_stStructMsg(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public stStructMsg() : this(itpdkPINVOKE.new_stStructMsg(), true) {
  }

}

}
