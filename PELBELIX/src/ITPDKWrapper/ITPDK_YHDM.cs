/*
 * Wraps a native ITPDK_YHDM record, held as an IntPtr inside a HandleRef, so managed code can read
 * and write its fields. Each property get or set forwards directly to a matching itpdkPINVOKE
 * accessor, so no field value is kept on the managed side. The swigCMemOwn flag decides whether
 * Dispose or the finalizer deletes the native object, and swigRelease passes that duty to the
 * caller. Once the wrapper is disposed or released, its handle is zero.
 */
namespace ITPDKWrapper {

using System;
using System.Runtime.InteropServices;

public class ITPDK_YHDM : IDisposable {
  /// <summary>
  /// Built with this wrapper as the HandleRef wrapper argument, so the object stays reachable until
  /// a native call that uses the handle returns.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native object. It is cleared before deletion or
  /// on release, so delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal ITPDK_YHDM(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITPDK_YHDM obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(ITPDK_YHDM obj) {
    if (obj != null) {
      // Releasing a borrowed pointer would leave two parties each believing they own it, so the
      // call throws ApplicationException instead.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first means the Dispose call below only zeroes the handle and does not
      // delete the native object, which the caller now owns.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~ITPDK_YHDM() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking serializes an explicit Dispose against the finalizer or another thread, so the check
    // and the delete cannot interleave.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          itpdkPINVOKE.delete_ITPDK_YHDM(swigCPtr);
        }
        // Zeroing the handle turns any later Dispose call into a no-op.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string sYHDM {
    set {
      itpdkPINVOKE.ITPDK_YHDM_sYHDM_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_YHDM_sYHDM_get(swigCPtr);
      return ret;
    } 
  }

  public string sYHMC {
    set {
      itpdkPINVOKE.ITPDK_YHDM_sYHMC_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_YHDM_sYHMC_get(swigCPtr);
      return ret;
    } 
  }

  public string sYHZH {
    set {
      itpdkPINVOKE.ITPDK_YHDM_sYHZH_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_YHDM_sYHZH_get(swigCPtr);
      return ret;
    } 
  }

  public string sYHBZ {
    set {
      itpdkPINVOKE.ITPDK_YHDM_sYHBZ_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_YHDM_sYHBZ_get(swigCPtr);
      return ret;
    } 
  }

  public string sBZ {
    set {
      itpdkPINVOKE.ITPDK_YHDM_sBZ_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_YHDM_sBZ_get(swigCPtr);
      return ret;
    } 
  }

  public string sZZYMMXX {
    set {
      itpdkPINVOKE.ITPDK_YHDM_sZZYMMXX_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_YHDM_sZZYMMXX_get(swigCPtr);
      return ret;
    } 
  }

  public string sYZZMMXX {
    set {
      itpdkPINVOKE.ITPDK_YHDM_sYZZMMXX_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_YHDM_sYZZMMXX_get(swigCPtr);
      return ret;
    } 
  }

  public string sZHH {
    set {
      itpdkPINVOKE.ITPDK_YHDM_sZHH_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_YHDM_sZHH_get(swigCPtr);
      return ret;
    } 
  }

  public string sZHLB {
    set {
      itpdkPINVOKE.ITPDK_YHDM_sZHLB_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_YHDM_sZHLB_get(swigCPtr);
      return ret;
    } 
  }

  public string sZHLBMC {
    set {
      itpdkPINVOKE.ITPDK_YHDM_sZHLBMC_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_YHDM_sZHLBMC_get(swigCPtr);
      return ret;
    } 
  }

  public int nKSQX {
    set {
      itpdkPINVOKE.ITPDK_YHDM_nKSQX_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_YHDM_nKSQX_get(swigCPtr);
      return ret;
    } 
  }

  public string sKHH {
    set {
      itpdkPINVOKE.ITPDK_YHDM_sKHH_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_YHDM_sKHH_get(swigCPtr);
      return ret;
    } 
  }

  public string sZJZH {
    set {
      itpdkPINVOKE.ITPDK_YHDM_sZJZH_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_YHDM_sZJZH_get(swigCPtr);
      return ret;
    } 
  }

  public string sWBJGDM {
    set {
      itpdkPINVOKE.ITPDK_YHDM_sWBJGDM_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_YHDM_sWBJGDM_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates a new native object through new_ITPDK_YHDM and passes true, so this wrapper owns the
  /// object and will delete it.
  /// </summary>
  public ITPDK_YHDM() : this(itpdkPINVOKE.new_ITPDK_YHDM(), true) {
  }

}

}
