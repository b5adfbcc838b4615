/*
 * Wraps one native market-data record so C# code can read and write its fields. Each instance
 * holds a pointer to the native object and a flag saying whether this wrapper must delete it.
 * Every property getter and setter forwards straight to a matching pelbelixPINVOKE entry point
 * with that pointer, so nothing is cached on the managed side and each read reflects the native
 * object as it is at that moment. The public constructor creates and owns a new native object,
 * while the internal one wraps an existing pointer, owned or not. Dispose, the finalizer and
 * swigRelease all end by zeroing the pointer, and only an owning wrapper calls the native delete.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDRapidMarketDataField : IDisposable {
  /// <summary>
  /// Native pointer passed to every entry point. HandleRef keeps this wrapper from being collected
  /// while a P/Invoke call that uses it is still running. It is reset to a zero handle once the
  /// wrapper is disposed or released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for deleting the native object. It is cleared before the
  /// delete call and by swigRelease, so the object is deleted at most once through this wrapper.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer. With cMemoryOwn false the wrapper never deletes it, so
  /// whoever owns the native object must keep it alive while this wrapper is used. With true,
  /// Dispose or the finalizer deletes it.
  /// </summary>
  internal CQCVDRapidMarketDataField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives other binding code the raw handle for a call. A null wrapper maps to a zero handle
  /// instead of throwing, so a null argument reaches the native side as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDRapidMarketDataField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller by returning the pointer and leaving this
  /// wrapper empty without deleting anything. Ownership is cleared before Dispose runs; in the
  /// other order Dispose would call the native delete and the returned pointer would refer to a
  /// deleted object. A null argument yields a zero handle, and a non-owning wrapper throws because
  /// it has nothing to hand over.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDRapidMarketDataField obj) {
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
  /// Runs only if Dispose was never called, because Dispose suppresses finalization. It takes the
  /// same path as Dispose, so an owning wrapper that is simply dropped still has its native object
  /// deleted when finalized.
  /// </summary>
  ~CQCVDRapidMarketDataField() {
    Dispose(false);
  }

  /// <summary>
  /// Call this once the record is no longer needed. Calling it again is harmless because the first
  /// call zeroes the pointer.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The explicit and finalizer paths run the same steps, since the disposing flag does not change
  /// what happens. The lock on this instance keeps two concurrent calls from both seeing a live
  /// pointer and deleting it twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the wrapper was already disposed or released, so there is nothing left
      // to do.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is dropped before the native delete, so if that call throws, a later Dispose
          // only zeroes the pointer instead of deleting again.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDRapidMarketDataField(swigCPtr);
        }
        // Zeroed even for non-owning wrappers, so after Dispose every property passes a zero
        // handle to the native side.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Like every property below, the getter calls the native get entry point on each access and the
  /// setter calls the matching set entry point, both with the current handle. Two reads can differ
  /// if the native object changed in between.
  /// </summary>
  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDRapidMarketDataField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDRapidMarketDataField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// A single char. No validation happens here, so any char given to the setter goes straight to
  /// the native set call.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDRapidMarketDataField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDRapidMarketDataField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Held as a plain int with no conversion in this wrapper, so decoding its value is left to the
  /// caller.
  /// </summary>
  public int DataTimeStamp {
    set {
      pelbelixPINVOKE.CQCVDRapidMarketDataField_DataTimeStamp_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDRapidMarketDataField_DataTimeStamp_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Each getter returns exactly the type its entry point returns, with no rounding or scaling
  /// here: prices are double, volumes long, and most counts int.
  /// </summary>
  public double PreClosePrice {
    set {
      pelbelixPINVOKE.CQCVDRapidMarketDataField_PreClosePrice_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDRapidMarketDataField_PreClosePrice_get(swigCPtr);
      return ret;
    } 
  }

  public double OpenPrice {
    set {
      pelbelixPINVOKE.CQCVDRapidMarketDataField_OpenPrice_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDRapidMarketDataField_OpenPrice_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// This trade count is a long, unlike TotalBidNumber and TotalOfferNumber further down, which are
  /// int.
  /// </summary>
  public long NumTrades {
    set {
      pelbelixPINVOKE.CQCVDRapidMarketDataField_NumTrades_set(swigCPtr, value);
    } 
    get {
      long ret = pelbelixPINVOKE.CQCVDRapidMarketDataField_NumTrades_get(swigCPtr);
      return ret;
    } 
  }

  public long TotalVolumeTrade {
    set {
      pelbelixPINVOKE.CQCVDRapidMarketDataField_TotalVolumeTrade_set(swigCPtr, value);
    } 
    get {
      long ret = pelbelixPINVOKE.CQCVDRapidMarketDataField_TotalVolumeTrade_get(swigCPtr);
      return ret;
    } 
  }

  public double TotalValueTrade {
    set {
      pelbelixPINVOKE.CQCVDRapidMarketDataField_TotalValueTrade_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDRapidMarketDataField_TotalValueTrade_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The bid side exposes a long volume and a double average price, and the ask side below has the
  /// same shape. This wrapper does not compute the average; it only reads what the native object
  /// holds.
  /// </summary>
  public long TotalBidVolume {
    set {
      pelbelixPINVOKE.CQCVDRapidMarketDataField_TotalBidVolume_set(swigCPtr, value);
    } 
    get {
      long ret = pelbelixPINVOKE.CQCVDRapidMarketDataField_TotalBidVolume_get(swigCPtr);
      return ret;
    } 
  }

  public double AvgBidPrice {
    set {
      pelbelixPINVOKE.CQCVDRapidMarketDataField_AvgBidPrice_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDRapidMarketDataField_AvgBidPrice_get(swigCPtr);
      return ret;
    } 
  }

  public long TotalAskVolume {
    set {
      pelbelixPINVOKE.CQCVDRapidMarketDataField_TotalAskVolume_set(swigCPtr, value);
    } 
    get {
      long ret = pelbelixPINVOKE.CQCVDRapidMarketDataField_TotalAskVolume_get(swigCPtr);
      return ret;
    } 
  }

  public double AvgAskPrice {
    set {
      pelbelixPINVOKE.CQCVDRapidMarketDataField_AvgAskPrice_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDRapidMarketDataField_AvgAskPrice_get(swigCPtr);
      return ret;
    } 
  }

  public double HighestPrice {
    set {
      pelbelixPINVOKE.CQCVDRapidMarketDataField_HighestPrice_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDRapidMarketDataField_HighestPrice_get(swigCPtr);
      return ret;
    } 
  }

  public double LowestPrice {
    set {
      pelbelixPINVOKE.CQCVDRapidMarketDataField_LowestPrice_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDRapidMarketDataField_LowestPrice_get(swigCPtr);
      return ret;
    } 
  }

  public double LastPrice {
    set {
      pelbelixPINVOKE.CQCVDRapidMarketDataField_LastPrice_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDRapidMarketDataField_LastPrice_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Book levels run from 1 to 10 on each side, each with a double price and a long volume. They
  /// are declared out of numeric order, for example ask levels 2 and 3 before bid level 2. That
  /// changes nothing, because every property calls its own named entry points.
  /// </summary>
  public double BidPrice1 {
    set {
      pelbelixPINVOKE.CQCVDRapidMarketDataField_BidPrice1_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDRapidMarketDataField_BidPrice1_get(swigCPtr);
      return ret;
    } 
  }

  public long BidVolume1 {
    set {
      pelbelixPINVOKE.CQCVDRapidMarketDataField_BidVolume1_set(swigCPtr, value);
    } 
    get {
      long ret = pelbelixPINVOKE.CQCVDRapidMarketDataField_BidVolume1_get(swigCPtr);
      return ret;
    } 
  }

  public double AskPrice1 {
    set {
      pelbelixPINVOKE.CQCVDRapidMarketDataField_AskPrice1_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDRapidMarketDataField_AskPrice1_get(swigCPtr);
      return ret;
    } 
  }

  public long AskVolume1 {
    set {
      pelbelixPINVOKE.CQCVDRapidMarketDataField_AskVolume1_set(swigCPtr, value);
    } 
    get {
      long ret = pelbelixPINVOKE.CQCVDRapidMarketDataField_AskVolume1_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Setting a level's price and its volume are two separate native calls, so a reader between the
  /// two sets can see a mixed pair.
  /// </summary>
  public double AskPrice2 {
    set {
      pelbelixPINVOKE.CQCVDRapidMarketDataField_AskPrice2_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDRapidMarketDataField_AskPrice2_get(swigCPtr);
      return ret;
    } 
  }

  public long AskVolume2 {
    set {
      pelbelixPINVOKE.CQCVDRapidMarketDataField_AskVolume2_set(swigCPtr, value);
    } 
    get {
      long ret = pelbelixPINVOKE.CQCVDRapidMarketDataField_AskVolume2_get(swigCPtr);
      return ret;
    } 
  }

  public double AskPrice3 {
    set {
      pelbelixPINVOKE.CQCVDRapidMarketDataField_AskPrice3_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDRapidMarketDataField_AskPrice3_get(swigCPtr);
      return ret;
    } 
  }

  public long AskVolume3 {
    set {
      pelbelixPINVOKE.CQCVDRapidMarketDataField_AskVolume3_set(swigCPtr, value);
    } 
    get {
      long ret = pelbelixPINVOKE.CQCVDRapidMarketDataField_AskVolume3_get(swigCPtr);
      return ret;
    } 
  }

  public double BidPrice2 {
    set {
      pelbelixPINVOKE.CQCVDRapidMarketDataField_BidPrice2_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDRapidMarketDataField_BidPrice2_get(swigCPtr);
      return ret;
    } 
  }

  public long BidVolume2 {
    set {
      pelbelixPINVOKE.CQCVDRapidMarketDataField_BidVolume2_set(swigCPtr, value);
    } 
    get {
      long ret = pelbelixPINVOKE.CQCVDRapidMarketDataField_BidVolume2_get(swigCPtr);
      return ret;
    } 
  }

  public double BidPrice3 {
    set {
      pelbelixPINVOKE.CQCVDRapidMarketDataField_BidPrice3_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDRapidMarketDataField_BidPrice3_get(swigCPtr);
      return ret;
    } 
  }

  public long BidVolume3 {
    set {
      pelbelixPINVOKE.CQCVDRapidMarketDataField_BidVolume3_set(swigCPtr, value);
    } 
    get {
      long ret = pelbelixPINVOKE.CQCVDRapidMarketDataField_BidVolume3_get(swigCPtr);
      return ret;
    } 
  }

  public double AskPrice4 {
    set {
      pelbelixPINVOKE.CQCVDRapidMarketDataField_AskPrice4_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDRapidMarketDataField_AskPrice4_get(swigCPtr);
      return ret;
    } 
  }

  public long AskVolume4 {
    set {
      pelbelixPINVOKE.CQCVDRapidMarketDataField_AskVolume4_set(swigCPtr, value);
    } 
    get {
      long ret = pelbelixPINVOKE.CQCVDRapidMarketDataField_AskVolume4_get(swigCPtr);
      return ret;
    } 
  }

  public double AskPrice5 {
    set {
      pelbelixPINVOKE.CQCVDRapidMarketDataField_AskPrice5_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDRapidMarketDataField_AskPrice5_get(swigCPtr);
      return ret;
    } 
  }

  public long AskVolume5 {
    set {
      pelbelixPINVOKE.CQCVDRapidMarketDataField_AskVolume5_set(swigCPtr, value);
    } 
    get {
      long ret = pelbelixPINVOKE.CQCVDRapidMarketDataField_AskVolume5_get(swigCPtr);
      return ret;
    } 
  }

  public double BidPrice4 {
    set {
      pelbelixPINVOKE.CQCVDRapidMarketDataField_BidPrice4_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDRapidMarketDataField_BidPrice4_get(swigCPtr);
      return ret;
    } 
  }

  public long BidVolume4 {
    set {
      pelbelixPINVOKE.CQCVDRapidMarketDataField_BidVolume4_set(swigCPtr, value);
    } 
    get {
      long ret = pelbelixPINVOKE.CQCVDRapidMarketDataField_BidVolume4_get(swigCPtr);
      return ret;
    } 
  }

  public double BidPrice5 {
    set {
      pelbelixPINVOKE.CQCVDRapidMarketDataField_BidPrice5_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDRapidMarketDataField_BidPrice5_get(swigCPtr);
      return ret;
    } 
  }

  public long BidVolume5 {
    set {
      pelbelixPINVOKE.CQCVDRapidMarketDataField_BidVolume5_set(swigCPtr, value);
    } 
    get {
      long ret = pelbelixPINVOKE.CQCVDRapidMarketDataField_BidVolume5_get(swigCPtr);
      return ret;
    } 
  }

  public double AskPrice6 {
    set {
      pelbelixPINVOKE.CQCVDRapidMarketDataField_AskPrice6_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDRapidMarketDataField_AskPrice6_get(swigCPtr);
      return ret;
    } 
  }

  public long AskVolume6 {
    set {
      pelbelixPINVOKE.CQCVDRapidMarketDataField_AskVolume6_set(swigCPtr, value);
    } 
    get {
      long ret = pelbelixPINVOKE.CQCVDRapidMarketDataField_AskVolume6_get(swigCPtr);
      return ret;
    } 
  }

  public double AskPrice7 {
    set {
      pelbelixPINVOKE.CQCVDRapidMarketDataField_AskPrice7_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDRapidMarketDataField_AskPrice7_get(swigCPtr);
      return ret;
    } 
  }

  public long AskVolume7 {
    set {
      pelbelixPINVOKE.CQCVDRapidMarketDataField_AskVolume7_set(swigCPtr, value);
    } 
    get {
      long ret = pelbelixPINVOKE.CQCVDRapidMarketDataField_AskVolume7_get(swigCPtr);
      return ret;
    } 
  }

  public double BidPrice6 {
    set {
      pelbelixPINVOKE.CQCVDRapidMarketDataField_BidPrice6_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDRapidMarketDataField_BidPrice6_get(swigCPtr);
      return ret;
    } 
  }

  public long BidVolume6 {
    set {
      pelbelixPINVOKE.CQCVDRapidMarketDataField_BidVolume6_set(swigCPtr, value);
    } 
    get {
      long ret = pelbelixPINVOKE.CQCVDRapidMarketDataField_BidVolume6_get(swigCPtr);
      return ret;
    } 
  }

  public double BidPrice7 {
    set {
      pelbelixPINVOKE.CQCVDRapidMarketDataField_BidPrice7_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDRapidMarketDataField_BidPrice7_get(swigCPtr);
      return ret;
    } 
  }

  public long BidVolume7 {
    set {
      pelbelixPINVOKE.CQCVDRapidMarketDataField_BidVolume7_set(swigCPtr, value);
    } 
    get {
      long ret = pelbelixPINVOKE.CQCVDRapidMarketDataField_BidVolume7_get(swigCPtr);
      return ret;
    } 
  }

  public double AskPrice8 {
    set {
      pelbelixPINVOKE.CQCVDRapidMarketDataField_AskPrice8_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDRapidMarketDataField_AskPrice8_get(swigCPtr);
      return ret;
    } 
  }

  public long AskVolume8 {
    set {
      pelbelixPINVOKE.CQCVDRapidMarketDataField_AskVolume8_set(swigCPtr, value);
    } 
    get {
      long ret = pelbelixPINVOKE.CQCVDRapidMarketDataField_AskVolume8_get(swigCPtr);
      return ret;
    } 
  }

  public double AskPrice9 {
    set {
      pelbelixPINVOKE.CQCVDRapidMarketDataField_AskPrice9_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDRapidMarketDataField_AskPrice9_get(swigCPtr);
      return ret;
    } 
  }

  public long AskVolume9 {
    set {
      pelbelixPINVOKE.CQCVDRapidMarketDataField_AskVolume9_set(swigCPtr, value);
    } 
    get {
      long ret = pelbelixPINVOKE.CQCVDRapidMarketDataField_AskVolume9_get(swigCPtr);
      return ret;
    } 
  }

  public double BidPrice8 {
    set {
      pelbelixPINVOKE.CQCVDRapidMarketDataField_BidPrice8_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDRapidMarketDataField_BidPrice8_get(swigCPtr);
      return ret;
    } 
  }

  public long BidVolume8 {
    set {
      pelbelixPINVOKE.CQCVDRapidMarketDataField_BidVolume8_set(swigCPtr, value);
    } 
    get {
      long ret = pelbelixPINVOKE.CQCVDRapidMarketDataField_BidVolume8_get(swigCPtr);
      return ret;
    } 
  }

  public double BidPrice9 {
    set {
      pelbelixPINVOKE.CQCVDRapidMarketDataField_BidPrice9_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDRapidMarketDataField_BidPrice9_get(swigCPtr);
      return ret;
    } 
  }

  public long BidVolume9 {
    set {
      pelbelixPINVOKE.CQCVDRapidMarketDataField_BidVolume9_set(swigCPtr, value);
    } 
    get {
      long ret = pelbelixPINVOKE.CQCVDRapidMarketDataField_BidVolume9_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Level 10 is the last level, and bid 10 is declared before ask 10.
  /// </summary>
  public double BidPrice10 {
    set {
      pelbelixPINVOKE.CQCVDRapidMarketDataField_BidPrice10_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDRapidMarketDataField_BidPrice10_get(swigCPtr);
      return ret;
    } 
  }

  public long BidVolume10 {
    set {
      pelbelixPINVOKE.CQCVDRapidMarketDataField_BidVolume10_set(swigCPtr, value);
    } 
    get {
      long ret = pelbelixPINVOKE.CQCVDRapidMarketDataField_BidVolume10_get(swigCPtr);
      return ret;
    } 
  }

  public double AskPrice10 {
    set {
      pelbelixPINVOKE.CQCVDRapidMarketDataField_AskPrice10_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDRapidMarketDataField_AskPrice10_get(swigCPtr);
      return ret;
    } 
  }

  public long AskVolume10 {
    set {
      pelbelixPINVOKE.CQCVDRapidMarketDataField_AskVolume10_set(swigCPtr, value);
    } 
    get {
      long ret = pelbelixPINVOKE.CQCVDRapidMarketDataField_AskVolume10_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Info1, Info2 and Info3 are plain int pass-throughs with no checks on the managed side.
  /// </summary>
  public int Info1 {
    set {
      pelbelixPINVOKE.CQCVDRapidMarketDataField_Info1_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDRapidMarketDataField_Info1_get(swigCPtr);
      return ret;
    } 
  }

  public int Info2 {
    set {
      pelbelixPINVOKE.CQCVDRapidMarketDataField_Info2_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDRapidMarketDataField_Info2_get(swigCPtr);
      return ret;
    } 
  }

  public int Info3 {
    set {
      pelbelixPINVOKE.CQCVDRapidMarketDataField_Info3_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDRapidMarketDataField_Info3_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The wrapper does not check that LowerLimitPrice stays below UpperLimitPrice or that other
  /// prices fall between them.
  /// </summary>
  public double UpperLimitPrice {
    set {
      pelbelixPINVOKE.CQCVDRapidMarketDataField_UpperLimitPrice_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDRapidMarketDataField_UpperLimitPrice_get(swigCPtr);
      return ret;
    } 
  }

  public double LowerLimitPrice {
    set {
      pelbelixPINVOKE.CQCVDRapidMarketDataField_LowerLimitPrice_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDRapidMarketDataField_LowerLimitPrice_get(swigCPtr);
      return ret;
    } 
  }

  public double ClosePrice {
    set {
      pelbelixPINVOKE.CQCVDRapidMarketDataField_ClosePrice_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDRapidMarketDataField_ClosePrice_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Another single char passed through unchanged, like ExchangeID.
  /// </summary>
  public char MDSecurityStat {
    set {
      pelbelixPINVOKE.CQCVDRapidMarketDataField_MDSecurityStat_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDRapidMarketDataField_MDSecurityStat_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Per-side counts are int, a narrower type than the long volumes.
  /// </summary>
  public int TotalBidNumber {
    set {
      pelbelixPINVOKE.CQCVDRapidMarketDataField_TotalBidNumber_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDRapidMarketDataField_TotalBidNumber_get(swigCPtr);
      return ret;
    } 
  }

  public int TotalOfferNumber {
    set {
      pelbelixPINVOKE.CQCVDRapidMarketDataField_TotalOfferNumber_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDRapidMarketDataField_TotalOfferNumber_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Both durations are int values passed through unchanged, and the wrapper attaches no unit to
  /// them.
  /// </summary>
  public int BidTradeMaxDuration {
    set {
      pelbelixPINVOKE.CQCVDRapidMarketDataField_BidTradeMaxDuration_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDRapidMarketDataField_BidTradeMaxDuration_get(swigCPtr);
      return ret;
    } 
  }

  public int OfferTradeMaxDuration {
    set {
      pelbelixPINVOKE.CQCVDRapidMarketDataField_OfferTradeMaxDuration_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDRapidMarketDataField_OfferTradeMaxDuration_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Asks the native side for a new object and marks this wrapper as its owner. The caller should
  /// Dispose it, or leave it to the finalizer, so the native delete entry point gets called.
  /// </summary>
  public CQCVDRapidMarketDataField() : this(pelbelixPINVOKE.new_CQCVDRapidMarketDataField(), true) {
  }

}

}
