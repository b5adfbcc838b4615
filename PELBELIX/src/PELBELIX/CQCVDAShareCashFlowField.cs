/*
 * Wraps a native record so managed code can read and write its string, char, double and int
 * fields. The wrapper holds a raw pointer in a HandleRef, and every property getter or setter
 * forwards directly to a matching accessor in pelbelixPINVOKE. A flag records whether this wrapper
 * owns the native memory; only an owning wrapper deletes it, either through Dispose or the
 * finalizer. swigRelease hands the pointer and its ownership to a caller, after which this wrapper
 * holds a zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace PELBELIX {

/// <summary>
/// Implements IDisposable so native memory can be freed at a known point instead of waiting for the
/// finalizer. Disposing a wrapper that does not own its pointer only detaches it and leaves the
/// native record alive.
/// </summary>
public class CQCVDAShareCashFlowField : IDisposable {
  /// <summary>
  /// The HandleRef ties this wrapper to the raw pointer, so the garbage collector keeps the wrapper
  /// alive for the length of each interop call that receives it. The handle becomes IntPtr.Zero
  /// once Dispose or swigRelease has run.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper is responsible for deleting the native object. It is cleared
  /// before deletion or transfer, so the same pointer is never deleted twice through this wrapper.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps a pointer that already exists. Pass cMemoryOwn as false for borrowed pointers whose
  /// lifetime belongs elsewhere. IntPtr.Zero is not rejected here; it produces a wrapper that
  /// Dispose treats as already empty.
  /// </summary>
  internal CQCVDAShareCashFlowField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives interop calls the handle without changing ownership. A null wrapper becomes a zero
  /// handle, so callers can pass null through to native code instead of failing with a
  /// NullReferenceException here.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDAShareCashFlowField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership of the native object to the caller and leaves this wrapper empty. It
  /// throws when the wrapper does not own its pointer, because handing over memory it may not free
  /// would let two parties believe they own it.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDAShareCashFlowField obj) {
    if (obj != null) {
	  if (!obj.swigCMemOwn)
		throw new ApplicationException("Cannot release ownership as memory is not owned");
      // The handle must be captured before Dispose, because Dispose replaces swigCPtr with a zero
      // handle.
      HandleRef ptr = obj.swigCPtr;
	  // Clearing ownership first makes the following Dispose only detach the pointer rather than
	  // delete it. The returned pointer therefore still refers to a live native object.
	  obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
	} else {
      // A null wrapper yields a zero handle rather than throwing, matching getCPtr.
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization. It deletes the
  /// native object when this wrapper still owns it.
  /// </summary>
  ~CQCVDAShareCashFlowField() {
    Dispose(false);
  }

  /// <summary>
  /// Suppressing finalization after cleanup stops the finalizer from running again on an already
  /// emptied wrapper.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locks on this instance so concurrent Dispose calls on the same wrapper run one after the
  /// other. The zero-handle check then turns every call after the first into a no-op.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the wrapper was already disposed or released, or was built around
      // IntPtr.Zero, so there is nothing to delete or detach.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so no later path through this method
          // tries to delete the same pointer again.
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDAShareCashFlowField(swigCPtr);
        }
        // The handle is zeroed whether or not the memory was owned, so a borrowed wrapper also
        // stops referring to memory it never controlled.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each get and set crosses into native code through pelbelixPINVOKE; nothing is cached on the
  /// managed side. Two reads can therefore differ if the native record changes between them.
  /// </summary>
  public string SecurityID { 
    set { 
      pelbelixPINVOKE.CQCVDAShareCashFlowField_SecurityID_set(swigCPtr, value);
    } 
    get { 
      return pelbelixPINVOKE.CQCVDAShareCashFlowField_SecurityID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// A single char rather than a string. The value is passed to the native setter as given, with no
  /// check on the managed side.
  /// </summary>
  public char ExchangeID { 
    set { 
      pelbelixPINVOKE.CQCVDAShareCashFlowField_ExchangeID_set(swigCPtr, value);
    } 
    get { 
      return pelbelixPINVOKE.CQCVDAShareCashFlowField_ExchangeID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Like every property here, it uses swigCPtr as it stands. No property checks for disposal
  /// first, so an access after Dispose hands a zero handle to the native accessor.
  /// </summary>
  public string REPORT_PERIOD { 
    set { 
      pelbelixPINVOKE.CQCVDAShareCashFlowField_REPORT_PERIOD_set(swigCPtr, value);
    } 
    get { 
      return pelbelixPINVOKE.CQCVDAShareCashFlowField_REPORT_PERIOD_get(swigCPtr);
    } 
  }

  public string ANN_DT { 
    set { 
      pelbelixPINVOKE.CQCVDAShareCashFlowField_ANN_DT_set(swigCPtr, value);
    } 
    get { 
      return pelbelixPINVOKE.CQCVDAShareCashFlowField_ANN_DT_get(swigCPtr);
    } 
  }

  /// <summary>
  /// String properties are converted between managed and native form on every call, so repeated
  /// reads in a loop each pay that conversion.
  /// </summary>
  public string CRNCY_CODE { 
    set { 
      pelbelixPINVOKE.CQCVDAShareCashFlowField_CRNCY_CODE_set(swigCPtr, value);
    } 
    get { 
      return pelbelixPINVOKE.CQCVDAShareCashFlowField_CRNCY_CODE_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Begins the run of double properties that share one pattern: the setter forwards the value
  /// unchanged, including NaN, infinities and negative numbers, and the getter returns whatever the
  /// native field holds.
  /// </summary>
  public double NET_INCR_DEP_COB { 
    set { 
      pelbelixPINVOKE.CQCVDAShareCashFlowField_NET_INCR_DEP_COB_set(swigCPtr, value);
    } 
    get { 
      return pelbelixPINVOKE.CQCVDAShareCashFlowField_NET_INCR_DEP_COB_get(swigCPtr);
    } 
  }

  public double NET_INCR_LOANS_CENTRAL_BANK { 
    set { 
      pelbelixPINVOKE.CQCVDAShareCashFlowField_NET_INCR_LOANS_CENTRAL_BANK_set(swigCPtr, value);
    } 
    get { 
      return pelbelixPINVOKE.CQCVDAShareCashFlowField_NET_INCR_LOANS_CENTRAL_BANK_get(swigCPtr);
    } 
  }

  public double NET_INCR_LOANS_OTHER_BANK { 
    set { 
      pelbelixPINVOKE.CQCVDAShareCashFlowField_NET_INCR_LOANS_OTHER_BANK_set(swigCPtr, value);
    } 
    get { 
      return pelbelixPINVOKE.CQCVDAShareCashFlowField_NET_INCR_LOANS_OTHER_BANK_get(swigCPtr);
    } 
  }

  public double OTHER_CASH_RECP_RAL_OPER_ACT { 
    set { 
      pelbelixPINVOKE.CQCVDAShareCashFlowField_OTHER_CASH_RECP_RAL_OPER_ACT_set(swigCPtr, value);
    } 
    get { 
      return pelbelixPINVOKE.CQCVDAShareCashFlowField_OTHER_CASH_RECP_RAL_OPER_ACT_get(swigCPtr);
    } 
  }

  public double NET_INCR_FUND_BORR_OFI { 
    set { 
      pelbelixPINVOKE.CQCVDAShareCashFlowField_NET_INCR_FUND_BORR_OFI_set(swigCPtr, value);
    } 
    get { 
      return pelbelixPINVOKE.CQCVDAShareCashFlowField_NET_INCR_FUND_BORR_OFI_get(swigCPtr);
    } 
  }

  public double NET_INCR_INT_HANDLING_CHRG { 
    set { 
      pelbelixPINVOKE.CQCVDAShareCashFlowField_NET_INCR_INT_HANDLING_CHRG_set(swigCPtr, value);
    } 
    get { 
      return pelbelixPINVOKE.CQCVDAShareCashFlowField_NET_INCR_INT_HANDLING_CHRG_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Stored independently of the related properties around it. The wrapper never sums or derives
  /// this value, so setting component properties does not update it.
  /// </summary>
  public double STOT_CASH_INFLOWS_OPER_ACT { 
    set { 
      pelbelixPINVOKE.CQCVDAShareCashFlowField_STOT_CASH_INFLOWS_OPER_ACT_set(swigCPtr, value);
    } 
    get { 
      return pelbelixPINVOKE.CQCVDAShareCashFlowField_STOT_CASH_INFLOWS_OPER_ACT_get(swigCPtr);
    } 
  }

  public double NET_INCR_CLIENTS_LOAN_ADV { 
    set { 
      pelbelixPINVOKE.CQCVDAShareCashFlowField_NET_INCR_CLIENTS_LOAN_ADV_set(swigCPtr, value);
    } 
    get { 
      return pelbelixPINVOKE.CQCVDAShareCashFlowField_NET_INCR_CLIENTS_LOAN_ADV_get(swigCPtr);
    } 
  }

  public double NET_INCR_DEP_CBOB { 
    set { 
      pelbelixPINVOKE.CQCVDAShareCashFlowField_NET_INCR_DEP_CBOB_set(swigCPtr, value);
    } 
    get { 
      return pelbelixPINVOKE.CQCVDAShareCashFlowField_NET_INCR_DEP_CBOB_get(swigCPtr);
    } 
  }

  public double S_DISMANTLE_CAPITAL_ADD_NET { 
    set { 
      pelbelixPINVOKE.CQCVDAShareCashFlowField_S_DISMANTLE_CAPITAL_ADD_NET_set(swigCPtr, value);
    } 
    get { 
      return pelbelixPINVOKE.CQCVDAShareCashFlowField_S_DISMANTLE_CAPITAL_ADD_NET_get(swigCPtr);
    } 
  }

  public double HANDLING_CHRG_PAID { 
    set { 
      pelbelixPINVOKE.CQCVDAShareCashFlowField_HANDLING_CHRG_PAID_set(swigCPtr, value);
    } 
    get { 
      return pelbelixPINVOKE.CQCVDAShareCashFlowField_HANDLING_CHRG_PAID_get(swigCPtr);
    } 
  }

  public double CASH_PAY_BEH_EMPL { 
    set { 
      pelbelixPINVOKE.CQCVDAShareCashFlowField_CASH_PAY_BEH_EMPL_set(swigCPtr, value);
    } 
    get { 
      return pelbelixPINVOKE.CQCVDAShareCashFlowField_CASH_PAY_BEH_EMPL_get(swigCPtr);
    } 
  }

  public double PAY_ALL_TYP_TAX { 
    set { 
      pelbelixPINVOKE.CQCVDAShareCashFlowField_PAY_ALL_TYP_TAX_set(swigCPtr, value);
    } 
    get { 
      return pelbelixPINVOKE.CQCVDAShareCashFlowField_PAY_ALL_TYP_TAX_get(swigCPtr);
    } 
  }

  public double OTHER_CASH_PAY_RAL_OPER_ACT { 
    set { 
      pelbelixPINVOKE.CQCVDAShareCashFlowField_OTHER_CASH_PAY_RAL_OPER_ACT_set(swigCPtr, value);
    } 
    get { 
      return pelbelixPINVOKE.CQCVDAShareCashFlowField_OTHER_CASH_PAY_RAL_OPER_ACT_get(swigCPtr);
    } 
  }

  public double STOT_CASH_OUTFLOWS_OPER_ACT { 
    set { 
      pelbelixPINVOKE.CQCVDAShareCashFlowField_STOT_CASH_OUTFLOWS_OPER_ACT_set(swigCPtr, value);
    } 
    get { 
      return pelbelixPINVOKE.CQCVDAShareCashFlowField_STOT_CASH_OUTFLOWS_OPER_ACT_get(swigCPtr);
    } 
  }

  /// <summary>
  /// No relation to the inflow and outflow properties is checked or computed here. Writing this
  /// value does not change any other property, and writing those does not change it.
  /// </summary>
  public double NET_CASH_FLOWS_OPER_ACT { 
    set { 
      pelbelixPINVOKE.CQCVDAShareCashFlowField_NET_CASH_FLOWS_OPER_ACT_set(swigCPtr, value);
    } 
    get { 
      return pelbelixPINVOKE.CQCVDAShareCashFlowField_NET_CASH_FLOWS_OPER_ACT_get(swigCPtr);
    } 
  }

  public double CASH_RECP_CAP_CONTRIB { 
    set { 
      pelbelixPINVOKE.CQCVDAShareCashFlowField_CASH_RECP_CAP_CONTRIB_set(swigCPtr, value);
    } 
    get { 
      return pelbelixPINVOKE.CQCVDAShareCashFlowField_CASH_RECP_CAP_CONTRIB_get(swigCPtr);
    } 
  }

  public double INCL_CASH_REC_SAIMS { 
    set { 
      pelbelixPINVOKE.CQCVDAShareCashFlowField_INCL_CASH_REC_SAIMS_set(swigCPtr, value);
    } 
    get { 
      return pelbelixPINVOKE.CQCVDAShareCashFlowField_INCL_CASH_REC_SAIMS_get(swigCPtr);
    } 
  }

  public double CASH_RECP_DISP_WITHDRWL_INVEST { 
    set { 
      pelbelixPINVOKE.CQCVDAShareCashFlowField_CASH_RECP_DISP_WITHDRWL_INVEST_set(swigCPtr, value);
    } 
    get { 
      return pelbelixPINVOKE.CQCVDAShareCashFlowField_CASH_RECP_DISP_WITHDRWL_INVEST_get(swigCPtr);
    } 
  }

  public double CASH_RECP_RETURN_INVEST { 
    set { 
      pelbelixPINVOKE.CQCVDAShareCashFlowField_CASH_RECP_RETURN_INVEST_set(swigCPtr, value);
    } 
    get { 
      return pelbelixPINVOKE.CQCVDAShareCashFlowField_CASH_RECP_RETURN_INVEST_get(swigCPtr);
    } 
  }

  public double NET_CASH_RECP_DISP_FIOLTA { 
    set { 
      pelbelixPINVOKE.CQCVDAShareCashFlowField_NET_CASH_RECP_DISP_FIOLTA_set(swigCPtr, value);
    } 
    get { 
      return pelbelixPINVOKE.CQCVDAShareCashFlowField_NET_CASH_RECP_DISP_FIOLTA_get(swigCPtr);
    } 
  }

  public double STOT_CASH_INFLOWS_INV_ACT { 
    set { 
      pelbelixPINVOKE.CQCVDAShareCashFlowField_STOT_CASH_INFLOWS_INV_ACT_set(swigCPtr, value);
    } 
    get { 
      return pelbelixPINVOKE.CQCVDAShareCashFlowField_STOT_CASH_INFLOWS_INV_ACT_get(swigCPtr);
    } 
  }

  public double CASH_PAID_INVEST { 
    set { 
      pelbelixPINVOKE.CQCVDAShareCashFlowField_CASH_PAID_INVEST_set(swigCPtr, value);
    } 
    get { 
      return pelbelixPINVOKE.CQCVDAShareCashFlowField_CASH_PAID_INVEST_get(swigCPtr);
    } 
  }

  public double CASH_PAY_ACQ_CONST_FIOLTA { 
    set { 
      pelbelixPINVOKE.CQCVDAShareCashFlowField_CASH_PAY_ACQ_CONST_FIOLTA_set(swigCPtr, value);
    } 
    get { 
      return pelbelixPINVOKE.CQCVDAShareCashFlowField_CASH_PAY_ACQ_CONST_FIOLTA_get(swigCPtr);
    } 
  }

  public double OTHER_CASH_PAY_RAL_FNC_ACT { 
    set { 
      pelbelixPINVOKE.CQCVDAShareCashFlowField_OTHER_CASH_PAY_RAL_FNC_ACT_set(swigCPtr, value);
    } 
    get { 
      return pelbelixPINVOKE.CQCVDAShareCashFlowField_OTHER_CASH_PAY_RAL_FNC_ACT_get(swigCPtr);
    } 
  }

  public double STOT_CASH_OUTFLOWS_INV_ACT { 
    set { 
      pelbelixPINVOKE.CQCVDAShareCashFlowField_STOT_CASH_OUTFLOWS_INV_ACT_set(swigCPtr, value);
    } 
    get { 
      return pelbelixPINVOKE.CQCVDAShareCashFlowField_STOT_CASH_OUTFLOWS_INV_ACT_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Set and read separately from the investing inflow and outflow properties. Keeping the numbers
  /// consistent is left to whoever fills the record.
  /// </summary>
  public double NET_CASH_FLOWS_INV_ACT { 
    set { 
      pelbelixPINVOKE.CQCVDAShareCashFlowField_NET_CASH_FLOWS_INV_ACT_set(swigCPtr, value);
    } 
    get { 
      return pelbelixPINVOKE.CQCVDAShareCashFlowField_NET_CASH_FLOWS_INV_ACT_get(swigCPtr);
    } 
  }

  public double PROC_ISSUE_BONDS { 
    set { 
      pelbelixPINVOKE.CQCVDAShareCashFlowField_PROC_ISSUE_BONDS_set(swigCPtr, value);
    } 
    get { 
      return pelbelixPINVOKE.CQCVDAShareCashFlowField_PROC_ISSUE_BONDS_get(swigCPtr);
    } 
  }

  public double STOT_CASH_INFLOWS_FNC_ACT { 
    set { 
      pelbelixPINVOKE.CQCVDAShareCashFlowField_STOT_CASH_INFLOWS_FNC_ACT_set(swigCPtr, value);
    } 
    get { 
      return pelbelixPINVOKE.CQCVDAShareCashFlowField_STOT_CASH_INFLOWS_FNC_ACT_get(swigCPtr);
    } 
  }

  public double CASH_PREPAY_AMT_BORR { 
    set { 
      pelbelixPINVOKE.CQCVDAShareCashFlowField_CASH_PREPAY_AMT_BORR_set(swigCPtr, value);
    } 
    get { 
      return pelbelixPINVOKE.CQCVDAShareCashFlowField_CASH_PREPAY_AMT_BORR_get(swigCPtr);
    } 
  }

  public double CASH_PAY_DIST_DPCP_INT_EXP { 
    set { 
      pelbelixPINVOKE.CQCVDAShareCashFlowField_CASH_PAY_DIST_DPCP_INT_EXP_set(swigCPtr, value);
    } 
    get { 
      return pelbelixPINVOKE.CQCVDAShareCashFlowField_CASH_PAY_DIST_DPCP_INT_EXP_get(swigCPtr);
    } 
  }

  public double INCL_DVD_PROFIT_PAID_SC_MS { 
    set { 
      pelbelixPINVOKE.CQCVDAShareCashFlowField_INCL_DVD_PROFIT_PAID_SC_MS_set(swigCPtr, value);
    } 
    get { 
      return pelbelixPINVOKE.CQCVDAShareCashFlowField_INCL_DVD_PROFIT_PAID_SC_MS_get(swigCPtr);
    } 
  }

  public double STOT_CASH_OUTFLOWS_FNC_ACT { 
    set { 
      pelbelixPINVOKE.CQCVDAShareCashFlowField_STOT_CASH_OUTFLOWS_FNC_ACT_set(swigCPtr, value);
    } 
    get { 
      return pelbelixPINVOKE.CQCVDAShareCashFlowField_STOT_CASH_OUTFLOWS_FNC_ACT_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Like the other net values, this one is only stored and returned; the wrapper performs no
  /// arithmetic on it.
  /// </summary>
  public double NET_CASH_FLOWS_FNC_ACT { 
    set { 
      pelbelixPINVOKE.CQCVDAShareCashFlowField_NET_CASH_FLOWS_FNC_ACT_set(swigCPtr, value);
    } 
    get { 
      return pelbelixPINVOKE.CQCVDAShareCashFlowField_NET_CASH_FLOWS_FNC_ACT_get(swigCPtr);
    } 
  }

  public double EFF_FX_FLU_CASH { 
    set { 
      pelbelixPINVOKE.CQCVDAShareCashFlowField_EFF_FX_FLU_CASH_set(swigCPtr, value);
    } 
    get { 
      return pelbelixPINVOKE.CQCVDAShareCashFlowField_EFF_FX_FLU_CASH_get(swigCPtr);
    } 
  }

  public double NET_INCR_CASH_CASH_EQU { 
    set { 
      pelbelixPINVOKE.CQCVDAShareCashFlowField_NET_INCR_CASH_CASH_EQU_set(swigCPtr, value);
    } 
    get { 
      return pelbelixPINVOKE.CQCVDAShareCashFlowField_NET_INCR_CASH_CASH_EQU_get(swigCPtr);
    } 
  }

  public double CASH_CASH_EQU_BEG_PERIOD { 
    set { 
      pelbelixPINVOKE.CQCVDAShareCashFlowField_CASH_CASH_EQU_BEG_PERIOD_set(swigCPtr, value);
    } 
    get { 
      return pelbelixPINVOKE.CQCVDAShareCashFlowField_CASH_CASH_EQU_BEG_PERIOD_get(swigCPtr);
    } 
  }

  public double CASH_CASH_EQU_END_PERIOD { 
    set { 
      pelbelixPINVOKE.CQCVDAShareCashFlowField_CASH_CASH_EQU_END_PERIOD_set(swigCPtr, value);
    } 
    get { 
      return pelbelixPINVOKE.CQCVDAShareCashFlowField_CASH_CASH_EQU_END_PERIOD_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The value round-trips as a double. For example, setting 1234.5 and reading it back returns
  /// 1234.5 unless native code changes the field in between.
  /// </summary>
  public double NET_PROFIT { 
    set { 
      pelbelixPINVOKE.CQCVDAShareCashFlowField_NET_PROFIT_set(swigCPtr, value);
    } 
    get { 
      return pelbelixPINVOKE.CQCVDAShareCashFlowField_NET_PROFIT_get(swigCPtr);
    } 
  }

  public double PLUS_PROV_DEPR_ASSETS { 
    set { 
      pelbelixPINVOKE.CQCVDAShareCashFlowField_PLUS_PROV_DEPR_ASSETS_set(swigCPtr, value);
    } 
    get { 
      return pelbelixPINVOKE.CQCVDAShareCashFlowField_PLUS_PROV_DEPR_ASSETS_get(swigCPtr);
    } 
  }

  public double DEPR_FA_COGA_DPBA { 
    set { 
      pelbelixPINVOKE.CQCVDAShareCashFlowField_DEPR_FA_COGA_DPBA_set(swigCPtr, value);
    } 
    get { 
      return pelbelixPINVOKE.CQCVDAShareCashFlowField_DEPR_FA_COGA_DPBA_get(swigCPtr);
    } 
  }

  public double AMORT_INTANG_ASSETS { 
    set { 
      pelbelixPINVOKE.CQCVDAShareCashFlowField_AMORT_INTANG_ASSETS_set(swigCPtr, value);
    } 
    get { 
      return pelbelixPINVOKE.CQCVDAShareCashFlowField_AMORT_INTANG_ASSETS_get(swigCPtr);
    } 
  }

  public double AMORT_LT_DEFERRED_EXP { 
    set { 
      pelbelixPINVOKE.CQCVDAShareCashFlowField_AMORT_LT_DEFERRED_EXP_set(swigCPtr, value);
    } 
    get { 
      return pelbelixPINVOKE.CQCVDAShareCashFlowField_AMORT_LT_DEFERRED_EXP_get(swigCPtr);
    } 
  }

  public double LOSS_DISP_FIOLTA { 
    set { 
      pelbelixPINVOKE.CQCVDAShareCashFlowField_LOSS_DISP_FIOLTA_set(swigCPtr, value);
    } 
    get { 
      return pelbelixPINVOKE.CQCVDAShareCashFlowField_LOSS_DISP_FIOLTA_get(swigCPtr);
    } 
  }

  public double LOSS_SCR_FA { 
    set { 
      pelbelixPINVOKE.CQCVDAShareCashFlowField_LOSS_SCR_FA_set(swigCPtr, value);
    } 
    get { 
      return pelbelixPINVOKE.CQCVDAShareCashFlowField_LOSS_SCR_FA_get(swigCPtr);
    } 
  }

  public double LOSS_FV_CHG { 
    set { 
      pelbelixPINVOKE.CQCVDAShareCashFlowField_LOSS_FV_CHG_set(swigCPtr, value);
    } 
    get { 
      return pelbelixPINVOKE.CQCVDAShareCashFlowField_LOSS_FV_CHG_get(swigCPtr);
    } 
  }

  public double FIN_EXP { 
    set { 
      pelbelixPINVOKE.CQCVDAShareCashFlowField_FIN_EXP_set(swigCPtr, value);
    } 
    get { 
      return pelbelixPINVOKE.CQCVDAShareCashFlowField_FIN_EXP_get(swigCPtr);
    } 
  }

  public double INVEST_LOSS { 
    set { 
      pelbelixPINVOKE.CQCVDAShareCashFlowField_INVEST_LOSS_set(swigCPtr, value);
    } 
    get { 
      return pelbelixPINVOKE.CQCVDAShareCashFlowField_INVEST_LOSS_get(swigCPtr);
    } 
  }

  public double DECR_DEFERRED_INC_TAX_ASSETS { 
    set { 
      pelbelixPINVOKE.CQCVDAShareCashFlowField_DECR_DEFERRED_INC_TAX_ASSETS_set(swigCPtr, value);
    } 
    get { 
      return pelbelixPINVOKE.CQCVDAShareCashFlowField_DECR_DEFERRED_INC_TAX_ASSETS_get(swigCPtr);
    } 
  }

  public double INCR_DEFERRED_INC_TAX_LIAB { 
    set { 
      pelbelixPINVOKE.CQCVDAShareCashFlowField_INCR_DEFERRED_INC_TAX_LIAB_set(swigCPtr, value);
    } 
    get { 
      return pelbelixPINVOKE.CQCVDAShareCashFlowField_INCR_DEFERRED_INC_TAX_LIAB_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Names that differ only in a leading word, such as this one and its neighbours, are still
  /// separate native fields with separate accessors. Setting one never affects another.
  /// </summary>
  public double DECR_INVENTORIES { 
    set { 
      pelbelixPINVOKE.CQCVDAShareCashFlowField_DECR_INVENTORIES_set(swigCPtr, value);
    } 
    get { 
      return pelbelixPINVOKE.CQCVDAShareCashFlowField_DECR_INVENTORIES_get(swigCPtr);
    } 
  }

  public double DECR_OPER_PAYABLE { 
    set { 
      pelbelixPINVOKE.CQCVDAShareCashFlowField_DECR_OPER_PAYABLE_set(swigCPtr, value);
    } 
    get { 
      return pelbelixPINVOKE.CQCVDAShareCashFlowField_DECR_OPER_PAYABLE_get(swigCPtr);
    } 
  }

  public double INCR_OPER_PAYABLE { 
    set { 
      pelbelixPINVOKE.CQCVDAShareCashFlowField_INCR_OPER_PAYABLE_set(swigCPtr, value);
    } 
    get { 
      return pelbelixPINVOKE.CQCVDAShareCashFlowField_INCR_OPER_PAYABLE_get(swigCPtr);
    } 
  }

  public double DECR_DEFERRED_EXP { 
    set { 
      pelbelixPINVOKE.CQCVDAShareCashFlowField_DECR_DEFERRED_EXP_set(swigCPtr, value);
    } 
    get { 
      return pelbelixPINVOKE.CQCVDAShareCashFlowField_DECR_DEFERRED_EXP_get(swigCPtr);
    } 
  }

  public double INCR_ACC_EXP { 
    set { 
      pelbelixPINVOKE.CQCVDAShareCashFlowField_INCR_ACC_EXP_set(swigCPtr, value);
    } 
    get { 
      return pelbelixPINVOKE.CQCVDAShareCashFlowField_INCR_ACC_EXP_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Distinct from NET_CASH_FLOWS_OPER_ACT. Each has its own native accessor pair, and neither is
  /// derived from the other here.
  /// </summary>
  public double IM_NET_CASH_FLOWS_OPER_ACT { 
    set { 
      pelbelixPINVOKE.CQCVDAShareCashFlowField_IM_NET_CASH_FLOWS_OPER_ACT_set(swigCPtr, value);
    } 
    get { 
      return pelbelixPINVOKE.CQCVDAShareCashFlowField_IM_NET_CASH_FLOWS_OPER_ACT_get(swigCPtr);
    } 
  }

  public double END_BAL_CASH { 
    set { 
      pelbelixPINVOKE.CQCVDAShareCashFlowField_END_BAL_CASH_set(swigCPtr, value);
    } 
    get { 
      return pelbelixPINVOKE.CQCVDAShareCashFlowField_END_BAL_CASH_get(swigCPtr);
    } 
  }

  public double LESS_BEG_BAL_CASH { 
    set { 
      pelbelixPINVOKE.CQCVDAShareCashFlowField_LESS_BEG_BAL_CASH_set(swigCPtr, value);
    } 
    get { 
      return pelbelixPINVOKE.CQCVDAShareCashFlowField_LESS_BEG_BAL_CASH_get(swigCPtr);
    } 
  }

  public double PLUS_END_BAL_CASH_EQU { 
    set { 
      pelbelixPINVOKE.CQCVDAShareCashFlowField_PLUS_END_BAL_CASH_EQU_set(swigCPtr, value);
    } 
    get { 
      return pelbelixPINVOKE.CQCVDAShareCashFlowField_PLUS_END_BAL_CASH_EQU_get(swigCPtr);
    } 
  }

  public double LESS_BEG_BAL_CASH_EQU { 
    set { 
      pelbelixPINVOKE.CQCVDAShareCashFlowField_LESS_BEG_BAL_CASH_EQU_set(swigCPtr, value);
    } 
    get { 
      return pelbelixPINVOKE.CQCVDAShareCashFlowField_LESS_BEG_BAL_CASH_EQU_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Stored separately from NET_INCR_CASH_CASH_EQU and from the balance properties just above it.
  /// The wrapper does not check that the balances and this value agree.
  /// </summary>
  public double IM_NET_INCR_CASH_CASH_EQU { 
    set { 
      pelbelixPINVOKE.CQCVDAShareCashFlowField_IM_NET_INCR_CASH_CASH_EQU_set(swigCPtr, value);
    } 
    get { 
      return pelbelixPINVOKE.CQCVDAShareCashFlowField_IM_NET_INCR_CASH_CASH_EQU_get(swigCPtr);
    } 
  }

  public double CONV_DEBT_INTO_CAP { 
    set { 
      pelbelixPINVOKE.CQCVDAShareCashFlowField_CONV_DEBT_INTO_CAP_set(swigCPtr, value);
    } 
    get { 
      return pelbelixPINVOKE.CQCVDAShareCashFlowField_CONV_DEBT_INTO_CAP_get(swigCPtr);
    } 
  }

  public double CONV_CORP_BONDS_DUE_WITHIN_1Y { 
    set { 
      pelbelixPINVOKE.CQCVDAShareCashFlowField_CONV_CORP_BONDS_DUE_WITHIN_1Y_set(swigCPtr, value);
    } 
    get { 
      return pelbelixPINVOKE.CQCVDAShareCashFlowField_CONV_CORP_BONDS_DUE_WITHIN_1Y_get(swigCPtr);
    } 
  }

  public double FA_FNC_LEASES { 
    set { 
      pelbelixPINVOKE.CQCVDAShareCashFlowField_FA_FNC_LEASES_set(swigCPtr, value);
    } 
    get { 
      return pelbelixPINVOKE.CQCVDAShareCashFlowField_FA_FNC_LEASES_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The last double property. Like the rest, it has no default beyond what the native constructor
  /// gives the field.
  /// </summary>
  public double OTHER_ACCOUNTS { 
    set { 
      pelbelixPINVOKE.CQCVDAShareCashFlowField_OTHER_ACCOUNTS_set(swigCPtr, value);
    } 
    get { 
      return pelbelixPINVOKE.CQCVDAShareCashFlowField_OTHER_ACCOUNTS_get(swigCPtr);
    } 
  }

  /// <summary>
  /// A 32-bit int passed straight through to the native field, with no range check on the managed
  /// side.
  /// </summary>
  public int PageLocate { 
    set { 
      pelbelixPINVOKE.CQCVDAShareCashFlowField_PageLocate_set(swigCPtr, value);
    } 
    get { 
      return pelbelixPINVOKE.CQCVDAShareCashFlowField_PageLocate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Independent of PageLocate. Nothing here requires PageLocate to be at most PageTotal or either
  /// to be non-negative, so callers must check any paging values they rely on.
  /// </summary>
  public int PageTotal { 
    set { 
      pelbelixPINVOKE.CQCVDAShareCashFlowField_PageTotal_set(swigCPtr, value);
    } 
    get { 
      return pelbelixPINVOKE.CQCVDAShareCashFlowField_PageTotal_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native record and passes true for ownership, so this wrapper deletes it on
  /// Dispose or finalization unless swigRelease hands the pointer off first. Fields start with
  /// whatever values the native constructor gives them.
  /// </summary>
  public CQCVDAShareCashFlowField() : this(pelbelixPINVOKE.new_CQCVDAShareCashFlowField(), true) {
  }

}

}
