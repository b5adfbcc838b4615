/*
 * Wraps a native order-action request record, exposing its fields as C# properties: investor,
 * order references, front and session IDs, exchange, price, volume and terminal details. Each
 * getter and setter forwards straight to pelbelixPINVOKE with the stored handle, so values live
 * only in native memory and a read returns whatever the native record currently holds. Lifetime
 * follows the ownership flag. The public constructor owns a new native record, Dispose or the
 * finalizer deletes it once, and swigRelease can hand ownership elsewhere instead.
 */
namespace PELBELIX {
public class CQCVDInputOrderActionField : System.IDisposable {
  /// <summary>
  /// Set to a zero handle by Dispose and swigRelease; after that, property calls forward a zero
  /// handle.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Used for pointers that come from elsewhere. Passing false leaves deletion to whoever owns the
  /// native record.
  /// </summary>
  internal CQCVDInputOrderActionField(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the raw handle to marshalling code without changing ownership. A null wrapper maps to a
  /// zero handle, so a null argument becomes a zero pointer.
  /// </summary>
  internal static System.Runtime.InteropServices.HandleRef getCPtr(CQCVDInputOrderActionField obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws ApplicationException unless this wrapper owns the record. On success, this wrapper is
  /// left with a zero handle and the native record stays alive under the returned handle.
  /// </summary>
  internal static System.Runtime.InteropServices.HandleRef swigRelease(CQCVDInputOrderActionField obj) {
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

  /// <summary>
  /// Reached only when Dispose was never called, because Dispose suppresses finalization of this
  /// object.
  /// </summary>
  ~CQCVDInputOrderActionField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Skips the finalizer once the native record has been handled here, so it is not visited a
    // second time.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Only an owning wrapper deletes the record. A borrowed wrapper still drops its handle
        // below, so it stops using a pointer it does not control.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDInputOrderActionField(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDInputOrderActionField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDInputOrderActionField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public string OrderActionRef {
    set {
      pelbelixPINVOKE.CQCVDInputOrderActionField_OrderActionRef_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDInputOrderActionField_OrderActionRef_get(swigCPtr);
      return ret;
    } 
  }

  public string OrderRef {
    set {
      pelbelixPINVOKE.CQCVDInputOrderActionField_OrderRef_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDInputOrderActionField_OrderRef_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// RequestID, FrontID and SessionID are plain ints copied across unchanged; no uniqueness or sign
  /// check is made here.
  /// </summary>
  public int RequestID {
    set {
      pelbelixPINVOKE.CQCVDInputOrderActionField_RequestID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDInputOrderActionField_RequestID_get(swigCPtr);
      return ret;
    } 
  }

  public int FrontID {
    set {
      pelbelixPINVOKE.CQCVDInputOrderActionField_FrontID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDInputOrderActionField_FrontID_get(swigCPtr);
      return ret;
    } 
  }

  public int SessionID {
    set {
      pelbelixPINVOKE.CQCVDInputOrderActionField_SessionID_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDInputOrderActionField_SessionID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// ExchangeID, ActionFlag and Operway are single chars; the wrapper accepts any char value
  /// without checking it against allowed codes.
  /// </summary>
  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDInputOrderActionField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDInputOrderActionField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string OrderSysID {
    set {
      pelbelixPINVOKE.CQCVDInputOrderActionField_OrderSysID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDInputOrderActionField_OrderSysID_get(swigCPtr);
      return ret;
    } 
  }

  public char ActionFlag {
    set {
      pelbelixPINVOKE.CQCVDInputOrderActionField_ActionFlag_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDInputOrderActionField_ActionFlag_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Price and Volume are forwarded as given, including zero or negative values.
  /// </summary>
  public double Price {
    set {
      pelbelixPINVOKE.CQCVDInputOrderActionField_Price_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDInputOrderActionField_Price_get(swigCPtr);
      return ret;
    } 
  }

  public int Volume {
    set {
      pelbelixPINVOKE.CQCVDInputOrderActionField_Volume_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDInputOrderActionField_Volume_get(swigCPtr);
      return ret;
    } 
  }

  public string UserID {
    set {
      pelbelixPINVOKE.CQCVDInputOrderActionField_UserID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDInputOrderActionField_UserID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDInputOrderActionField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDInputOrderActionField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public string IPAddress {
    set {
      pelbelixPINVOKE.CQCVDInputOrderActionField_IPAddress_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDInputOrderActionField_IPAddress_get(swigCPtr);
      return ret;
    } 
  }

  public string MacAddress {
    set {
      pelbelixPINVOKE.CQCVDInputOrderActionField_MacAddress_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDInputOrderActionField_MacAddress_get(swigCPtr);
      return ret;
    } 
  }

  public string CancelOrderLocalID {
    set {
      pelbelixPINVOKE.CQCVDInputOrderActionField_CancelOrderLocalID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDInputOrderActionField_CancelOrderLocalID_get(swigCPtr);
      return ret;
    } 
  }

  public string TerminalInfo {
    set {
      pelbelixPINVOKE.CQCVDInputOrderActionField_TerminalInfo_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDInputOrderActionField_TerminalInfo_get(swigCPtr);
      return ret;
    } 
  }

  public string BInfo {
    set {
      pelbelixPINVOKE.CQCVDInputOrderActionField_BInfo_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDInputOrderActionField_BInfo_get(swigCPtr);
      return ret;
    } 
  }

  public string SInfo {
    set {
      pelbelixPINVOKE.CQCVDInputOrderActionField_SInfo_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDInputOrderActionField_SInfo_get(swigCPtr);
      return ret;
    } 
  }

  public int IInfo {
    set {
      pelbelixPINVOKE.CQCVDInputOrderActionField_IInfo_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDInputOrderActionField_IInfo_get(swigCPtr);
      return ret;
    } 
  }

  public char Operway {
    set {
      pelbelixPINVOKE.CQCVDInputOrderActionField_Operway_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDInputOrderActionField_Operway_get(swigCPtr);
      return ret;
    } 
  }

  public string HDSerial {
    set {
      pelbelixPINVOKE.CQCVDInputOrderActionField_HDSerial_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDInputOrderActionField_HDSerial_get(swigCPtr);
      return ret;
    } 
  }

  public string Mobile {
    set {
      pelbelixPINVOKE.CQCVDInputOrderActionField_Mobile_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDInputOrderActionField_Mobile_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates and owns a new native action record, which is freed by Dispose or, failing that, by
  /// the finalizer.
  /// </summary>
  public CQCVDInputOrderActionField() : this(pelbelixPINVOKE.new_CQCVDInputOrderActionField(), true) {
  }

}

}
