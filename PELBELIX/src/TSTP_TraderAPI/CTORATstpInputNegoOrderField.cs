/*
 * Holds one native record of seventeen fields for a negotiated-order input, UserRequestID through
 * IInfo, and exposes each field as a property backed by a TSTPPINVOKE getter and setter. No field
 * value is cached in managed memory. The public constructor allocates and owns a new record. The
 * internal constructor can wrap a pointer owned elsewhere. Dispose(bool) frees only owned records,
 * at most once, and zeroes the handle in every case, while swigRelease passes an owned pointer out
 * without freeing it.
 */
namespace TSTP_TraderAPI {
using System;
using System.Runtime.InteropServices;

public class CTORATstpInputNegoOrderField : IDisposable {
  /// <summary>
  /// Pointer to the native record, held in a HandleRef so this wrapper stays reachable during
  /// native calls. It is zero once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the record. It becomes false before deletion and on
  /// release.
  /// </summary>
  protected bool swigCMemOwn;

  internal CTORATstpInputNegoOrderField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpInputNegoOrderField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// A null argument yields a zero handle. A non-owning wrapper throws. An owning wrapper gives up
  /// ownership, is disposed without deleting, and returns the still-live pointer.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpInputNegoOrderField obj) {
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

  ~CTORATstpInputNegoOrderField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and the zero-handle test together mean that a second Dispose, or a finalizer run
  /// after swigRelease, does no further work.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpInputNegoOrderField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Every property is a direct pass-through. Set sends the value with the handle, and get asks
  /// TSTPPINVOKE again on each read.
  /// </summary>
  public int UserRequestID {
    set {
      TSTPPINVOKE.CTORATstpInputNegoOrderField_UserRequestID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputNegoOrderField_UserRequestID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpInputNegoOrderField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputNegoOrderField_ExchangeID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpInputNegoOrderField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputNegoOrderField_InvestorID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpInputNegoOrderField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputNegoOrderField_BusinessUnitID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpInputNegoOrderField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputNegoOrderField_ShareholderID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpInputNegoOrderField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputNegoOrderField_SecurityID_get(swigCPtr);
    } 
  }

  public char Direction {
    set {
      TSTPPINVOKE.CTORATstpInputNegoOrderField_Direction_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputNegoOrderField_Direction_get(swigCPtr);
    } 
  }

  public double LimitPrice {
    set {
      TSTPPINVOKE.CTORATstpInputNegoOrderField_LimitPrice_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputNegoOrderField_LimitPrice_get(swigCPtr);
    } 
  }

  public int VolumeTotalOriginal {
    set {
      TSTPPINVOKE.CTORATstpInputNegoOrderField_VolumeTotalOriginal_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputNegoOrderField_VolumeTotalOriginal_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Contractor, ContractorInfo, ConfirmID and CounterpartyPbuID are independent strings. No check
  /// here ties one to another or requires any of them to be set.
  /// </summary>
  public string Contractor {
    set {
      TSTPPINVOKE.CTORATstpInputNegoOrderField_Contractor_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputNegoOrderField_Contractor_get(swigCPtr);
    } 
  }

  public string ContractorInfo {
    set {
      TSTPPINVOKE.CTORATstpInputNegoOrderField_ContractorInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputNegoOrderField_ContractorInfo_get(swigCPtr);
    } 
  }

  public string ConfirmID {
    set {
      TSTPPINVOKE.CTORATstpInputNegoOrderField_ConfirmID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputNegoOrderField_ConfirmID_get(swigCPtr);
    } 
  }

  public string CounterpartyPbuID {
    set {
      TSTPPINVOKE.CTORATstpInputNegoOrderField_CounterpartyPbuID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputNegoOrderField_CounterpartyPbuID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// OrderSysID can be written by the caller like any other field. This wrapper does not treat it
  /// as read-only.
  /// </summary>
  public string OrderSysID {
    set {
      TSTPPINVOKE.CTORATstpInputNegoOrderField_OrderSysID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputNegoOrderField_OrderSysID_get(swigCPtr);
    } 
  }

  public char Operway {
    set {
      TSTPPINVOKE.CTORATstpInputNegoOrderField_Operway_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputNegoOrderField_Operway_get(swigCPtr);
    } 
  }

  public string SInfo {
    set {
      TSTPPINVOKE.CTORATstpInputNegoOrderField_SInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputNegoOrderField_SInfo_get(swigCPtr);
    } 
  }

  public int IInfo {
    set {
      TSTPPINVOKE.CTORATstpInputNegoOrderField_IInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInputNegoOrderField_IInfo_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native record and takes ownership with true, so Dispose or the finalizer
  /// deletes it.
  /// </summary>
  public CTORATstpInputNegoOrderField() : this(TSTPPINVOKE.new_CTORATstpInputNegoOrderField(), true) {
  }

}

}
