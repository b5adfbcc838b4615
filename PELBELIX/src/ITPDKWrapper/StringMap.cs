/*
 * Holds a native string-to-string map for calls such as SECITPDK_ETFBasketEntrust; the public
 * constructor creates and owns an empty map, which Dispose or the finalizer frees once.
 */
namespace ITPDKWrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed view of a native map of strings to strings.
/// </summary>
public class StringMap : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal StringMap(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(StringMap obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StringMap() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Ownership is cleared before delete_StringMap runs, so a second Dispose finds a zero handle
      // and frees nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          itpdkPINVOKE.delete_StringMap(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public StringMap() : this(itpdkPINVOKE.new_StringMap(), true) {
  }

}

}
