/*
 * Wraps one native record of an investor's option margin and fee settings: identifiers,
 * single-character codes such as exchange, product, security type, business class and range mode,
 * and several double ratios. The managed object holds only a HandleRef to the record and a flag
 * saying whether it owns it. Properties read and write the record through pelbelixPINVOKE on each
 * access. Dispose, the finalizer and swigRelease all reach Dispose(bool), which deletes the record
 * once and then zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDOptionInvestorMarginFeeField : IDisposable {
  /// <summary>
  /// Native address of the record, kept in a HandleRef so this wrapper cannot be collected during a
  /// native call. It becomes a zero handle after disposal or release.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing pointer. cMemoryOwn says whether this wrapper's disposal deletes the
  /// record.
  /// </summary>
  internal CQCVDOptionInvestorMarginFeeField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDOptionInvestorMarginFeeField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Passes ownership out. For an owned wrapper with pointer P, the flag is cleared so the Dispose
  /// call zeroes the handle without deleting, and P is returned. Without ownership it throws, and
  /// for null it returns a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDOptionInvestorMarginFeeField obj) {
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

  ~CQCVDOptionInvestorMarginFeeField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking keeps concurrent Dispose calls from both reaching the delete.
    lock(this) {
      // Only the first successful run sees a non-zero handle, so further Dispose or finalizer
      // calls do nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDOptionInvestorMarginFeeField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Every property forwards straight to the native record through swigCPtr. Nothing is stored in
  /// managed fields, so each get reflects the record's current contents.
  /// </summary>
  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDOptionInvestorMarginFeeField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionInvestorMarginFeeField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public string DepartmentID {
    set {
      pelbelixPINVOKE.CQCVDOptionInvestorMarginFeeField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionInvestorMarginFeeField_DepartmentID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDOptionInvestorMarginFeeField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionInvestorMarginFeeField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDOptionInvestorMarginFeeField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionInvestorMarginFeeField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// ProductID here is a single char, unlike the string identifiers, so only one character crosses
  /// to the native field.
  /// </summary>
  public char ProductID {
    set {
      pelbelixPINVOKE.CQCVDOptionInvestorMarginFeeField_ProductID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionInvestorMarginFeeField_ProductID_get(swigCPtr);
      return ret;
    } 
  }

  public char SecurityType {
    set {
      pelbelixPINVOKE.CQCVDOptionInvestorMarginFeeField_SecurityType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionInvestorMarginFeeField_SecurityType_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDOptionInvestorMarginFeeField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionInvestorMarginFeeField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public char BusinessClass {
    set {
      pelbelixPINVOKE.CQCVDOptionInvestorMarginFeeField_BusinessClass_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionInvestorMarginFeeField_BusinessClass_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The fee and ratio properties are doubles passed unchanged in both directions. This class
  /// neither validates nor combines them.
  /// </summary>
  public double FeeByVolume {
    set {
      pelbelixPINVOKE.CQCVDOptionInvestorMarginFeeField_FeeByVolume_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOptionInvestorMarginFeeField_FeeByVolume_get(swigCPtr);
      return ret;
    } 
  }

  public double PriceAdjustRatio {
    set {
      pelbelixPINVOKE.CQCVDOptionInvestorMarginFeeField_PriceAdjustRatio_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOptionInvestorMarginFeeField_PriceAdjustRatio_get(swigCPtr);
      return ret;
    } 
  }

  public double OTMPreferRatio {
    set {
      pelbelixPINVOKE.CQCVDOptionInvestorMarginFeeField_OTMPreferRatio_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOptionInvestorMarginFeeField_OTMPreferRatio_get(swigCPtr);
      return ret;
    } 
  }

  public double PriceAdjustGuardRatio {
    set {
      pelbelixPINVOKE.CQCVDOptionInvestorMarginFeeField_PriceAdjustGuardRatio_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOptionInvestorMarginFeeField_PriceAdjustGuardRatio_get(swigCPtr);
      return ret;
    } 
  }

  public double UpperRatio {
    set {
      pelbelixPINVOKE.CQCVDOptionInvestorMarginFeeField_UpperRatio_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDOptionInvestorMarginFeeField_UpperRatio_get(swigCPtr);
      return ret;
    } 
  }

  public char RangeMode {
    set {
      pelbelixPINVOKE.CQCVDOptionInvestorMarginFeeField_RangeMode_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDOptionInvestorMarginFeeField_RangeMode_get(swigCPtr);
      return ret;
    } 
  }

  public string ServerID {
    set {
      pelbelixPINVOKE.CQCVDOptionInvestorMarginFeeField_ServerID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDOptionInvestorMarginFeeField_ServerID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and owns it, so disposal or finalization deletes it.
  /// </summary>
  public CQCVDOptionInvestorMarginFeeField() : this(pelbelixPINVOKE.new_CQCVDOptionInvestorMarginFeeField(), true) {
  }

}

}
