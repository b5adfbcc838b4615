/*
 * Owns or borrows a native parameters record via swigCPtr. It exposes a market code, two int
 * values and two double amounts, each forwarded straight to pelbelixPINVOKE on every get and set.
 * Cleanup can run more than once without effect: Dispose(bool) acts only while the handle is
 * non-zero, and it deletes only when this object owns the record.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDSZSEImcParamsField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDSZSEImcParamsField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDSZSEImcParamsField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDSZSEImcParamsField obj) {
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

  ~CQCVDSZSEImcParamsField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the record was already released or handed off. A second Dispose, or
      // the finalizer after swigRelease, therefore does nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag drops before the delete call, so no later path through this method can delete
          // the same record twice.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDSZSEImcParamsField(swigCPtr);
        }
        // The handle is cleared even for a borrowed record, so the wrapper stops pointing at
        // memory it never owned.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDSZSEImcParamsField_MarketID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDSZSEImcParamsField_MarketID_get(swigCPtr);
    } 
  }

  public int OpenFlag {
    set {
      pelbelixPINVOKE.CQCVDSZSEImcParamsField_OpenFlag_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDSZSEImcParamsField_OpenFlag_get(swigCPtr);
    } 
  }

  public double ThresholdAmount {
    set {
      pelbelixPINVOKE.CQCVDSZSEImcParamsField_ThresholdAmount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDSZSEImcParamsField_ThresholdAmount_get(swigCPtr);
    } 
  }

  public double PosAmt {
    set {
      pelbelixPINVOKE.CQCVDSZSEImcParamsField_PosAmt_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDSZSEImcParamsField_PosAmt_get(swigCPtr);
    } 
  }

  public int AmountStatus {
    set {
      pelbelixPINVOKE.CQCVDSZSEImcParamsField_AmountStatus_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDSZSEImcParamsField_AmountStatus_get(swigCPtr);
    } 
  }

  public CQCVDSZSEImcParamsField() : this(pelbelixPINVOKE.new_CQCVDSZSEImcParamsField(), true) {
  }

}

}
