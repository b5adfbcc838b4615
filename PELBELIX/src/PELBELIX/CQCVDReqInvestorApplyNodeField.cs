/*
 * Exposes a native record describing a request to move from one node and PBU to another, with
 * investor, exchange, shareholder, an integer ExApplyID and a terminal type. The wrapper stores no
 * field values; each property getter and setter passes the handle to pelbelixPINVOKE. The
 * ownership flag set at construction decides whether disposal frees the record. After Dispose or
 * swigRelease the handle is zero, and each later property call passes that zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDReqInvestorApplyNodeField  : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Records ownership first, then wraps the pointer with this object so that interop calls keep
  /// the wrapper alive.
  /// </summary>
  internal CQCVDReqInvestorApplyNodeField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDReqInvestorApplyNodeField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Used when ownership of the record passes to other code; only an owning wrapper may give it up.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDReqInvestorApplyNodeField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      // Example: an owned wrapper with pointer P returns P here and keeps a zero handle with the
      // flag false, so its later disposal deletes nothing.
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The finalizer covers a wrapper that was neither disposed nor released, freeing an owned record
  /// on collection.
  /// </summary>
  ~CQCVDReqInvestorApplyNodeField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing argument is not read; explicit and finalizer disposal follow the same path.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDReqInvestorApplyNodeField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDReqInvestorApplyNodeField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqInvestorApplyNodeField_InvestorID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDReqInvestorApplyNodeField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqInvestorApplyNodeField_ExchangeID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDReqInvestorApplyNodeField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqInvestorApplyNodeField_ShareholderID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// FromNodeID and FromPbuID hold the source side, ToNodeID and ToPbuID the target, and each of
  /// the four is set separately.
  /// </summary>
  public string FromNodeID {
    set {
      pelbelixPINVOKE.CQCVDReqInvestorApplyNodeField_FromNodeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqInvestorApplyNodeField_FromNodeID_get(swigCPtr);
    } 
  }

  public string FromPbuID {
    set {
      pelbelixPINVOKE.CQCVDReqInvestorApplyNodeField_FromPbuID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqInvestorApplyNodeField_FromPbuID_get(swigCPtr);
    } 
  }

  public string ToNodeID {
    set {
      pelbelixPINVOKE.CQCVDReqInvestorApplyNodeField_ToNodeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqInvestorApplyNodeField_ToNodeID_get(swigCPtr);
    } 
  }

  public string ToPbuID {
    set {
      pelbelixPINVOKE.CQCVDReqInvestorApplyNodeField_ToPbuID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqInvestorApplyNodeField_ToPbuID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// ExApplyID passes an int; how the range of its values is checked is left to the native side.
  /// </summary>
  public int ExApplyID {
    set {
      pelbelixPINVOKE.CQCVDReqInvestorApplyNodeField_ExApplyID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqInvestorApplyNodeField_ExApplyID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// TerminalType is a single char read and written through its own pair of interop calls.
  /// </summary>
  public char TerminalType {
    set {
      pelbelixPINVOKE.CQCVDReqInvestorApplyNodeField_TerminalType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqInvestorApplyNodeField_TerminalType_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Requests a fresh native record and owns it, pairing each construction with exactly one freeing
  /// disposal.
  /// </summary>
  public CQCVDReqInvestorApplyNodeField() : this(pelbelixPINVOKE.new_CQCVDReqInvestorApplyNodeField(), true) {
  }

}

}
