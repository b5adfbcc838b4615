/*
 * Wraps one native fee record per investor, exchange, product, security type and security,
 * together with business class, brokerage type, department and order type. The record holds amount
 * and par ratios, a per-order fee, minimum and maximum fees, and a per-volume fee. Every property
 * reads or writes one native field through pelbelixPINVOKE; this wrapper calculates no fee itself.
 * Ownership works as in the other wrappers: the public constructor owns its record, swigRelease
 * passes it on, and Dispose or the finalizer deletes it only while still owned.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {
public class CQCVDInvestorTradingFeeField : IDisposable {
  /// <summary>
  /// Handle to the native fee record. HandleRef keeps this wrapper alive while a native call is
  /// using the handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose hands the record to the delete call. swigRelease and Dispose clear it
  /// so the delete happens at most once per wrapper.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// No copy is made. The wrapper refers to the same native record that the pointer names.
  /// </summary>
  internal CQCVDInvestorTradingFeeField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null becomes a zero handle, so native callers receive a null pointer instead of the wrapper
  /// throwing.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDInvestorTradingFeeField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives up ownership. It throws if the wrapper never owned the record or already released it;
  /// otherwise it clears the flag, lets Dispose zero the handle without deleting, and returns the
  /// original handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDInvestorTradingFeeField obj) {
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
  /// Fallback cleanup for wrappers that are never disposed.
  /// </summary>
  ~CQCVDInvestorTradingFeeField() {
    Dispose(false);
  }

  /// <summary>
  /// Deletes an owned record now and skips the finalizer, which would otherwise repeat the
  /// zero-handle check later.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Already disposed or released wrappers have a zero handle, so this branch makes Dispose
      // safe to call more than once.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDInvestorTradingFeeField(swigCPtr);
        }
        // Cleared for non-owning wrappers too, so a disposed wrapper never reaches the old record
        // again.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDInvestorTradingFeeField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorTradingFeeField_InvestorID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDInvestorTradingFeeField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorTradingFeeField_ExchangeID_get(swigCPtr);
    } 
  }

  public char ProductID {
    set {
      pelbelixPINVOKE.CQCVDInvestorTradingFeeField_ProductID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorTradingFeeField_ProductID_get(swigCPtr);
    } 
  }

  public char SecurityType {
    set {
      pelbelixPINVOKE.CQCVDInvestorTradingFeeField_SecurityType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorTradingFeeField_SecurityType_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDInvestorTradingFeeField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorTradingFeeField_SecurityID_get(swigCPtr);
    } 
  }

  public char BizClass {
    set {
      pelbelixPINVOKE.CQCVDInvestorTradingFeeField_BizClass_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorTradingFeeField_BizClass_get(swigCPtr);
    } 
  }

  public char BrokerageType {
    set {
      pelbelixPINVOKE.CQCVDInvestorTradingFeeField_BrokerageType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorTradingFeeField_BrokerageType_get(swigCPtr);
    } 
  }

  /// <summary>
  /// RatioByAmt and RatioByPar are stored as given. No range such as zero to one is enforced here.
  /// </summary>
  public double RatioByAmt {
    set {
      pelbelixPINVOKE.CQCVDInvestorTradingFeeField_RatioByAmt_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorTradingFeeField_RatioByAmt_get(swigCPtr);
    } 
  }

  public double RatioByPar {
    set {
      pelbelixPINVOKE.CQCVDInvestorTradingFeeField_RatioByPar_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorTradingFeeField_RatioByPar_get(swigCPtr);
    } 
  }

  /// <summary>
  /// FeePerOrder and FeeByVolume are plain stored values; nothing here applies them to an order.
  /// </summary>
  public double FeePerOrder {
    set {
      pelbelixPINVOKE.CQCVDInvestorTradingFeeField_FeePerOrder_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorTradingFeeField_FeePerOrder_get(swigCPtr);
    } 
  }

  /// <summary>
  /// FeeMin and FeeMax are written independently. This wrapper does not check that the minimum is
  /// at most the maximum, nor does it clamp any fee between them.
  /// </summary>
  public double FeeMin {
    set {
      pelbelixPINVOKE.CQCVDInvestorTradingFeeField_FeeMin_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorTradingFeeField_FeeMin_get(swigCPtr);
    } 
  }

  public double FeeMax {
    set {
      pelbelixPINVOKE.CQCVDInvestorTradingFeeField_FeeMax_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorTradingFeeField_FeeMax_get(swigCPtr);
    } 
  }

  public double FeeByVolume {
    set {
      pelbelixPINVOKE.CQCVDInvestorTradingFeeField_FeeByVolume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorTradingFeeField_FeeByVolume_get(swigCPtr);
    } 
  }

  public string DepartmentID {
    set {
      pelbelixPINVOKE.CQCVDInvestorTradingFeeField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorTradingFeeField_DepartmentID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Single character passed to and from native code unchanged.
  /// </summary>
  public char OrderType {
    set {
      pelbelixPINVOKE.CQCVDInvestorTradingFeeField_OrderType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDInvestorTradingFeeField_OrderType_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates a new native fee record owned by this wrapper, so the caller must dispose or release
  /// it.
  /// </summary>
  public CQCVDInvestorTradingFeeField() : this(pelbelixPINVOKE.new_CQCVDInvestorTradingFeeField(), true) {
  }

}

}
