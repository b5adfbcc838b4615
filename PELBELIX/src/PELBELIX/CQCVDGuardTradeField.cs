/*
 * Exposes a native trade record as read/write properties. The record holds exchange and
 * execution-type codes; security, shareholder, trade, PbuID and order identifiers; price and
 * volume; trade date and time; and a cancel-order identifier. Each accessor forwards the handle in
 * swigCPtr to a matching pelbelixPINVOKE function, so a read returns whatever the native record
 * holds at that moment. Lifetime follows swigCMemOwn: an owning wrapper passes the pointer to
 * delete_CQCVDGuardTradeField at most once, through Dispose or the finalizer. A wrapper whose
 * ownership was handed on by swigRelease never deletes it.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDGuardTradeField : IDisposable {
  /// <summary>
  /// The HandleRef pairs the native pointer with this wrapper, which keeps the wrapper reachable
  /// until a native call that received it has returned.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDGuardTradeField(IntPtr cPtr, bool cMemoryOwn) {
    // The flag is stored before the handle, so the wrapper is fully set up by the time it can be
    // used.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDGuardTradeField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// For an owned wrapper, this returns a handle that still points at the record, and the wrapper
  /// is left with a zero handle and a false flag. For a borrowed wrapper, it throws
  /// ApplicationException and changes nothing.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDGuardTradeField obj) {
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

  ~CQCVDGuardTradeField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper calls the delete function. A non-owning wrapper just drops its
        // pointer and leaves the record to whoever owns it.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDGuardTradeField(swigCPtr);
        }
        // Zeroing the handle makes any later Dispose, including the finalizer's, skip the whole
        // block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDGuardTradeField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDGuardTradeField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDGuardTradeField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDGuardTradeField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDGuardTradeField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDGuardTradeField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public string TradeID {
    set {
      pelbelixPINVOKE.CQCVDGuardTradeField_TradeID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDGuardTradeField_TradeID_get(swigCPtr);
      return ret;
    } 
  }

  public string PbuID {
    set {
      pelbelixPINVOKE.CQCVDGuardTradeField_PbuID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDGuardTradeField_PbuID_get(swigCPtr);
      return ret;
    } 
  }

  public string OrderLocalID {
    set {
      pelbelixPINVOKE.CQCVDGuardTradeField_OrderLocalID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDGuardTradeField_OrderLocalID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Price is passed to the native setter as a double with no rounding or range check in this
  /// class.
  /// </summary>
  public double Price {
    set {
      pelbelixPINVOKE.CQCVDGuardTradeField_Price_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDGuardTradeField_Price_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Volume is a plain int and is forwarded unchanged, whether it is negative or zero.
  /// </summary>
  public int Volume {
    set {
      pelbelixPINVOKE.CQCVDGuardTradeField_Volume_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDGuardTradeField_Volume_get(swigCPtr);
      return ret;
    } 
  }

  public string TradeDate {
    set {
      pelbelixPINVOKE.CQCVDGuardTradeField_TradeDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDGuardTradeField_TradeDate_get(swigCPtr);
      return ret;
    } 
  }

  public string TradeTime {
    set {
      pelbelixPINVOKE.CQCVDGuardTradeField_TradeTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDGuardTradeField_TradeTime_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// ExecType is a single char like ExchangeID, and this class does no mapping of its values.
  /// </summary>
  public char ExecType {
    set {
      pelbelixPINVOKE.CQCVDGuardTradeField_ExecType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDGuardTradeField_ExecType_get(swigCPtr);
      return ret;
    } 
  }

  public string CancelOrderLocalID {
    set {
      pelbelixPINVOKE.CQCVDGuardTradeField_CancelOrderLocalID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDGuardTradeField_CancelOrderLocalID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The true argument makes the new wrapper the owner, so disposing it deletes the record created
  /// by new_CQCVDGuardTradeField.
  /// </summary>
  public CQCVDGuardTradeField() : this(pelbelixPINVOKE.new_CQCVDGuardTradeField(), true) {
  }

}

}
