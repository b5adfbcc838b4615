/*
 * Presents a native pledge-position record as a managed object whose every property get or set is
 * a separate TSTPPINVOKE call on the stored handle. Whoever creates it with the public constructor
 * owns the native struct; the internal constructor takes a pointer plus an ownership flag from its
 * caller. Owned memory is deleted once, by Dispose or the finalizer, unless swigRelease first
 * passes ownership to native code.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_TraderAPI {

using System;
using System.Runtime.InteropServices;

public class CTORATstpPledgePositionField : IDisposable {
  /// <summary>
  /// Native pointer held with this wrapper as its owner object, so the wrapper is kept alive while
  /// a call uses it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Tells Dispose whether the native record is this wrapper's to delete.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer. With cMemoryOwn false, disposal leaves the native memory in place.
  /// </summary>
  internal CTORATstpPledgePositionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle; otherwise the stored handle is returned as is, and ownership does
  /// not change.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpPledgePositionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears ownership before calling Dispose so the record survives, then returns its handle for
  /// native code to keep. It throws when the memory was not owned, and null gives a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpPledgePositionField obj) {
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
  /// Runs when an undisposed wrapper is collected, so that owned native memory is still freed.
  /// </summary>
  ~CTORATstpPledgePositionField() {
    Dispose(false);
  }

  /// <summary>
  /// Suppresses finalization after explicit disposal.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locked so two disposal paths cannot both delete. The flag is cleared before the native delete,
  /// and the handle is zeroed even when nothing was owned.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        TSTPPINVOKE.delete_CTORATstpPledgePositionField(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
    }
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpPledgePositionField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPledgePositionField_SecurityID_get(swigCPtr);
    } 
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpPledgePositionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPledgePositionField_InvestorID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpPledgePositionField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPledgePositionField_BusinessUnitID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Char codes pass through to native code without validation here.
  /// </summary>
  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpPledgePositionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPledgePositionField_ExchangeID_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpPledgePositionField_MarketID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPledgePositionField_MarketID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpPledgePositionField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPledgePositionField_ShareholderID_get(swigCPtr);
    } 
  }

  public string TradingDay {
    set {
      TSTPPINVOKE.CTORATstpPledgePositionField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPledgePositionField_TradingDay_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The pledge positions and their frozen portions are separate int fields, and no relation
  /// between them is enforced by this wrapper.
  /// </summary>
  public int HisPledgePos {
    set {
      TSTPPINVOKE.CTORATstpPledgePositionField_HisPledgePos_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPledgePositionField_HisPledgePos_get(swigCPtr);
    } 
  }

  public int HisPledgePosFrozen {
    set {
      TSTPPINVOKE.CTORATstpPledgePositionField_HisPledgePosFrozen_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPledgePositionField_HisPledgePosFrozen_get(swigCPtr);
    } 
  }

  public int TodayPledgePos {
    set {
      TSTPPINVOKE.CTORATstpPledgePositionField_TodayPledgePos_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPledgePositionField_TodayPledgePos_get(swigCPtr);
    } 
  }

  public int TodayPledgePosFrozen {
    set {
      TSTPPINVOKE.CTORATstpPledgePositionField_TodayPledgePosFrozen_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPledgePositionField_TodayPledgePosFrozen_get(swigCPtr);
    } 
  }

  public int PreTotalPledgePos {
    set {
      TSTPPINVOKE.CTORATstpPledgePositionField_PreTotalPledgePos_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPledgePositionField_PreTotalPledgePos_get(swigCPtr);
    } 
  }

  public int PreAvailablePledgePos {
    set {
      TSTPPINVOKE.CTORATstpPledgePositionField_PreAvailablePledgePos_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPledgePositionField_PreAvailablePledgePos_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native record and owns it until it is disposed or released.
  /// </summary>
  public CTORATstpPledgePositionField() : this(TSTPPINVOKE.new_CTORATstpPledgePositionField(), true) {
  }
}

}
