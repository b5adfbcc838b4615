/*
 * Holds one native float cell: the constructor allocates an owned cell, and assign and value write
 * and read it. cast exposes the cell as a float pointer wrapper, and frompointer wraps an existing
 * pointer without ownership. Disposal uses the same lock-and-flag scheme as the vector wrappers,
 * so the cell is deleted at most once.
 */
namespace ITPDKWrapper {
  using System;
  using System.Runtime.InteropServices;

public class FloatPointer : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal FloatPointer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(FloatPointer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(FloatPointer obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~FloatPointer() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Clears the flag before deleting and zeroes the handle afterwards, so repeated calls and the
  /// finalizer do nothing once this has run.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          itpdkPINVOKE.delete_FloatPointer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public FloatPointer() : this(itpdkPINVOKE.new_FloatPointer(), true) {
  }

  public void assign(float value) {
    itpdkPINVOKE.FloatPointer_assign(swigCPtr, value);
  }

  public float value() {
    return itpdkPINVOKE.FloatPointer_value(swigCPtr);
  }

  public SWIGTYPE_p_float cast() {
    IntPtr cPtr = itpdkPINVOKE.FloatPointer_cast(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_float(cPtr, false);
  }

  /// <summary>
  /// Wraps with ownership false, so Dispose on the result never deletes the native cell; a zero
  /// pointer yields null.
  /// </summary>
  public static FloatPointer frompointer(SWIGTYPE_p_float t) {
    IntPtr cPtr = itpdkPINVOKE.FloatPointer_frompointer(SWIGTYPE_p_float.getCPtr(t));
    return (cPtr == IntPtr.Zero) ? null : new FloatPointer(cPtr, false);
  }
}
}
