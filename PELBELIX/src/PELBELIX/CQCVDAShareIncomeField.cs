/*
 * Gives managed code access to one native CQCVDAShareIncomeField record, exposing each of its
 * members as a property. The wrapper holds the native pointer in swigCPtr, plus a flag saying
 * whether it owns that memory. Every getter and setter passes the pointer to a matching
 * pelbelixPINVOKE function, so no member value is kept on the managed side. The public constructor
 * creates and owns a fresh native record, while the internal constructor wraps a pointer that may
 * belong to someone else. Dispose, the finalizer and swigRelease all end in Dispose(bool), which
 * deletes the record only when it is owned and then zeroes the handle.
 */
namespace PELBELIX {
using System;
using System.Runtime.InteropServices;

public class CQCVDAShareIncomeField : IDisposable {
  /// <summary>
  /// Native pointer wrapped in a HandleRef whose owner object is this wrapper, so the wrapper stays
  /// reachable until each P/Invoke call that receives it returns; it becomes a zero handle after
  /// disposal or release.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for deleting the native record; Dispose and swigRelease
  /// both clear it before anything else, so this wrapper issues the delete call at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer; pass cMemoryOwn as false when another party frees the
  /// record, otherwise this wrapper deletes it on Dispose or finalization.
  /// </summary>
  internal CQCVDAShareIncomeField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other interop code pass a wrapper to native functions; a null wrapper maps to a zero
  /// handle instead of throwing, so the native side receives a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDAShareIncomeField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native record to the caller. The flag is cleared first so that Dispose
  /// skips the delete but still zeroes this wrapper's handle, and the saved handle is returned. It
  /// throws ApplicationException when the wrapper does not own the memory, and a null argument
  /// yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDAShareIncomeField obj) {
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
  /// Runs only when Dispose was never called, because Dispose suppresses finalization, so an owned
  /// record that is never disposed is still deleted when the wrapper is collected.
  /// </summary>
  ~CQCVDAShareIncomeField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Finalization can be skipped after cleanup because the finalizer would find a zero handle and
    // do nothing.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes cleanup against a concurrent Dispose on another thread, and the
    // zero-handle check turns every call after the first into a no-op.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag before the delete call means a repeated cleanup cannot delete the
          // same record twice.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDAShareIncomeField(swigCPtr);
        }
        // The handle is zeroed whether or not the record was owned, so a non-owning wrapper just
        // forgets the pointer and leaves the native record alive.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each property reads or writes the native member on every access; nothing is cached, so a
  /// getter returns whatever the native record holds at that moment, including values written by
  /// native code.
  /// </summary>
  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDAShareIncomeField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDAShareIncomeField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// ExchangeID crosses the boundary as a single char, not a string.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDAShareIncomeField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDAShareIncomeField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// String members such as REPORT_PERIOD and ANN_DT are passed as .NET strings with no length or
  /// format check in managed code.
  /// </summary>
  public string REPORT_PERIOD {
    set {
      pelbelixPINVOKE.CQCVDAShareIncomeField_REPORT_PERIOD_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDAShareIncomeField_REPORT_PERIOD_get(swigCPtr);
      return ret;
    } 
  }

  public string ANN_DT {
    set {
      pelbelixPINVOKE.CQCVDAShareIncomeField_ANN_DT_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDAShareIncomeField_ANN_DT_get(swigCPtr);
      return ret;
    } 
  }

  public string CRNCY_CODE {
    set {
      pelbelixPINVOKE.CQCVDAShareIncomeField_CRNCY_CODE_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDAShareIncomeField_CRNCY_CODE_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The double members from here on follow the same pattern: the value goes straight to or from
  /// the native member with no range check or conversion here.
  /// </summary>
  public double OPER_REV {
    set {
      pelbelixPINVOKE.CQCVDAShareIncomeField_OPER_REV_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareIncomeField_OPER_REV_get(swigCPtr);
      return ret;
    } 
  }

  public double NET_INT_INC {
    set {
      pelbelixPINVOKE.CQCVDAShareIncomeField_NET_INT_INC_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareIncomeField_NET_INT_INC_get(swigCPtr);
      return ret;
    } 
  }

  public double INT_INC {
    set {
      pelbelixPINVOKE.CQCVDAShareIncomeField_INT_INC_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareIncomeField_INT_INC_get(swigCPtr);
      return ret;
    } 
  }

  public double LESS_INT_EXP {
    set {
      pelbelixPINVOKE.CQCVDAShareIncomeField_LESS_INT_EXP_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareIncomeField_LESS_INT_EXP_get(swigCPtr);
      return ret;
    } 
  }

  public double NET_HANDLING_CHRG_COMM_INC {
    set {
      pelbelixPINVOKE.CQCVDAShareIncomeField_NET_HANDLING_CHRG_COMM_INC_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareIncomeField_NET_HANDLING_CHRG_COMM_INC_get(swigCPtr);
      return ret;
    } 
  }

  public double HANDLING_CHRG_COMM_INC {
    set {
      pelbelixPINVOKE.CQCVDAShareIncomeField_HANDLING_CHRG_COMM_INC_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareIncomeField_HANDLING_CHRG_COMM_INC_get(swigCPtr);
      return ret;
    } 
  }

  public double LESS_HANDLING_CHRG_COMM_EXP {
    set {
      pelbelixPINVOKE.CQCVDAShareIncomeField_LESS_HANDLING_CHRG_COMM_EXP_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareIncomeField_LESS_HANDLING_CHRG_COMM_EXP_get(swigCPtr);
      return ret;
    } 
  }

  public double PLUS_NET_INVEST_INC {
    set {
      pelbelixPINVOKE.CQCVDAShareIncomeField_PLUS_NET_INVEST_INC_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareIncomeField_PLUS_NET_INVEST_INC_get(swigCPtr);
      return ret;
    } 
  }

  public double PLUS_NET_GAIN_CHG_FV {
    set {
      pelbelixPINVOKE.CQCVDAShareIncomeField_PLUS_NET_GAIN_CHG_FV_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareIncomeField_PLUS_NET_GAIN_CHG_FV_get(swigCPtr);
      return ret;
    } 
  }

  public double PLUS_NET_GAIN_FX_TRANS {
    set {
      pelbelixPINVOKE.CQCVDAShareIncomeField_PLUS_NET_GAIN_FX_TRANS_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareIncomeField_PLUS_NET_GAIN_FX_TRANS_get(swigCPtr);
      return ret;
    } 
  }

  public double OTHER_BUS_INC {
    set {
      pelbelixPINVOKE.CQCVDAShareIncomeField_OTHER_BUS_INC_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareIncomeField_OTHER_BUS_INC_get(swigCPtr);
      return ret;
    } 
  }

  public double ASSET_DISPOSAL_INCOME {
    set {
      pelbelixPINVOKE.CQCVDAShareIncomeField_ASSET_DISPOSAL_INCOME_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareIncomeField_ASSET_DISPOSAL_INCOME_get(swigCPtr);
      return ret;
    } 
  }

  public double OTHER_INCOME {
    set {
      pelbelixPINVOKE.CQCVDAShareIncomeField_OTHER_INCOME_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareIncomeField_OTHER_INCOME_get(swigCPtr);
      return ret;
    } 
  }

  public double OPER_EXP {
    set {
      pelbelixPINVOKE.CQCVDAShareIncomeField_OPER_EXP_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareIncomeField_OPER_EXP_get(swigCPtr);
      return ret;
    } 
  }

  public double LESS_TAXES_SURCHARGES_OPS {
    set {
      pelbelixPINVOKE.CQCVDAShareIncomeField_LESS_TAXES_SURCHARGES_OPS_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareIncomeField_LESS_TAXES_SURCHARGES_OPS_get(swigCPtr);
      return ret;
    } 
  }

  public double LESS_GERL_ADMIN_EXP {
    set {
      pelbelixPINVOKE.CQCVDAShareIncomeField_LESS_GERL_ADMIN_EXP_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareIncomeField_LESS_GERL_ADMIN_EXP_get(swigCPtr);
      return ret;
    } 
  }

  public double CREDIT_IMPAIRMENT_LOSS {
    set {
      pelbelixPINVOKE.CQCVDAShareIncomeField_CREDIT_IMPAIRMENT_LOSS_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareIncomeField_CREDIT_IMPAIRMENT_LOSS_get(swigCPtr);
      return ret;
    } 
  }

  public double LESS_IMPAIR_LOSS_ASSETS {
    set {
      pelbelixPINVOKE.CQCVDAShareIncomeField_LESS_IMPAIR_LOSS_ASSETS_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareIncomeField_LESS_IMPAIR_LOSS_ASSETS_get(swigCPtr);
      return ret;
    } 
  }

  public double OTHER_IMPAIR_LOSS_ASSETS {
    set {
      pelbelixPINVOKE.CQCVDAShareIncomeField_OTHER_IMPAIR_LOSS_ASSETS_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareIncomeField_OTHER_IMPAIR_LOSS_ASSETS_get(swigCPtr);
      return ret;
    } 
  }

  public double OTHER_BUS_COST {
    set {
      pelbelixPINVOKE.CQCVDAShareIncomeField_OTHER_BUS_COST_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareIncomeField_OTHER_BUS_COST_get(swigCPtr);
      return ret;
    } 
  }

  public double OPER_PROFIT {
    set {
      pelbelixPINVOKE.CQCVDAShareIncomeField_OPER_PROFIT_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareIncomeField_OPER_PROFIT_get(swigCPtr);
      return ret;
    } 
  }

  public double PLUS_NON_OPER_REV {
    set {
      pelbelixPINVOKE.CQCVDAShareIncomeField_PLUS_NON_OPER_REV_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareIncomeField_PLUS_NON_OPER_REV_get(swigCPtr);
      return ret;
    } 
  }

  public double LESS_NON_OPER_EXP {
    set {
      pelbelixPINVOKE.CQCVDAShareIncomeField_LESS_NON_OPER_EXP_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareIncomeField_LESS_NON_OPER_EXP_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// No member is derived from another in this class; a total such as TOT_PROFIT is stored and
  /// returned exactly as set, whatever the component members hold.
  /// </summary>
  public double TOT_PROFIT {
    set {
      pelbelixPINVOKE.CQCVDAShareIncomeField_TOT_PROFIT_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareIncomeField_TOT_PROFIT_get(swigCPtr);
      return ret;
    } 
  }

  public double INC_TAX {
    set {
      pelbelixPINVOKE.CQCVDAShareIncomeField_INC_TAX_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareIncomeField_INC_TAX_get(swigCPtr);
      return ret;
    } 
  }

  public double NET_PROFIT_INCL_MIN_INT_INC {
    set {
      pelbelixPINVOKE.CQCVDAShareIncomeField_NET_PROFIT_INCL_MIN_INT_INC_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareIncomeField_NET_PROFIT_INCL_MIN_INT_INC_get(swigCPtr);
      return ret;
    } 
  }

  public double NET_PROFIT_EXCL_MIN_INT_INC {
    set {
      pelbelixPINVOKE.CQCVDAShareIncomeField_NET_PROFIT_EXCL_MIN_INT_INC_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareIncomeField_NET_PROFIT_EXCL_MIN_INT_INC_get(swigCPtr);
      return ret;
    } 
  }

  public double NET_PROFIT_AFTER_DED_NR_LP {
    set {
      pelbelixPINVOKE.CQCVDAShareIncomeField_NET_PROFIT_AFTER_DED_NR_LP_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareIncomeField_NET_PROFIT_AFTER_DED_NR_LP_get(swigCPtr);
      return ret;
    } 
  }

  public double CONTINUED_NET_PROFIT {
    set {
      pelbelixPINVOKE.CQCVDAShareIncomeField_CONTINUED_NET_PROFIT_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareIncomeField_CONTINUED_NET_PROFIT_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Per-share values are ordinary doubles like the rest; zero or negative values pass through
  /// unchanged.
  /// </summary>
  public double S_FA_EPS_BASIC {
    set {
      pelbelixPINVOKE.CQCVDAShareIncomeField_S_FA_EPS_BASIC_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareIncomeField_S_FA_EPS_BASIC_get(swigCPtr);
      return ret;
    } 
  }

  public double S_FA_EPS_DILUTED {
    set {
      pelbelixPINVOKE.CQCVDAShareIncomeField_S_FA_EPS_DILUTED_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareIncomeField_S_FA_EPS_DILUTED_get(swigCPtr);
      return ret;
    } 
  }

  public double OTHER_COMPREH_INC {
    set {
      pelbelixPINVOKE.CQCVDAShareIncomeField_OTHER_COMPREH_INC_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareIncomeField_OTHER_COMPREH_INC_get(swigCPtr);
      return ret;
    } 
  }

  public double TOT_COMPREH_INC_PARENT_COMP {
    set {
      pelbelixPINVOKE.CQCVDAShareIncomeField_TOT_COMPREH_INC_PARENT_COMP_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareIncomeField_TOT_COMPREH_INC_PARENT_COMP_get(swigCPtr);
      return ret;
    } 
  }

  public double TOT_COMPREH_INC_MIN_SHRHLDR {
    set {
      pelbelixPINVOKE.CQCVDAShareIncomeField_TOT_COMPREH_INC_MIN_SHRHLDR_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareIncomeField_TOT_COMPREH_INC_MIN_SHRHLDR_get(swigCPtr);
      return ret;
    } 
  }

  public double TOT_COMPREH_INC {
    set {
      pelbelixPINVOKE.CQCVDAShareIncomeField_TOT_COMPREH_INC_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareIncomeField_TOT_COMPREH_INC_get(swigCPtr);
      return ret;
    } 
  }

  public double TOT_OPER_COST {
    set {
      pelbelixPINVOKE.CQCVDAShareIncomeField_TOT_OPER_COST_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareIncomeField_TOT_OPER_COST_get(swigCPtr);
      return ret;
    } 
  }

  public double LESS_SELLING_DIST_EXP {
    set {
      pelbelixPINVOKE.CQCVDAShareIncomeField_LESS_SELLING_DIST_EXP_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareIncomeField_LESS_SELLING_DIST_EXP_get(swigCPtr);
      return ret;
    } 
  }

  public double LESS_FIN_EXP {
    set {
      pelbelixPINVOKE.CQCVDAShareIncomeField_LESS_FIN_EXP_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDAShareIncomeField_LESS_FIN_EXP_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// PageLocate and PageTotal are plain ints passed through unchanged; nothing here relates one to
  /// the other.
  /// </summary>
  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDAShareIncomeField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDAShareIncomeField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  public int PageTotal {
    set {
      pelbelixPINVOKE.CQCVDAShareIncomeField_PageTotal_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDAShareIncomeField_PageTotal_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record and wraps it with ownership set, so Dispose or the finalizer
  /// deletes it.
  /// </summary>
  public CQCVDAShareIncomeField() : this(pelbelixPINVOKE.new_CQCVDAShareIncomeField(), true) {
  }

}
}
