/*
 * Wraps one native trading-fee record for an investor as a disposable managed object, routing
 * every property get and set through TSTPPINVOKE with the wrapper's handle. The fields describe a
 * fee rule, with char codes for exchange, product, security type, business class, brokerage type
 * and order type, and double values for ratios, per-order, minimum, maximum and per-volume fees.
 * No fee is calculated here. Lifetime follows ownership: a record built by the public constructor
 * is deleted on Dispose or finalization, and swigRelease hands it to another owner instead.
 */
namespace TSTP_TraderAPI {
public class CTORATstpInvestorTradingFeeField : global::System.IDisposable {
  /// <summary>
  /// Native address of the fee record inside a HandleRef, which keeps this wrapper alive while a
  /// native call uses it.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Whether the record is deleted by this wrapper; false for adopted records and after release or
  /// disposal.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Takes an existing pointer; ownership is exactly what the caller passes, and nothing here
  /// checks for a zero pointer.
  /// </summary>
  internal CTORATstpInvestorTradingFeeField(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null in, zero handle out, so native callers see a null record rather than an exception.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(CTORATstpInvestorTradingFeeField obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Fails on a non-owning wrapper. Otherwise it returns the pointer after turning this wrapper
  /// into an empty, non-owning shell, so the native record is not deleted here.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef swigRelease(CTORATstpInvestorTradingFeeField obj) {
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

  ~CTORATstpInvestorTradingFeeField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locked, and guarded by the handle check, so only the first call deletes an owned record; every
  /// call after that changes nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpInvestorTradingFeeField(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpInvestorTradingFeeField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpInvestorTradingFeeField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpInvestorTradingFeeField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpInvestorTradingFeeField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public char ProductID {
    set {
      TSTPPINVOKE.CTORATstpInvestorTradingFeeField_ProductID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpInvestorTradingFeeField_ProductID_get(swigCPtr);
      return ret;
    } 
  }

  public char SecurityType {
    set {
      TSTPPINVOKE.CTORATstpInvestorTradingFeeField_SecurityType_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpInvestorTradingFeeField_SecurityType_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpInvestorTradingFeeField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpInvestorTradingFeeField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public char BizClass {
    set {
      TSTPPINVOKE.CTORATstpInvestorTradingFeeField_BizClass_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpInvestorTradingFeeField_BizClass_get(swigCPtr);
      return ret;
    } 
  }

  public char BrokerageType {
    set {
      TSTPPINVOKE.CTORATstpInvestorTradingFeeField_BrokerageType_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpInvestorTradingFeeField_BrokerageType_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// RatioByAmt, RatioByPar, FeePerOrder and FeeByVolume are plain stored doubles; the wrapper
  /// never combines them into a fee.
  /// </summary>
  public double RatioByAmt {
    set {
      TSTPPINVOKE.CTORATstpInvestorTradingFeeField_RatioByAmt_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpInvestorTradingFeeField_RatioByAmt_get(swigCPtr);
      return ret;
    } 
  }

  public double RatioByPar {
    set {
      TSTPPINVOKE.CTORATstpInvestorTradingFeeField_RatioByPar_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpInvestorTradingFeeField_RatioByPar_get(swigCPtr);
      return ret;
    } 
  }

  public double FeePerOrder {
    set {
      TSTPPINVOKE.CTORATstpInvestorTradingFeeField_FeePerOrder_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpInvestorTradingFeeField_FeePerOrder_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// FeeMin and FeeMax are written independently, so a FeeMin above FeeMax is accepted here without
  /// complaint.
  /// </summary>
  public double FeeMin {
    set {
      TSTPPINVOKE.CTORATstpInvestorTradingFeeField_FeeMin_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpInvestorTradingFeeField_FeeMin_get(swigCPtr);
      return ret;
    } 
  }

  public double FeeMax {
    set {
      TSTPPINVOKE.CTORATstpInvestorTradingFeeField_FeeMax_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpInvestorTradingFeeField_FeeMax_get(swigCPtr);
      return ret;
    } 
  }

  public double FeeByVolume {
    set {
      TSTPPINVOKE.CTORATstpInvestorTradingFeeField_FeeByVolume_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpInvestorTradingFeeField_FeeByVolume_get(swigCPtr);
      return ret;
    } 
  }

  public string DepartmentID {
    set {
      TSTPPINVOKE.CTORATstpInvestorTradingFeeField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpInvestorTradingFeeField_DepartmentID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Like the other char fields, OrderType is passed to native code as a single character with no
  /// validation of the code.
  /// </summary>
  public char OrderType {
    set {
      TSTPPINVOKE.CTORATstpInvestorTradingFeeField_OrderType_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpInvestorTradingFeeField_OrderType_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Builds a new native fee record owned by this wrapper and freed when it is disposed or
  /// finalized.
  /// </summary>
  public CTORATstpInvestorTradingFeeField() : this(TSTPPINVOKE.new_CTORATstpInvestorTradingFeeField(), true) {
  }

}
}
