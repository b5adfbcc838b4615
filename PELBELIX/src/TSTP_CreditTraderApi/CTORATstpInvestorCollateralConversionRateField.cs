/*
 * Wraps a pointer to an investor collateral conversion-rate record; its properties read and write
 * the record's fields through TSTPPINVOKE using swigCPtr, keeping nothing on the C# side.
 * Ownership set at construction decides whether Dispose or the finalizer calls the delete entry,
 * and swigRelease moves that duty to the caller while leaving this wrapper empty.
 */
namespace TSTP_CreditTraderApi {

using System;
using System.Runtime.InteropServices;

public class CTORATstpInvestorCollateralConversionRateField : IDisposable {
  /// <summary>
  /// HandleRef holding the record pointer and keeping this wrapper alive for each call; zeroed by
  /// Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set when this wrapper must delete the record; cleared before the delete so it happens at most
  /// once.
  /// </summary>
  protected bool swigCMemOwn;

  internal CTORATstpInvestorCollateralConversionRateField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null wrapper gives a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpInvestorCollateralConversionRateField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// For an owning wrapper, returns the handle after clearing ownership and disposing, so only the
  /// handle is dropped here; throws for a borrowing wrapper.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpInvestorCollateralConversionRateField obj) {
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

  ~CTORATstpInvestorCollateralConversionRateField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes only an owned record and zeroes the handle in every case, so repeat calls do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpInvestorCollateralConversionRateField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each property forwards straight to TSTPPINVOKE with no validation or caching.
  /// </summary>
  public string DepartmentID {
    set {
      TSTPPINVOKE.CTORATstpInvestorCollateralConversionRateField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpInvestorCollateralConversionRateField_DepartmentID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpInvestorCollateralConversionRateField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpInvestorCollateralConversionRateField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpInvestorCollateralConversionRateField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpInvestorCollateralConversionRateField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public char ProductID {
    set {
      TSTPPINVOKE.CTORATstpInvestorCollateralConversionRateField_ProductID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpInvestorCollateralConversionRateField_ProductID_get(swigCPtr);
      return ret;
    } 
  }

  public char SecurityType {
    set {
      TSTPPINVOKE.CTORATstpInvestorCollateralConversionRateField_SecurityType_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpInvestorCollateralConversionRateField_SecurityType_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpInvestorCollateralConversionRateField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpInvestorCollateralConversionRateField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The rate is a double written and read as given; no range such as 0 to 1 is enforced here.
  /// </summary>
  public double ConversionRate {
    set {
      TSTPPINVOKE.CTORATstpInvestorCollateralConversionRateField_ConversionRate_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpInvestorCollateralConversionRateField_ConversionRate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Calls TSTPPINVOKE's ZeroMemory entry on this handle without changing the wrapper's own state.
  /// </summary>
  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpInvestorCollateralConversionRateField_ZeroMemory(swigCPtr);
  }

  /// <summary>
  /// Creates and owns a new record, which is deleted when this wrapper is disposed or finalized.
  /// </summary>
  public CTORATstpInvestorCollateralConversionRateField() : this(TSTPPINVOKE.new_CTORATstpInvestorCollateralConversionRateField(), true) {
  }

}

}
