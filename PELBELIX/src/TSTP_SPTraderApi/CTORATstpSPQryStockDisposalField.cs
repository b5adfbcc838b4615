/*
 * Holds the filters for a stock disposal query in a native structure reached through a handle.
 * Every property reads or writes its field by calling TSTPPINVOKE on each access, so the managed
 * side caches nothing. The public constructor allocates the structure and owns it. The internal
 * constructor wraps a pointer passed in, and owns it only when told to. Dispose or the finalizer
 * deletes owned memory once and then zeros the handle.
 */
namespace TSTP_SPTraderApi {

using global::System;
using global::System.Runtime.InteropServices;

public class CTORATstpSPQryStockDisposalField : IDisposable {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper, so the garbage collector keeps the wrapper
  /// alive for the whole of each native call that receives it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native structure; a borrowed pointer gets false
  /// and is never freed here.
  /// </summary>
  protected bool swigCMemOwn;

  internal CTORATstpSPQryStockDisposalField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpSPQryStockDisposalField obj) {
    // A null wrapper maps to a zero handle, so callers can pass an absent filter as a null native
    // pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CTORATstpSPQryStockDisposalField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The explicit path and the finalizer path run the same steps. The lock stops two threads from
  /// deleting the same structure, and clearing the ownership flag before the delete call keeps a
  /// second call from freeing it again.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSPQryStockDisposalField(swigCPtr);
        }
        // Zeroing the handle makes any later Dispose do nothing, whether the structure was owned
        // or not.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpSPQryStockDisposalField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryStockDisposalField_InvestorID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpSPQryStockDisposalField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryStockDisposalField_SecurityID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpSPQryStockDisposalField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryStockDisposalField_ExchangeID_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpSPQryStockDisposalField_MarketID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryStockDisposalField_MarketID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpSPQryStockDisposalField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryStockDisposalField_ShareholderID_get(swigCPtr);
    } 
  }

  public string StockDisposalSysID {
    set {
      TSTPPINVOKE.CTORATstpSPQryStockDisposalField_StockDisposalSysID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryStockDisposalField_StockDisposalSysID_get(swigCPtr);
    } 
  }

  public string InsertTimeStart {
    set {
      TSTPPINVOKE.CTORATstpSPQryStockDisposalField_InsertTimeStart_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryStockDisposalField_InsertTimeStart_get(swigCPtr);
    } 
  }

  public string InsertTimeEnd {
    set {
      TSTPPINVOKE.CTORATstpSPQryStockDisposalField_InsertTimeEnd_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryStockDisposalField_InsertTimeEnd_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpSPQryStockDisposalField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryStockDisposalField_BusinessUnitID_get(swigCPtr);
    } 
  }

  public string BInfo {
    set {
      TSTPPINVOKE.CTORATstpSPQryStockDisposalField_BInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryStockDisposalField_BInfo_get(swigCPtr);
    } 
  }

  public string SInfo {
    set {
      TSTPPINVOKE.CTORATstpSPQryStockDisposalField_SInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryStockDisposalField_SInfo_get(swigCPtr);
    } 
  }

  public int IInfo {
    set {
      TSTPPINVOKE.CTORATstpSPQryStockDisposalField_IInfo_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryStockDisposalField_IInfo_get(swigCPtr);
    } 
  }

  public CTORATstpSPQryStockDisposalField() : this(TSTPPINVOKE.new_CTORATstpSPQryStockDisposalField(), true) {
  }

}

}
