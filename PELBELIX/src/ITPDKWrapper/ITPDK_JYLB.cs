/*
 * Wraps a native ITPDK_JYLB record holding EntrustType and EntrustTypeName, both strings read and
 * written through itpdkPINVOKE on each access. The wrapper frees the record only when it owns it,
 * through Dispose or its finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace ITPDKWrapper {

public class ITPDK_JYLB : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ITPDK_JYLB(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITPDK_JYLB obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(ITPDK_JYLB obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      // Ownership is already cleared here, so this Dispose zeroes the handle without deleting the
      // record.
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~ITPDK_JYLB() {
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
          itpdkPINVOKE.delete_ITPDK_JYLB(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// EntrustType is a string in this record, while ITPDK_JGMX exposes a property of the same name
  /// as an int.
  /// </summary>
  public string EntrustType {
    set {
      itpdkPINVOKE.ITPDK_JYLB_EntrustType_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_JYLB_EntrustType_get(swigCPtr);
      return ret;
    } 
  }

  public string EntrustTypeName {
    set {
      itpdkPINVOKE.ITPDK_JYLB_EntrustTypeName_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_JYLB_EntrustTypeName_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a native record owned by this wrapper.
  /// </summary>
  public ITPDK_JYLB() : this(itpdkPINVOKE.new_ITPDK_JYLB(), true) {
  }

}

}
