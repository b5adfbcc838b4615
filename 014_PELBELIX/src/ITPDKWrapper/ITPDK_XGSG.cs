// 新股申购信息 (ITPDK): written from its callers (IPOInfoData, ApexStTraderHandler) in the form of its SWIG siblings.

namespace ITPDKWrapper {

public class ITPDK_XGSG : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ITPDK_XGSG(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(ITPDK_XGSG obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  internal static global::System.Runtime.InteropServices.HandleRef swigRelease(ITPDK_XGSG obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  ~ITPDK_XGSG() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          itpdkPINVOKE.delete_ITPDK_XGSG(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public string Market {
    set {
      itpdkPINVOKE.ITPDK_XGSG_Market_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_XGSG_Market_get(swigCPtr);
      return ret;
    } 
  }

  public string StockCode {
    set {
      itpdkPINVOKE.ITPDK_XGSG_StockCode_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_XGSG_StockCode_get(swigCPtr);
      return ret;
    } 
  }

  public string StockName {
    set {
      itpdkPINVOKE.ITPDK_XGSG_StockName_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_XGSG_StockName_get(swigCPtr);
      return ret;
    } 
  }

  public string RGCode {
    set {
      itpdkPINVOKE.ITPDK_XGSG_RGCode_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_XGSG_RGCode_get(swigCPtr);
      return ret;
    } 
  }

  public string MoneyType {
    set {
      itpdkPINVOKE.ITPDK_XGSG_MoneyType_set(swigCPtr, value);
    } 
    get {
      string ret = itpdkPINVOKE.ITPDK_XGSG_MoneyType_get(swigCPtr);
      return ret;
    } 
  }

  public int Flag {
    set {
      itpdkPINVOKE.ITPDK_XGSG_Flag_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_XGSG_Flag_get(swigCPtr);
      return ret;
    } 
  }

  public int RGRQ {
    set {
      itpdkPINVOKE.ITPDK_XGSG_RGRQ_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_XGSG_RGRQ_get(swigCPtr);
      return ret;
    } 
  }

  public double IssuePrice {
    set {
      itpdkPINVOKE.ITPDK_XGSG_IssuePrice_set(swigCPtr, value);
    } 
    get {
      double ret = itpdkPINVOKE.ITPDK_XGSG_IssuePrice_get(swigCPtr);
      return ret;
    } 
  }

  public int MinTradeAmt {
    set {
      itpdkPINVOKE.ITPDK_XGSG_MinTradeAmt_set(swigCPtr, value);
    } 
    get {
      int ret = itpdkPINVOKE.ITPDK_XGSG_MinTradeAmt_get(swigCPtr);
      return ret;
    } 
  }

  public long MaxTradeAmt {
    set {
      itpdkPINVOKE.ITPDK_XGSG_MaxTradeAmt_set(swigCPtr, value);
    } 
    get {
      long ret = itpdkPINVOKE.ITPDK_XGSG_MaxTradeAmt_get(swigCPtr);
      return ret;
    } 
  }

  public ITPDK_XGSG() : this(itpdkPINVOKE.new_ITPDK_XGSG(), true) {
  }

}

}
