/*
 * Fronts a native record of investor, department, account, currency and transfer direction fields,
 * the last two as single chars, through a HandleRef. Properties pass every read and write to
 * TSTPPINVOKE without caching. The public constructor owns a new native instance, and the internal
 * one wraps an existing pointer with explicit ownership. Dispose, the finalizer and swigRelease
 * settle ownership through one shared flag.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_TraderAPI {

public class CTORATstpQryPeripheryFundTransferDetailField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpQryPeripheryFundTransferDetailField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpQryPeripheryFundTransferDetailField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the handle to a new owner: non-owners throw, owners clear the flag and dispose without
  /// deleting, and null input gives a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CTORATstpQryPeripheryFundTransferDetailField obj) {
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
  /// Finalizer path: reached only if Dispose was never called, and it deletes the native instance
  /// only if this wrapper still owns it.
  /// </summary>
  ~CTORATstpQryPeripheryFundTransferDetailField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpQryPeripheryFundTransferDetailField(swigCPtr);
        }
        // Cleared whether or not this wrapper owned the instance, so any later access sends
        // IntPtr.Zero.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpQryPeripheryFundTransferDetailField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryPeripheryFundTransferDetailField_InvestorID_get(swigCPtr);
    } 
  }

  public string DepartmentID {
    set {
      TSTPPINVOKE.CTORATstpQryPeripheryFundTransferDetailField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryPeripheryFundTransferDetailField_DepartmentID_get(swigCPtr);
    } 
  }

  public string AccountID {
    set {
      TSTPPINVOKE.CTORATstpQryPeripheryFundTransferDetailField_AccountID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryPeripheryFundTransferDetailField_AccountID_get(swigCPtr);
    } 
  }

  public char CurrencyID {
    set {
      TSTPPINVOKE.CTORATstpQryPeripheryFundTransferDetailField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryPeripheryFundTransferDetailField_CurrencyID_get(swigCPtr);
    } 
  }

  public char TransferDirection {
    set {
      TSTPPINVOKE.CTORATstpQryPeripheryFundTransferDetailField_TransferDirection_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryPeripheryFundTransferDetailField_TransferDirection_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Passes true, so this wrapper owns and eventually deletes the new native instance.
  /// </summary>
  public CTORATstpQryPeripheryFundTransferDetailField() : this(TSTPPINVOKE.new_CTORATstpQryPeripheryFundTransferDetailField(), true) {
  }

}

}
