/*
 * Wraps a single native int cell. The constructor allocates one that this wrapper owns, and assign
 * and value write and read it through itpdkPINVOKE. cast and frompointer convert to and from a
 * SWIGTYPE_p_int without taking ownership. Disposal deletes the cell at most once if owned, then
 * zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace ITPDKWrapper {

using System;
using System.Runtime.InteropServices;

public class IntPointer : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IntPointer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IntPointer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// A non-owning wrapper throws; an owning one clears the flag before Dispose, so the cell
  /// survives and its handle goes to the caller.
  /// </summary>
  internal static HandleRef swigRelease(IntPointer obj) {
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

  ~IntPointer() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// A second call, or a finalizer run after a failed Dispose, sees the zero handle and does
  /// nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          itpdkPINVOKE.delete_IntPointer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IntPointer() : this(itpdkPINVOKE.new_IntPointer(), true) {
  }

  public void assign(int value) {
    itpdkPINVOKE.IntPointer_assign(swigCPtr, value);
  }

  public int value() {
    return itpdkPINVOKE.IntPointer_value(swigCPtr);
  }

  public SWIGTYPE_p_int cast() {
    IntPtr cPtr = itpdkPINVOKE.IntPointer_cast(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_int(cPtr, false);
  }

  /// <summary>
  /// Null for a zero pointer; otherwise a view whose Dispose never deletes the int.
  /// </summary>
  public static IntPointer frompointer(SWIGTYPE_p_int t) {
    IntPtr cPtr = itpdkPINVOKE.IntPointer_frompointer(SWIGTYPE_p_int.getCPtr(t));
    return (cPtr == IntPtr.Zero) ? null : new IntPointer(cPtr, false);
  }

}

}
