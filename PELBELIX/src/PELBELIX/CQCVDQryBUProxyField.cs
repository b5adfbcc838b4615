/*
 * Lets managed code fill and read a native query record that holds investor, user and business
 * unit identifiers, with every value passed through pelbelixPINVOKE. The object holds a native
 * handle and an ownership flag: the constructors set both, getCPtr and swigRelease pass the handle
 * on, and Dispose or the finalizer deletes the native record only while the flag is set.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDQryBUProxyField : IDisposable {
  /// <summary>
  /// Held as a HandleRef so this wrapper stays reachable until each native call that receives it
  /// has returned.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDQryBUProxyField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQryBUProxyField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// For an owned wrapper holding handle H, the flag drops to false, so Dispose zeroes the handle
  /// without deleting, and H is returned for the caller to own.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDQryBUProxyField obj) {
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

  ~CQCVDQryBUProxyField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and the zero check make a second or concurrent disposal do nothing, and disposing is
  /// never read, so the finalizer frees memory exactly as Dispose does.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDQryBUProxyField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Nothing is cached on the managed side, so each get reads the native record again.
  /// </summary>
  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDQryBUProxyField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryBUProxyField_InvestorID_get(swigCPtr);
    } 
  }

  public string UserID {
    set {
      pelbelixPINVOKE.CQCVDQryBUProxyField_UserID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryBUProxyField_UserID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDQryBUProxyField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDQryBUProxyField_BusinessUnitID_get(swigCPtr);
    } 
  }

  public CQCVDQryBUProxyField() : this(pelbelixPINVOKE.new_CQCVDQryBUProxyField(), true) {
  }

}

}
