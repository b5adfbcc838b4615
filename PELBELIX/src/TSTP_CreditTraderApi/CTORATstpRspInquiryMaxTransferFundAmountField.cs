/*
 * Wraps a native record with UserRequestID, DepartmentID, AccountID, CurrencyID,
 * TransferDirection, ForceCloseReason and MaxAmount properties, each forwarded to TSTPPINVOKE
 * together with swigCPtr. The wrapper's only state is that handle and the swigCMemOwn flag.
 * Dispose, the finalizer and swigRelease all clear the handle. Only an owned, nonzero handle is
 * passed to delete_CTORATstpRspInquiryMaxTransferFundAmountField.
 */
namespace TSTP_CreditTraderApi {

using System;
using System.Runtime.InteropServices;

public class CTORATstpRspInquiryMaxTransferFundAmountField : IDisposable {
  /// <summary>
  /// Set once by a constructor and afterwards replaced only by a zero handle during disposal, so it
  /// never points at a different record.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected, so a derived wrapper can read or change ownership, and that change decides whether
  /// Dispose deletes the record.
  /// </summary>
  protected bool swigCMemOwn;

  internal CTORATstpRspInquiryMaxTransferFundAmountField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpRspInquiryMaxTransferFundAmountField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The returned handle still points at the record even though this wrapper is now disposed. From
  /// then on, this wrapper's properties pass a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpRspInquiryMaxTransferFundAmountField obj) {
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

  ~CTORATstpRspInquiryMaxTransferFundAmountField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Dispose(true) and Dispose(false) take identical steps here, so an explicit dispose and
    // finalization have the same effect.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpRspInquiryMaxTransferFundAmountField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public int UserRequestID { 
    get {
      return TSTPPINVOKE.CTORATstpRspInquiryMaxTransferFundAmountField_UserRequestID_get(swigCPtr);
    } 
    set {
      TSTPPINVOKE.CTORATstpRspInquiryMaxTransferFundAmountField_UserRequestID_set(swigCPtr, value);
    } 
  }

  public string DepartmentID { 
    get {
      return TSTPPINVOKE.CTORATstpRspInquiryMaxTransferFundAmountField_DepartmentID_get(swigCPtr);
    } 
    set {
      TSTPPINVOKE.CTORATstpRspInquiryMaxTransferFundAmountField_DepartmentID_set(swigCPtr, value);
    } 
  }

  public string AccountID { 
    get {
      return TSTPPINVOKE.CTORATstpRspInquiryMaxTransferFundAmountField_AccountID_get(swigCPtr);
    } 
    set {
      TSTPPINVOKE.CTORATstpRspInquiryMaxTransferFundAmountField_AccountID_set(swigCPtr, value);
    } 
  }

  public char CurrencyID { 
    get {
      return TSTPPINVOKE.CTORATstpRspInquiryMaxTransferFundAmountField_CurrencyID_get(swigCPtr);
    } 
    set {
      TSTPPINVOKE.CTORATstpRspInquiryMaxTransferFundAmountField_CurrencyID_set(swigCPtr, value);
    } 
  }

  /// <summary>
  /// TransferDirection and ForceCloseReason are single chars and MaxAmount is a double, all passed
  /// through without conversion or checks.
  /// </summary>
  public char TransferDirection { 
    get {
      return TSTPPINVOKE.CTORATstpRspInquiryMaxTransferFundAmountField_TransferDirection_get(swigCPtr);
    } 
    set {
      TSTPPINVOKE.CTORATstpRspInquiryMaxTransferFundAmountField_TransferDirection_set(swigCPtr, value);
    } 
  }

  public char ForceCloseReason { 
    get {
      return TSTPPINVOKE.CTORATstpRspInquiryMaxTransferFundAmountField_ForceCloseReason_get(swigCPtr);
    } 
    set {
      TSTPPINVOKE.CTORATstpRspInquiryMaxTransferFundAmountField_ForceCloseReason_set(swigCPtr, value);
    } 
  }

  public double MaxAmount { 
    get {
      return TSTPPINVOKE.CTORATstpRspInquiryMaxTransferFundAmountField_MaxAmount_get(swigCPtr);
    } 
    set {
      TSTPPINVOKE.CTORATstpRspInquiryMaxTransferFundAmountField_MaxAmount_set(swigCPtr, value);
    } 
  }

  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpRspInquiryMaxTransferFundAmountField_ZeroMemory(swigCPtr);
  }

  /// <summary>
  /// Allocates a fresh record and owns it, so Dispose or the finalizer deletes it.
  /// </summary>
  public CTORATstpRspInquiryMaxTransferFundAmountField() : this(TSTPPINVOKE.new_CTORATstpRspInquiryMaxTransferFundAmountField(), true) {
  }

}

}
