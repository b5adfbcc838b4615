/*
 * Wraps a native float array whose length is fixed when the parameterless-index constructor
 * allocates it, and reads and writes single elements through itpdkPINVOKE. cast and frompointer
 * convert between this wrapper and a bare float pointer. Only the constructor gives an owning
 * wrapper that deletes the array on Dispose.
 */
namespace ITPDKWrapper {
  using System;
  using System.Runtime.InteropServices;

public class FloatArray : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal FloatArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(FloatArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(FloatArray obj) {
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

  ~FloatArray() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          itpdkPINVOKE.delete_FloatArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public FloatArray(uint nelements) : this(itpdkPINVOKE.new_FloatArray(nelements), true) {
  }

  /// <summary>
  /// The index goes straight to the native call. The constructor's length is not kept on the
  /// managed side, so no range check happens here.
  /// </summary>
  public float getitem(uint index) {
    return itpdkPINVOKE.FloatArray_getitem(swigCPtr, index);
  }

  public void setitem(uint index, float value) {
    itpdkPINVOKE.FloatArray_setitem(swigCPtr, index, value);
  }

  public SWIGTYPE_p_float cast() {
    IntPtr cPtr = itpdkPINVOKE.FloatArray_cast(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_float(cPtr, false);
  }

  /// <summary>
  /// The result does not own the memory, so disposing it never deletes the array; a zero pointer
  /// from the native call returns null.
  /// </summary>
  public static FloatArray frompointer(SWIGTYPE_p_float t) {
    IntPtr cPtr = itpdkPINVOKE.FloatArray_frompointer(SWIGTYPE_p_float.getCPtr(t));
    return (cPtr == IntPtr.Zero) ? null : new FloatArray(cPtr, false);
  }
}
}
