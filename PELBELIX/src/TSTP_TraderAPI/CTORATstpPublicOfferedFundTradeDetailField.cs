/*
 * Wraps a native public-offered-fund trade detail record so managed code can read and fill its
 * fields in place. The fields cover parties, identifiers, volumes, several subscription-cash
 * amounts, and trade date and time. One handle and one ownership flag drive everything: each
 * property forwards the handle to a TSTPPINVOKE getter or setter, and Dispose(bool) deletes an
 * owned struct once before zeroing the handle. Wrappers built with the public constructor own
 * their struct; wrappers built around an existing pointer may not.
 */
namespace TSTP_TraderAPI {

using System;
using System.Runtime.InteropServices;

public class CTORATstpPublicOfferedFundTradeDetailField : IDisposable {
  /// <summary>
  /// Native struct handle. HandleRef keeps this wrapper alive for the duration of each native call
  /// it is passed to.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Whether Dispose must delete the native struct. Protected, so a subclass overriding
  /// Dispose(bool) can consult it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Used when a native pointer already exists. Passing false leaves freeing to the code that
  /// allocated it.
  /// </summary>
  internal CTORATstpPublicOfferedFundTradeDetailField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle for passing this wrapper to native code. A null wrapper maps to a zero
  /// handle.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpPublicOfferedFundTradeDetailField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership to the caller: the flag is cleared, then Dispose detaches without deleting,
  /// and the earlier copy of the handle is returned.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpPublicOfferedFundTradeDetailField obj) {
    if (obj != null) {
      // Only an owning wrapper can give ownership away; otherwise an ApplicationException is
      // thrown.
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
  /// Runs only if Dispose was never called, and frees the native struct if it is still owned.
  /// </summary>
  ~CTORATstpPublicOfferedFundTradeDetailField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Once explicitly disposed, the wrapper no longer needs finalization.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Guards the check-delete-zero sequence so concurrent disposals cannot double-delete.
    lock (this) {
      // Skipped when the handle is already zero, for example after an earlier Dispose or after
      // swigRelease.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpPublicOfferedFundTradeDetailField(swigCPtr);
        }
        // Zeroed in both the owned and the borrowed case, so later disposals see nothing left to
        // do.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each accessor makes one native call with swigCPtr; values are never held in managed fields.
  /// </summary>
  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpPublicOfferedFundTradeDetailField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPublicOfferedFundTradeDetailField_ExchangeID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpPublicOfferedFundTradeDetailField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPublicOfferedFundTradeDetailField_ShareholderID_get(swigCPtr);
    } 
  }

  public char Direction {
    set {
      TSTPPINVOKE.CTORATstpPublicOfferedFundTradeDetailField_Direction_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPublicOfferedFundTradeDetailField_Direction_get(swigCPtr);
    } 
  }

  public string FundSecurityID {
    set {
      TSTPPINVOKE.CTORATstpPublicOfferedFundTradeDetailField_FundSecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPublicOfferedFundTradeDetailField_FundSecurityID_get(swigCPtr);
    } 
  }

  public string BasketSecurityID {
    set {
      TSTPPINVOKE.CTORATstpPublicOfferedFundTradeDetailField_BasketSecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPublicOfferedFundTradeDetailField_BasketSecurityID_get(swigCPtr);
    } 
  }

  public char TradeReportType {
    set {
      TSTPPINVOKE.CTORATstpPublicOfferedFundTradeDetailField_TradeReportType_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPublicOfferedFundTradeDetailField_TradeReportType_get(swigCPtr);
    } 
  }

  public string TradeID {
    set {
      TSTPPINVOKE.CTORATstpPublicOfferedFundTradeDetailField_TradeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPublicOfferedFundTradeDetailField_TradeID_get(swigCPtr);
    } 
  }

  public string PbuID {
    set {
      TSTPPINVOKE.CTORATstpPublicOfferedFundTradeDetailField_PbuID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPublicOfferedFundTradeDetailField_PbuID_get(swigCPtr);
    } 
  }

  public string OrderLocalID {
    set {
      TSTPPINVOKE.CTORATstpPublicOfferedFundTradeDetailField_OrderLocalID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPublicOfferedFundTradeDetailField_OrderLocalID_get(swigCPtr);
    } 
  }

  public string ExchOrderID {
    set {
      TSTPPINVOKE.CTORATstpPublicOfferedFundTradeDetailField_ExchOrderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPublicOfferedFundTradeDetailField_ExchOrderID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Integer fields are written as given; no range or sign check is made before the native write.
  /// </summary>
  public int TradeReportNums {
    set {
      TSTPPINVOKE.CTORATstpPublicOfferedFundTradeDetailField_TradeReportNums_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPublicOfferedFundTradeDetailField_TradeReportNums_get(swigCPtr);
    } 
  }

  public int DeliveryVolume {
    set {
      TSTPPINVOKE.CTORATstpPublicOfferedFundTradeDetailField_DeliveryVolume_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPublicOfferedFundTradeDetailField_DeliveryVolume_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The five subscription-cash amounts are separate native doubles. Nothing here sums them or
  /// compares TotalSubsCash with the others, so any relation between them rests with whoever fills
  /// the record.
  /// </summary>
  public double TotalSubsCash {
    set {
      TSTPPINVOKE.CTORATstpPublicOfferedFundTradeDetailField_TotalSubsCash_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPublicOfferedFundTradeDetailField_TotalSubsCash_get(swigCPtr);
    } 
  }

  public double SSESubsCash {
    set {
      TSTPPINVOKE.CTORATstpPublicOfferedFundTradeDetailField_SSESubsCash_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPublicOfferedFundTradeDetailField_SSESubsCash_get(swigCPtr);
    } 
  }

  public double SZSESubsCash {
    set {
      TSTPPINVOKE.CTORATstpPublicOfferedFundTradeDetailField_SZSESubsCash_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPublicOfferedFundTradeDetailField_SZSESubsCash_get(swigCPtr);
    } 
  }

  public double HKSubsCash {
    set {
      TSTPPINVOKE.CTORATstpPublicOfferedFundTradeDetailField_HKSubsCash_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPublicOfferedFundTradeDetailField_HKSubsCash_get(swigCPtr);
    } 
  }

  public double OtherSubsCash {
    set {
      TSTPPINVOKE.CTORATstpPublicOfferedFundTradeDetailField_OtherSubsCash_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPublicOfferedFundTradeDetailField_OtherSubsCash_get(swigCPtr);
    } 
  }

  public string TradeDate {
    set {
      TSTPPINVOKE.CTORATstpPublicOfferedFundTradeDetailField_TradeDate_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPublicOfferedFundTradeDetailField_TradeDate_get(swigCPtr);
    } 
  }

  public string TradeTime {
    set {
      TSTPPINVOKE.CTORATstpPublicOfferedFundTradeDetailField_TradeTime_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPublicOfferedFundTradeDetailField_TradeTime_get(swigCPtr);
    } 
  }

  public string ManagerID {
    set {
      TSTPPINVOKE.CTORATstpPublicOfferedFundTradeDetailField_ManagerID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPublicOfferedFundTradeDetailField_ManagerID_get(swigCPtr);
    } 
  }

  public string ManagerPbuID {
    set {
      TSTPPINVOKE.CTORATstpPublicOfferedFundTradeDetailField_ManagerPbuID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPublicOfferedFundTradeDetailField_ManagerPbuID_get(swigCPtr);
    } 
  }

  public string ManagerShareholderID {
    set {
      TSTPPINVOKE.CTORATstpPublicOfferedFundTradeDetailField_ManagerShareholderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPublicOfferedFundTradeDetailField_ManagerShareholderID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// DataIndex is passed through unchanged, like every other field.
  /// </summary>
  public int DataIndex {
    set {
      TSTPPINVOKE.CTORATstpPublicOfferedFundTradeDetailField_DataIndex_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPublicOfferedFundTradeDetailField_DataIndex_get(swigCPtr);
    } 
  }

  public char BasketMarketID {
    set {
      TSTPPINVOKE.CTORATstpPublicOfferedFundTradeDetailField_BasketMarketID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPublicOfferedFundTradeDetailField_BasketMarketID_get(swigCPtr);
    } 
  }

  public string AffiliatedShareholderID {
    set {
      TSTPPINVOKE.CTORATstpPublicOfferedFundTradeDetailField_AffiliatedShareholderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPublicOfferedFundTradeDetailField_AffiliatedShareholderID_get(swigCPtr);
    } 
  }

  public string AffiliatedPbuID {
    set {
      TSTPPINVOKE.CTORATstpPublicOfferedFundTradeDetailField_AffiliatedPbuID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpPublicOfferedFundTradeDetailField_AffiliatedPbuID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native struct and owns it, so disposing the wrapper frees it.
  /// </summary>
  public CTORATstpPublicOfferedFundTradeDetailField() : this(TSTPPINVOKE.new_CTORATstpPublicOfferedFundTradeDetailField(), true) {
  }

}

}
