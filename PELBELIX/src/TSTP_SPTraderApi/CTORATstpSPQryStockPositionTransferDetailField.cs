/*
 * Carries the filter fields for a stock position transfer detail query in native memory. Every
 * property is a thin pass-through to TSTPPINVOKE using the handle held here. The handle stays
 * valid until Dispose or finalization; after that it is zero, and any owned memory has been
 * deleted once.
 */
namespace TSTP_SPTraderApi {

using global::System;
using global::System.Runtime.InteropServices;

public class CTORATstpSPQryStockPositionTransferDetailField : IDisposable {
  /// <summary>
  /// Kept as a HandleRef so this object cannot be collected while a native call is still using the
  /// pointer.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpSPQryStockPositionTransferDetailField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpSPQryStockPositionTransferDetailField obj) {
    // Used when this structure is handed to native calls; a null wrapper becomes a zero pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~CTORATstpSPQryStockPositionTransferDetailField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking this instance serializes concurrent Dispose calls, so the ownership check and the
    // delete are not interleaved.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSPQryStockPositionTransferDetailField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpSPQryStockPositionTransferDetailField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryStockPositionTransferDetailField_InvestorID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpSPQryStockPositionTransferDetailField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryStockPositionTransferDetailField_ShareholderID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpSPQryStockPositionTransferDetailField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryStockPositionTransferDetailField_SecurityID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// SPStockTransferReason and TransferPositionType are stored as single-character codes.
  /// </summary>
  public char SPStockTransferReason {
    set {
      TSTPPINVOKE.CTORATstpSPQryStockPositionTransferDetailField_SPStockTransferReason_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryStockPositionTransferDetailField_SPStockTransferReason_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpSPQryStockPositionTransferDetailField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryStockPositionTransferDetailField_BusinessUnitID_get(swigCPtr);
    } 
  }

  public char TransferPositionType {
    set {
      TSTPPINVOKE.CTORATstpSPQryStockPositionTransferDetailField_TransferPositionType_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryStockPositionTransferDetailField_TransferPositionType_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a new native structure and takes ownership of it, so disposing this wrapper deletes
  /// it.
  /// </summary>
  public CTORATstpSPQryStockPositionTransferDetailField() : this(TSTPPINVOKE.new_CTORATstpSPQryStockPositionTransferDetailField(), true) {
  }

}

}
