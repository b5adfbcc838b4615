/*
 * Presents a native struct of investor, exchange, security and DD-prefixed values as managed
 * properties, with every access routed through pelbelixPINVOKE using the held handle. The
 * wrapper's lifetime controls the struct only when the wrapper owns it. The public constructor
 * allocates and owns, and the internal one adopts a pointer under the caller's ownership choice.
 * Dispose or the finalizer then deletes owned memory at most once.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDSubLev2TradeWatchField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Passing false for cMemoryOwn means disposal never deletes the struct; the wrapper only reads
  /// and writes through the pointer.
  /// </summary>
  internal CQCVDSubLev2TradeWatchField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDSubLev2TradeWatchField obj) {
    // A null wrapper becomes a zero handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDSubLev2TradeWatchField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      // Ownership was cleared just before, so this Dispose only zeroes the stored handle and
      // leaves the struct alive for the returned pointer.
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only if Dispose was never called, since Dispose suppresses finalization; it still deletes
  /// an owned struct so that the struct is not leaked.
  /// </summary>
  ~CQCVDSubLev2TradeWatchField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // A borrowed pointer is never deleted here.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDSubLev2TradeWatchField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDSubLev2TradeWatchField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDSubLev2TradeWatchField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDSubLev2TradeWatchField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDSubLev2TradeWatchField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDSubLev2TradeWatchField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDSubLev2TradeWatchField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public double DDAmount {
    set {
      pelbelixPINVOKE.CQCVDSubLev2TradeWatchField_DDAmount_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDSubLev2TradeWatchField_DDAmount_get(swigCPtr);
      return ret;
    } 
  }

  public int DDVol {
    set {
      pelbelixPINVOKE.CQCVDSubLev2TradeWatchField_DDVol_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDSubLev2TradeWatchField_DDVol_get(swigCPtr);
      return ret;
    } 
  }

  public double DDPrice {
    set {
      pelbelixPINVOKE.CQCVDSubLev2TradeWatchField_DDPrice_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDSubLev2TradeWatchField_DDPrice_get(swigCPtr);
      return ret;
    } 
  }

  public int DDLimitPassiveBuy {
    set {
      pelbelixPINVOKE.CQCVDSubLev2TradeWatchField_DDLimitPassiveBuy_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDSubLev2TradeWatchField_DDLimitPassiveBuy_get(swigCPtr);
      return ret;
    } 
  }

  public int DDCount {
    set {
      pelbelixPINVOKE.CQCVDSubLev2TradeWatchField_DDCount_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDSubLev2TradeWatchField_DDCount_get(swigCPtr);
      return ret;
    } 
  }

  public double DDTotalAmount {
    set {
      pelbelixPINVOKE.CQCVDSubLev2TradeWatchField_DDTotalAmount_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDSubLev2TradeWatchField_DDTotalAmount_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates and owns a new native struct.
  /// </summary>
  public CQCVDSubLev2TradeWatchField() : this(pelbelixPINVOKE.new_CQCVDSubLev2TradeWatchField(), true) {
  }

}

}
