/*
 * Represents one native position-limit record for an investor and security as a managed object
 * whose properties forward each get and set to TSTPPINVOKE with the held handle. Most fields come
 * in pairs, a limit and a frozen count for buying, selling, purchasing, redeeming, pledging in and
 * out, converting, putting back, rational orders, splitting, merging and total position, all held
 * as 32-bit ints. The wrapper keeps no copy of any field and computes nothing across them. Its
 * lifetime follows one rule: an owned record is deleted exactly once, by Dispose, the finalizer or
 * never if ownership was released through swigRelease.
 */
namespace TSTP_TraderAPI {
public class CTORATstpInvestorPositionLimitField : global::System.IDisposable {
  /// <summary>
  /// The native record's address, kept in a HandleRef so the garbage collector cannot reclaim this
  /// wrapper during a native call that uses it.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Set from the constructor argument; while true, Dispose(bool) deletes the record, and it is
  /// switched off before any delete or hand-over.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Use cMemoryOwn true only when this wrapper is to be the record's sole deleter; with false the
  /// record must outlive the wrapper by other means.
  /// </summary>
  internal CTORATstpInvestorPositionLimitField(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the wrapped handle for use by other native calls, or a zero handle for a null
  /// argument, so null reaches native code as a null pointer.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(CTORATstpInvestorPositionLimitField obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Order matters: the owning check comes first, then the handle is copied, the flag is cleared,
  /// and Dispose zeroes the handle without deleting. Reversing the copy and Dispose would return a
  /// zero handle. Calling it twice on the same wrapper throws on the second call, since the flag is
  /// already false.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef swigRelease(CTORATstpInvestorPositionLimitField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// The finalizer path only does work when neither Dispose nor swigRelease ran.
  /// </summary>
  ~CTORATstpInvestorPositionLimitField() {
    Dispose(false);
  }

  /// <summary>
  /// After the explicit release, the GC is told not to run the finalizer.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The handle test makes repeated disposal harmless, and the lock stops the finalizer thread and
  /// a user thread from both reaching the delete. A non-owned record skips the delete but still has
  /// its handle zeroed, so this wrapper stops referring to it.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpInvestorPositionLimitField(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Every accessor reads or writes the native field at the moment it is called, so two reads can
  /// differ if native code changed the record in between.
  /// </summary>
  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpInvestorPositionLimitField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpInvestorPositionLimitField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpInvestorPositionLimitField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpInvestorPositionLimitField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpInvestorPositionLimitField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpInvestorPositionLimitField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Each Limit and Frozen pair is two independent fields: setting BuyFrozen to 500 with BuyLimit
  /// at 1000 leaves BuyLimit at 1000, and nothing checks that a frozen count stays below its limit.
  /// </summary>
  public int BuyLimit {
    set {
      TSTPPINVOKE.CTORATstpInvestorPositionLimitField_BuyLimit_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpInvestorPositionLimitField_BuyLimit_get(swigCPtr);
      return ret;
    } 
  }

  public int BuyFrozen {
    set {
      TSTPPINVOKE.CTORATstpInvestorPositionLimitField_BuyFrozen_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpInvestorPositionLimitField_BuyFrozen_get(swigCPtr);
      return ret;
    } 
  }

  public int SellLimit {
    set {
      TSTPPINVOKE.CTORATstpInvestorPositionLimitField_SellLimit_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpInvestorPositionLimitField_SellLimit_get(swigCPtr);
      return ret;
    } 
  }

  public int SellFrozen {
    set {
      TSTPPINVOKE.CTORATstpInvestorPositionLimitField_SellFrozen_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpInvestorPositionLimitField_SellFrozen_get(swigCPtr);
      return ret;
    } 
  }

  public int PurchaseLimit {
    set {
      TSTPPINVOKE.CTORATstpInvestorPositionLimitField_PurchaseLimit_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpInvestorPositionLimitField_PurchaseLimit_get(swigCPtr);
      return ret;
    } 
  }

  public int PurchaseFrozen {
    set {
      TSTPPINVOKE.CTORATstpInvestorPositionLimitField_PurchaseFrozen_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpInvestorPositionLimitField_PurchaseFrozen_get(swigCPtr);
      return ret;
    } 
  }

  public int RedeemLimit {
    set {
      TSTPPINVOKE.CTORATstpInvestorPositionLimitField_RedeemLimit_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpInvestorPositionLimitField_RedeemLimit_get(swigCPtr);
      return ret;
    } 
  }

  public int RedeemFrozen {
    set {
      TSTPPINVOKE.CTORATstpInvestorPositionLimitField_RedeemFrozen_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpInvestorPositionLimitField_RedeemFrozen_get(swigCPtr);
      return ret;
    } 
  }

  public int PledgeInLimit {
    set {
      TSTPPINVOKE.CTORATstpInvestorPositionLimitField_PledgeInLimit_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpInvestorPositionLimitField_PledgeInLimit_get(swigCPtr);
      return ret;
    } 
  }

  public int PledgeInFrozen {
    set {
      TSTPPINVOKE.CTORATstpInvestorPositionLimitField_PledgeInFrozen_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpInvestorPositionLimitField_PledgeInFrozen_get(swigCPtr);
      return ret;
    } 
  }

  public int PledgeOutLimit {
    set {
      TSTPPINVOKE.CTORATstpInvestorPositionLimitField_PledgeOutLimit_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpInvestorPositionLimitField_PledgeOutLimit_get(swigCPtr);
      return ret;
    } 
  }

  public int PledgeOutFrozen {
    set {
      TSTPPINVOKE.CTORATstpInvestorPositionLimitField_PledgeOutFrozen_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpInvestorPositionLimitField_PledgeOutFrozen_get(swigCPtr);
      return ret;
    } 
  }

  public int ConvertLimit {
    set {
      TSTPPINVOKE.CTORATstpInvestorPositionLimitField_ConvertLimit_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpInvestorPositionLimitField_ConvertLimit_get(swigCPtr);
      return ret;
    } 
  }

  public int ConvertFrozen {
    set {
      TSTPPINVOKE.CTORATstpInvestorPositionLimitField_ConvertFrozen_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpInvestorPositionLimitField_ConvertFrozen_get(swigCPtr);
      return ret;
    } 
  }

  public int PutbackLimit {
    set {
      TSTPPINVOKE.CTORATstpInvestorPositionLimitField_PutbackLimit_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpInvestorPositionLimitField_PutbackLimit_get(swigCPtr);
      return ret;
    } 
  }

  public int PutbackFrozen {
    set {
      TSTPPINVOKE.CTORATstpInvestorPositionLimitField_PutbackFrozen_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpInvestorPositionLimitField_PutbackFrozen_get(swigCPtr);
      return ret;
    } 
  }

  public int RationalLimit {
    set {
      TSTPPINVOKE.CTORATstpInvestorPositionLimitField_RationalLimit_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpInvestorPositionLimitField_RationalLimit_get(swigCPtr);
      return ret;
    } 
  }

  public int RationalFrozen {
    set {
      TSTPPINVOKE.CTORATstpInvestorPositionLimitField_RationalFrozen_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpInvestorPositionLimitField_RationalFrozen_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// TotalPositionLimit is stored on its own and is not a sum of the per-operation limits.
  /// </summary>
  public int TotalPositionLimit {
    set {
      TSTPPINVOKE.CTORATstpInvestorPositionLimitField_TotalPositionLimit_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpInvestorPositionLimitField_TotalPositionLimit_get(swigCPtr);
      return ret;
    } 
  }

  public int TotalPositionFrozen {
    set {
      TSTPPINVOKE.CTORATstpInvestorPositionLimitField_TotalPositionFrozen_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpInvestorPositionLimitField_TotalPositionFrozen_get(swigCPtr);
      return ret;
    } 
  }

  public int SplitLimit {
    set {
      TSTPPINVOKE.CTORATstpInvestorPositionLimitField_SplitLimit_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpInvestorPositionLimitField_SplitLimit_get(swigCPtr);
      return ret;
    } 
  }

  public int SplitFrozen {
    set {
      TSTPPINVOKE.CTORATstpInvestorPositionLimitField_SplitFrozen_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpInvestorPositionLimitField_SplitFrozen_get(swigCPtr);
      return ret;
    } 
  }

  public int MergeLimit {
    set {
      TSTPPINVOKE.CTORATstpInvestorPositionLimitField_MergeLimit_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpInvestorPositionLimitField_MergeLimit_get(swigCPtr);
      return ret;
    } 
  }

  public int MergeFrozen {
    set {
      TSTPPINVOKE.CTORATstpInvestorPositionLimitField_MergeFrozen_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpInvestorPositionLimitField_MergeFrozen_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// UUPIC is the only string field besides the two identifiers and is passed through unchanged.
  /// </summary>
  public string UUPIC {
    set {
      TSTPPINVOKE.CTORATstpInvestorPositionLimitField_UUPIC_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpInvestorPositionLimitField_UUPIC_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record and owns it; the allocation is released by Dispose or the
  /// finalizer, or passed on through swigRelease.
  /// </summary>
  public CTORATstpInvestorPositionLimitField() : this(TSTPPINVOKE.new_CTORATstpInvestorPositionLimitField(), true) {
  }

}
}
