/*
 * Exposes a native right-issue record to managed code through a disposable wrapper around an
 * unmanaged pointer. Every property forwards its get or set to a matching pelbelixPINVOKE accessor
 * and keeps no managed copy. A wrapper either owns its native memory, when made by the public
 * constructor, or borrows it, when wrapped by the internal constructor with cMemoryOwn false.
 * Dispose, the finalizer and swigRelease all end in Dispose(bool). That method deletes the native
 * object only when it is owned, then zeroes the handle, so any property used afterwards passes a
 * zero pointer to the native side.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDRightIssueDataField : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper, and HandleRef keeps the wrapper from being
  /// collected while a native call that received the handle is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native object, and cleared before any delete or
  /// hand-off so the same memory is never freed twice from here.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer without allocating. Pass cMemoryOwn false when some other
  /// party frees it, so that disposing this wrapper only detaches it.
  /// </summary>
  internal CQCVDRightIssueDataField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDRightIssueDataField obj) {
    // A null wrapper maps to a zero handle, so an absent object reaches native code as a null
    // pointer instead of raising a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller, leaving this wrapper empty so that the
  /// returned handle is the only reference to the memory.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDRightIssueDataField obj) {
    if (obj != null) {
      // Releasing a borrowed pointer is refused, because the caller would then believe it owns
      // memory that something else frees.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The handle is copied first, because Dispose below overwrites swigCPtr with a zero handle.
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership before Dispose makes Dispose skip the native delete, so the returned
      // pointer stays valid.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only if Dispose was never called, and frees owned native memory when the wrapper is
  /// collected.
  /// </summary>
  ~CQCVDRightIssueDataField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The native object is already deleted or detached at this point, so the finalizer would have
    // nothing left to do.
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Both the public Dispose and the finalizer end here, and the disposing flag does not change
  /// what happens.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the wrapper was already disposed or released, so a second call is a
      // no-op.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is dropped before the delete so that no later path can delete the same
          // pointer again.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDRightIssueDataField(swigCPtr);
        }
        // The handle is reset for owned and borrowed pointers alike. For a borrowed pointer this
        // only detaches the wrapper and leaves the native memory alone.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each property goes to the native field on every access and caches nothing, so a read always
  /// reflects the record's current contents.
  /// </summary>
  public string AnnouncementDate {
    set {
      pelbelixPINVOKE.CQCVDRightIssueDataField_AnnouncementDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRightIssueDataField_AnnouncementDate_get(swigCPtr);
    } 
  }

  public string Progress {
    set {
      pelbelixPINVOKE.CQCVDRightIssueDataField_Progress_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRightIssueDataField_Progress_get(swigCPtr);
    } 
  }

  public double Price {
    set {
      pelbelixPINVOKE.CQCVDRightIssueDataField_Price_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRightIssueDataField_Price_get(swigCPtr);
    } 
  }

  public double Ratio {
    set {
      pelbelixPINVOKE.CQCVDRightIssueDataField_Ratio_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRightIssueDataField_Ratio_get(swigCPtr);
    } 
  }

  public double Amount {
    set {
      pelbelixPINVOKE.CQCVDRightIssueDataField_Amount_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRightIssueDataField_Amount_get(swigCPtr);
    } 
  }

  public double AmountAct {
    set {
      pelbelixPINVOKE.CQCVDRightIssueDataField_AmountAct_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRightIssueDataField_AmountAct_get(swigCPtr);
    } 
  }

  public double NetCollection {
    set {
      pelbelixPINVOKE.CQCVDRightIssueDataField_NetCollection_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRightIssueDataField_NetCollection_get(swigCPtr);
    } 
  }

  public string RegDateShare {
    set {
      pelbelixPINVOKE.CQCVDRightIssueDataField_RegDateShare_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRightIssueDataField_RegDateShare_get(swigCPtr);
    } 
  }

  public string ExDividendDate {
    set {
      pelbelixPINVOKE.CQCVDRightIssueDataField_ExDividendDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRightIssueDataField_ExDividendDate_get(swigCPtr);
    } 
  }

  public string ListedDate {
    set {
      pelbelixPINVOKE.CQCVDRightIssueDataField_ListedDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRightIssueDataField_ListedDate_get(swigCPtr);
    } 
  }

  public string PayStartDate {
    set {
      pelbelixPINVOKE.CQCVDRightIssueDataField_PayStartDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRightIssueDataField_PayStartDate_get(swigCPtr);
    } 
  }

  public string PayEndDate {
    set {
      pelbelixPINVOKE.CQCVDRightIssueDataField_PayEndDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRightIssueDataField_PayEndDate_get(swigCPtr);
    } 
  }

  public string PrePlanDate {
    set {
      pelbelixPINVOKE.CQCVDRightIssueDataField_PrePlanDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRightIssueDataField_PrePlanDate_get(swigCPtr);
    } 
  }

  public string SMTGAnnceDate {
    set {
      pelbelixPINVOKE.CQCVDRightIssueDataField_SMTGAnnceDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRightIssueDataField_SMTGAnnceDate_get(swigCPtr);
    } 
  }

  public string PassDate {
    set {
      pelbelixPINVOKE.CQCVDRightIssueDataField_PassDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRightIssueDataField_PassDate_get(swigCPtr);
    } 
  }

  public string ApprovedDate {
    set {
      pelbelixPINVOKE.CQCVDRightIssueDataField_ApprovedDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRightIssueDataField_ApprovedDate_get(swigCPtr);
    } 
  }

  public string AnnceDate {
    set {
      pelbelixPINVOKE.CQCVDRightIssueDataField_AnnceDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRightIssueDataField_AnnceDate_get(swigCPtr);
    } 
  }

  public string ResultDate {
    set {
      pelbelixPINVOKE.CQCVDRightIssueDataField_ResultDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRightIssueDataField_ResultDate_get(swigCPtr);
    } 
  }

  public string ListAnnDate {
    set {
      pelbelixPINVOKE.CQCVDRightIssueDataField_ListAnnDate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRightIssueDataField_ListAnnDate_get(swigCPtr);
    } 
  }

  public string Guarantor {
    set {
      pelbelixPINVOKE.CQCVDRightIssueDataField_Guarantor_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRightIssueDataField_Guarantor_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Guartype is marshalled as a double, unlike the string fields around it.
  /// </summary>
  public double Guartype {
    set {
      pelbelixPINVOKE.CQCVDRightIssueDataField_Guartype_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRightIssueDataField_Guartype_get(swigCPtr);
    } 
  }

  public string Code {
    set {
      pelbelixPINVOKE.CQCVDRightIssueDataField_Code_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRightIssueDataField_Code_get(swigCPtr);
    } 
  }

  public string Year {
    set {
      pelbelixPINVOKE.CQCVDRightIssueDataField_Year_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRightIssueDataField_Year_get(swigCPtr);
    } 
  }

  public string Content {
    set {
      pelbelixPINVOKE.CQCVDRightIssueDataField_Content_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRightIssueDataField_Content_get(swigCPtr);
    } 
  }

  public string Name {
    set {
      pelbelixPINVOKE.CQCVDRightIssueDataField_Name_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRightIssueDataField_Name_get(swigCPtr);
    } 
  }

  public double RatioDenominator {
    set {
      pelbelixPINVOKE.CQCVDRightIssueDataField_RatioDenominator_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRightIssueDataField_RatioDenominator_get(swigCPtr);
    } 
  }

  public double RatioMolecular {
    set {
      pelbelixPINVOKE.CQCVDRightIssueDataField_RatioMolecular_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRightIssueDataField_RatioMolecular_get(swigCPtr);
    } 
  }

  public string SubscriptionMethod {
    set {
      pelbelixPINVOKE.CQCVDRightIssueDataField_SubscriptionMethod_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRightIssueDataField_SubscriptionMethod_get(swigCPtr);
    } 
  }

  public double ExpectedFundRaising {
    set {
      pelbelixPINVOKE.CQCVDRightIssueDataField_ExpectedFundRaising_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRightIssueDataField_ExpectedFundRaising_get(swigCPtr);
    } 
  }

  /// <summary>
  /// ExchangeID crosses to native code as a single char rather than a string.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDRightIssueDataField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRightIssueDataField_ExchangeID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDRightIssueDataField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRightIssueDataField_SecurityID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// PageLocate is the only int field in this record.
  /// </summary>
  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDRightIssueDataField_PageLocate_set(swigCPtr, value);
    } 
    get {
      return pelbelixPINVOKE.CQCVDRightIssueDataField_PageLocate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and passes true, so this wrapper owns it and Dispose or the
  /// finalizer will delete it.
  /// </summary>
  public CQCVDRightIssueDataField() : this(pelbelixPINVOKE.new_CQCVDRightIssueDataField(), true) {
  }

}

}
