/*
 * Wraps a native investor trading fee record, with its pointer and ownership flag managed the same
 * way as the other field wrappers. The record carries ratio and fee values as doubles alongside
 * char codes and string IDs. No fee is computed on the managed side, and each property only reads
 * or writes the native field through TSTPPINVOKE. Creation, disposal and ownership transfer run
 * through the same constructor, Dispose and swigRelease path.
 */
namespace TSTP_CreditTraderApi {

using System;
using System.Runtime.InteropServices;

public class CTORATstpInvestorTradingFeeField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Used when a native pointer already exists. The ownership flag it receives decides whether
  /// Dispose deletes the record.
  /// </summary>
  internal CTORATstpInvestorTradingFeeField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpInvestorTradingFeeField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the handle held before disposal, so the receiver can take over the native record.
  /// Afterwards this wrapper holds a zero handle and owns nothing.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpInvestorTradingFeeField obj) {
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

  ~CTORATstpInvestorTradingFeeField() {
    Dispose(false);
  }

  /// <summary>
  /// Calls the cleanup and then suppresses finalization, so the finalizer does not run a second
  /// pass on an already freed record.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps the finalizer and an explicit Dispose from both passing the nonzero handle to
    // delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpInvestorTradingFeeField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpInvestorTradingFeeField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInvestorTradingFeeField_InvestorID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpInvestorTradingFeeField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInvestorTradingFeeField_ExchangeID_get(swigCPtr);
    } 
  }

  public char ProductID {
    set {
      TSTPPINVOKE.CTORATstpInvestorTradingFeeField_ProductID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInvestorTradingFeeField_ProductID_get(swigCPtr);
    } 
  }

  public char SecurityType {
    set {
      TSTPPINVOKE.CTORATstpInvestorTradingFeeField_SecurityType_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInvestorTradingFeeField_SecurityType_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpInvestorTradingFeeField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInvestorTradingFeeField_SecurityID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// BizClass, BrokerageType and OrderType are single-character codes stored as char in the native
  /// record.
  /// </summary>
  public char BizClass {
    set {
      TSTPPINVOKE.CTORATstpInvestorTradingFeeField_BizClass_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInvestorTradingFeeField_BizClass_get(swigCPtr);
    } 
  }

  public char BrokerageType {
    set {
      TSTPPINVOKE.CTORATstpInvestorTradingFeeField_BrokerageType_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInvestorTradingFeeField_BrokerageType_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The ratio and fee fields are plain doubles. Combining them into an actual fee, and applying
  /// FeeMin and FeeMax, is not done in this class.
  /// </summary>
  public double RatioByAmt {
    set {
      TSTPPINVOKE.CTORATstpInvestorTradingFeeField_RatioByAmt_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInvestorTradingFeeField_RatioByAmt_get(swigCPtr);
    } 
  }

  public double RatioByPar {
    set {
      TSTPPINVOKE.CTORATstpInvestorTradingFeeField_RatioByPar_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInvestorTradingFeeField_RatioByPar_get(swigCPtr);
    } 
  }

  public double FeePerOrder {
    set {
      TSTPPINVOKE.CTORATstpInvestorTradingFeeField_FeePerOrder_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInvestorTradingFeeField_FeePerOrder_get(swigCPtr);
    } 
  }

  public double FeeMin {
    set {
      TSTPPINVOKE.CTORATstpInvestorTradingFeeField_FeeMin_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInvestorTradingFeeField_FeeMin_get(swigCPtr);
    } 
  }

  public double FeeMax {
    set {
      TSTPPINVOKE.CTORATstpInvestorTradingFeeField_FeeMax_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInvestorTradingFeeField_FeeMax_get(swigCPtr);
    } 
  }

  public double FeeByVolume {
    set {
      TSTPPINVOKE.CTORATstpInvestorTradingFeeField_FeeByVolume_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInvestorTradingFeeField_FeeByVolume_get(swigCPtr);
    } 
  }

  public string DepartmentID {
    set {
      TSTPPINVOKE.CTORATstpInvestorTradingFeeField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInvestorTradingFeeField_DepartmentID_get(swigCPtr);
    } 
  }

  public char OrderType {
    set {
      TSTPPINVOKE.CTORATstpInvestorTradingFeeField_OrderType_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpInvestorTradingFeeField_OrderType_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Passes the handle to TSTPPINVOKE's ZeroMemory entry point for this record. The wrapper's own
  /// fields are left untouched.
  /// </summary>
  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpInvestorTradingFeeField_ZeroMemory(swigCPtr);
  }

  /// <summary>
  /// Takes ownership of a fresh native record from new_CTORATstpInvestorTradingFeeField.
  /// </summary>
  public CTORATstpInvestorTradingFeeField() : this(TSTPPINVOKE.new_CTORATstpInvestorTradingFeeField(), true) {
  }

}

}
