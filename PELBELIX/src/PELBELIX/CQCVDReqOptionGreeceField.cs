/*
 * Wraps a native record holding an exchange character, a security string and five doubles:
 * premium, underlying price, strike price, risk-free rate and implied volatility. Each property
 * forwards to pelbelixPINVOKE with the stored handle, and the wrapper performs no calculation on
 * these values itself. The handle and ownership flag govern how long the record lives: disposal
 * frees an owned record once and leaves a zero handle behind.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDReqOptionGreeceField  : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// The internal constructor wraps a pointer obtained elsewhere, and the flag says whether this
  /// wrapper will free it.
  /// </summary>
  internal CQCVDReqOptionGreeceField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDReqOptionGreeceField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers the record to the caller: the returned handle keeps the pointer while this wrapper
  /// is emptied.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDReqOptionGreeceField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Frees an owned record at collection time when neither Dispose nor swigRelease was called.
  /// </summary>
  ~CQCVDReqOptionGreeceField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serialises disposal, and clearing the flag before the delete call keeps the record
  /// from being freed twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDReqOptionGreeceField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDReqOptionGreeceField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqOptionGreeceField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDReqOptionGreeceField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqOptionGreeceField_SecurityID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The five double properties are stored as given; no value, including zero or a negative number,
  /// is checked here.
  /// </summary>
  public double Premium {
    set {
      pelbelixPINVOKE.CQCVDReqOptionGreeceField_Premium_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqOptionGreeceField_Premium_get(swigCPtr);
    } 
  }

  public double UnderlyingSecurityPrice {
    set {
      pelbelixPINVOKE.CQCVDReqOptionGreeceField_UnderlyingSecurityPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqOptionGreeceField_UnderlyingSecurityPrice_get(swigCPtr);
    } 
  }

  public double StrikePrice {
    set {
      pelbelixPINVOKE.CQCVDReqOptionGreeceField_StrikePrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqOptionGreeceField_StrikePrice_get(swigCPtr);
    } 
  }

  public double RiskFreeInterestRate {
    set {
      pelbelixPINVOKE.CQCVDReqOptionGreeceField_RiskFreeInterestRate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqOptionGreeceField_RiskFreeInterestRate_get(swigCPtr);
    } 
  }

  public double ImpliedVolatility {
    set {
      pelbelixPINVOKE.CQCVDReqOptionGreeceField_ImpliedVolatility_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDReqOptionGreeceField_ImpliedVolatility_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Each new instance owns a fresh record and should be disposed after use.
  /// </summary>
  public CQCVDReqOptionGreeceField() : this(pelbelixPINVOKE.new_CQCVDReqOptionGreeceField(), true) {
  }

}

}
