/*
 * Exposes a native record through the properties UserRequestID, DepartmentID, AccountID,
 * CurrencyID, BankID, BankAccountID and Balance. Each getter and setter calls TSTPPINVOKE with the
 * wrapped handle, and no managed copy is kept. Lifetime follows the swigCMemOwn flag. Records made
 * by the public constructor are owned and deleted on disposal. Records adopted through the
 * internal constructor are deleted only if they were adopted as owned.
 */
namespace TSTP_CreditTraderApi {

using System;
using System.Runtime.InteropServices;

public class CTORATstpRspInquiryBankAccountFundField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpRspInquiryBankAccountFundField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef keeps this wrapper reachable, and so not finalized, until a call that was given
    // the handle has returned.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpRspInquiryBankAccountFundField obj) {
    // A null wrapper maps to a HandleRef around IntPtr.Zero, so a null argument yields a zero
    // handle instead of a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTORATstpRspInquiryBankAccountFundField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is dropped before Dispose so that Dispose skips the delete call and only zeroes
      // the handle. The returned pointer is then no longer deleted by this wrapper.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CTORATstpRspInquiryBankAccountFundField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Dispose(true) has already zeroed the handle, so a finalizer run would find nothing to do;
    // suppressing it skips that run.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock stops two threads that both see a nonzero handle from each calling delete on the
    // same pointer.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpRspInquiryBankAccountFundField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public int UserRequestID { 
    get {
      return TSTPPINVOKE.CTORATstpRspInquiryBankAccountFundField_UserRequestID_get(swigCPtr);
    } 
    set {
      TSTPPINVOKE.CTORATstpRspInquiryBankAccountFundField_UserRequestID_set(swigCPtr, value);
    } 
  }

  public string DepartmentID { 
    get {
      return TSTPPINVOKE.CTORATstpRspInquiryBankAccountFundField_DepartmentID_get(swigCPtr);
    } 
    set {
      TSTPPINVOKE.CTORATstpRspInquiryBankAccountFundField_DepartmentID_set(swigCPtr, value);
    } 
  }

  public string AccountID { 
    get {
      return TSTPPINVOKE.CTORATstpRspInquiryBankAccountFundField_AccountID_get(swigCPtr);
    } 
    set {
      TSTPPINVOKE.CTORATstpRspInquiryBankAccountFundField_AccountID_set(swigCPtr, value);
    } 
  }

  public char CurrencyID { 
    get {
      return TSTPPINVOKE.CTORATstpRspInquiryBankAccountFundField_CurrencyID_get(swigCPtr);
    } 
    set {
      TSTPPINVOKE.CTORATstpRspInquiryBankAccountFundField_CurrencyID_set(swigCPtr, value);
    } 
  }

  public char BankID { 
    get {
      return TSTPPINVOKE.CTORATstpRspInquiryBankAccountFundField_BankID_get(swigCPtr);
    } 
    set {
      TSTPPINVOKE.CTORATstpRspInquiryBankAccountFundField_BankID_set(swigCPtr, value);
    } 
  }

  public string BankAccountID { 
    get {
      return TSTPPINVOKE.CTORATstpRspInquiryBankAccountFundField_BankAccountID_get(swigCPtr);
    } 
    set {
      TSTPPINVOKE.CTORATstpRspInquiryBankAccountFundField_BankAccountID_set(swigCPtr, value);
    } 
  }

  public double Balance { 
    get {
      return TSTPPINVOKE.CTORATstpRspInquiryBankAccountFundField_Balance_get(swigCPtr);
    } 
    set {
      TSTPPINVOKE.CTORATstpRspInquiryBankAccountFundField_Balance_set(swigCPtr, value);
    } 
  }

  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpRspInquiryBankAccountFundField_ZeroMemory(swigCPtr);
  }

  public CTORATstpRspInquiryBankAccountFundField() : this(TSTPPINVOKE.new_CTORATstpRspInquiryBankAccountFundField(), true) {
  }

}

}
