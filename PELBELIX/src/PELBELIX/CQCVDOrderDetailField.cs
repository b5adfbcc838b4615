/*
 * Wraps a native order-detail record (prices, volumes, sequence numbers and status codes) with the
 * same ownership scheme as the other record wrappers. The pointer and the ownership flag decide
 * whether Dispose or the finalizer deletes the native record, and swigRelease can transfer that
 * duty to the caller. Every property getter and setter calls pelbelixPINVOKE directly, so the
 * wrapper stores no field values of its own.
 */
namespace PELBELIX {
using System;
using System.Runtime.InteropServices;

public class CQCVDOrderDetailField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for deleting the native record.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDOrderDetailField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDOrderDetailField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws for a wrapper that does not own its record; a null argument returns a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDOrderDetailField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      // Ownership was just cleared, so this only zeroes the handle and leaves the native record
      // alive for the caller.
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDOrderDetailField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes only when the record is owned and the handle is nonzero, so repeated disposal is a
  /// no-op.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDOrderDetailField(swigCPtr);
        }
        // Zeroing here detaches the wrapper whether or not it owned the record.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDOrderDetailField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOrderDetailField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDOrderDetailField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOrderDetailField_SecurityID_get(swigCPtr);
    } 
  }

  public int OrderTime {
    set {
      pelbelixPINVOKE.CQCVDOrderDetailField_OrderTime_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOrderDetailField_OrderTime_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Price crosses as a double and Volume as a 64-bit long, so values are handed over unchanged,
  /// without rounding or truncation.
  /// </summary>
  public double Price {
    set {
      pelbelixPINVOKE.CQCVDOrderDetailField_Price_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOrderDetailField_Price_get(swigCPtr);
    } 
  }

  public long Volume {
    set {
      pelbelixPINVOKE.CQCVDOrderDetailField_Volume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOrderDetailField_Volume_get(swigCPtr);
    } 
  }

  public char Side {
    set {
      pelbelixPINVOKE.CQCVDOrderDetailField_Side_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOrderDetailField_Side_get(swigCPtr);
    } 
  }

  public char OrderType {
    set {
      pelbelixPINVOKE.CQCVDOrderDetailField_OrderType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOrderDetailField_OrderType_get(swigCPtr);
    } 
  }

  public int MainSeq {
    set {
      pelbelixPINVOKE.CQCVDOrderDetailField_MainSeq_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOrderDetailField_MainSeq_get(swigCPtr);
    } 
  }

  public int SubSeq {
    set {
      pelbelixPINVOKE.CQCVDOrderDetailField_SubSeq_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOrderDetailField_SubSeq_get(swigCPtr);
    } 
  }

  public int Info1 {
    set {
      pelbelixPINVOKE.CQCVDOrderDetailField_Info1_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOrderDetailField_Info1_get(swigCPtr);
    } 
  }

  public int Info2 {
    set {
      pelbelixPINVOKE.CQCVDOrderDetailField_Info2_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOrderDetailField_Info2_get(swigCPtr);
    } 
  }

  public int Info3 {
    set {
      pelbelixPINVOKE.CQCVDOrderDetailField_Info3_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOrderDetailField_Info3_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Order number and business index are 64-bit values, unlike the int sequence fields above.
  /// </summary>
  public long OrderNO {
    set {
      pelbelixPINVOKE.CQCVDOrderDetailField_OrderNO_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOrderDetailField_OrderNO_get(swigCPtr);
    } 
  }

  public char OrderStatus {
    set {
      pelbelixPINVOKE.CQCVDOrderDetailField_OrderStatus_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOrderDetailField_OrderStatus_get(swigCPtr);
    } 
  }

  public long BizIndex {
    set {
      pelbelixPINVOKE.CQCVDOrderDetailField_BizIndex_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOrderDetailField_BizIndex_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native record and marks it owned, so this wrapper deletes it when disposed or
  /// finalized.
  /// </summary>
  public CQCVDOrderDetailField() : this(pelbelixPINVOKE.new_CQCVDOrderDetailField(), true) {
  }

}

}
