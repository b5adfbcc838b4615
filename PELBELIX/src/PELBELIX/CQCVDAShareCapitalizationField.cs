/*
 * Wraps one native share-capital record: a char exchange code, several string fields, a long run
 * of double figures and two int fields. All of them are held only in native memory and reached
 * through paired pelbelixPINVOKE get and set calls on swigCPtr. No property value is kept on the
 * managed side, so each read crosses into native code. Lifetime follows swigCMemOwn: the public
 * constructor allocates and owns the native object, Dispose or the finalizer deletes it once, and
 * swigRelease hands ownership to the caller. After disposal the handle is zero, and property calls
 * pass that zero handle on.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

public class CQCVDAShareCapitalizationField : IDisposable {
  /// <summary>
  /// The handle stays set until Dispose zeroes it; HandleRef also keeps this wrapper reachable for
  /// the length of each native call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native object. It is cleared before deletion or
  /// when ownership is released, so deletion happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false the wrapper only borrows cPtr, and disposing it drops the handle without
  /// freeing the native object.
  /// </summary>
  internal CQCVDAShareCapitalizationField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives native calls a handle for obj. A null obj becomes a zero handle rather than an
  /// exception, so callers can pass an absent record through.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDAShareCapitalizationField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership to the caller. The flag is cleared first so that the Dispose call below
  /// zeroes the wrapper's handle without deleting the native object, while the returned copy still
  /// holds the original pointer. Releasing a borrowed wrapper throws ApplicationException.
  /// Releasing the same wrapper a second time throws too, since the flag is already false.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDAShareCapitalizationField obj) {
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
  /// Runs only if Dispose was never called, because Dispose suppresses finalization; it then takes
  /// the same path with disposing false.
  /// </summary>
  ~CQCVDAShareCapitalizationField() {
    Dispose(false);
  }

  /// <summary>
  /// Frees the native memory at once and suppresses the finalizer, so the object is not processed
  /// again during collection.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock on this serialises concurrent Dispose calls on one wrapper. The disposing flag is not
  /// read, so explicit disposal and finalizer disposal do the same work.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the wrapper was already disposed or released, so a repeat call skips
      // everything.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDAShareCapitalizationField(swigCPtr);
        }
        // Cleared whether or not the object was owned, so a borrowed wrapper also stops pointing
        // at the native record.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// A single char is passed to or from native code on each access, with no check on its value
  /// here.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDAShareCapitalizationField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareCapitalizationField_ExchangeID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// String properties are marshalled between managed and native form on each get and set; this
  /// wrapper makes no null or length check before the call.
  /// </summary>
  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDAShareCapitalizationField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareCapitalizationField_SecurityID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Held as a string, not a DateTime, so no date parsing or validation happens in this wrapper.
  /// </summary>
  public string ChangeDate {
    set {
      pelbelixPINVOKE.CQCVDAShareCapitalizationField_ChangeDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareCapitalizationField_ChangeDate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// From Tot onward the double properties are plain pass-throughs. Each setter calls only its own
  /// pelbelixPINVOKE function, so a total such as TotalA is not recomputed here when a component
  /// such as FloatA changes.
  /// </summary>
  public double Tot {
    set {
      pelbelixPINVOKE.CQCVDAShareCapitalizationField_Tot_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareCapitalizationField_Tot_get(swigCPtr);
    } 
  }

  public double Float {
    set {
      pelbelixPINVOKE.CQCVDAShareCapitalizationField_Float_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareCapitalizationField_Float_get(swigCPtr);
    } 
  }

  public double FloatA {
    set {
      pelbelixPINVOKE.CQCVDAShareCapitalizationField_FloatA_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareCapitalizationField_FloatA_get(swigCPtr);
    } 
  }

  public double FloatB {
    set {
      pelbelixPINVOKE.CQCVDAShareCapitalizationField_FloatB_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareCapitalizationField_FloatB_get(swigCPtr);
    } 
  }

  public double FloatH {
    set {
      pelbelixPINVOKE.CQCVDAShareCapitalizationField_FloatH_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareCapitalizationField_FloatH_get(swigCPtr);
    } 
  }

  public double FloatOverseas {
    set {
      pelbelixPINVOKE.CQCVDAShareCapitalizationField_FloatOverseas_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareCapitalizationField_FloatOverseas_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The Rtd-prefixed doubles that follow RestrictedA each have their own getter and setter pair.
  /// Writing one leaves the managed side of every other field untouched, because nothing is cached.
  /// </summary>
  public double RestrictedA {
    set {
      pelbelixPINVOKE.CQCVDAShareCapitalizationField_RestrictedA_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareCapitalizationField_RestrictedA_get(swigCPtr);
    } 
  }

  public double RtdState {
    set {
      pelbelixPINVOKE.CQCVDAShareCapitalizationField_RtdState_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareCapitalizationField_RtdState_get(swigCPtr);
    } 
  }

  public double RtdStateJur {
    set {
      pelbelixPINVOKE.CQCVDAShareCapitalizationField_RtdStateJur_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareCapitalizationField_RtdStateJur_get(swigCPtr);
    } 
  }

  public double RtdSubOtherDomes {
    set {
      pelbelixPINVOKE.CQCVDAShareCapitalizationField_RtdSubOtherDomes_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareCapitalizationField_RtdSubOtherDomes_get(swigCPtr);
    } 
  }

  public double RtdDomesJur {
    set {
      pelbelixPINVOKE.CQCVDAShareCapitalizationField_RtdDomesJur_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareCapitalizationField_RtdDomesJur_get(swigCPtr);
    } 
  }

  public double RtdInst {
    set {
      pelbelixPINVOKE.CQCVDAShareCapitalizationField_RtdInst_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareCapitalizationField_RtdInst_get(swigCPtr);
    } 
  }

  public double RtdDomesNp {
    set {
      pelbelixPINVOKE.CQCVDAShareCapitalizationField_RtdDomesNp_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareCapitalizationField_RtdDomesNp_get(swigCPtr);
    } 
  }

  public double RtdSenManager {
    set {
      pelbelixPINVOKE.CQCVDAShareCapitalizationField_RtdSenManager_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareCapitalizationField_RtdSenManager_get(swigCPtr);
    } 
  }

  public double RtdSubFrgn {
    set {
      pelbelixPINVOKE.CQCVDAShareCapitalizationField_RtdSubFrgn_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareCapitalizationField_RtdSubFrgn_get(swigCPtr);
    } 
  }

  public double RtdFrgnJur {
    set {
      pelbelixPINVOKE.CQCVDAShareCapitalizationField_RtdFrgnJur_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareCapitalizationField_RtdFrgnJur_get(swigCPtr);
    } 
  }

  public double RtdFrgnNp {
    set {
      pelbelixPINVOKE.CQCVDAShareCapitalizationField_RtdFrgnNp_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareCapitalizationField_RtdFrgnNp_get(swigCPtr);
    } 
  }

  public double RestrictedBShr {
    set {
      pelbelixPINVOKE.CQCVDAShareCapitalizationField_RestrictedBShr_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareCapitalizationField_RestrictedBShr_get(swigCPtr);
    } 
  }

  public double OtherRestricted {
    set {
      pelbelixPINVOKE.CQCVDAShareCapitalizationField_OtherRestricted_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareCapitalizationField_OtherRestricted_get(swigCPtr);
    } 
  }

  /// <summary>
  /// NonTradable and the Ntrd-prefixed doubles below it are independent fields; setting NonTradable
  /// does not redistribute anything across them here.
  /// </summary>
  public double NonTradable {
    set {
      pelbelixPINVOKE.CQCVDAShareCapitalizationField_NonTradable_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareCapitalizationField_NonTradable_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Stored as a double like its neighbours. No scaling is applied in this wrapper, so a read
  /// returns whatever the native field holds, in the same units the caller wrote.
  /// </summary>
  public double NtrdStatePct {
    set {
      pelbelixPINVOKE.CQCVDAShareCapitalizationField_NtrdStatePct_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareCapitalizationField_NtrdStatePct_get(swigCPtr);
    } 
  }

  public double NtrdState {
    set {
      pelbelixPINVOKE.CQCVDAShareCapitalizationField_NtrdState_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareCapitalizationField_NtrdState_get(swigCPtr);
    } 
  }

  public double NtrdStatJur {
    set {
      pelbelixPINVOKE.CQCVDAShareCapitalizationField_NtrdStatJur_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareCapitalizationField_NtrdStatJur_get(swigCPtr);
    } 
  }

  public double NtrdSubDomesJur {
    set {
      pelbelixPINVOKE.CQCVDAShareCapitalizationField_NtrdSubDomesJur_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareCapitalizationField_NtrdSubDomesJur_get(swigCPtr);
    } 
  }

  public double NtrdDomesInitor {
    set {
      pelbelixPINVOKE.CQCVDAShareCapitalizationField_NtrdDomesInitor_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareCapitalizationField_NtrdDomesInitor_get(swigCPtr);
    } 
  }

  public double NtrdIpoJurIS {
    set {
      pelbelixPINVOKE.CQCVDAShareCapitalizationField_NtrdIpoJurIS_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareCapitalizationField_NtrdIpoJurIS_get(swigCPtr);
    } 
  }

  public double NtrdGenJurIS {
    set {
      pelbelixPINVOKE.CQCVDAShareCapitalizationField_NtrdGenJurIS_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareCapitalizationField_NtrdGenJurIS_get(swigCPtr);
    } 
  }

  public double NtrdStrtInvestor {
    set {
      pelbelixPINVOKE.CQCVDAShareCapitalizationField_NtrdStrtInvestor_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareCapitalizationField_NtrdStrtInvestor_get(swigCPtr);
    } 
  }

  public double NtrdFundBal {
    set {
      pelbelixPINVOKE.CQCVDAShareCapitalizationField_NtrdFundBal_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareCapitalizationField_NtrdFundBal_get(swigCPtr);
    } 
  }

  public double NtrdIpoINIP {
    set {
      pelbelixPINVOKE.CQCVDAShareCapitalizationField_NtrdIpoINIP_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareCapitalizationField_NtrdIpoINIP_get(swigCPtr);
    } 
  }

  public double NtrdTrfn {
    set {
      pelbelixPINVOKE.CQCVDAShareCapitalizationField_NtrdTrfn_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareCapitalizationField_NtrdTrfn_get(swigCPtr);
    } 
  }

  public double NtrdSnorMnger {
    set {
      pelbelixPINVOKE.CQCVDAShareCapitalizationField_NtrdSnorMnger_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareCapitalizationField_NtrdSnorMnger_get(swigCPtr);
    } 
  }

  public double NtrdInsderemp {
    set {
      pelbelixPINVOKE.CQCVDAShareCapitalizationField_NtrdInsderemp_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareCapitalizationField_NtrdInsderemp_get(swigCPtr);
    } 
  }

  public double NtrdPrf {
    set {
      pelbelixPINVOKE.CQCVDAShareCapitalizationField_NtrdPrf_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareCapitalizationField_NtrdPrf_get(swigCPtr);
    } 
  }

  public double NtrdNonlstfrgn {
    set {
      pelbelixPINVOKE.CQCVDAShareCapitalizationField_NtrdNonlstfrgn_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareCapitalizationField_NtrdNonlstfrgn_get(swigCPtr);
    } 
  }

  public double NtrdStaq {
    set {
      pelbelixPINVOKE.CQCVDAShareCapitalizationField_NtrdStaq_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareCapitalizationField_NtrdStaq_get(swigCPtr);
    } 
  }

  public double NtrdNet {
    set {
      pelbelixPINVOKE.CQCVDAShareCapitalizationField_NtrdNet_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareCapitalizationField_NtrdNet_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Free text passed through as a string, with no check or trimming done in this wrapper.
  /// </summary>
  public string ChangeReason {
    set {
      pelbelixPINVOKE.CQCVDAShareCapitalizationField_ChangeReason_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareCapitalizationField_ChangeReason_get(swigCPtr);
    } 
  }

  public double TotalA {
    set {
      pelbelixPINVOKE.CQCVDAShareCapitalizationField_TotalA_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareCapitalizationField_TotalA_get(swigCPtr);
    } 
  }

  public double TotalB {
    set {
      pelbelixPINVOKE.CQCVDAShareCapitalizationField_TotalB_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareCapitalizationField_TotalB_get(swigCPtr);
    } 
  }

  public double OTCA {
    set {
      pelbelixPINVOKE.CQCVDAShareCapitalizationField_OTCA_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareCapitalizationField_OTCA_get(swigCPtr);
    } 
  }

  public double OTCB {
    set {
      pelbelixPINVOKE.CQCVDAShareCapitalizationField_OTCB_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareCapitalizationField_OTCB_get(swigCPtr);
    } 
  }

  public double TotalOTC {
    set {
      pelbelixPINVOKE.CQCVDAShareCapitalizationField_TotalOTC_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareCapitalizationField_TotalOTC_get(swigCPtr);
    } 
  }

  public double ShareH {
    set {
      pelbelixPINVOKE.CQCVDAShareCapitalizationField_ShareH_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareCapitalizationField_ShareH_get(swigCPtr);
    } 
  }

  /// <summary>
  /// TotalTradable and TotalRestricted are separate native fields. Keeping them consistent with the
  /// component figures is left to whoever writes them, since no code here relates them.
  /// </summary>
  public double TotalTradable {
    set {
      pelbelixPINVOKE.CQCVDAShareCapitalizationField_TotalTradable_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareCapitalizationField_TotalTradable_get(swigCPtr);
    } 
  }

  public double TotalRestricted {
    set {
      pelbelixPINVOKE.CQCVDAShareCapitalizationField_TotalRestricted_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareCapitalizationField_TotalRestricted_get(swigCPtr);
    } 
  }

  /// <summary>
  /// AnnDate and ChangeDate1 are strings like ChangeDate, each with its own setter, so writing one
  /// does not touch the others through this wrapper.
  /// </summary>
  public string AnnDate {
    set {
      pelbelixPINVOKE.CQCVDAShareCapitalizationField_AnnDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareCapitalizationField_AnnDate_get(swigCPtr);
    } 
  }

  public string ChangeDate1 {
    set {
      pelbelixPINVOKE.CQCVDAShareCapitalizationField_ChangeDate1_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareCapitalizationField_ChangeDate1_get(swigCPtr);
    } 
  }

  /// <summary>
  /// PageLocate and PageTotal are the only int members; values cross as 32-bit integers with no
  /// range check here.
  /// </summary>
  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDAShareCapitalizationField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareCapitalizationField_PageLocate_get(swigCPtr);
    } 
  }

  public int PageTotal {
    set {
      pelbelixPINVOKE.CQCVDAShareCapitalizationField_PageTotal_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDAShareCapitalizationField_PageTotal_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and takes ownership of it. The object must be disposed, or
  /// left to the finalizer, to free that memory.
  /// </summary>
  public CQCVDAShareCapitalizationField() : this(pelbelixPINVOKE.new_CQCVDAShareCapitalizationField(), true) {
  }

}

}
