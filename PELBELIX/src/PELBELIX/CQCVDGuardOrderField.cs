/*
 * Wraps a native order-request record. It holds the exchange, security, shareholder, direction,
 * limit price, volume, order type and local identifiers. Every property getter and setter is a
 * direct pelbelixPINVOKE call on the held handle. The public constructor allocates and owns a
 * native record for callers to fill in, while the internal constructor adopts a pointer under the
 * given ownership. Dispose(bool), reached from Dispose, the finalizer or swigRelease, calls
 * delete_CQCVDGuardOrderField only while the record is owned and then zeroes the handle.
 */
namespace PELBELIX {
using System;
using System.Runtime.InteropServices;

/// <summary>
///    普担策略下单结构体
/// </summary>
public class CQCVDGuardOrderField : IDisposable {
  /// <summary>
  /// Holds the native pointer; it becomes a zero handle after disposal, and later property calls
  /// pass that zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set only for records this wrapper must delete; cleared before the delete call or on hand-off.
  /// </summary>
  protected bool swigCMemOwn;
  
  internal CQCVDGuardOrderField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDGuardOrderField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the pointer for another owner and empties this wrapper; it throws if the wrapper does
  /// not own the record.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDGuardOrderField obj) {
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
  /// Runs only when Dispose was skipped.
  /// </summary>
  ~CQCVDGuardOrderField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps concurrent disposal from reaching the delete call twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDGuardOrderField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Code fields such as ExchangeID, Direction, OrderType and LotType pass through as raw chars,
  /// with no validation or cross-field checks in this class.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDGuardOrderField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDGuardOrderField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDGuardOrderField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDGuardOrderField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      pelbelixPINVOKE.CQCVDGuardOrderField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDGuardOrderField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public char Direction {
    set {
      pelbelixPINVOKE.CQCVDGuardOrderField_Direction_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDGuardOrderField_Direction_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Price and volume are sent as given; nothing here checks that they are positive.
  /// </summary>
  public double LimitPrice {
    set {
      pelbelixPINVOKE.CQCVDGuardOrderField_LimitPrice_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDGuardOrderField_LimitPrice_get(swigCPtr);
      return ret;
    } 
  }

  public int VolumeTotalOriginal {
    set {
      pelbelixPINVOKE.CQCVDGuardOrderField_VolumeTotalOriginal_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDGuardOrderField_VolumeTotalOriginal_get(swigCPtr);
      return ret;
    } 
  }

  public char OrderType {
    set {
      pelbelixPINVOKE.CQCVDGuardOrderField_OrderType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDGuardOrderField_OrderType_get(swigCPtr);
      return ret;
    } 
  }

  public string PbuID {
    set {
      pelbelixPINVOKE.CQCVDGuardOrderField_PbuID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDGuardOrderField_PbuID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// An identifier string passed through unchanged; its uniqueness is not checked here.
  /// </summary>
  public string OrderLocalID {
    set {
      pelbelixPINVOKE.CQCVDGuardOrderField_OrderLocalID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDGuardOrderField_OrderLocalID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Insert date and time are separate strings, neither parsed here.
  /// </summary>
  public string InsertDate {
    set {
      pelbelixPINVOKE.CQCVDGuardOrderField_InsertDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDGuardOrderField_InsertDate_get(swigCPtr);
      return ret;
    } 
  }

  public string InsertTime {
    set {
      pelbelixPINVOKE.CQCVDGuardOrderField_InsertTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDGuardOrderField_InsertTime_get(swigCPtr);
      return ret;
    } 
  }

  public char LotType {
    set {
      pelbelixPINVOKE.CQCVDGuardOrderField_LotType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDGuardOrderField_LotType_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a native order record via pelbelixPINVOKE and owns it until disposed or released.
  /// </summary>
  public CQCVDGuardOrderField() : this(pelbelixPINVOKE.new_CQCVDGuardOrderField(), true) {
  }

}

}
