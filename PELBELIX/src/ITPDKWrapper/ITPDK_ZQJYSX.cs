/*
 * Wraps a native ITPDK_ZQJYSX record in a managed object. Each property getter and setter passes
 * the held native pointer to a matching itpdkPINVOKE function, so the values live in native memory
 * and not in this object. The public constructor has itpdkPINVOKE allocate a new record and takes
 * ownership of it. The internal constructor wraps an existing pointer with an ownership flag
 * chosen by the caller. Dispose or the finalizer deletes the record only when it is owned, then
 * clears the pointer so later calls skip the delete.
 */
using System;
using System.Runtime.InteropServices;

namespace ITPDKWrapper
{
public class ITPDK_ZQJYSX : IDisposable {
  /// <summary>
  /// HandleRef pairs the native pointer with this wrapper, which keeps the wrapper reachable while
  /// a native call that uses the pointer is running.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ITPDK_ZQJYSX(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITPDK_ZQJYSX obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to the caller. Ownership is cleared before Dispose runs, so Dispose
  /// only forgets the pointer and does not delete the record. A null object yields a zero pointer.
  /// </summary>
  internal static HandleRef swigRelease(ITPDK_ZQJYSX obj) {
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

  ~ITPDK_ZQJYSX() {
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
          itpdkPINVOKE.delete_ITPDK_ZQJYSX(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string Market {
    set {
      itpdkPINVOKE.ITPDK_ZQJYSX_Market_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_ZQJYSX_Market_get(swigCPtr);
      return ret;
    } 
  }

  public string StockType {
    set {
      itpdkPINVOKE.ITPDK_ZQJYSX_StockType_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_ZQJYSX_StockType_get(swigCPtr);
      return ret;
    } 
  }

  public int EntrustType {
    set {
      itpdkPINVOKE.ITPDK_ZQJYSX_EntrustType_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_ZQJYSX_EntrustType_get(swigCPtr);
      return ret;
    } 
  }

  public int QtyTick {
    set {
      itpdkPINVOKE.ITPDK_ZQJYSX_QtyTick_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_ZQJYSX_QtyTick_get(swigCPtr);
      return ret;
    } 
  }

  public int EntrustWay {
    set {
      itpdkPINVOKE.ITPDK_ZQJYSX_EntrustWay_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_ZQJYSX_EntrustWay_get(swigCPtr);
      return ret;
    } 
  }

  public ITPDK_ZQJYSX() : this(itpdkPINVOKE.new_ITPDK_ZQJYSX(), true) {
  }

}
}
