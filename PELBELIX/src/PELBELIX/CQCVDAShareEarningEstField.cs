/*
 * Wraps one native record whose fields live in unmanaged memory, holding only a pointer to it and
 * a flag saying whether this wrapper must free it. Every property getter and setter forwards
 * straight to a matching pelbelixPINVOKE accessor, passing the stored handle, so no field value is
 * held on the managed side. The object is freed through Dispose or, failing that, the finalizer,
 * and only when the ownership flag is set. swigRelease lets other wrapper code take the pointer
 * and its ownership, leaving this instance empty.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// An instance is only a view onto a native object, so reading or writing any property after
/// Dispose passes a zero handle to the native accessor.
/// </summary>
public class CQCVDAShareEarningEstField : IDisposable {
  /// <summary>
  /// HandleRef pairs the raw pointer with this wrapper, which keeps the wrapper from being
  /// finalized while a native call that uses the pointer is still running. It is reset to
  /// IntPtr.Zero on disposal or release.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object. The public constructor sets it to
  /// true, and the internal one takes it from its caller. Dispose and swigRelease clear it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer. Pass cMemoryOwn as false when something else keeps the
  /// object alive and will free it, so that disposing this wrapper does not delete it.
  /// </summary>
  internal CQCVDAShareEarningEstField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps a null wrapper to a zero handle instead of throwing, so native calls that take an
  /// optional record receive a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDAShareEarningEstField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership of the native object to the caller. It returns the original handle and
  /// leaves this wrapper disposed. It throws when this wrapper never owned the memory, and a null
  /// argument yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDAShareEarningEstField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag before Dispose makes Dispose zero the handle without deleting the
      // object, so the returned pointer stays valid for its new owner.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Fallback for wrappers that are never disposed: it frees owned native memory when the garbage
  /// collector finalizes the object.
  /// </summary>
  ~CQCVDAShareEarningEstField() {
    Dispose(false);
  }

  /// <summary>
  /// Suppressing finalization after an explicit dispose stops the finalizer from running a second,
  /// redundant cleanup.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serializes an explicit Dispose against any other call that locks this instance. Once
  /// the handle is zero, later calls do nothing, so disposing more than once is harmless.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so the object is deleted at most once
          // through this wrapper even if the call is reentered.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDAShareEarningEstField(swigCPtr);
        }
        // The handle is zeroed whether or not the memory was owned, so the wrapper stops referring
        // to memory it may no longer be allowed to touch.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Like every property below, both accessors call into native code on each use. Nothing is
  /// cached, so two reads of the same property make two native calls.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDAShareEarningEstField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDAShareEarningEstField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// String properties hand the managed string to the native setter and build the returned string
  /// from native data on each get. Any length limit is applied on the native side, not here.
  /// </summary>
  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDAShareEarningEstField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDAShareEarningEstField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public string ResearchInstName {
    set {
      pelbelixPINVOKE.CQCVDAShareEarningEstField_ResearchInstName_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDAShareEarningEstField_ResearchInstName_get(swigCPtr);
      return ret;
    } 
  }

  public string AnalystName {
    set {
      pelbelixPINVOKE.CQCVDAShareEarningEstField_AnalystName_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDAShareEarningEstField_AnalystName_get(swigCPtr);
      return ret;
    } 
  }

  public string EstDate {
    set {
      pelbelixPINVOKE.CQCVDAShareEarningEstField_EstDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDAShareEarningEstField_EstDate_get(swigCPtr);
      return ret;
    } 
  }

  public string ReportingPeriod {
    set {
      pelbelixPINVOKE.CQCVDAShareEarningEstField_ReportingPeriod_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDAShareEarningEstField_ReportingPeriod_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Double fields are passed through unchanged. No range, sign or NaN check happens in this
  /// wrapper.
  /// </summary>
  public double EstEpsDiluted {
    set {
      pelbelixPINVOKE.CQCVDAShareEarningEstField_EstEpsDiluted_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareEarningEstField_EstEpsDiluted_get(swigCPtr);
      return ret;
    } 
  }

  public double EstNetProfit {
    set {
      pelbelixPINVOKE.CQCVDAShareEarningEstField_EstNetProfit_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareEarningEstField_EstNetProfit_get(swigCPtr);
      return ret;
    } 
  }

  public double EstMainBusInc {
    set {
      pelbelixPINVOKE.CQCVDAShareEarningEstField_EstMainBusInc_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareEarningEstField_EstMainBusInc_get(swigCPtr);
      return ret;
    } 
  }

  public double EstEbit {
    set {
      pelbelixPINVOKE.CQCVDAShareEarningEstField_EstEbit_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareEarningEstField_EstEbit_get(swigCPtr);
      return ret;
    } 
  }

  public double EstEbitda {
    set {
      pelbelixPINVOKE.CQCVDAShareEarningEstField_EstEbitda_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareEarningEstField_EstEbitda_get(swigCPtr);
      return ret;
    } 
  }

  public double EstBaseCap {
    set {
      pelbelixPINVOKE.CQCVDAShareEarningEstField_EstBaseCap_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareEarningEstField_EstBaseCap_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Date fields are plain strings. This wrapper does not parse or validate their format.
  /// </summary>
  public string AnnDate {
    set {
      pelbelixPINVOKE.CQCVDAShareEarningEstField_AnnDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDAShareEarningEstField_AnnDate_get(swigCPtr);
      return ret;
    } 
  }

  public double Cps {
    set {
      pelbelixPINVOKE.CQCVDAShareEarningEstField_Cps_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareEarningEstField_Cps_get(swigCPtr);
      return ret;
    } 
  }

  public double Dps {
    set {
      pelbelixPINVOKE.CQCVDAShareEarningEstField_Dps_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareEarningEstField_Dps_get(swigCPtr);
      return ret;
    } 
  }

  public double Bps {
    set {
      pelbelixPINVOKE.CQCVDAShareEarningEstField_Bps_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareEarningEstField_Bps_get(swigCPtr);
      return ret;
    } 
  }

  public double Ebt {
    set {
      pelbelixPINVOKE.CQCVDAShareEarningEstField_Ebt_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareEarningEstField_Ebt_get(swigCPtr);
      return ret;
    } 
  }

  public double Roa {
    set {
      pelbelixPINVOKE.CQCVDAShareEarningEstField_Roa_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareEarningEstField_Roa_get(swigCPtr);
      return ret;
    } 
  }

  public double Roe {
    set {
      pelbelixPINVOKE.CQCVDAShareEarningEstField_Roe_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareEarningEstField_Roe_get(swigCPtr);
      return ret;
    } 
  }

  public double Oprofit {
    set {
      pelbelixPINVOKE.CQCVDAShareEarningEstField_Oprofit_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareEarningEstField_Oprofit_get(swigCPtr);
      return ret;
    } 
  }

  public double Epsdiluted {
    set {
      pelbelixPINVOKE.CQCVDAShareEarningEstField_Epsdiluted_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareEarningEstField_Epsdiluted_get(swigCPtr);
      return ret;
    } 
  }

  public double Epsbasic {
    set {
      pelbelixPINVOKE.CQCVDAShareEarningEstField_Epsbasic_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareEarningEstField_Epsbasic_get(swigCPtr);
      return ret;
    } 
  }

  public double Oc {
    set {
      pelbelixPINVOKE.CQCVDAShareEarningEstField_Oc_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareEarningEstField_Oc_get(swigCPtr);
      return ret;
    } 
  }

  public double Npcal {
    set {
      pelbelixPINVOKE.CQCVDAShareEarningEstField_Npcal_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareEarningEstField_Npcal_get(swigCPtr);
      return ret;
    } 
  }

  public double Epscal {
    set {
      pelbelixPINVOKE.CQCVDAShareEarningEstField_Epscal_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareEarningEstField_Epscal_get(swigCPtr);
      return ret;
    } 
  }

  public double Nprate {
    set {
      pelbelixPINVOKE.CQCVDAShareEarningEstField_Nprate_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareEarningEstField_Nprate_get(swigCPtr);
      return ret;
    } 
  }

  public double Epsrate {
    set {
      pelbelixPINVOKE.CQCVDAShareEarningEstField_Epsrate_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareEarningEstField_Epsrate_get(swigCPtr);
      return ret;
    } 
  }

  public double Pe {
    set {
      pelbelixPINVOKE.CQCVDAShareEarningEstField_Pe_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareEarningEstField_Pe_get(swigCPtr);
      return ret;
    } 
  }

  public double Pb {
    set {
      pelbelixPINVOKE.CQCVDAShareEarningEstField_Pb_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareEarningEstField_Pb_get(swigCPtr);
      return ret;
    } 
  }

  public double Evebitda {
    set {
      pelbelixPINVOKE.CQCVDAShareEarningEstField_Evebitda_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareEarningEstField_Evebitda_get(swigCPtr);
      return ret;
    } 
  }

  public double DividendYield {
    set {
      pelbelixPINVOKE.CQCVDAShareEarningEstField_DividendYield_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareEarningEstField_DividendYield_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// As with the other date strings, the value is stored and returned exactly as given.
  /// </summary>
  public string EndDate {
    set {
      pelbelixPINVOKE.CQCVDAShareEarningEstField_EndDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDAShareEarningEstField_EndDate_get(swigCPtr);
      return ret;
    } 
  }

  public double Ope {
    set {
      pelbelixPINVOKE.CQCVDAShareEarningEstField_Ope_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareEarningEstField_Ope_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// CollectDate and CollectTime are separate strings, and the wrapper keeps no link between them.
  /// </summary>
  public string CollectDate {
    set {
      pelbelixPINVOKE.CQCVDAShareEarningEstField_CollectDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDAShareEarningEstField_CollectDate_get(swigCPtr);
      return ret;
    } 
  }

  public string CollectTime {
    set {
      pelbelixPINVOKE.CQCVDAShareEarningEstField_CollectTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDAShareEarningEstField_CollectTime_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// ReportTypeCode, ValueCalculation, PageLocate and PageTotal are all int fields forwarded
  /// unchanged, with no range check on this side.
  /// </summary>
  public int ReportTypeCode {
    set {
      pelbelixPINVOKE.CQCVDAShareEarningEstField_ReportTypeCode_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDAShareEarningEstField_ReportTypeCode_get(swigCPtr);
      return ret;
    } 
  }

  public string ReportName {
    set {
      pelbelixPINVOKE.CQCVDAShareEarningEstField_ReportName_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDAShareEarningEstField_ReportName_get(swigCPtr);
      return ret;
    } 
  }

  public int ValueCalculation {
    set {
      pelbelixPINVOKE.CQCVDAShareEarningEstField_ValueCalculation_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDAShareEarningEstField_ValueCalculation_get(swigCPtr);
      return ret;
    } 
  }

  public double Ps {
    set {
      pelbelixPINVOKE.CQCVDAShareEarningEstField_Ps_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareEarningEstField_Ps_get(swigCPtr);
      return ret;
    } 
  }

  public double GrossProfitMargin {
    set {
      pelbelixPINVOKE.CQCVDAShareEarningEstField_GrossProfitMargin_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareEarningEstField_GrossProfitMargin_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// No relation between PageLocate and PageTotal, such as one not exceeding the other, is enforced
  /// here.
  /// </summary>
  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDAShareEarningEstField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDAShareEarningEstField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  public int PageTotal {
    set {
      pelbelixPINVOKE.CQCVDAShareEarningEstField_PageTotal_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDAShareEarningEstField_PageTotal_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record and takes ownership of it, so it is deleted by Dispose or by the
  /// finalizer.
  /// </summary>
  public CQCVDAShareEarningEstField() : this(pelbelixPINVOKE.new_CQCVDAShareEarningEstField(), true) {
  }

}

}
