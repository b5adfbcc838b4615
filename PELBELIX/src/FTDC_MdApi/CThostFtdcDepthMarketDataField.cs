/*
 * Wraps one native depth-quote record. Each field is read and written through thostmdapiPINVOKE
 * calls keyed by the handle in swigCPtr, so nothing is cached in managed memory and every access
 * calls into native code. An instance either owns its record, when made with the public
 * constructor, or borrows one passed in with cMemoryOwn false. Only owned records are deleted on
 * Dispose or finalization, and Dispose zeroes the handle under a lock so later cleanup calls do
 * nothing.
 */
namespace FTDC_MdApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CThostFtdcDepthMarketDataField record; holds the fields its callers use.
/// </summary>
public class CThostFtdcDepthMarketDataField : IDisposable {
  /// <summary>
  /// Handle to the native record. HandleRef keeps this wrapper reachable for the length of each
  /// native call, so it cannot be finalized mid-call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the record itself. It is protected so a derived
  /// wrapper can see it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Used when an existing pointer is handed over. With cMemoryOwn false the wrapper never deletes
  /// the pointer, so its owner must keep it valid for as long as the wrapper is used.
  /// </summary>
  internal CThostFtdcDepthMarketDataField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcDepthMarketDataField obj) {
    // A null wrapper maps to a zero pointer, so callers can pass null on to native calls without a
    // separate check.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs the same cleanup as Dispose, and the disposing flag does not change the
  /// path taken.
  /// </summary>
  ~CThostFtdcDepthMarketDataField() {
    Dispose(false);
  }

  /// <summary>
  /// Can be called more than once; calls after the first find a zero handle and do nothing.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    // Once Dispose has run, the finalizer is suppressed instead of being left to repeat an empty
    // check.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking the wrapper stops two concurrent cleanup calls from both seeing a live handle and
    // deleting the record twice.
    lock(this) {
      // A zero handle means the record is already released or was never set, so cleanup is
      // skipped.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete and the handle is zeroed after it, so a repeat
          // call finds nothing to free.
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcDepthMarketDataField(swigCPtr);
        }
        // Borrowed records also end here: the handle is dropped without a delete.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each property forwards to a matching _get or _set call with swigCPtr and has no managed
  /// backing field, so every access makes a fresh native call.
  /// </summary>
  public string TradingDay {
    set {
      // If this string is later handed to TradingDay.Set, any value that is not exactly eight
      // digits leaves that day unchanged.
      thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_TradingDay_set(swigCPtr, value);
    } 
    get {
      // Each read returns a new managed string, so comparing two reads needs value equality, not
      // reference equality.
      string ret = thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public string InstrumentID {
    set {
      thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_InstrumentID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_InstrumentID_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeID {
    set {
      thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string ExchangeInstID {
    set {
      thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_ExchangeInstID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_ExchangeInstID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Prices are doubles taken straight from the native record, and nothing here rounds them to a
  /// tick.
  /// </summary>
  public double LastPrice {
    set {
      thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_LastPrice_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_LastPrice_get(swigCPtr);
      return ret;
    } 
  }

  public double PreSettlementPrice {
    set {
      thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_PreSettlementPrice_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_PreSettlementPrice_get(swigCPtr);
      return ret;
    } 
  }

  public double PreClosePrice {
    set {
      thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_PreClosePrice_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_PreClosePrice_get(swigCPtr);
      return ret;
    } 
  }

  public double PreOpenInterest {
    set {
      thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_PreOpenInterest_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_PreOpenInterest_get(swigCPtr);
      return ret;
    } 
  }

  public double OpenPrice {
    set {
      thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_OpenPrice_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_OpenPrice_get(swigCPtr);
      return ret;
    } 
  }

  public double HighestPrice {
    set {
      thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_HighestPrice_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_HighestPrice_get(swigCPtr);
      return ret;
    } 
  }

  public double LowestPrice {
    set {
      thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_LowestPrice_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_LowestPrice_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Volume and the bid and ask volumes are ints, while Turnover and OpenInterest are doubles, so
  /// mixing them in arithmetic promotes the ints to double.
  /// </summary>
  public int Volume {
    set {
      thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_Volume_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_Volume_get(swigCPtr);
      return ret;
    } 
  }

  public double Turnover {
    set {
      thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_Turnover_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_Turnover_get(swigCPtr);
      return ret;
    } 
  }

  public double OpenInterest {
    set {
      thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_OpenInterest_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_OpenInterest_get(swigCPtr);
      return ret;
    } 
  }

  public double ClosePrice {
    set {
      thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_ClosePrice_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_ClosePrice_get(swigCPtr);
      return ret;
    } 
  }

  public double SettlementPrice {
    set {
      thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_SettlementPrice_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_SettlementPrice_get(swigCPtr);
      return ret;
    } 
  }

  public double UpperLimitPrice {
    set {
      thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_UpperLimitPrice_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_UpperLimitPrice_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Limit prices are returned as they stand, and no check here keeps LowerLimitPrice at or below
  /// UpperLimitPrice.
  /// </summary>
  public double LowerLimitPrice {
    set {
      thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_LowerLimitPrice_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_LowerLimitPrice_get(swigCPtr);
      return ret;
    } 
  }

  public double PreDelta {
    set {
      thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_PreDelta_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_PreDelta_get(swigCPtr);
      return ret;
    } 
  }

  public double CurrDelta {
    set {
      thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_CurrDelta_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_CurrDelta_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// UpdateTime and UpdateMillisec are separate reads, so a full timestamp takes two native calls
  /// that are not made atomically.
  /// </summary>
  public string UpdateTime {
    set {
      thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_UpdateTime_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_UpdateTime_get(swigCPtr);
      return ret;
    } 
  }

  public int UpdateMillisec {
    set {
      thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_UpdateMillisec_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_UpdateMillisec_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Five bid and ask levels follow, each a price and a volume read separately. Building the whole
  /// book takes twenty native calls, and if the record changes between them, the levels can mix two
  /// updates.
  /// </summary>
  public double BidPrice1 {
    set {
      thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_BidPrice1_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_BidPrice1_get(swigCPtr);
      return ret;
    } 
  }

  public int BidVolume1 {
    set {
      thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_BidVolume1_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_BidVolume1_get(swigCPtr);
      return ret;
    } 
  }

  public double AskPrice1 {
    set {
      thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_AskPrice1_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_AskPrice1_get(swigCPtr);
      return ret;
    } 
  }

  public int AskVolume1 {
    set {
      thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_AskVolume1_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_AskVolume1_get(swigCPtr);
      return ret;
    } 
  }

  public double BidPrice2 {
    set {
      thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_BidPrice2_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_BidPrice2_get(swigCPtr);
      return ret;
    } 
  }

  public int BidVolume2 {
    set {
      thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_BidVolume2_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_BidVolume2_get(swigCPtr);
      return ret;
    } 
  }

  public double AskPrice2 {
    set {
      thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_AskPrice2_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_AskPrice2_get(swigCPtr);
      return ret;
    } 
  }

  public int AskVolume2 {
    set {
      thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_AskVolume2_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_AskVolume2_get(swigCPtr);
      return ret;
    } 
  }

  public double BidPrice3 {
    set {
      thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_BidPrice3_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_BidPrice3_get(swigCPtr);
      return ret;
    } 
  }

  public int BidVolume3 {
    set {
      thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_BidVolume3_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_BidVolume3_get(swigCPtr);
      return ret;
    } 
  }

  public double AskPrice3 {
    set {
      thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_AskPrice3_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_AskPrice3_get(swigCPtr);
      return ret;
    } 
  }

  public int AskVolume3 {
    set {
      thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_AskVolume3_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_AskVolume3_get(swigCPtr);
      return ret;
    } 
  }

  public double BidPrice4 {
    set {
      thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_BidPrice4_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_BidPrice4_get(swigCPtr);
      return ret;
    } 
  }

  public int BidVolume4 {
    set {
      thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_BidVolume4_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_BidVolume4_get(swigCPtr);
      return ret;
    } 
  }

  public double AskPrice4 {
    set {
      thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_AskPrice4_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_AskPrice4_get(swigCPtr);
      return ret;
    } 
  }

  public int AskVolume4 {
    set {
      thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_AskVolume4_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_AskVolume4_get(swigCPtr);
      return ret;
    } 
  }

  public double BidPrice5 {
    set {
      thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_BidPrice5_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_BidPrice5_get(swigCPtr);
      return ret;
    } 
  }

  public int BidVolume5 {
    set {
      thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_BidVolume5_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_BidVolume5_get(swigCPtr);
      return ret;
    } 
  }

  public double AskPrice5 {
    set {
      thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_AskPrice5_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_AskPrice5_get(swigCPtr);
      return ret;
    } 
  }

  public int AskVolume5 {
    set {
      thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_AskVolume5_set(swigCPtr, value);
    } 
    get {
      int ret = thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_AskVolume5_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// AveragePrice is read as given; this wrapper computes nothing from Turnover or Volume.
  /// </summary>
  public double AveragePrice {
    set {
      thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_AveragePrice_set(swigCPtr, value);
    } 
    get {
      double ret = thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_AveragePrice_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// ActionDay is a separate field from TradingDay, and the two are read independently.
  /// </summary>
  public string ActionDay {
    set {
      thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_ActionDay_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcDepthMarketDataField_ActionDay_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and takes ownership of it, so this instance deletes it on
  /// Dispose or finalization.
  /// </summary>
  public CThostFtdcDepthMarketDataField() : this(thostmdapiPINVOKE.new_CThostFtdcDepthMarketDataField(), true) {
  }

}

}
