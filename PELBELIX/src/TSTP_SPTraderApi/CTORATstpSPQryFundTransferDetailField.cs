/*
 * Wraps a native query record with an account ID, a department ID, and single-character currency
 * and transfer-direction codes. The public constructor obtains and owns a new record from
 * TSTPPINVOKE. Properties forward each read and write to TSTPPINVOKE using swigCPtr. Dispose or
 * the finalizer deletes an owned record once and zeroes the handle.
 */
namespace TSTP_SPTraderApi {

using System;
using System.Runtime.InteropServices;

public class CTORATstpSPQryFundTransferDetailField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpSPQryFundTransferDetailField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpSPQryFundTransferDetailField obj) {
    // Returns the stored handle of a live wrapper, or a zero handle for null, for use by other
    // code in this assembly.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CTORATstpSPQryFundTransferDetailField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSPQryFundTransferDetailField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string AccountID {
    set {
      TSTPPINVOKE.CTORATstpSPQryFundTransferDetailField_AccountID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryFundTransferDetailField_AccountID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// CurrencyID and TransferDirection are single chars taken without any check; what the codes mean
  /// is not defined here.
  /// </summary>
  public char CurrencyID {
    set {
      TSTPPINVOKE.CTORATstpSPQryFundTransferDetailField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryFundTransferDetailField_CurrencyID_get(swigCPtr);
    } 
  }

  public char TransferDirection {
    set {
      TSTPPINVOKE.CTORATstpSPQryFundTransferDetailField_TransferDirection_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryFundTransferDetailField_TransferDirection_get(swigCPtr);
    } 
  }

  public string DepartmentID {
    set {
      TSTPPINVOKE.CTORATstpSPQryFundTransferDetailField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryFundTransferDetailField_DepartmentID_get(swigCPtr);
    } 
  }

  public CTORATstpSPQryFundTransferDetailField() : this(TSTPPINVOKE.new_CTORATstpSPQryFundTransferDetailField(), true) {
  }

}

}
