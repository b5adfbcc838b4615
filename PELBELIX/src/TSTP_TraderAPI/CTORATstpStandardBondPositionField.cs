/*
 * Wraps one native standard-bond position record, moving each field to and from native memory
 * through TSTPPINVOKE whenever a property is used. The wrapper either owns a native object it
 * created, or borrows a pointer handed to the internal constructor along with an ownership flag.
 * Cleanup and ownership transfer share the handle and that flag: an owned object is deleted once
 * on Dispose or finalization, while swigRelease gives up ownership without deleting the object.
 */
namespace TSTP_TraderAPI {

using System;
using System.Runtime.InteropServices;

public class CTORATstpStandardBondPositionField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpStandardBondPositionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so a native call can be given "no record" without a
  /// separate code path.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpStandardBondPositionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws if this wrapper does not own its native object; otherwise it returns the handle, which
  /// stays valid because the flag is cleared before Dispose runs.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpStandardBondPositionField obj) {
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

  ~CTORATstpStandardBondPositionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletion happens only for an owned, nonzero handle; the handle is then zeroed in every case,
  /// so later property calls pass a zero handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpStandardBondPositionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Like the fields below, this one is read and written natively on each access rather than
  /// cached.
  /// </summary>
  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpStandardBondPositionField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpStandardBondPositionField_SecurityID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpStandardBondPositionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpStandardBondPositionField_InvestorID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpStandardBondPositionField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpStandardBondPositionField_BusinessUnitID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpStandardBondPositionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpStandardBondPositionField_ExchangeID_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpStandardBondPositionField_MarketID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpStandardBondPositionField_MarketID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpStandardBondPositionField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpStandardBondPositionField_ShareholderID_get(swigCPtr);
    } 
  }

  public string TradingDay {
    set {
      TSTPPINVOKE.CTORATstpStandardBondPositionField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpStandardBondPositionField_TradingDay_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The position fields are plain ints with no relation enforced by the wrapper; for example,
  /// nothing stops AvailablePosFrozen from being set above AvailablePosition.
  /// </summary>
  public int AvailablePosition {
    set {
      TSTPPINVOKE.CTORATstpStandardBondPositionField_AvailablePosition_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpStandardBondPositionField_AvailablePosition_get(swigCPtr);
    } 
  }

  public int AvailablePosFrozen {
    set {
      TSTPPINVOKE.CTORATstpStandardBondPositionField_AvailablePosFrozen_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpStandardBondPositionField_AvailablePosFrozen_get(swigCPtr);
    } 
  }

  public int TotalPosition {
    set {
      TSTPPINVOKE.CTORATstpStandardBondPositionField_TotalPosition_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpStandardBondPositionField_TotalPosition_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates an owned native record, to be deleted by Dispose or the finalizer.
  /// </summary>
  public CTORATstpStandardBondPositionField() : this(TSTPPINVOKE.new_CTORATstpStandardBondPositionField(), true) {
  }

}

}
