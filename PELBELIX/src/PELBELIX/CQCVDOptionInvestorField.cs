/*
 * Wraps a native struct of string, char and double fields, forwarding each property get and set to
 * a pelbelixPINVOKE accessor on the held pointer. Only the pointer and an ownership flag live on
 * the managed side. The public constructor allocates and owns a struct, and the internal
 * constructor adopts a pointer with the stated ownership. Dispose, the finalizer and swigRelease
 * all use Dispose(bool), which deletes only owned memory and then zeroes the handle, so property
 * calls after that receive a zero pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDOptionInvestorField : IDisposable {
  /// <summary>
  /// The HandleRef keeps this wrapper reachable while a native call uses the pointer, so the
  /// finalizer cannot free the struct in the middle of the call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose(bool) deletes the native struct. It is false for adopted pointers and
  /// after swigRelease.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDOptionInvestorField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null becomes a zero handle, letting callers pass an absent object to native code.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDOptionInvestorField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers the struct out of this wrapper. Ownership is cleared before Dispose so the struct is
  /// not deleted, and the original handle is returned. A wrapper that never owned its struct throws
  /// ApplicationException.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDOptionInvestorField obj) {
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

  ~CQCVDOptionInvestorField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Prevents a later finalizer run, which would only find the zero handle left by Dispose(true).
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and the zero-handle check make repeated or concurrent calls safe to issue. Example: a
  /// first call on an owned wrapper deletes the struct, and a second call returns at once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Reset before the native delete so the struct is freed at most once from this wrapper.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDOptionInvestorField(swigCPtr);
        }
        // Zeroed even when not owned, so the wrapper never keeps pointing at memory it does not
        // control.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Values are read from and written to the native struct on every access and are never cached in
  /// this object.
  /// </summary>
  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDOptionInvestorField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionInvestorField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDOptionInvestorField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionInvestorField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string DepartmentID {
    set {
      pelbelixPINVOKE.CQCVDOptionInvestorField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionInvestorField_DepartmentID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Single-character codes like this one are passed through as chars with no check on which
  /// characters are allowed.
  /// </summary>
  public char InvestorType {
    set {
      pelbelixPINVOKE.CQCVDOptionInvestorField_InvestorType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionInvestorField_InvestorType_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorName {
    set {
      pelbelixPINVOKE.CQCVDOptionInvestorField_InvestorName_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionInvestorField_InvestorName_get(swigCPtr);
      return ret;
    } 
  }

  public char IdCardType {
    set {
      pelbelixPINVOKE.CQCVDOptionInvestorField_IdCardType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionInvestorField_IdCardType_get(swigCPtr);
      return ret;
    } 
  }

  public string IdCardNo {
    set {
      pelbelixPINVOKE.CQCVDOptionInvestorField_IdCardNo_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionInvestorField_IdCardNo_get(swigCPtr);
      return ret;
    } 
  }

  public string ContractNo {
    set {
      pelbelixPINVOKE.CQCVDOptionInvestorField_ContractNo_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionInvestorField_ContractNo_get(swigCPtr);
      return ret;
    } 
  }

  public string Reserve1 {
    set {
      pelbelixPINVOKE.CQCVDOptionInvestorField_Reserve1_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionInvestorField_Reserve1_get(swigCPtr);
      return ret;
    } 
  }

  public char InvestorLevel {
    set {
      pelbelixPINVOKE.CQCVDOptionInvestorField_InvestorLevel_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionInvestorField_InvestorLevel_get(swigCPtr);
      return ret;
    } 
  }

  public string Reserve2 {
    set {
      pelbelixPINVOKE.CQCVDOptionInvestorField_Reserve2_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionInvestorField_Reserve2_get(swigCPtr);
      return ret;
    } 
  }

  public string Operways {
    set {
      pelbelixPINVOKE.CQCVDOptionInvestorField_Operways_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionInvestorField_Operways_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// A double passed through unchanged; no range or rounding rule is applied here.
  /// </summary>
  public double MarginFetchRatio {
    set {
      pelbelixPINVOKE.CQCVDOptionInvestorField_MarginFetchRatio_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOptionInvestorField_MarginFetchRatio_get(swigCPtr);
      return ret;
    } 
  }

  public string TradingFeeTemplateID {
    set {
      pelbelixPINVOKE.CQCVDOptionInvestorField_TradingFeeTemplateID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionInvestorField_TradingFeeTemplateID_get(swigCPtr);
      return ret;
    } 
  }

  public string MarginFeeTemplateID {
    set {
      pelbelixPINVOKE.CQCVDOptionInvestorField_MarginFeeTemplateID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionInvestorField_MarginFeeTemplateID_get(swigCPtr);
      return ret;
    } 
  }

  public string RiskParamTemplateID {
    set {
      pelbelixPINVOKE.CQCVDOptionInvestorField_RiskParamTemplateID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionInvestorField_RiskParamTemplateID_get(swigCPtr);
      return ret;
    } 
  }

  public char ProfInvestorType {
    set {
      pelbelixPINVOKE.CQCVDOptionInvestorField_ProfInvestorType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionInvestorField_ProfInvestorType_get(swigCPtr);
      return ret;
    } 
  }

  public char Status {
    set {
      pelbelixPINVOKE.CQCVDOptionInvestorField_Status_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionInvestorField_Status_get(swigCPtr);
      return ret;
    } 
  }

  public string ServerID {
    set {
      pelbelixPINVOKE.CQCVDOptionInvestorField_ServerID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionInvestorField_ServerID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Asks native code for a new struct and owns it, so the struct is freed when this wrapper is
  /// disposed or finalized, unless swigRelease hands it off first.
  /// </summary>
  public CQCVDOptionInvestorField() : this(pelbelixPINVOKE.new_CQCVDOptionInvestorField(), true) {
  }

}

}
