/*
 * Wraps a native query record for position transfer details, keeping only a pointer to unmanaged
 * memory. Every property forwards its read or write to a matching TSTPPINVOKE function. Lifetime
 * is governed by the ownership flag: owned records are deleted once in Dispose or the finalizer,
 * while borrowed ones are left alone. After disposal the handle is zero and is what later property
 * calls pass to native code.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_SPTraderApi {
public class CTORATstpSPQryPositionTransferDetailField : IDisposable {
  /// <summary>
  /// The HandleRef keeps this wrapper alive for the length of each native call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// The ownership flag is set before the handle. With false, Dispose only forgets the pointer and
  /// leaves freeing to its source.
  /// </summary>
  internal CTORATstpSPQryPositionTransferDetailField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Static so callers can pass a possibly null wrapper. Null becomes a zero handle instead of
  /// throwing.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpSPQryPositionTransferDetailField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CTORATstpSPQryPositionTransferDetailField() {
    Dispose(false);
  }

  /// <summary>
  /// Native memory is released before SuppressFinalize. If the delete throws, finalization stays
  /// registered, but ownership is already cleared, so the finalizer will not delete again.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // This check makes a second Dispose harmless: the first call has already zeroed the handle.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSPQryPositionTransferDetailField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpSPQryPositionTransferDetailField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPQryPositionTransferDetailField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpSPQryPositionTransferDetailField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPQryPositionTransferDetailField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpSPQryPositionTransferDetailField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPQryPositionTransferDetailField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// TransferDirection is a single char code passed to native code unchecked.
  /// </summary>
  public char TransferDirection {
    set {
      TSTPPINVOKE.CTORATstpSPQryPositionTransferDetailField_TransferDirection_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPQryPositionTransferDetailField_TransferDirection_get(swigCPtr);
      return ret;
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpSPQryPositionTransferDetailField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpSPQryPositionTransferDetailField_BusinessUnitID_get(swigCPtr);
      return ret;
    } 
  }

  public char PosiDirection {
    set {
      TSTPPINVOKE.CTORATstpSPQryPositionTransferDetailField_PosiDirection_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPQryPositionTransferDetailField_PosiDirection_get(swigCPtr);
      return ret;
    } 
  }

  public char HedgeFlag {
    set {
      TSTPPINVOKE.CTORATstpSPQryPositionTransferDetailField_HedgeFlag_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpSPQryPositionTransferDetailField_HedgeFlag_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The new native record belongs to this wrapper (true), so it is deleted when the wrapper is
  /// disposed or finalized.
  /// </summary>
  public CTORATstpSPQryPositionTransferDetailField() : this(TSTPPINVOKE.new_CTORATstpSPQryPositionTransferDetailField(), true) {
  }

}

}
