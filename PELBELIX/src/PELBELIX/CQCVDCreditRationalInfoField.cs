/*
 * Wraps a native record with a trading day, exchange, market, product and security type codes, the
 * names and IDs of a security and its underlying, a price and three volume integers. Each property
 * passes the held HandleRef to a matching pelbelixPINVOKE getter or setter, so a read reflects
 * whatever is currently in native memory. Lifetime follows the ownership flag. The public
 * constructor owns its block and frees it when disposed or finalized, while swigRelease lets an
 * owning wrapper hand the pointer on without freeing it.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDCreditRationalInfoField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDCreditRationalInfoField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // The HandleRef holds this wrapper, so the collector cannot finalize it and delete the block
    // while a native call is still using the pointer.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDCreditRationalInfoField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CQCVDCreditRationalInfoField obj) {
    if (obj != null) {
      // A non-owning wrapper cannot give ownership away, so this throws ApplicationException
      // instead of returning a pointer.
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

  ~CQCVDCreditRationalInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Concurrent Dispose calls on the same wrapper are serialized here, so only one of them sees a
    // nonzero handle and reaches the delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDCreditRationalInfoField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDCreditRationalInfoField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditRationalInfoField_TradingDay_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDCreditRationalInfoField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditRationalInfoField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDCreditRationalInfoField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditRationalInfoField_SecurityID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Price is a double passed by value to and from native memory, with no rounding or validation in
  /// the wrapper.
  /// </summary>
  public double Price {
    set {
      pelbelixPINVOKE.CQCVDCreditRationalInfoField_Price_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditRationalInfoField_Price_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDCreditRationalInfoField_MarketID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditRationalInfoField_MarketID_get(swigCPtr);
    } 
  }

  public char ProductID {
    set {
      pelbelixPINVOKE.CQCVDCreditRationalInfoField_ProductID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditRationalInfoField_ProductID_get(swigCPtr);
    } 
  }

  public char SecurityType {
    set {
      pelbelixPINVOKE.CQCVDCreditRationalInfoField_SecurityType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditRationalInfoField_SecurityType_get(swigCPtr);
    } 
  }

  public string SecurityName {
    set {
      pelbelixPINVOKE.CQCVDCreditRationalInfoField_SecurityName_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditRationalInfoField_SecurityName_get(swigCPtr);
    } 
  }

  public string UnderlyingSecurityID {
    set {
      pelbelixPINVOKE.CQCVDCreditRationalInfoField_UnderlyingSecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditRationalInfoField_UnderlyingSecurityID_get(swigCPtr);
    } 
  }

  public string UnderlyingSecurityName {
    set {
      pelbelixPINVOKE.CQCVDCreditRationalInfoField_UnderlyingSecurityName_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditRationalInfoField_UnderlyingSecurityName_get(swigCPtr);
    } 
  }

  /// <summary>
  /// MinVolume, MaxVolume and VolumeUnit are independent ints. The wrapper does not check that
  /// MinVolume is at most MaxVolume, or that either is a multiple of VolumeUnit.
  /// </summary>
  public int MinVolume {
    set {
      pelbelixPINVOKE.CQCVDCreditRationalInfoField_MinVolume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditRationalInfoField_MinVolume_get(swigCPtr);
    } 
  }

  public int MaxVolume {
    set {
      pelbelixPINVOKE.CQCVDCreditRationalInfoField_MaxVolume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditRationalInfoField_MaxVolume_get(swigCPtr);
    } 
  }

  public int VolumeUnit {
    set {
      pelbelixPINVOKE.CQCVDCreditRationalInfoField_VolumeUnit_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDCreditRationalInfoField_VolumeUnit_get(swigCPtr);
    } 
  }

  public CQCVDCreditRationalInfoField() : this(pelbelixPINVOKE.new_CQCVDCreditRationalInfoField(), true) {
  }

}

}
