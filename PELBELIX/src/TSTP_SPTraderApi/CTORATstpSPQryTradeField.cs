/*
 * Describes the filters for a trade query, including a trade ID and a start and end trade time, as
 * a native structure reached through a handle. Reads and writes go to TSTPPINVOKE on each access
 * with no managed copy, so a read always reflects the structure's current contents. An owned
 * structure is deleted once, by Dispose or by the finalizer, and the handle is then zeroed.
 */
namespace TSTP_SPTraderApi {

using global::System;
using global::System.Runtime.InteropServices;

public class CTORATstpSPQryTradeField : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// False for wrappers around pointers they did not allocate; such structures outlive this
  /// wrapper's disposal.
  /// </summary>
  protected bool swigCMemOwn;

  internal CTORATstpSPQryTradeField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpSPQryTradeField obj) {
    // Gives native calls the raw handle; a null wrapper becomes a zero handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CTORATstpSPQryTradeField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization after an explicit release avoids a second, redundant pass through
    // Dispose.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpSPQryTradeField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpSPQryTradeField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryTradeField_InvestorID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpSPQryTradeField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryTradeField_SecurityID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpSPQryTradeField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryTradeField_ExchangeID_get(swigCPtr);
    } 
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpSPQryTradeField_MarketID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryTradeField_MarketID_get(swigCPtr);
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpSPQryTradeField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryTradeField_ShareholderID_get(swigCPtr);
    } 
  }

  public string TradeID {
    set {
      TSTPPINVOKE.CTORATstpSPQryTradeField_TradeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryTradeField_TradeID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// TradeTimeStart and TradeTimeEnd are plain strings; this class checks neither their format nor
  /// their order.
  /// </summary>
  public string TradeTimeStart {
    set {
      TSTPPINVOKE.CTORATstpSPQryTradeField_TradeTimeStart_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryTradeField_TradeTimeStart_get(swigCPtr);
    } 
  }

  public string TradeTimeEnd {
    set {
      TSTPPINVOKE.CTORATstpSPQryTradeField_TradeTimeEnd_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryTradeField_TradeTimeEnd_get(swigCPtr);
    } 
  }

  public string BusinessUnitID {
    set {
      TSTPPINVOKE.CTORATstpSPQryTradeField_BusinessUnitID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpSPQryTradeField_BusinessUnitID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Ownership is true, so this wrapper frees the structure it allocates.
  /// </summary>
  public CTORATstpSPQryTradeField() : this(TSTPPINVOKE.new_CTORATstpSPQryTradeField(), true) {
  }

}

}
