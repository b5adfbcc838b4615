/*
 * Keeps a native query record behind swigCPtr and forwards its two char fields and three string
 * fields to TSTPPINVOKE getters and setters, so field values stay in native memory. Construction
 * sets ownership, Dispose and the finalizer delete an owned record once under a lock, and
 * swigRelease can move ownership out before that happens.
 */
namespace TSTP_TraderAPI {

using System;
using System.Runtime.InteropServices;

public class CTORATstpQryFundTransferDetailField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  
  /// <summary>
  /// With cMemoryOwn true this wrapper becomes responsible for deleting cPtr; with false the caller
  /// keeps that duty.
  /// </summary>
  internal CTORATstpQryFundTransferDetailField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the current handle and leaves ownership unchanged; after Dispose that handle is zero.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpQryFundTransferDetailField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTORATstpQryFundTransferDetailField obj) {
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

  ~CTORATstpQryFundTransferDetailField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Can be called more than once: after the first call the handle is zero and the body does
  /// nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Runs only for owned records; a borrowed record is left for whoever owns it.
          TSTPPINVOKE.delete_CTORATstpQryFundTransferDetailField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string DepartmentID {
    set {
      TSTPPINVOKE.CTORATstpQryFundTransferDetailField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpQryFundTransferDetailField_DepartmentID_get(swigCPtr);
      return ret;
    } 
  }

  public string AccountID {
    set {
      TSTPPINVOKE.CTORATstpQryFundTransferDetailField_AccountID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpQryFundTransferDetailField_AccountID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// CurrencyID and TransferDirection are single chars passed straight through to native code.
  /// </summary>
  public char CurrencyID {
    set {
      TSTPPINVOKE.CTORATstpQryFundTransferDetailField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpQryFundTransferDetailField_CurrencyID_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpQryFundTransferDetailField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpQryFundTransferDetailField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public char TransferDirection {
    set {
      TSTPPINVOKE.CTORATstpQryFundTransferDetailField_TransferDirection_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpQryFundTransferDetailField_TransferDirection_get(swigCPtr);
      return ret;
    } 
  }

  public CTORATstpQryFundTransferDetailField() : this(TSTPPINVOKE.new_CTORATstpQryFundTransferDetailField(), true) {
  }

}

}
