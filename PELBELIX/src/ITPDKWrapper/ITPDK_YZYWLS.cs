/*
 * Wraps a native ITPDK_YZYWLS record that mixes string fields with two doubles, dZHYE and dFSJE.
 * Reads and writes go through itpdkPINVOKE one field at a time with the stored handle, so reading
 * several fields costs one native call each. The wrapper deletes the native object only while
 * swigCMemOwn is true. Dispose, the finalizer and swigRelease each clear that flag or the handle,
 * so deletion happens at most once.
 */
namespace ITPDKWrapper {

using System;
using System.Runtime.InteropServices;

public class ITPDK_YZYWLS : IDisposable {
  /// <summary>
  /// Holds the wrapper itself as the HandleRef wrapper, which keeps this object from being
  /// collected while a native call that received the handle is still running.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Used when a native pointer already exists. cMemoryOwn says whether this wrapper becomes
  /// responsible for deleting it.
  /// </summary>
  internal ITPDK_YZYWLS(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITPDK_YZYWLS obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(ITPDK_YZYWLS obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      // With swigCMemOwn already false, this Dispose only zeroes the stored handle, leaving the
      // returned pointer valid for the new owner.
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~ITPDK_YZYWLS() {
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
          // swigCMemOwn is cleared before delete, so a later call cannot delete the same pointer
          // twice.
          itpdkPINVOKE.delete_ITPDK_YZYWLS(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string sWTRQ {
    set {
      itpdkPINVOKE.ITPDK_YZYWLS_sWTRQ_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_YZYWLS_sWTRQ_get(swigCPtr);
      return ret;
    } 
  }

  public string sWTSJ {
    set {
      itpdkPINVOKE.ITPDK_YZYWLS_sWTSJ_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_YZYWLS_sWTSJ_get(swigCPtr);
      return ret;
    } 
  }

  public string sZJZH {
    set {
      itpdkPINVOKE.ITPDK_YZYWLS_sZJZH_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_YZYWLS_sZJZH_get(swigCPtr);
      return ret;
    } 
  }

  public string sBZ {
    set {
      itpdkPINVOKE.ITPDK_YZYWLS_sBZ_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_YZYWLS_sBZ_get(swigCPtr);
      return ret;
    } 
  }

  public string sJGDM {
    set {
      itpdkPINVOKE.ITPDK_YZYWLS_sJGDM_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_YZYWLS_sJGDM_get(swigCPtr);
      return ret;
    } 
  }

  public string sCLJG {
    set {
      itpdkPINVOKE.ITPDK_YZYWLS_sCLJG_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_YZYWLS_sCLJG_get(swigCPtr);
      return ret;
    } 
  }

  public string sJGSM {
    set {
      itpdkPINVOKE.ITPDK_YZYWLS_sJGSM_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_YZYWLS_sJGSM_get(swigCPtr);
      return ret;
    } 
  }

  public string sSQH {
    set {
      itpdkPINVOKE.ITPDK_YZYWLS_sSQH_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_YZYWLS_sSQH_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// dZHYE and dFSJE are passed as double; the other properties in this class are strings.
  /// </summary>
  public double dZHYE {
    set {
      itpdkPINVOKE.ITPDK_YZYWLS_dZHYE_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_YZYWLS_dZHYE_get(swigCPtr);
      return ret;
    } 
  }

  public string sYWLB {
    set {
      itpdkPINVOKE.ITPDK_YZYWLS_sYWLB_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_YZYWLS_sYWLB_get(swigCPtr);
      return ret;
    } 
  }

  public string sYWLBMC {
    set {
      itpdkPINVOKE.ITPDK_YZYWLS_sYWLBMC_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_YZYWLS_sYWLBMC_get(swigCPtr);
      return ret;
    } 
  }

  public double dFSJE {
    set {
      itpdkPINVOKE.ITPDK_YZYWLS_dFSJE_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_YZYWLS_dFSJE_get(swigCPtr);
      return ret;
    } 
  }

  public string sYHMC {
    set {
      itpdkPINVOKE.ITPDK_YZYWLS_sYHMC_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_YZYWLS_sYHMC_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates and owns a fresh native record. Calling Dispose deletes the native memory at once
  /// instead of waiting for the finalizer.
  /// </summary>
  public ITPDK_YZYWLS() : this(itpdkPINVOKE.new_ITPDK_YZYWLS(), true) {
  }

}

}
