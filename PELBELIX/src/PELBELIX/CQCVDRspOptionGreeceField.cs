/*
 * Exposes an unmanaged record of option figures (identifiers, option type, prices, rate,
 * volatility, values, leverage and the Delta through Rho fields) as managed properties. The
 * wrapper holds only a handle, and every get or set calls a pelbelixPINVOKE accessor with it, so
 * nothing is cached and each read reflects the record as it is at that moment. The swigCMemOwn
 * flag decides cleanup: an owning wrapper deletes the record on Dispose or finalization, a
 * non-owning one only drops its handle, and swigRelease passes ownership to the caller.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

/// <exclude/>
public class CQCVDRspOptionGreeceField : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable until each interop call that receives it returns; the
  /// handle becomes zero after disposal or release.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Cleared before any delete, so the record cannot be deleted twice from this wrapper.
  /// </summary>
  protected bool swigCMemOwn;

  /// <exclude/>
  internal CQCVDRspOptionGreeceField(IntPtr cPtr, bool cMemoryOwn) {
    // With cMemoryOwn false, this wrapper never deletes the record.
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <exclude/>
  internal static HandleRef getCPtr(CQCVDRspOptionGreeceField obj) {
    // A null wrapper maps to a zero handle instead of throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <exclude/>
  internal static HandleRef swigRelease(CQCVDRspOptionGreeceField obj) {
    if (obj != null) {
      // Refuses to hand out a borrowed pointer as if the caller could free it.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // Copied first because the Dispose below zeroes the field.
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership first makes Dispose zero the handle without deleting; an owned wrapper
      // ends with flag false and handle zero, and the returned pointer is the only live reference.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CQCVDRspOptionGreeceField() {
    // Reached only when Dispose was never called.
    Dispose(false);
  }

  /// <exclude/>
  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <exclude/>
  protected virtual void Dispose(bool disposing) {
    // Serializes concurrent Dispose calls so the delete runs at most once.
    lock(this) {
      // A zero handle means already disposed or released, so repeated calls do nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDRspOptionGreeceField(swigCPtr);
        }
        // Zeroed even when nothing was deleted, so a non-owning wrapper also lets go of the
        // record.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDRspOptionGreeceField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRspOptionGreeceField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDRspOptionGreeceField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRspOptionGreeceField_SecurityID_get(swigCPtr);
    } 
  }

  public char OptionsType {
    set {
      pelbelixPINVOKE.CQCVDRspOptionGreeceField_OptionsType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRspOptionGreeceField_OptionsType_get(swigCPtr);
    } 
  }

  public double Premium {
    set {
      pelbelixPINVOKE.CQCVDRspOptionGreeceField_Premium_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRspOptionGreeceField_Premium_get(swigCPtr);
    } 
  }

  public double UnderlyingSecurityPrice {
    set {
      pelbelixPINVOKE.CQCVDRspOptionGreeceField_UnderlyingSecurityPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRspOptionGreeceField_UnderlyingSecurityPrice_get(swigCPtr);
    } 
  }

  public double StrikePrice {
    set {
      pelbelixPINVOKE.CQCVDRspOptionGreeceField_StrikePrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRspOptionGreeceField_StrikePrice_get(swigCPtr);
    } 
  }

  public double RiskFreeInterestRate {
    set {
      pelbelixPINVOKE.CQCVDRspOptionGreeceField_RiskFreeInterestRate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRspOptionGreeceField_RiskFreeInterestRate_get(swigCPtr);
    } 
  }

  public double ImpliedVolatility {
    set {
      pelbelixPINVOKE.CQCVDRspOptionGreeceField_ImpliedVolatility_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRspOptionGreeceField_ImpliedVolatility_get(swigCPtr);
    } 
  }

  public double IntrinsicValue {
    set {
      pelbelixPINVOKE.CQCVDRspOptionGreeceField_IntrinsicValue_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRspOptionGreeceField_IntrinsicValue_get(swigCPtr);
    } 
  }

  public double TimeValue {
    set {
      pelbelixPINVOKE.CQCVDRspOptionGreeceField_TimeValue_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRspOptionGreeceField_TimeValue_get(swigCPtr);
    } 
  }

  public double Leverage {
    set {
      pelbelixPINVOKE.CQCVDRspOptionGreeceField_Leverage_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRspOptionGreeceField_Leverage_get(swigCPtr);
    } 
  }

  public double RealLeverage {
    set {
      pelbelixPINVOKE.CQCVDRspOptionGreeceField_RealLeverage_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRspOptionGreeceField_RealLeverage_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Delta through Rho use the same pass-through pattern, reading or writing a double on the
  /// unmanaged record with no managed copy.
  /// </summary>
  public double Delta {
    set {
      pelbelixPINVOKE.CQCVDRspOptionGreeceField_Delta_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRspOptionGreeceField_Delta_get(swigCPtr);
    } 
  }

  public double Gamma {
    set {
      pelbelixPINVOKE.CQCVDRspOptionGreeceField_Gamma_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRspOptionGreeceField_Gamma_get(swigCPtr);
    } 
  }

  public double Theta {
    set {
      pelbelixPINVOKE.CQCVDRspOptionGreeceField_Theta_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRspOptionGreeceField_Theta_get(swigCPtr);
    } 
  }

  public double Vega {
    set {
      pelbelixPINVOKE.CQCVDRspOptionGreeceField_Vega_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRspOptionGreeceField_Vega_get(swigCPtr);
    } 
  }

  public double Rho {
    set {
      pelbelixPINVOKE.CQCVDRspOptionGreeceField_Rho_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRspOptionGreeceField_Rho_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new unmanaged record and owns it, so it is freed by Dispose or, failing that, by
  /// the finalizer.
  /// </summary>
  public CQCVDRspOptionGreeceField() : this(pelbelixPINVOKE.new_CQCVDRspOptionGreeceField(), true) {
  }

}

}
