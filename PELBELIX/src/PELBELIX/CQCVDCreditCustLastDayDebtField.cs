/*
 * Wraps a native per-investor record of credit buy and sell debt, forwarding each property to
 * pelbelixPINVOKE through swigCPtr. Ownership works as in a handle wrapper: an owned record is
 * passed to the delete call once and the handle is then zeroed.
 */
namespace PELBELIX {

using System;
using System.Runtime.InteropServices;

public class CQCVDCreditCustLastDayDebtField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false the wrapper never deletes cPtr.
  /// </summary>
  internal CQCVDCreditCustLastDayDebtField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDCreditCustLastDayDebtField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the handle and gives up ownership, so the Dispose call zeroes the handle without
  /// deleting. It throws when the record is borrowed.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDCreditCustLastDayDebtField obj) {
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

  ~CQCVDCreditCustLastDayDebtField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and the zero-handle check make repeated or concurrent disposal delete at most once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDCreditCustLastDayDebtField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDCreditCustLastDayDebtField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditCustLastDayDebtField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string ServerID {
    set {
      pelbelixPINVOKE.CQCVDCreditCustLastDayDebtField_ServerID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDCreditCustLastDayDebtField_ServerID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Both debt values are doubles with no rounding or sign check in this class.
  /// </summary>
  public double CreditBuyDebt {
    set {
      pelbelixPINVOKE.CQCVDCreditCustLastDayDebtField_CreditBuyDebt_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditCustLastDayDebtField_CreditBuyDebt_get(swigCPtr);
      return ret;
    } 
  }

  public double CreditSellDebt {
    set {
      pelbelixPINVOKE.CQCVDCreditCustLastDayDebtField_CreditSellDebt_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDCreditCustLastDayDebtField_CreditSellDebt_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record through pelbelixPINVOKE and takes ownership of it.
  /// </summary>
  public CQCVDCreditCustLastDayDebtField() : this(pelbelixPINVOKE.new_CQCVDCreditCustLastDayDebtField(), true) {
  }

}

}
