/*
 * Exposes a wide native record of per-security figures through one managed wrapper whose
 * properties are thin pass-throughs. Each get and set calls the matching pelbelixPINVOKE accessor
 * with the stored handle, so the native record is the only storage. The parameterless constructor
 * allocates and owns a native record, and the internal constructor adopts a pointer with ownership
 * chosen by the caller. Dispose deletes only an owned record before zeroing the handle, and
 * swigRelease gives an owned record to native code without deleting it here.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDStockAssessIndicatorField : IDisposable {
  /// <summary>
  /// Holds the native pointer together with this wrapper, which keeps the wrapper alive for the
  /// length of each interop call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for deleting the native record. It is cleared
  /// before the delete or on release, so the deletion cannot happen twice.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Used when a native record already exists. Passing cMemoryOwn as false makes this a borrowing
  /// view whose Dispose leaves the record alone, so the record has to outlive the wrapper.
  /// </summary>
  internal CQCVDStockAssessIndicatorField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDStockAssessIndicatorField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers deletion duty to the caller. An owned wrapper returns its original handle and is
  /// left holding a zero handle with the native record intact. A borrowing wrapper throws
  /// ApplicationException instead, because it has nothing to give away.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDStockAssessIndicatorField obj) {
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
  /// Runs only if Dispose was never called. It takes the same path as Dispose, so an owned record
  /// that callers forget to dispose is still deleted when the wrapper is collected.
  /// </summary>
  ~CQCVDStockAssessIndicatorField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The zero-handle check under the lock makes repeated or concurrent disposal harmless. Only the
  /// first call that sees an owned, non-zero handle reaches the native delete.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDStockAssessIndicatorField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// ExchangeID is a single char rather than a string, and each access passes one character value
  /// to or from native code.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDStockAssessIndicatorField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockAssessIndicatorField_ExchangeID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// SecurityID, TradingDay and the other string properties are converted between managed and
  /// native form on every set and get, so each repeated read of one field does a fresh conversion.
  /// </summary>
  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDStockAssessIndicatorField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockAssessIndicatorField_SecurityID_get(swigCPtr);
    } 
  }

  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDStockAssessIndicatorField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockAssessIndicatorField_TradingDay_get(swigCPtr);
    } 
  }

  public string Currency {
    set {
      pelbelixPINVOKE.CQCVDStockAssessIndicatorField_Currency_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockAssessIndicatorField_Currency_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The double properties from TotalMV to NetIncrCashEquLYR are independent fields, and none is
  /// computed from another in managed code. For example, setting ClosePrice here does not
  /// recalculate PERatio.
  /// </summary>
  public double TotalMV {
    set {
      pelbelixPINVOKE.CQCVDStockAssessIndicatorField_TotalMV_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockAssessIndicatorField_TotalMV_get(swigCPtr);
    } 
  }

  public double FloatMV {
    set {
      pelbelixPINVOKE.CQCVDStockAssessIndicatorField_FloatMV_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockAssessIndicatorField_FloatMV_get(swigCPtr);
    } 
  }

  public double HighPrice_52W {
    set {
      pelbelixPINVOKE.CQCVDStockAssessIndicatorField_HighPrice_52W_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockAssessIndicatorField_HighPrice_52W_get(swigCPtr);
    } 
  }

  public double LowPrice_52W {
    set {
      pelbelixPINVOKE.CQCVDStockAssessIndicatorField_LowPrice_52W_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockAssessIndicatorField_LowPrice_52W_get(swigCPtr);
    } 
  }

  public double PERatio {
    set {
      pelbelixPINVOKE.CQCVDStockAssessIndicatorField_PERatio_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockAssessIndicatorField_PERatio_get(swigCPtr);
    } 
  }

  public double PBRatio {
    set {
      pelbelixPINVOKE.CQCVDStockAssessIndicatorField_PBRatio_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockAssessIndicatorField_PBRatio_get(swigCPtr);
    } 
  }

  public double PE_TTMRatio {
    set {
      pelbelixPINVOKE.CQCVDStockAssessIndicatorField_PE_TTMRatio_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockAssessIndicatorField_PE_TTMRatio_get(swigCPtr);
    } 
  }

  public double PCF_OCFRatio {
    set {
      pelbelixPINVOKE.CQCVDStockAssessIndicatorField_PCF_OCFRatio_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockAssessIndicatorField_PCF_OCFRatio_get(swigCPtr);
    } 
  }

  public double PCF_OCFTTMRatio {
    set {
      pelbelixPINVOKE.CQCVDStockAssessIndicatorField_PCF_OCFTTMRatio_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockAssessIndicatorField_PCF_OCFTTMRatio_get(swigCPtr);
    } 
  }

  public double PCF_NCFRatio {
    set {
      pelbelixPINVOKE.CQCVDStockAssessIndicatorField_PCF_NCFRatio_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockAssessIndicatorField_PCF_NCFRatio_get(swigCPtr);
    } 
  }

  public double PCF_NCFTTMRatio {
    set {
      pelbelixPINVOKE.CQCVDStockAssessIndicatorField_PCF_NCFTTMRatio_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockAssessIndicatorField_PCF_NCFTTMRatio_get(swigCPtr);
    } 
  }

  public double PSRatio {
    set {
      pelbelixPINVOKE.CQCVDStockAssessIndicatorField_PSRatio_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockAssessIndicatorField_PSRatio_get(swigCPtr);
    } 
  }

  public double PS_TTMRatio {
    set {
      pelbelixPINVOKE.CQCVDStockAssessIndicatorField_PS_TTMRatio_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockAssessIndicatorField_PS_TTMRatio_get(swigCPtr);
    } 
  }

  public double TurnRatio {
    set {
      pelbelixPINVOKE.CQCVDStockAssessIndicatorField_TurnRatio_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockAssessIndicatorField_TurnRatio_get(swigCPtr);
    } 
  }

  public double FreeTurnOverRatio {
    set {
      pelbelixPINVOKE.CQCVDStockAssessIndicatorField_FreeTurnOverRatio_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockAssessIndicatorField_FreeTurnOverRatio_get(swigCPtr);
    } 
  }

  public double TotalShareToday {
    set {
      pelbelixPINVOKE.CQCVDStockAssessIndicatorField_TotalShareToday_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockAssessIndicatorField_TotalShareToday_get(swigCPtr);
    } 
  }

  public double FloatShareToday {
    set {
      pelbelixPINVOKE.CQCVDStockAssessIndicatorField_FloatShareToday_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockAssessIndicatorField_FloatShareToday_get(swigCPtr);
    } 
  }

  public double ClosePrice {
    set {
      pelbelixPINVOKE.CQCVDStockAssessIndicatorField_ClosePrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockAssessIndicatorField_ClosePrice_get(swigCPtr);
    } 
  }

  public double PriceDivDps {
    set {
      pelbelixPINVOKE.CQCVDStockAssessIndicatorField_PriceDivDps_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockAssessIndicatorField_PriceDivDps_get(swigCPtr);
    } 
  }

  /// <summary>
  /// AdjustHighPrice_52W and AdjustLowPrice_52W are read and written through their own accessors,
  /// which are separate from those of HighPrice_52W and LowPrice_52W.
  /// </summary>
  public double AdjustHighPrice_52W {
    set {
      pelbelixPINVOKE.CQCVDStockAssessIndicatorField_AdjustHighPrice_52W_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockAssessIndicatorField_AdjustHighPrice_52W_get(swigCPtr);
    } 
  }

  public double AdjustLowPrice_52W {
    set {
      pelbelixPINVOKE.CQCVDStockAssessIndicatorField_AdjustLowPrice_52W_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockAssessIndicatorField_AdjustLowPrice_52W_get(swigCPtr);
    } 
  }

  public double FreeShareToday {
    set {
      pelbelixPINVOKE.CQCVDStockAssessIndicatorField_FreeShareToday_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockAssessIndicatorField_FreeShareToday_get(swigCPtr);
    } 
  }

  public double NetProfitParentCompTTM {
    set {
      pelbelixPINVOKE.CQCVDStockAssessIndicatorField_NetProfitParentCompTTM_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockAssessIndicatorField_NetProfitParentCompTTM_get(swigCPtr);
    } 
  }

  public double NetProfitParentCompLYR {
    set {
      pelbelixPINVOKE.CQCVDStockAssessIndicatorField_NetProfitParentCompLYR_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockAssessIndicatorField_NetProfitParentCompLYR_get(swigCPtr);
    } 
  }

  public double NstAssetsToday {
    set {
      pelbelixPINVOKE.CQCVDStockAssessIndicatorField_NstAssetsToday_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockAssessIndicatorField_NstAssetsToday_get(swigCPtr);
    } 
  }

  public double NetCashFlowsOperActTTM {
    set {
      pelbelixPINVOKE.CQCVDStockAssessIndicatorField_NetCashFlowsOperActTTM_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockAssessIndicatorField_NetCashFlowsOperActTTM_get(swigCPtr);
    } 
  }

  public double NetCashFlowsOperActLYR {
    set {
      pelbelixPINVOKE.CQCVDStockAssessIndicatorField_NetCashFlowsOperActLYR_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockAssessIndicatorField_NetCashFlowsOperActLYR_get(swigCPtr);
    } 
  }

  public double EvrTTM {
    set {
      pelbelixPINVOKE.CQCVDStockAssessIndicatorField_EvrTTM_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockAssessIndicatorField_EvrTTM_get(swigCPtr);
    } 
  }

  public double EvrLYR {
    set {
      pelbelixPINVOKE.CQCVDStockAssessIndicatorField_EvrLYR_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockAssessIndicatorField_EvrLYR_get(swigCPtr);
    } 
  }

  public double NetIncrCashEquTTM {
    set {
      pelbelixPINVOKE.CQCVDStockAssessIndicatorField_NetIncrCashEquTTM_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockAssessIndicatorField_NetIncrCashEquTTM_get(swigCPtr);
    } 
  }

  public double NetIncrCashEquLYR {
    set {
      pelbelixPINVOKE.CQCVDStockAssessIndicatorField_NetIncrCashEquLYR_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockAssessIndicatorField_NetIncrCashEquLYR_get(swigCPtr);
    } 
  }

  /// <summary>
  /// UpDownLimitStatus and LowestHighestStatus are strings rather than numbers, and the wrapper
  /// does not check what is stored in them.
  /// </summary>
  public string UpDownLimitStatus {
    set {
      pelbelixPINVOKE.CQCVDStockAssessIndicatorField_UpDownLimitStatus_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockAssessIndicatorField_UpDownLimitStatus_get(swigCPtr);
    } 
  }

  public string LowestHighestStatus {
    set {
      pelbelixPINVOKE.CQCVDStockAssessIndicatorField_LowestHighestStatus_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockAssessIndicatorField_LowestHighestStatus_get(swigCPtr);
    } 
  }

  /// <summary>
  /// PageLocate and PageTotal are plain int fields with no range checks in the wrapper. Any int,
  /// including zero or a negative value, goes straight to the native setter.
  /// </summary>
  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDStockAssessIndicatorField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockAssessIndicatorField_PageLocate_get(swigCPtr);
    } 
  }

  public int PageTotal {
    set {
      pelbelixPINVOKE.CQCVDStockAssessIndicatorField_PageTotal_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDStockAssessIndicatorField_PageTotal_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and owns it, so disposing the wrapper, or letting the
  /// finalizer run, deletes that record. Use swigRelease if native code must keep the record.
  /// </summary>
  public CQCVDStockAssessIndicatorField() : this(pelbelixPINVOKE.new_CQCVDStockAssessIndicatorField(), true) {
  }

} 

}
