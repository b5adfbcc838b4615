/*
 * Maps one native ETF file record onto properties: identifiers and names as strings, the
 * creation-redemption unit and two status values as ints, cash, ratio and per-unit amounts as
 * doubles, and two char codes. Every access reads or writes native memory through swigCPtr, so
 * nothing is cached and a change made by either side is seen at once. Ownership follows the
 * constructor that was used, and only owned records are deleted when the wrapper is disposed.
 */
namespace TSTP_TraderAPI {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CTORATstpETFFileField record; holds the fields its callers use.
/// </summary>
public class CTORATstpETFFileField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the record; callback wrappers pass false so that
  /// the native side keeps ownership.
  /// </summary>
  internal CTORATstpETFFileField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the zero handle for null, so a missing record reaches native calls as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpETFFileField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CTORATstpETFFileField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing flag does not change the work done: on both the Dispose path and the finalizer
  /// path, an owned record is deleted and the handle is zeroed.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpETFFileField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string TradingDay {
    set {
      TSTPPINVOKE.CTORATstpETFFileField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpETFFileField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpETFFileField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpETFFileField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// ETFSecurityID and ETFCreRedSecurityID are distinct strings; each setter writes only its own
  /// field.
  /// </summary>
  public string ETFSecurityID {
    set {
      TSTPPINVOKE.CTORATstpETFFileField_ETFSecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpETFFileField_ETFSecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public string ETFCreRedSecurityID {
    set {
      TSTPPINVOKE.CTORATstpETFFileField_ETFCreRedSecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpETFFileField_ETFCreRedSecurityID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// CreationRedemptionUnit, CreationStatus and RedemptionStatus are plain ints with no range
  /// check; whatever is set is what native code stores.
  /// </summary>
  public int CreationRedemptionUnit {
    set {
      TSTPPINVOKE.CTORATstpETFFileField_CreationRedemptionUnit_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpETFFileField_CreationRedemptionUnit_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The double properties, from Maxcashratio to DividendPerCU, are neither rounded nor scaled in
  /// managed code.
  /// </summary>
  public double Maxcashratio {
    set {
      TSTPPINVOKE.CTORATstpETFFileField_Maxcashratio_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpETFFileField_Maxcashratio_get(swigCPtr);
      return ret;
    } 
  }

  public double EstimateCashComponent {
    set {
      TSTPPINVOKE.CTORATstpETFFileField_EstimateCashComponent_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpETFFileField_EstimateCashComponent_get(swigCPtr);
      return ret;
    } 
  }

  public double CashComponent {
    set {
      TSTPPINVOKE.CTORATstpETFFileField_CashComponent_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpETFFileField_CashComponent_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// NAV and NAVperCU are separate stored fields; this class does not compute either one from the
  /// other.
  /// </summary>
  public double NAV {
    set {
      TSTPPINVOKE.CTORATstpETFFileField_NAV_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpETFFileField_NAV_get(swigCPtr);
      return ret;
    } 
  }

  public double NAVperCU {
    set {
      TSTPPINVOKE.CTORATstpETFFileField_NAVperCU_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpETFFileField_NAVperCU_get(swigCPtr);
      return ret;
    } 
  }

  public double DividendPerCU {
    set {
      TSTPPINVOKE.CTORATstpETFFileField_DividendPerCU_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpETFFileField_DividendPerCU_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// ETFCreRedType is a single char code like ExchangeID; the wrapper does not check it against any
  /// set of values.
  /// </summary>
  public char ETFCreRedType {
    set {
      TSTPPINVOKE.CTORATstpETFFileField_ETFCreRedType_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpETFFileField_ETFCreRedType_get(swigCPtr);
      return ret;
    } 
  }

  public string ETFSecurityName {
    set {
      TSTPPINVOKE.CTORATstpETFFileField_ETFSecurityName_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpETFFileField_ETFSecurityName_get(swigCPtr);
      return ret;
    } 
  }

  public int CreationStatus {
    set {
      TSTPPINVOKE.CTORATstpETFFileField_CreationStatus_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpETFFileField_CreationStatus_get(swigCPtr);
      return ret;
    } 
  }

  public int RedemptionStatus {
    set {
      TSTPPINVOKE.CTORATstpETFFileField_RedemptionStatus_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpETFFileField_RedemptionStatus_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates the native record first and then passes ownership true, so this instance is
  /// responsible for deleting it.
  /// </summary>
  public CTORATstpETFFileField() : this(TSTPPINVOKE.new_CTORATstpETFFileField(), true) {
  }

}

}
