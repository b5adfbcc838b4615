/*
 * Wraps a native ITPDK_PHCX record holding eleven string fields and one 64-bit field, all reached
 * through itpdkPINVOKE accessors keyed by the held handle. Ownership set at construction decides
 * whether disposal deletes the native record. swigRelease can pass ownership out, after which this
 * object holds only a zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace ITPDKWrapper {

public class ITPDK_PHCX : IDisposable {
  /// <summary>
  /// Handle to the native record; it becomes zero after Dispose, and properties then pass that zero
  /// handle on.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false, the wrapper only views a record that some other code frees.
  /// </summary>
  internal ITPDK_PHCX(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITPDK_PHCX obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Fails when not owned, since there is no deletion duty to pass on. Otherwise the flag is
  /// cleared first, so the Dispose that follows keeps the record alive, and the pre-dispose handle
  /// is returned.
  /// </summary>
  internal static HandleRef swigRelease(ITPDK_PHCX obj) {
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

  ~ITPDK_PHCX() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locks on the wrapper so two threads cannot both pass the zero check and delete twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          itpdkPINVOKE.delete_ITPDK_PHCX(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// No value is cached in managed memory. A get returns whatever the native getter yields now, so
  /// reading after a set reflects the native side, not a managed copy.
  /// </summary>
  public string sKHH {
    set {
      itpdkPINVOKE.ITPDK_PHCX_sKHH_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_PHCX_sKHH_get(swigCPtr);
      return ret;
    } 
  }

  public string sSCDM {
    set {
      itpdkPINVOKE.ITPDK_PHCX_sSCDM_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_PHCX_sSCDM_get(swigCPtr);
      return ret;
    } 
  }

  public string sSCMC {
    set {
      itpdkPINVOKE.ITPDK_PHCX_sSCMC_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_PHCX_sSCMC_get(swigCPtr);
      return ret;
    } 
  }

  public string sGDH {
    set {
      itpdkPINVOKE.ITPDK_PHCX_sGDH_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_PHCX_sGDH_get(swigCPtr);
      return ret;
    } 
  }

  public string sPHDM {
    set {
      itpdkPINVOKE.ITPDK_PHCX_sPHDM_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_PHCX_sPHDM_get(swigCPtr);
      return ret;
    } 
  }

  public string sPHMC {
    set {
      itpdkPINVOKE.ITPDK_PHCX_sPHMC_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_PHCX_sPHMC_get(swigCPtr);
      return ret;
    } 
  }

  public string sQSPH {
    set {
      itpdkPINVOKE.ITPDK_PHCX_sQSPH_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_PHCX_sQSPH_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The only numeric field here, carried as a 64-bit long both ways.
  /// </summary>
  public long nPHGS {
    set {
      itpdkPINVOKE.ITPDK_PHCX_nPHGS_set(swigCPtr, value);
    } 
    get {
      long ret = itpdkPINVOKE.ITPDK_PHCX_nPHGS_get(swigCPtr);
      return ret;
    } 
  }

  public string sPHRQ {
    set {
      itpdkPINVOKE.ITPDK_PHCX_sPHRQ_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_PHCX_sPHRQ_get(swigCPtr);
      return ret;
    } 
  }

  public string sLSH {
    set {
      itpdkPINVOKE.ITPDK_PHCX_sLSH_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_PHCX_sLSH_get(swigCPtr);
      return ret;
    } 
  }

  public string sCLXX {
    set {
      itpdkPINVOKE.ITPDK_PHCX_sCLXX_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_PHCX_sCLXX_get(swigCPtr);
      return ret;
    } 
  }

  public string sWTRQ {
    set {
      itpdkPINVOKE.ITPDK_PHCX_sWTRQ_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_PHCX_sWTRQ_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates and owns a new native record; call Dispose to free it promptly rather than waiting for
  /// finalization.
  /// </summary>
  public ITPDK_PHCX() : this(itpdkPINVOKE.new_ITPDK_PHCX(), true) {
  }

}

}
