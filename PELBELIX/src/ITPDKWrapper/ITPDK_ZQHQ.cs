/*
 * Wraps a single native object reached through a pointer: every property getter and setter hands
 * swigCPtr to a matching itpdkPINVOKE function, and nothing is cached in this class. The public
 * constructor gets its pointer from new_ITPDK_ZQHQ and owns it. The internal constructor wraps an
 * existing pointer with or without ownership. Dispose, whether called explicitly or from the
 * finalizer, calls delete_ITPDK_ZQHQ only when swigCMemOwn is set, then zeroes the handle.
 * swigRelease hands an owned pointer to a new owner by clearing the flag before disposing, so the
 * native object is not deleted.
 */
using System;
using System.Runtime.InteropServices;

namespace ITPDKWrapper {

public class ITPDK_ZQHQ : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper, so the wrapper cannot be collected while a
  /// platform call that uses the handle is still running. It holds IntPtr.Zero once Dispose has
  /// run.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for deleting the native object. Both Dispose and
  /// swigRelease clear it, so the delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Used to wrap a pointer created elsewhere. Pass cMemoryOwn true only if this wrapper should
  /// free the object; with false, disposing just drops the pointer.
  /// </summary>
  internal ITPDK_ZQHQ(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass null where a null pointer is wanted.
  /// The returned handle does not carry ownership, and obj keeps the right to delete.
  /// </summary>
  internal static HandleRef getCPtr(ITPDK_ZQHQ obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership out of the wrapper: the returned handle points at a still-living native
  /// object, and the wrapper is left empty.
  /// </summary>
  internal static HandleRef swigRelease(ITPDK_ZQHQ obj) {
    if (obj != null) {
      // Without ownership there is nothing to hand over. Returning the pointer here would let two
      // holders believe they may free it.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // The flag is cleared before Dispose, so Dispose skips delete_ITPDK_ZQHQ but still zeroes
      // swigCPtr. The pointer saved in ptr therefore stays valid for the caller.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization. It frees an
  /// owned native object that was left behind.
  /// </summary>
  ~ITPDK_ZQHQ() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Once the native object is released, the finalizer has nothing left to do, so suppressing it
    // saves a second, empty pass.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The disposing argument is not read, so explicit disposal and finalization take the same path.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // Locks on the wrapper itself, so two threads calling Dispose at once cannot both reach
    // delete_ITPDK_ZQHQ.
    lock(this) {
      // A zero handle means the object was already disposed or released, which makes repeated
      // Dispose calls no-ops.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so even a re-entrant Dispose cannot delete
          // twice.
          swigCMemOwn = false;
          itpdkPINVOKE.delete_ITPDK_ZQHQ(swigCPtr);
        }
        // The handle is zeroed even when not owned, so the wrapper stops referring to memory it
        // never controlled. Later property calls then pass a zero handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Every property below follows this pattern. The setter passes value with swigCPtr, and the
  /// getter returns a fresh result from a separate call, so two reads can differ if the native
  /// object is changed through the same pointer in between.
  /// </summary>
  public string Market {
    set {
      itpdkPINVOKE.ITPDK_ZQHQ_Market_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_ZQHQ_Market_get(swigCPtr);
      return ret;
    } 
  }

  public string StockCode {
    set {
      itpdkPINVOKE.ITPDK_ZQHQ_StockCode_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_ZQHQ_StockCode_get(swigCPtr);
      return ret;
    } 
  }

  public string StockName {
    set {
      itpdkPINVOKE.ITPDK_ZQHQ_StockName_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_ZQHQ_StockName_get(swigCPtr);
      return ret;
    } 
  }

  public string PhoneticCode {
    set {
      itpdkPINVOKE.ITPDK_ZQHQ_PhoneticCode_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_ZQHQ_PhoneticCode_get(swigCPtr);
      return ret;
    } 
  }

  public string StockType {
    set {
      itpdkPINVOKE.ITPDK_ZQHQ_StockType_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_ZQHQ_StockType_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Numeric properties pass the double or int by value in both directions. No range checks are
  /// made on this side.
  /// </summary>
  public double PriceTick {
    set {
      itpdkPINVOKE.ITPDK_ZQHQ_PriceTick_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_ZQHQ_PriceTick_get(swigCPtr);
      return ret;
    } 
  }

  public double TradeUnit {
    set {
      itpdkPINVOKE.ITPDK_ZQHQ_TradeUnit_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_ZQHQ_TradeUnit_get(swigCPtr);
      return ret;
    } 
  }

  public int MaxTradeAmt {
    set {
      itpdkPINVOKE.ITPDK_ZQHQ_MaxTradeAmt_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_ZQHQ_MaxTradeAmt_get(swigCPtr);
      return ret;
    } 
  }

  public int MinTradeAmt {
    set {
      itpdkPINVOKE.ITPDK_ZQHQ_MinTradeAmt_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_ZQHQ_MinTradeAmt_get(swigCPtr);
      return ret;
    } 
  }

  public string MoneyType {
    set {
      itpdkPINVOKE.ITPDK_ZQHQ_MoneyType_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_ZQHQ_MoneyType_get(swigCPtr);
      return ret;
    } 
  }

  public double LastPrice {
    set {
      itpdkPINVOKE.ITPDK_ZQHQ_LastPrice_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_ZQHQ_LastPrice_get(swigCPtr);
      return ret;
    } 
  }

  public double HighLimitPrice {
    set {
      itpdkPINVOKE.ITPDK_ZQHQ_HighLimitPrice_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_ZQHQ_HighLimitPrice_get(swigCPtr);
      return ret;
    } 
  }

  public double LowLimitPrice {
    set {
      itpdkPINVOKE.ITPDK_ZQHQ_LowLimitPrice_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_ZQHQ_LowLimitPrice_get(swigCPtr);
      return ret;
    } 
  }

  public int NetPriceFlag {
    set {
      itpdkPINVOKE.ITPDK_ZQHQ_NetPriceFlag_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_ZQHQ_NetPriceFlag_get(swigCPtr);
      return ret;
    } 
  }

  public int QtyTick {
    set {
      itpdkPINVOKE.ITPDK_ZQHQ_QtyTick_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_ZQHQ_QtyTick_get(swigCPtr);
      return ret;
    } 
  }

  public double LastClosePrice {
    set {
      itpdkPINVOKE.ITPDK_ZQHQ_LastClosePrice_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_ZQHQ_LastClosePrice_get(swigCPtr);
      return ret;
    } 
  }

  public double OpenPrice {
    set {
      itpdkPINVOKE.ITPDK_ZQHQ_OpenPrice_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_ZQHQ_OpenPrice_get(swigCPtr);
      return ret;
    } 
  }

  public int SuspendFlag {
    set {
      itpdkPINVOKE.ITPDK_ZQHQ_SuspendFlag_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_ZQHQ_SuspendFlag_get(swigCPtr);
      return ret;
    } 
  }

  public double MatchQty {
    set {
      itpdkPINVOKE.ITPDK_ZQHQ_MatchQty_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_ZQHQ_MatchQty_get(swigCPtr);
      return ret;
    } 
  }

  public double MatchAmt {
    set {
      itpdkPINVOKE.ITPDK_ZQHQ_MatchAmt_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_ZQHQ_MatchAmt_get(swigCPtr);
      return ret;
    } 
  }

  public double HighPrice {
    set {
      itpdkPINVOKE.ITPDK_ZQHQ_HighPrice_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_ZQHQ_HighPrice_get(swigCPtr);
      return ret;
    } 
  }

  public double LowPrice {
    set {
      itpdkPINVOKE.ITPDK_ZQHQ_LowPrice_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_ZQHQ_LowPrice_get(swigCPtr);
      return ret;
    } 
  }

  public double BidPrice1 {
    set {
      itpdkPINVOKE.ITPDK_ZQHQ_BidPrice1_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_ZQHQ_BidPrice1_get(swigCPtr);
      return ret;
    } 
  }

  public double BidPrice2 {
    set {
      itpdkPINVOKE.ITPDK_ZQHQ_BidPrice2_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_ZQHQ_BidPrice2_get(swigCPtr);
      return ret;
    } 
  }

  public double BidPrice3 {
    set {
      itpdkPINVOKE.ITPDK_ZQHQ_BidPrice3_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_ZQHQ_BidPrice3_get(swigCPtr);
      return ret;
    } 
  }

  public double BidPrice4 {
    set {
      itpdkPINVOKE.ITPDK_ZQHQ_BidPrice4_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_ZQHQ_BidPrice4_get(swigCPtr);
      return ret;
    } 
  }

  public double BidPrice5 {
    set {
      itpdkPINVOKE.ITPDK_ZQHQ_BidPrice5_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_ZQHQ_BidPrice5_get(swigCPtr);
      return ret;
    } 
  }

  public double AskPrice1 {
    set {
      itpdkPINVOKE.ITPDK_ZQHQ_AskPrice1_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_ZQHQ_AskPrice1_get(swigCPtr);
      return ret;
    } 
  }

  public double AskPrice2 {
    set {
      itpdkPINVOKE.ITPDK_ZQHQ_AskPrice2_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_ZQHQ_AskPrice2_get(swigCPtr);
      return ret;
    } 
  }

  public double AskPrice3 {
    set {
      itpdkPINVOKE.ITPDK_ZQHQ_AskPrice3_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_ZQHQ_AskPrice3_get(swigCPtr);
      return ret;
    } 
  }

  public double AskPrice4 {
    set {
      itpdkPINVOKE.ITPDK_ZQHQ_AskPrice4_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_ZQHQ_AskPrice4_get(swigCPtr);
      return ret;
    } 
  }

  public double AskPrice5 {
    set {
      itpdkPINVOKE.ITPDK_ZQHQ_AskPrice5_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_ZQHQ_AskPrice5_get(swigCPtr);
      return ret;
    } 
  }

  public int BidQty1 {
    set {
      itpdkPINVOKE.ITPDK_ZQHQ_BidQty1_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_ZQHQ_BidQty1_get(swigCPtr);
      return ret;
    } 
  }

  public int BidQty2 {
    set {
      itpdkPINVOKE.ITPDK_ZQHQ_BidQty2_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_ZQHQ_BidQty2_get(swigCPtr);
      return ret;
    } 
  }

  public int BidQty3 {
    set {
      itpdkPINVOKE.ITPDK_ZQHQ_BidQty3_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_ZQHQ_BidQty3_get(swigCPtr);
      return ret;
    } 
  }

  public int BidQty4 {
    set {
      itpdkPINVOKE.ITPDK_ZQHQ_BidQty4_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_ZQHQ_BidQty4_get(swigCPtr);
      return ret;
    } 
  }

  public int BidQty5 {
    set {
      itpdkPINVOKE.ITPDK_ZQHQ_BidQty5_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_ZQHQ_BidQty5_get(swigCPtr);
      return ret;
    } 
  }

  public int AskQty1 {
    set {
      itpdkPINVOKE.ITPDK_ZQHQ_AskQty1_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_ZQHQ_AskQty1_get(swigCPtr);
      return ret;
    } 
  }

  public int AskQty2 {
    set {
      itpdkPINVOKE.ITPDK_ZQHQ_AskQty2_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_ZQHQ_AskQty2_get(swigCPtr);
      return ret;
    } 
  }

  public int AskQty3 {
    set {
      itpdkPINVOKE.ITPDK_ZQHQ_AskQty3_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_ZQHQ_AskQty3_get(swigCPtr);
      return ret;
    } 
  }

  public int AskQty4 {
    set {
      itpdkPINVOKE.ITPDK_ZQHQ_AskQty4_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_ZQHQ_AskQty4_get(swigCPtr);
      return ret;
    } 
  }

  public int AskQty5 {
    set {
      itpdkPINVOKE.ITPDK_ZQHQ_AskQty5_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_ZQHQ_AskQty5_get(swigCPtr);
      return ret;
    } 
  }

  public double InterestPrice {
    set {
      itpdkPINVOKE.ITPDK_ZQHQ_InterestPrice_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_ZQHQ_InterestPrice_get(swigCPtr);
      return ret;
    } 
  }

  public double FloatShareQty {
    set {
      itpdkPINVOKE.ITPDK_ZQHQ_FloatShareQty_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_ZQHQ_FloatShareQty_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Stored as an int. No date type or format is imposed by this wrapper.
  /// </summary>
  public int ListDate {
    set {
      itpdkPINVOKE.ITPDK_ZQHQ_ListDate_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_ZQHQ_ListDate_get(swigCPtr);
      return ret;
    } 
  }

  public int PaymentDate {
    set {
      itpdkPINVOKE.ITPDK_ZQHQ_PaymentDate_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_ZQHQ_PaymentDate_get(swigCPtr);
      return ret;
    } 
  }

  public double StrikePrice {
    set {
      itpdkPINVOKE.ITPDK_ZQHQ_StrikePrice_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_ZQHQ_StrikePrice_get(swigCPtr);
      return ret;
    } 
  }

  public string StrikeCode {
    set {
      itpdkPINVOKE.ITPDK_ZQHQ_StrikeCode_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_ZQHQ_StrikeCode_get(swigCPtr);
      return ret;
    } 
  }

  public string OrderTypeAvl {
    set {
      itpdkPINVOKE.ITPDK_ZQHQ_OrderTypeAvl_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_ZQHQ_OrderTypeAvl_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Held as a double like the prices. This class applies no time conversion.
  /// </summary>
  public double UpdateTime {
    set {
      itpdkPINVOKE.ITPDK_ZQHQ_UpdateTime_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_ZQHQ_UpdateTime_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates a new native object through new_ITPDK_ZQHQ and takes ownership (true), so disposing
  /// this wrapper deletes it.
  /// </summary>
  public ITPDK_ZQHQ() : this(itpdkPINVOKE.new_ITPDK_ZQHQ(), true) {
  }

}

}
