/*
 * Wraps one native locked-position record, with the same lifetime scheme as the lock wrapper: a
 * handle plus an ownership flag, freed at most once by Dispose or the finalizer. Each property
 * passes straight through to a TSTPPINVOKE getter or setter for one field, and nothing is cached
 * on the managed side.
 */
namespace TSTP_SPTraderApi {

using System;
using System.Runtime.InteropServices;

public class CTORATstpSPLockPositionField : IDisposable {
  /// <summary>
  /// Zero after disposal; HandleRef keeps this wrapper alive during each native call that receives
  /// it.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// An adopted pointer is freed on disposal only when cMemoryOwn is true; otherwise the wrapper
  /// just forgets it.
  /// </summary>
  internal CTORATstpSPLockPositionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle rather than an exception.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpSPLockPositionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CTORATstpSPLockPositionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock keeps the finalizer and an explicit Dispose from overlapping, and the zero check
  /// turns a second call into a no-op.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is dropped before the delete so the record cannot be deleted twice through
          // this wrapper.
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSPLockPositionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpSPLockPositionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPLockPositionField_InvestorID_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpSPLockPositionField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPLockPositionField_BusinessUnitID_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpSPLockPositionField_MarketID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPLockPositionField_MarketID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpSPLockPositionField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPLockPositionField_ShareholderID_get(swigCPtr);
    } 
  }

  public string TradingDay {
    set {
      TSTPPINVOKE.CTORATstpSPLockPositionField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPLockPositionField_TradingDay_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpSPLockPositionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPLockPositionField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpSPLockPositionField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPLockPositionField_SecurityID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// All position quantities in this record are int, unlike the long volumes in the market-data
  /// wrapper; any relation between them is left to the native side.
  /// </summary>
  public int Volume {
    set {
      TSTPPINVOKE.CTORATstpSPLockPositionField_Volume_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPLockPositionField_Volume_get(swigCPtr);
    } 
  }

  public int FrozenVolume {
    set {
      TSTPPINVOKE.CTORATstpSPLockPositionField_FrozenVolume_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPLockPositionField_FrozenVolume_get(swigCPtr);
    } 
  }

  public int HistoryPos {
    set {
      TSTPPINVOKE.CTORATstpSPLockPositionField_HistoryPos_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPLockPositionField_HistoryPos_get(swigCPtr);
    } 
  }

  public int TodayBSPos {
    set {
      TSTPPINVOKE.CTORATstpSPLockPositionField_TodayBSPos_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPLockPositionField_TodayBSPos_get(swigCPtr);
    } 
  }

  public int TodayPRPos {
    set {
      TSTPPINVOKE.CTORATstpSPLockPositionField_TodayPRPos_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPLockPositionField_TodayPRPos_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates and owns a new native record.
  /// </summary>
  public CTORATstpSPLockPositionField() : this(TSTPPINVOKE.new_CTORATstpSPLockPositionField(), true) {
  }

}

}
