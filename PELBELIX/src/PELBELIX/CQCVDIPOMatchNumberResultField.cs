/*
 * Wraps one native result record with exchange, security, shareholder, match number, volume, price
 * and amount fields. Each field is read and written through a property that forwards to a
 * pelbelixPINVOKE getter or setter. Ownership decides cleanup: the public constructor owns a new
 * record, and the internal constructor may wrap a borrowed pointer. swigRelease passes ownership
 * to the caller, and Dispose or the finalizer deletes only an owned record before zeroing the
 * handle.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {
public class CQCVDIPOMatchNumberResultField : IDisposable {
  /// <summary>
  /// Native handle passed to every property call. HandleRef keeps the wrapper alive until each such
  /// call returns.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Controls whether Dispose hands the record to the delete call. It is false for borrowed
  /// pointers and after swigRelease.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// The caller decides ownership. Passing true for a pointer that other code also deletes would
  /// lead to two deletes.
  /// </summary>
  internal CQCVDIPOMatchNumberResultField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Yields a zero handle for null, so optional arguments can reach native calls as null pointers.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDIPOMatchNumberResultField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Fails with ApplicationException unless this wrapper owns the record. It then clears ownership
  /// before Dispose, so the record survives and its old handle is returned to the new owner.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDIPOMatchNumberResultField obj) {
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

  /// <summary>
  /// Covers wrappers the caller never disposed.
  /// </summary>
  ~CQCVDIPOMatchNumberResultField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock together with the zero-handle check makes concurrent or repeated Dispose calls delete
  /// at most once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDIPOMatchNumberResultField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each accessor below crosses into native code on every use, so reading a property twice makes
  /// two native calls.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDIPOMatchNumberResultField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIPOMatchNumberResultField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDIPOMatchNumberResultField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIPOMatchNumberResultField_SecurityID_get(swigCPtr);
    } 
  }

  public string Day {
    set {
      pelbelixPINVOKE.CQCVDIPOMatchNumberResultField_Day_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIPOMatchNumberResultField_Day_get(swigCPtr);
    } 
  }

  public string SecurityName {
    set {
      pelbelixPINVOKE.CQCVDIPOMatchNumberResultField_SecurityName_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIPOMatchNumberResultField_SecurityName_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDIPOMatchNumberResultField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIPOMatchNumberResultField_ShareholderID_get(swigCPtr);
    } 
  }

  public char SecurityType {
    set {
      pelbelixPINVOKE.CQCVDIPOMatchNumberResultField_SecurityType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIPOMatchNumberResultField_SecurityType_get(swigCPtr);
    } 
  }

  public string MatchNumberID {
    set {
      pelbelixPINVOKE.CQCVDIPOMatchNumberResultField_MatchNumberID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIPOMatchNumberResultField_MatchNumberID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Volume, Price and Amout are stored separately. This wrapper derives none of them from the
  /// others, so setting one leaves the rest unchanged.
  /// </summary>
  public int Volume {
    set {
      pelbelixPINVOKE.CQCVDIPOMatchNumberResultField_Volume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIPOMatchNumberResultField_Volume_get(swigCPtr);
    } 
  }

  public double Price {
    set {
      pelbelixPINVOKE.CQCVDIPOMatchNumberResultField_Price_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIPOMatchNumberResultField_Price_get(swigCPtr);
    } 
  }

  public double Amout {
    set {
      pelbelixPINVOKE.CQCVDIPOMatchNumberResultField_Amout_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIPOMatchNumberResultField_Amout_get(swigCPtr);
    } 
  }

  public int ServerID {
    set {
      pelbelixPINVOKE.CQCVDIPOMatchNumberResultField_ServerID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIPOMatchNumberResultField_ServerID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDIPOMatchNumberResultField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDIPOMatchNumberResultField_InvestorID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates and owns a fresh native record, so this wrapper is responsible for deleting it.
  /// </summary>
  public CQCVDIPOMatchNumberResultField() : this(pelbelixPINVOKE.new_CQCVDIPOMatchNumberResultField(), true) {
  }

}

}
