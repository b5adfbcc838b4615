/*
 * Gives managed access to a native investor record with identity, contact and trading-setting
 * fields. Each property is a direct native read or write through TSTPPINVOKE on the handle in
 * swigCPtr, so the native record is the only store of these values. The record is deleted once, by
 * Dispose or the finalizer, and only if this wrapper owns it. Code that gets a wrapper from the
 * internal constructor with cMemoryOwn false must not expect Dispose to free anything.
 */
namespace TSTP_TraderAPI {

using System;
using System.Runtime.InteropServices;

public class CTORATstpInvestorField : IDisposable {
  /// <summary>
  /// Reset to a zero handle when the wrapper is disposed or released.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpInvestorField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpInvestorField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out and disposes this wrapper. A null argument yields a zero handle
  /// instead of an error.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpInvestorField obj) {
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
  /// Finalizer path; Dispose(false) frees an owned record the same way as an explicit Dispose.
  /// </summary>
  ~CTORATstpInvestorField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The handle check makes repeated calls harmless, and the lock keeps the finalizer and an
  /// explicit call from both deleting.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpInvestorField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpInvestorField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInvestorField_InvestorID_get(swigCPtr);
    } 
  }

  public char InvestorType {
    set {
      TSTPPINVOKE.CTORATstpInvestorField_InvestorType_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInvestorField_InvestorType_get(swigCPtr);
    } 
  }

  public string InvestorName {
    set {
      TSTPPINVOKE.CTORATstpInvestorField_InvestorName_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInvestorField_InvestorName_get(swigCPtr);
    } 
  }

  public char IdCardType {
    set {
      TSTPPINVOKE.CTORATstpInvestorField_IdCardType_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInvestorField_IdCardType_get(swigCPtr);
    } 
  }

  public string IdCardNo {
    set {
      TSTPPINVOKE.CTORATstpInvestorField_IdCardNo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInvestorField_IdCardNo_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Dates are plain strings here; the wrapper neither parses nor checks their format.
  /// </summary>
  public string OpenDate {
    set {
      TSTPPINVOKE.CTORATstpInvestorField_OpenDate_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInvestorField_OpenDate_get(swigCPtr);
    } 
  }

  public string CloseDate {
    set {
      TSTPPINVOKE.CTORATstpInvestorField_CloseDate_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInvestorField_CloseDate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Char status code passed through unchanged in both directions.
  /// </summary>
  public char TradingStatus {
    set {
      TSTPPINVOKE.CTORATstpInvestorField_TradingStatus_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInvestorField_TradingStatus_get(swigCPtr);
    } 
  }

  public string Operways {
    set {
      TSTPPINVOKE.CTORATstpInvestorField_Operways_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInvestorField_Operways_get(swigCPtr);
    } 
  }

  public string Mobile {
    set {
      TSTPPINVOKE.CTORATstpInvestorField_Mobile_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInvestorField_Mobile_get(swigCPtr);
    } 
  }

  public string Telephone {
    set {
      TSTPPINVOKE.CTORATstpInvestorField_Telephone_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInvestorField_Telephone_get(swigCPtr);
    } 
  }

  public string Email {
    set {
      TSTPPINVOKE.CTORATstpInvestorField_Email_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInvestorField_Email_get(swigCPtr);
    } 
  }

  public string Fax {
    set {
      TSTPPINVOKE.CTORATstpInvestorField_Fax_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInvestorField_Fax_get(swigCPtr);
    } 
  }

  public string Address {
    set {
      TSTPPINVOKE.CTORATstpInvestorField_Address_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInvestorField_Address_get(swigCPtr);
    } 
  }

  public string ZipCode {
    set {
      TSTPPINVOKE.CTORATstpInvestorField_ZipCode_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInvestorField_ZipCode_get(swigCPtr);
    } 
  }

  public char ProfInvestorType {
    set {
      TSTPPINVOKE.CTORATstpInvestorField_ProfInvestorType_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInvestorField_ProfInvestorType_get(swigCPtr);
    } 
  }

  public char PlanType {
    set {
      TSTPPINVOKE.CTORATstpInvestorField_PlanType_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInvestorField_PlanType_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Kept as an int, so any integer value is stored; the wrapper does not limit it to 0 or 1.
  /// </summary>
  public int AllowSelfSwitchPlan {
    set {
      TSTPPINVOKE.CTORATstpInvestorField_AllowSelfSwitchPlan_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInvestorField_AllowSelfSwitchPlan_get(swigCPtr);
    } 
  }

  public string Remark {
    set {
      TSTPPINVOKE.CTORATstpInvestorField_Remark_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInvestorField_Remark_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a native investor record that this wrapper owns and must free.
  /// </summary>
  public CTORATstpInvestorField() : this(TSTPPINVOKE.new_CTORATstpInvestorField(), true) {
  }

}

}
