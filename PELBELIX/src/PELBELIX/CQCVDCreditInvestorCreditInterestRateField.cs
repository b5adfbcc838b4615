/*
 * Exposes a native record behind swigCPtr as a disposable C# object whose properties forward each
 * get and set to pelbelixPINVOKE. The public constructor creates and owns a native instance;
 * Dispose or the finalizer deletes it once through Dispose(bool), and swigRelease can pass it to a
 * caller instead. A wrapper created by the internal constructor without ownership only drops its
 * handle when disposed.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDCreditInvestorCreditInterestRateField : IDisposable {
  /// <summary>
  /// Zero once the wrapper is disposed or released; HandleRef keeps the wrapper alive for the
  /// length of each native call that uses it.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDCreditInvestorCreditInterestRateField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // Wraps the given pointer without copying; whether it is freed later depends only on
    // cMemoryOwn.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDCreditInvestorCreditInterestRateField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the handle and leaves the wrapper empty; since the flag is cleared first, Dispose does
  /// not delete the native instance. A non-owning wrapper throws instead.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDCreditInvestorCreditInterestRateField obj) {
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

  ~CQCVDCreditInvestorCreditInterestRateField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock lets only one caller reach the delete; later calls see a zero handle and return.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDCreditInvestorCreditInterestRateField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Nothing is cached: each get reads through pelbelixPINVOKE using swigCPtr and each set writes
  /// through it.
  /// </summary>
  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorCreditInterestRateField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditInvestorCreditInterestRateField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public string DepartmentID {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorCreditInterestRateField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditInvestorCreditInterestRateField_DepartmentID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorCreditInterestRateField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditInvestorCreditInterestRateField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public double InterestRate {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorCreditInterestRateField_InterestRate_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditInvestorCreditInterestRateField_InterestRate_get(swigCPtr);
      return ret;
    } 
  }

  public double FeeRate {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorCreditInterestRateField_FeeRate_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditInvestorCreditInterestRateField_FeeRate_get(swigCPtr);
      return ret;
    } 
  }

  public double SpecialInterestRate {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorCreditInterestRateField_SpecialInterestRate_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditInvestorCreditInterestRateField_SpecialInterestRate_get(swigCPtr);
      return ret;
    } 
  }

  public double SpecialFeeRate {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorCreditInterestRateField_SpecialFeeRate_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditInvestorCreditInterestRateField_SpecialFeeRate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// RangeMode is a single char, unlike the double rate properties above it.
  /// </summary>
  public char RangeMode {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorCreditInterestRateField_RangeMode_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDCreditInvestorCreditInterestRateField_RangeMode_get(swigCPtr);
      return ret;
    } 
  }

  public string ServerID {
    set {
      pelbelixPINVOKE.CQCVDCreditInvestorCreditInterestRateField_ServerID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditInvestorCreditInterestRateField_ServerID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Owns the instance it creates, so it is deleted on Dispose or finalization unless swigRelease
  /// takes it first.
  /// </summary>
  public CQCVDCreditInvestorCreditInterestRateField() : this(pelbelixPINVOKE.new_CQCVDCreditInvestorCreditInterestRateField(), true) {
  }

}

}
