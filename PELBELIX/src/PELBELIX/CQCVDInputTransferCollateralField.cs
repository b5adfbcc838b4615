/*
 * Exposes a native transfer-collateral record as a disposable managed object whose properties pass
 * each read and write straight to pelbelixPINVOKE, keeping no managed copy of any field. The
 * native pointer lives in swigCPtr, and swigCMemOwn decides whether this wrapper deletes it. The
 * public constructor allocates and owns a new record, while the internal one adopts an existing
 * pointer with the ownership its caller gives. Dispose, the finalizer and swigRelease all end in
 * Dispose(bool), which deletes an owned record once and then zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDInputTransferCollateralField : IDisposable {
  /// <summary>
  /// The HandleRef ties the native address to this wrapper, keeping the wrapper reachable while a
  /// native call that receives it runs.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for deleting the native record.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDInputTransferCollateralField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDInputTransferCollateralField obj) {
    // A null wrapper becomes a zero handle, so null reaches native code as a zero pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDInputTransferCollateralField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership before Dispose makes Dispose drop the handle without deleting the
      // record, whose pointer is returned to the new owner.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDInputTransferCollateralField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Serializes concurrent Dispose calls on the same wrapper so the delete runs at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDInputTransferCollateralField(swigCPtr);
        }
        // Zeroing the handle, whether or not the record was owned, makes every later Dispose on
        // this wrapper do nothing.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDInputTransferCollateralField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInputTransferCollateralField_InvestorID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDInputTransferCollateralField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInputTransferCollateralField_BusinessUnitID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDInputTransferCollateralField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInputTransferCollateralField_ExchangeID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDInputTransferCollateralField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInputTransferCollateralField_ShareholderID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDInputTransferCollateralField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInputTransferCollateralField_SecurityID_get(swigCPtr);
    } 
  }

  public string ApplySerial {
    set {
      pelbelixPINVOKE.CQCVDInputTransferCollateralField_ApplySerial_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInputTransferCollateralField_ApplySerial_get(swigCPtr);
    } 
  }

  public char CollateralDirection {
    set {
      pelbelixPINVOKE.CQCVDInputTransferCollateralField_CollateralDirection_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInputTransferCollateralField_CollateralDirection_get(swigCPtr);
    } 
  }

  public int Volume {
    set {
      pelbelixPINVOKE.CQCVDInputTransferCollateralField_Volume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInputTransferCollateralField_Volume_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDInputTransferCollateralField_MarketID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInputTransferCollateralField_MarketID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and owns it, so Dispose or the finalizer deletes it.
  /// </summary>
  public CQCVDInputTransferCollateralField() : this(pelbelixPINVOKE.new_CQCVDInputTransferCollateralField(), true) {
  }

}

}
