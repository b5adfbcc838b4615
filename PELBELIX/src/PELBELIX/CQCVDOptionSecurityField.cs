/*
 * Wraps one native option-security record in a managed object whose properties read and write the
 * native fields through pelbelixPINVOKE calls, each keyed by the stored native pointer. The
 * pointer and an ownership flag are set at construction. The public constructor allocates a new
 * native record and owns it, while the internal constructor adopts an existing pointer with
 * whatever ownership the caller passes. Dispose, the finalizer and swigRelease all lead into
 * Dispose(bool), which frees the native record only while the wrapper owns it and then zeroes the
 * pointer. No field value is held on the managed side, so every property access is a native call.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDOptionSecurityField : IDisposable {
  /// <summary>
  /// Native address paired with this object as owner, so the wrapper stays reachable for the length
  /// of each platform-invoke call that receives it; it becomes a zero handle after disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for deleting the native record; both Dispose(bool) and
  /// swigRelease clear it, so the record is never freed twice.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts cPtr as given; pass cMemoryOwn false when the native record belongs elsewhere, so
  /// disposing this wrapper leaves that record alone.
  /// </summary>
  internal CQCVDOptionSecurityField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers hand this object to native calls; a null wrapper maps to a zero handle
  /// instead of throwing, so native code receives a zero pointer for null.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDOptionSecurityField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native record to the caller. For an owning wrapper holding pointer P,
  /// it saves P, clears the flag and then disposes. Because the flag is already false,
  /// Dispose(bool) only zeroes the handle without deleting, so P is returned still alive. A
  /// non-owning wrapper throws ApplicationException, and a null wrapper yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDOptionSecurityField obj) {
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
  /// Runs when the wrapper is collected without an explicit Dispose, and frees the native record if
  /// the wrapper still owns it.
  /// </summary>
  ~CQCVDOptionSecurityField() {
    Dispose(false);
  }

  /// <summary>
  /// SuppressFinalize after the cleanup keeps the finalizer from running again on a wrapper that is
  /// already released.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Repeat calls do nothing, because the zero-handle check stops a second pass. The lock stops two
  /// threads that dispose at once from both passing the checks and deleting the record twice. The
  /// handle is zeroed even for non-owning wrappers, so after this call every property passes a zero
  /// handle to native code. The disposing argument does not change any step.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDOptionSecurityField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each property is a pass-through pair: set writes value into the native record and get reads it
  /// back through a separate native call. There is no managed copy, validation or caching, so
  /// reading the same property twice makes two native calls.
  /// </summary>
  public string TradingDay {
    set {
      pelbelixPINVOKE.CQCVDOptionSecurityField_TradingDay_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionSecurityField_TradingDay_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Fields typed char hold a single-character code; nothing in this class restricts which
  /// characters a setter accepts.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDOptionSecurityField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionSecurityField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDOptionSecurityField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionSecurityField_SecurityID_get(swigCPtr);
    } 
  }

  public string ExchSecurityID {
    set {
      pelbelixPINVOKE.CQCVDOptionSecurityField_ExchSecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionSecurityField_ExchSecurityID_get(swigCPtr);
    } 
  }

  public string SecurityName {
    set {
      pelbelixPINVOKE.CQCVDOptionSecurityField_SecurityName_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionSecurityField_SecurityName_get(swigCPtr);
    } 
  }

  public string UnderlyingSecurityID {
    set {
      pelbelixPINVOKE.CQCVDOptionSecurityField_UnderlyingSecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionSecurityField_UnderlyingSecurityID_get(swigCPtr);
    } 
  }

  public string UnderlyingSecurityName {
    set {
      pelbelixPINVOKE.CQCVDOptionSecurityField_UnderlyingSecurityName_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionSecurityField_UnderlyingSecurityName_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Integer fields accept any int, including zero or negative values, because the wrapper performs
  /// no range check before writing.
  /// </summary>
  public int UnderlyingMultiple {
    set {
      pelbelixPINVOKE.CQCVDOptionSecurityField_UnderlyingMultiple_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionSecurityField_UnderlyingMultiple_get(swigCPtr);
    } 
  }

  public char StrikeMode {
    set {
      pelbelixPINVOKE.CQCVDOptionSecurityField_StrikeMode_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionSecurityField_StrikeMode_get(swigCPtr);
    } 
  }

  public char OptionsType {
    set {
      pelbelixPINVOKE.CQCVDOptionSecurityField_OptionsType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionSecurityField_OptionsType_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      pelbelixPINVOKE.CQCVDOptionSecurityField_MarketID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionSecurityField_MarketID_get(swigCPtr);
    } 
  }

  public char ProductID {
    set {
      pelbelixPINVOKE.CQCVDOptionSecurityField_ProductID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionSecurityField_ProductID_get(swigCPtr);
    } 
  }

  public char SecurityType {
    set {
      pelbelixPINVOKE.CQCVDOptionSecurityField_SecurityType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionSecurityField_SecurityType_get(swigCPtr);
    } 
  }

  public char CurrencyID {
    set {
      pelbelixPINVOKE.CQCVDOptionSecurityField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionSecurityField_CurrencyID_get(swigCPtr);
    } 
  }

  public char OrderUnit {
    set {
      pelbelixPINVOKE.CQCVDOptionSecurityField_OrderUnit_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionSecurityField_OrderUnit_get(swigCPtr);
    } 
  }

  public int BuyTradingUnit {
    set {
      pelbelixPINVOKE.CQCVDOptionSecurityField_BuyTradingUnit_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionSecurityField_BuyTradingUnit_get(swigCPtr);
    } 
  }

  public int SellTradingUnit {
    set {
      pelbelixPINVOKE.CQCVDOptionSecurityField_SellTradingUnit_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionSecurityField_SellTradingUnit_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Each Max/Min volume pair is two independent native fields. Setting one never adjusts the
  /// other, and nothing here checks that Min does not exceed Max.
  /// </summary>
  public int MaxMarketOrderBuyVolume {
    set {
      pelbelixPINVOKE.CQCVDOptionSecurityField_MaxMarketOrderBuyVolume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionSecurityField_MaxMarketOrderBuyVolume_get(swigCPtr);
    } 
  }

  public int MinMarketOrderBuyVolume {
    set {
      pelbelixPINVOKE.CQCVDOptionSecurityField_MinMarketOrderBuyVolume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionSecurityField_MinMarketOrderBuyVolume_get(swigCPtr);
    } 
  }

  public int MaxLimitOrderBuyVolume {
    set {
      pelbelixPINVOKE.CQCVDOptionSecurityField_MaxLimitOrderBuyVolume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionSecurityField_MaxLimitOrderBuyVolume_get(swigCPtr);
    } 
  }

  public int MinLimitOrderBuyVolume {
    set {
      pelbelixPINVOKE.CQCVDOptionSecurityField_MinLimitOrderBuyVolume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionSecurityField_MinLimitOrderBuyVolume_get(swigCPtr);
    } 
  }

  public int MaxMarketOrderSellVolume {
    set {
      pelbelixPINVOKE.CQCVDOptionSecurityField_MaxMarketOrderSellVolume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionSecurityField_MaxMarketOrderSellVolume_get(swigCPtr);
    } 
  }

  public int MinMarketOrderSellVolume {
    set {
      pelbelixPINVOKE.CQCVDOptionSecurityField_MinMarketOrderSellVolume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionSecurityField_MinMarketOrderSellVolume_get(swigCPtr);
    } 
  }

  public int MaxLimitOrderSellVolume {
    set {
      pelbelixPINVOKE.CQCVDOptionSecurityField_MaxLimitOrderSellVolume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionSecurityField_MaxLimitOrderSellVolume_get(swigCPtr);
    } 
  }

  public int MinLimitOrderSellVolume {
    set {
      pelbelixPINVOKE.CQCVDOptionSecurityField_MinLimitOrderSellVolume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionSecurityField_MinLimitOrderSellVolume_get(swigCPtr);
    } 
  }

  public int VolumeMultiple {
    set {
      pelbelixPINVOKE.CQCVDOptionSecurityField_VolumeMultiple_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionSecurityField_VolumeMultiple_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Double fields are passed through as given; this class neither rounds prices to PriceTick nor
  /// compares them against the limit prices.
  /// </summary>
  public double PriceTick {
    set {
      pelbelixPINVOKE.CQCVDOptionSecurityField_PriceTick_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionSecurityField_PriceTick_get(swigCPtr);
    } 
  }

  public char PositionType {
    set {
      pelbelixPINVOKE.CQCVDOptionSecurityField_PositionType_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionSecurityField_PositionType_get(swigCPtr);
    } 
  }

  public int SecurityStatus {
    set {
      pelbelixPINVOKE.CQCVDOptionSecurityField_SecurityStatus_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionSecurityField_SecurityStatus_get(swigCPtr);
    } 
  }

  public double StrikePrice {
    set {
      pelbelixPINVOKE.CQCVDOptionSecurityField_StrikePrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionSecurityField_StrikePrice_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Dates are kept as strings rather than DateTime. The wrapper neither parses nor checks their
  /// format.
  /// </summary>
  public string FirstDate {
    set {
      pelbelixPINVOKE.CQCVDOptionSecurityField_FirstDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionSecurityField_FirstDate_get(swigCPtr);
    } 
  }

  public string LastDate {
    set {
      pelbelixPINVOKE.CQCVDOptionSecurityField_LastDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionSecurityField_LastDate_get(swigCPtr);
    } 
  }

  public string StrikeDate {
    set {
      pelbelixPINVOKE.CQCVDOptionSecurityField_StrikeDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionSecurityField_StrikeDate_get(swigCPtr);
    } 
  }

  public string ExpireDate {
    set {
      pelbelixPINVOKE.CQCVDOptionSecurityField_ExpireDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionSecurityField_ExpireDate_get(swigCPtr);
    } 
  }

  public string DelivDate {
    set {
      pelbelixPINVOKE.CQCVDOptionSecurityField_DelivDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionSecurityField_DelivDate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Despite the Is prefix this field is an int, not a bool, so callers read and write numeric
  /// values here.
  /// </summary>
  public int IsUpDownLimit {
    set {
      pelbelixPINVOKE.CQCVDOptionSecurityField_IsUpDownLimit_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionSecurityField_IsUpDownLimit_get(swigCPtr);
    } 
  }

  public double MarginUnit {
    set {
      pelbelixPINVOKE.CQCVDOptionSecurityField_MarginUnit_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionSecurityField_MarginUnit_get(swigCPtr);
    } 
  }

  public double PreSettlementPrice {
    set {
      pelbelixPINVOKE.CQCVDOptionSecurityField_PreSettlementPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionSecurityField_PreSettlementPrice_get(swigCPtr);
    } 
  }

  public double PreClosePrice {
    set {
      pelbelixPINVOKE.CQCVDOptionSecurityField_PreClosePrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionSecurityField_PreClosePrice_get(swigCPtr);
    } 
  }

  public double UnderlyingPreClosePrice {
    set {
      pelbelixPINVOKE.CQCVDOptionSecurityField_UnderlyingPreClosePrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionSecurityField_UnderlyingPreClosePrice_get(swigCPtr);
    } 
  }

  public int PreOpenInterest {
    set {
      pelbelixPINVOKE.CQCVDOptionSecurityField_PreOpenInterest_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionSecurityField_PreOpenInterest_get(swigCPtr);
    } 
  }

  public int MaxQuoteOrderBuyVolume {
    set {
      pelbelixPINVOKE.CQCVDOptionSecurityField_MaxQuoteOrderBuyVolume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionSecurityField_MaxQuoteOrderBuyVolume_get(swigCPtr);
    } 
  }

  public int MinQuoteOrderBuyVolume {
    set {
      pelbelixPINVOKE.CQCVDOptionSecurityField_MinQuoteOrderBuyVolume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionSecurityField_MinQuoteOrderBuyVolume_get(swigCPtr);
    } 
  }

  public int MaxQuoteOrderSellVolume {
    set {
      pelbelixPINVOKE.CQCVDOptionSecurityField_MaxQuoteOrderSellVolume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionSecurityField_MaxQuoteOrderSellVolume_get(swigCPtr);
    } 
  }

  public int MinQuoteOrderSellVolume {
    set {
      pelbelixPINVOKE.CQCVDOptionSecurityField_MinQuoteOrderSellVolume_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionSecurityField_MinQuoteOrderSellVolume_get(swigCPtr);
    } 
  }

  public double UpperLimitPrice {
    set {
      pelbelixPINVOKE.CQCVDOptionSecurityField_UpperLimitPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionSecurityField_UpperLimitPrice_get(swigCPtr);
    } 
  }

  public double LowerLimitPrice {
    set {
      pelbelixPINVOKE.CQCVDOptionSecurityField_LowerLimitPrice_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionSecurityField_LowerLimitPrice_get(swigCPtr);
    } 
  }

  public string ServerID {
    set {
      pelbelixPINVOKE.CQCVDOptionSecurityField_ServerID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDOptionSecurityField_ServerID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and owns it; it is freed by Dispose or, failing that, by the
  /// finalizer. Field values start out as the native construction leaves them.
  /// </summary>
  public CQCVDOptionSecurityField() : this(pelbelixPINVOKE.new_CQCVDOptionSecurityField(), true) {
  }

}

}
