/*
 * Presents six fields of a native record, four strings and two chars, as properties that pass
 * straight through pelbelixPINVOKE using swigCPtr. Ownership of the native memory is tracked by
 * swigCMemOwn: the public constructor sets it, swigRelease hands it on, and Dispose or the
 * finalizer deletes the record once while it is set. The wrapper keeps no copies, so its state is
 * only what the native record holds.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDOptionQryStockPositionField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set from the constructor argument; once false, Dispose only clears the handle and never
  /// deletes the record.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDOptionQryStockPositionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDOptionQryStockPositionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// For a wrapper that owns its record, returns the live handle and leaves this object disposed
  /// without deleting the record; for a non-owning one it throws, and for null it returns a zero
  /// handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDOptionQryStockPositionField obj) {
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

  ~CQCVDOptionQryStockPositionField() {
    Dispose(false);
  }

  /// <summary>
  /// Calling this twice is harmless: the second call finds a zero handle and does nothing.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Both the explicit and the finalizer path take this branch; the handle is zeroed even when the
  /// record was not owned, so the wrapper no longer points at memory it never freed.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDOptionQryStockPositionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryStockPositionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryStockPositionField_InvestorID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryStockPositionField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryStockPositionField_SecurityID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryStockPositionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryStockPositionField_ExchangeID_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryStockPositionField_MarketID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryStockPositionField_MarketID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryStockPositionField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryStockPositionField_ShareholderID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      pelbelixPINVOKE.CQCVDOptionQryStockPositionField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionQryStockPositionField_BusinessUnitID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Passes true so the record allocated by new_CQCVDOptionQryStockPositionField is deleted when
  /// this wrapper is disposed or collected.
  /// </summary>
  public CQCVDOptionQryStockPositionField() : this(pelbelixPINVOKE.new_CQCVDOptionQryStockPositionField(), true) {
  }

}

}
