/*
 * Wraps a native int array allocated with a fixed element count. Reads and writes by index go
 * through itpdkPINVOKE with no managed bounds check. cast exposes the array as a SWIGTYPE_p_int,
 * and frompointer wraps such a pointer again. Both results are non-owning, so of these only an
 * IntArray made by the constructor deletes its native memory on disposal.
 */
using System;
using System.Runtime.InteropServices;

namespace ITPDKWrapper {

using System;
using System.Runtime.InteropServices;

public class IntArray : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IntArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IntArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears the flag before Dispose, so the native array survives and its handle goes to the
  /// caller; a non-owning wrapper throws.
  /// </summary>
  internal static HandleRef swigRelease(IntArray obj) {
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

  ~IntArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locked and zeroing the handle, so repeated calls and the finalizer delete the array at most
  /// once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          itpdkPINVOKE.delete_IntArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public IntArray(uint nelements) : this(itpdkPINVOKE.new_IntArray(nelements), true) {
  }

  public int getitem(uint index) {
    return itpdkPINVOKE.IntArray_getitem(swigCPtr, index);
  }

  public void setitem(uint index, int value) {
    itpdkPINVOKE.IntArray_setitem(swigCPtr, index, value);
  }

  public SWIGTYPE_p_int cast() {
    IntPtr cPtr = itpdkPINVOKE.IntArray_cast(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_int(cPtr, false);
  }

  /// <summary>
  /// Null for a zero pointer; otherwise a view whose Dispose never frees the memory.
  /// </summary>
  public static IntArray frompointer(SWIGTYPE_p_int t) {
    IntPtr cPtr = itpdkPINVOKE.IntArray_frompointer(SWIGTYPE_p_int.getCPtr(t));
    return (cPtr == IntPtr.Zero) ? null : new IntArray(cPtr, false);
  }

}

}
