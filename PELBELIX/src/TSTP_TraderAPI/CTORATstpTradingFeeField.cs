/*
 * Exposes one native trading-fee record to managed code through a HandleRef pointer, with each
 * property calling TSTPPINVOKE directly. The record repeats one block of six double fields for
 * five fee kinds: stamp tax, transfer, handling, regulate and settlement. Each block holds a ratio
 * by amount, a ratio by par, a fee per order, a fee by volume, a minimum and a maximum. This class
 * computes no charge from these fields; it only moves each value across the native boundary.
 * Ownership and release follow the same rules as the other record wrappers: delete once, and only
 * when owned.
 */
namespace TSTP_TraderAPI {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CTORATstpTradingFeeField record; holds the fields its callers use.
/// </summary>
public class CTORATstpTradingFeeField : IDisposable {
  /// <summary>
  /// Pointer to the native fee record. Wrapping it in a HandleRef ties the wrapper's lifetime to
  /// each native call, so the finalizer cannot free the record while one of the many property calls
  /// is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native record. It is true for records made by the public
  /// constructor, and whatever the caller passed for records adopted through the internal
  /// constructor.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts a native pointer without allocating anything. Passing false leaves the record's release
  /// to whoever allocated it.
  /// </summary>
  internal CTORATstpTradingFeeField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps a null wrapper to a zero handle, so native calls that take this record can receive a null
  /// pointer instead of throwing here.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpTradingFeeField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Safety net for callers that forget Dispose. It frees an owned record when the garbage
  /// collector finalizes the wrapper.
  /// </summary>
  ~CTORATstpTradingFeeField() {
    Dispose(false);
  }

  /// <summary>
  /// Explicit release path. Suppressing finalization afterwards keeps the finalizer from calling
  /// Dispose(false) a second time.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Idempotent under the lock. The ownership flag is cleared before the delete, and the handle is
  /// zeroed whether or not the record was owned. So any later call, including the finalizer's,
  /// finds a zero handle and skips the block. For a borrowed pointer the handle is zeroed and no
  /// delete happens.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpTradingFeeField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// ExchangeID, ProductID, SecurityType and BizClass each hold a single char code, while
  /// SecurityID is a string. All of them go to and from the native record on every access.
  /// </summary>
  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpTradingFeeField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpTradingFeeField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public char ProductID {
    set {
      TSTPPINVOKE.CTORATstpTradingFeeField_ProductID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpTradingFeeField_ProductID_get(swigCPtr);
      return ret;
    } 
  }

  public char SecurityType {
    set {
      TSTPPINVOKE.CTORATstpTradingFeeField_SecurityType_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpTradingFeeField_SecurityType_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpTradingFeeField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpTradingFeeField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public char BizClass {
    set {
      TSTPPINVOKE.CTORATstpTradingFeeField_BizClass_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpTradingFeeField_BizClass_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// First of the stamp-tax block. Ratio, per-order, by-volume, minimum and maximum values are each
  /// stored separately, so setting one never changes another.
  /// </summary>
  public double StampTaxRatioByAmt {
    set {
      TSTPPINVOKE.CTORATstpTradingFeeField_StampTaxRatioByAmt_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpTradingFeeField_StampTaxRatioByAmt_get(swigCPtr);
      return ret;
    } 
  }

  public double StampTaxRatioByPar {
    set {
      TSTPPINVOKE.CTORATstpTradingFeeField_StampTaxRatioByPar_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpTradingFeeField_StampTaxRatioByPar_get(swigCPtr);
      return ret;
    } 
  }

  public double StampTaxFeePerOrder {
    set {
      TSTPPINVOKE.CTORATstpTradingFeeField_StampTaxFeePerOrder_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpTradingFeeField_StampTaxFeePerOrder_get(swigCPtr);
      return ret;
    } 
  }

  public double StampTaxFeeByVolume {
    set {
      TSTPPINVOKE.CTORATstpTradingFeeField_StampTaxFeeByVolume_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpTradingFeeField_StampTaxFeeByVolume_get(swigCPtr);
      return ret;
    } 
  }

  public double StampTaxFeeMin {
    set {
      TSTPPINVOKE.CTORATstpTradingFeeField_StampTaxFeeMin_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpTradingFeeField_StampTaxFeeMin_get(swigCPtr);
      return ret;
    } 
  }

  public double StampTaxFeeMax {
    set {
      TSTPPINVOKE.CTORATstpTradingFeeField_StampTaxFeeMax_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpTradingFeeField_StampTaxFeeMax_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The transfer block repeats the stamp-tax layout field for field. Code that handles one block
  /// can be mirrored for this one by name.
  /// </summary>
  public double TransferRatioByAmt {
    set {
      TSTPPINVOKE.CTORATstpTradingFeeField_TransferRatioByAmt_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpTradingFeeField_TransferRatioByAmt_get(swigCPtr);
      return ret;
    } 
  }

  public double TransferRatioByPar {
    set {
      TSTPPINVOKE.CTORATstpTradingFeeField_TransferRatioByPar_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpTradingFeeField_TransferRatioByPar_get(swigCPtr);
      return ret;
    } 
  }

  public double TransferFeePerOrder {
    set {
      TSTPPINVOKE.CTORATstpTradingFeeField_TransferFeePerOrder_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpTradingFeeField_TransferFeePerOrder_get(swigCPtr);
      return ret;
    } 
  }

  public double TransferFeeByVolume {
    set {
      TSTPPINVOKE.CTORATstpTradingFeeField_TransferFeeByVolume_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpTradingFeeField_TransferFeeByVolume_get(swigCPtr);
      return ret;
    } 
  }

  public double TransferFeeMin {
    set {
      TSTPPINVOKE.CTORATstpTradingFeeField_TransferFeeMin_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpTradingFeeField_TransferFeeMin_get(swigCPtr);
      return ret;
    } 
  }

  public double TransferFeeMax {
    set {
      TSTPPINVOKE.CTORATstpTradingFeeField_TransferFeeMax_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpTradingFeeField_TransferFeeMax_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The handling block follows the same six-field layout. Each getter returns the current native
  /// value, so a reader sees changes made through any wrapper sharing the same pointer.
  /// </summary>
  public double HandlingRatioByAmt {
    set {
      TSTPPINVOKE.CTORATstpTradingFeeField_HandlingRatioByAmt_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpTradingFeeField_HandlingRatioByAmt_get(swigCPtr);
      return ret;
    } 
  }

  public double HandlingRatioByPar {
    set {
      TSTPPINVOKE.CTORATstpTradingFeeField_HandlingRatioByPar_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpTradingFeeField_HandlingRatioByPar_get(swigCPtr);
      return ret;
    } 
  }

  public double HandlingFeePerOrder {
    set {
      TSTPPINVOKE.CTORATstpTradingFeeField_HandlingFeePerOrder_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpTradingFeeField_HandlingFeePerOrder_get(swigCPtr);
      return ret;
    } 
  }

  public double HandlingFeeByVolume {
    set {
      TSTPPINVOKE.CTORATstpTradingFeeField_HandlingFeeByVolume_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpTradingFeeField_HandlingFeeByVolume_get(swigCPtr);
      return ret;
    } 
  }

  public double HandlingFeeMin {
    set {
      TSTPPINVOKE.CTORATstpTradingFeeField_HandlingFeeMin_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpTradingFeeField_HandlingFeeMin_get(swigCPtr);
      return ret;
    } 
  }

  public double HandlingFeeMax {
    set {
      TSTPPINVOKE.CTORATstpTradingFeeField_HandlingFeeMax_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpTradingFeeField_HandlingFeeMax_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The regulate block uses the same six-field layout, again with no managed-side caching.
  /// </summary>
  public double RegulateRatioByAmt {
    set {
      TSTPPINVOKE.CTORATstpTradingFeeField_RegulateRatioByAmt_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpTradingFeeField_RegulateRatioByAmt_get(swigCPtr);
      return ret;
    } 
  }

  public double RegulateRatioByPar {
    set {
      TSTPPINVOKE.CTORATstpTradingFeeField_RegulateRatioByPar_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpTradingFeeField_RegulateRatioByPar_get(swigCPtr);
      return ret;
    } 
  }

  public double RegulateFeePerOrder {
    set {
      TSTPPINVOKE.CTORATstpTradingFeeField_RegulateFeePerOrder_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpTradingFeeField_RegulateFeePerOrder_get(swigCPtr);
      return ret;
    } 
  }

  public double RegulateFeeByVolume {
    set {
      TSTPPINVOKE.CTORATstpTradingFeeField_RegulateFeeByVolume_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpTradingFeeField_RegulateFeeByVolume_get(swigCPtr);
      return ret;
    } 
  }

  public double RegulateFeeMin {
    set {
      TSTPPINVOKE.CTORATstpTradingFeeField_RegulateFeeMin_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpTradingFeeField_RegulateFeeMin_get(swigCPtr);
      return ret;
    } 
  }

  public double RegulateFeeMax {
    set {
      TSTPPINVOKE.CTORATstpTradingFeeField_RegulateFeeMax_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpTradingFeeField_RegulateFeeMax_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The settlement block is the last of the five with the six-field layout.
  /// </summary>
  public double SettlementRatioByAmt {
    set {
      TSTPPINVOKE.CTORATstpTradingFeeField_SettlementRatioByAmt_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpTradingFeeField_SettlementRatioByAmt_get(swigCPtr);
      return ret;
    } 
  }

  public double SettlementRatioByPar {
    set {
      TSTPPINVOKE.CTORATstpTradingFeeField_SettlementRatioByPar_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpTradingFeeField_SettlementRatioByPar_get(swigCPtr);
      return ret;
    } 
  }

  public double SettlementFeePerOrder {
    set {
      TSTPPINVOKE.CTORATstpTradingFeeField_SettlementFeePerOrder_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpTradingFeeField_SettlementFeePerOrder_get(swigCPtr);
      return ret;
    } 
  }

  public double SettlementFeeByVolume {
    set {
      TSTPPINVOKE.CTORATstpTradingFeeField_SettlementFeeByVolume_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpTradingFeeField_SettlementFeeByVolume_get(swigCPtr);
      return ret;
    } 
  }

  public double SettlementFeeMin {
    set {
      TSTPPINVOKE.CTORATstpTradingFeeField_SettlementFeeMin_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpTradingFeeField_SettlementFeeMin_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Its maximum closes the repeated layout. Any new fee kind would need its own six TSTPPINVOKE
  /// get and set pairs.
  /// </summary>
  public double SettlementFeeMax {
    set {
      TSTPPINVOKE.CTORATstpTradingFeeField_SettlementFeeMax_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpTradingFeeField_SettlementFeeMax_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native fee record owned by this wrapper. Dispose it once it is no longer
  /// needed.
  /// </summary>
  public CTORATstpTradingFeeField() : this(TSTPPINVOKE.new_CTORATstpTradingFeeField(), true) {
  }

}

}
