/*
 * Wraps a native order record with exchange, security, price, volume, type, side, three sequence
 * numbers and a time, each property forwarding the held handle to its own pelbelixPINVOKE getter
 * or setter. Values cross the boundary as the types declared here: double for Price, 64-bit long
 * for Volume, 32-bit int for the sequences and OrderTime, and single chars for the code fields.
 * The public constructor allocates an owned record; Dispose, the finalizer and swigRelease share
 * the handle and ownership flag, and the record is deleted at most once.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDQueueingOrderField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDQueueingOrderField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDQueueingOrderField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Take a wrapper from the public constructor, where swigCMemOwn starts true. This call copies
  /// the handle, clears the flag, lets Dispose zero the handle without deleting, and returns the
  /// copy. A later Dispose on the wrapper then does nothing, and the caller must free the record. A
  /// non-owning wrapper throws instead.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDQueueingOrderField obj) {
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

  ~CQCVDQueueingOrderField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Deleted only when owned; a borrowed record is left to its owner.
          pelbelixPINVOKE.delete_CQCVDQueueingOrderField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDQueueingOrderField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDQueueingOrderField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDQueueingOrderField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQueueingOrderField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public double Price {
    set {
      pelbelixPINVOKE.CQCVDQueueingOrderField_Price_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDQueueingOrderField_Price_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The long keeps the full 64-bit range, and the value is not checked here.
  /// </summary>
  public long Volume {
    set {
      pelbelixPINVOKE.CQCVDQueueingOrderField_Volume_set(swigCPtr, value);
    } 
    get {
      long ret = pelbelixPINVOKE.CQCVDQueueingOrderField_Volume_get(swigCPtr);
      return ret;
    } 
  }

  public char OrderType {
    set {
      pelbelixPINVOKE.CQCVDQueueingOrderField_OrderType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDQueueingOrderField_OrderType_get(swigCPtr);
      return ret;
    } 
  }

  public char Side {
    set {
      pelbelixPINVOKE.CQCVDQueueingOrderField_Side_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDQueueingOrderField_Side_get(swigCPtr);
      return ret;
    } 
  }

  public int OrderSeq1 {
    set {
      pelbelixPINVOKE.CQCVDQueueingOrderField_OrderSeq1_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDQueueingOrderField_OrderSeq1_get(swigCPtr);
      return ret;
    } 
  }

  public int OrderSeq2 {
    set {
      pelbelixPINVOKE.CQCVDQueueingOrderField_OrderSeq2_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDQueueingOrderField_OrderSeq2_get(swigCPtr);
      return ret;
    } 
  }

  public int OrderSeq3 {
    set {
      pelbelixPINVOKE.CQCVDQueueingOrderField_OrderSeq3_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDQueueingOrderField_OrderSeq3_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// OrderTime is an int passed through unchanged; no time conversion happens in this class.
  /// </summary>
  public int OrderTime {
    set {
      pelbelixPINVOKE.CQCVDQueueingOrderField_OrderTime_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDQueueingOrderField_OrderTime_get(swigCPtr);
      return ret;
    } 
  }

  public CQCVDQueueingOrderField() : this(pelbelixPINVOKE.new_CQCVDQueueingOrderField(), true) {
  }

}

}
