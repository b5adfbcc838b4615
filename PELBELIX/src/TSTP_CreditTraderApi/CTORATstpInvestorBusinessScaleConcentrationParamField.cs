/*
 * Wraps a pointer to an investor concentration-parameter record, exposing codes, identifiers,
 * reference limits and amounts as properties. Every getter and setter passes swigCPtr to a
 * TSTPPINVOKE entry named after the field, so no value is kept in C# and each read sees the
 * record's current contents. Lifetime is governed by swigCMemOwn: Dispose and the finalizer call
 * the delete entry only while it is true, and swigRelease clears it to hand the pointer to a
 * caller.
 */
namespace TSTP_CreditTraderApi {

using System;
using System.Runtime.InteropServices;

public class CTORATstpInvestorBusinessScaleConcentrationParamField : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable during TSTPPINVOKE calls; a zero handle after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Whether this wrapper must delete the record; at most one delete happens because the flag is
  /// cleared first.
  /// </summary>
  protected bool swigCMemOwn;

  internal CTORATstpInvestorBusinessScaleConcentrationParamField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument yields a zero handle instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpInvestorBusinessScaleConcentrationParamField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands an owned pointer to the caller and empties this wrapper; a borrowing wrapper throws
  /// because it has no ownership to pass on.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpInvestorBusinessScaleConcentrationParamField obj) {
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
  /// Finalizer path, only used when Dispose was skipped.
  /// </summary>
  ~CTORATstpInvestorBusinessScaleConcentrationParamField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Lock, then delete if owned, then zero the handle; a second call sees the zero handle and
  /// exits, so the record is never deleted twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpInvestorBusinessScaleConcentrationParamField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Codes are carried as single chars and passed through without checking against any set of
  /// allowed values.
  /// </summary>
  public char InvestorRiskScaleIndicator {
    set {
      TSTPPINVOKE.CTORATstpInvestorBusinessScaleConcentrationParamField_InvestorRiskScaleIndicator_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpInvestorBusinessScaleConcentrationParamField_InvestorRiskScaleIndicator_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpInvestorBusinessScaleConcentrationParamField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpInvestorBusinessScaleConcentrationParamField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public char SecurityType {
    set {
      TSTPPINVOKE.CTORATstpInvestorBusinessScaleConcentrationParamField_SecurityType_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpInvestorBusinessScaleConcentrationParamField_SecurityType_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpInvestorBusinessScaleConcentrationParamField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpInvestorBusinessScaleConcentrationParamField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The upper and lower limits are independent setters; nothing here requires the lower limit to
  /// be below the upper one.
  /// </summary>
  public double ReferenceUpperLimit {
    set {
      TSTPPINVOKE.CTORATstpInvestorBusinessScaleConcentrationParamField_ReferenceUpperLimit_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpInvestorBusinessScaleConcentrationParamField_ReferenceUpperLimit_get(swigCPtr);
      return ret;
    } 
  }

  public double ReferenceLowerLimit {
    set {
      TSTPPINVOKE.CTORATstpInvestorBusinessScaleConcentrationParamField_ReferenceLowerLimit_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpInvestorBusinessScaleConcentrationParamField_ReferenceLowerLimit_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The setter's implicit value parameter is what is written to this property, which is itself
  /// named Value.
  /// </summary>
  public double Value {
    set {
      TSTPPINVOKE.CTORATstpInvestorBusinessScaleConcentrationParamField_Value_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpInvestorBusinessScaleConcentrationParamField_Value_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// IsValid is a char code rather than a bool, so any character is accepted and returned as
  /// stored.
  /// </summary>
  public char IsValid {
    set {
      TSTPPINVOKE.CTORATstpInvestorBusinessScaleConcentrationParamField_IsValid_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpInvestorBusinessScaleConcentrationParamField_IsValid_get(swigCPtr);
      return ret;
    } 
  }

  public char ReferenceType {
    set {
      TSTPPINVOKE.CTORATstpInvestorBusinessScaleConcentrationParamField_ReferenceType_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpInvestorBusinessScaleConcentrationParamField_ReferenceType_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Passed through as a double with no sign or range check.
  /// </summary>
  public double LowestAsset {
    set {
      TSTPPINVOKE.CTORATstpInvestorBusinessScaleConcentrationParamField_LowestAsset_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpInvestorBusinessScaleConcentrationParamField_LowestAsset_get(swigCPtr);
      return ret;
    } 
  }

  public char RiskScaleControlType {
    set {
      TSTPPINVOKE.CTORATstpInvestorBusinessScaleConcentrationParamField_RiskScaleControlType_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpInvestorBusinessScaleConcentrationParamField_RiskScaleControlType_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Forwards the handle to TSTPPINVOKE's ZeroMemory entry; ownership and swigCPtr stay unchanged.
  /// </summary>
  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpInvestorBusinessScaleConcentrationParamField_ZeroMemory(swigCPtr);
  }

  /// <summary>
  /// New owning wrapper: the record from TSTPPINVOKE is deleted on Dispose or finalization unless
  /// swigRelease takes it first.
  /// </summary>
  public CTORATstpInvestorBusinessScaleConcentrationParamField() : this(TSTPPINVOKE.new_CTORATstpInvestorBusinessScaleConcentrationParamField(), true) {
  }

}

}
