/*
 * Wraps a native ITPDK_PSQYInfo record: three strings and two 64-bit quantities read and written
 * through itpdkPINVOKE with the held handle. The usual ownership flag governs whether Dispose or
 * the finalizer deletes it.
 */
using System;
using System.Runtime.InteropServices;

namespace ITPDKWrapper {

public class ITPDK_PSQYInfo : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Internal code may build a non-owning view over an existing native record by passing false.
  /// </summary>
  internal ITPDK_PSQYInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITPDK_PSQYInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Null in, zero handle out; a non-owning wrapper throws instead of giving up a duty it lacks.
  /// </summary>
  internal static HandleRef swigRelease(ITPDK_PSQYInfo obj) {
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

  ~ITPDK_PSQYInfo() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Dispose and the finalizer share this path because the flag argument is unused; repeat calls
  /// find a zero handle and return.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          itpdkPINVOKE.delete_ITPDK_PSQYInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string AccountId {
    set {
      itpdkPINVOKE.ITPDK_PSQYInfo_AccountId_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_PSQYInfo_AccountId_get(swigCPtr);
      return ret;
    } 
  }

  public string Market {
    set {
      itpdkPINVOKE.ITPDK_PSQYInfo_Market_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_PSQYInfo_Market_get(swigCPtr);
      return ret;
    } 
  }

  public string SecuAccount {
    set {
      itpdkPINVOKE.ITPDK_PSQYInfo_SecuAccount_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_PSQYInfo_SecuAccount_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Values go straight to and from the native record; nothing is stored in managed fields.
  /// </summary>
  public long BallotQty {
    set {
      itpdkPINVOKE.ITPDK_PSQYInfo_BallotQty_set(swigCPtr, value);
    } 
    get {
      long ret = itpdkPINVOKE.ITPDK_PSQYInfo_BallotQty_get(swigCPtr);
      return ret;
    } 
  }

  public long StartQty {
    set {
      itpdkPINVOKE.ITPDK_PSQYInfo_StartQty_set(swigCPtr, value);
    } 
    get {
      long ret = itpdkPINVOKE.ITPDK_PSQYInfo_StartQty_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates and owns a new native record.
  /// </summary>
  public ITPDK_PSQYInfo() : this(itpdkPINVOKE.new_ITPDK_PSQYInfo(), true) {
  }

}

}
