/*
 * Holds one native IPO match-number result record behind an IDisposable wrapper, with every field
 * read and written through TSTPPINVOKE calls that take the stored handle. Ownership decides
 * cleanup: records created here are deleted on Dispose or finalization, while adopted pointers
 * marked as not owned are only forgotten. swigRelease lets a caller take over an owned record,
 * leaving this wrapper with a zero handle.
 */
namespace TSTP_TraderAPI {
public class CTORATstpIPOMatchNumberResultField : global::System.IDisposable {
  /// <summary>
  /// Pointer to the native result record, wrapped so this object stays reachable for the length of
  /// each native call.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Controls whether Dispose(bool) deletes the record; swigRelease and Dispose(bool) both clear
  /// it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts cPtr as is; the record is deleted later only if cMemoryOwn is true.
  /// </summary>
  internal CTORATstpIPOMatchNumberResultField(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives other wrappers the raw handle for native calls; null maps to a zero handle.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(CTORATstpIPOMatchNumberResultField obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The handle is saved before Dispose resets it, and ownership is dropped first so the record
  /// survives for the new owner. A call on a wrapper that never owned its record throws
  /// ApplicationException.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef swigRelease(CTORATstpIPOMatchNumberResultField obj) {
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

  ~CTORATstpIPOMatchNumberResultField() {
    Dispose(false);
  }

  /// <summary>
  /// Finalization is suppressed only after the native record has been dealt with.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Serialised on this object, so a Dispose racing the finalizer deletes once; a second call finds
  /// the zero handle and does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpIPOMatchNumberResultField(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Strings and chars pass straight to the native setters; the wrapper does no length or format
  /// check.
  /// </summary>
  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpIPOMatchNumberResultField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpIPOMatchNumberResultField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpIPOMatchNumberResultField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpIPOMatchNumberResultField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  public string ShareholderID {
    set {
      TSTPPINVOKE.CTORATstpIPOMatchNumberResultField_ShareholderID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpIPOMatchNumberResultField_ShareholderID_get(swigCPtr);
      return ret;
    } 
  }

  public string MatchNumberID {
    set {
      TSTPPINVOKE.CTORATstpIPOMatchNumberResultField_MatchNumberID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpIPOMatchNumberResultField_MatchNumberID_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpIPOMatchNumberResultField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpIPOMatchNumberResultField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string Day {
    set {
      TSTPPINVOKE.CTORATstpIPOMatchNumberResultField_Day_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpIPOMatchNumberResultField_Day_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityName {
    set {
      TSTPPINVOKE.CTORATstpIPOMatchNumberResultField_SecurityName_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpIPOMatchNumberResultField_SecurityName_get(swigCPtr);
      return ret;
    } 
  }

  public char SecurityType {
    set {
      TSTPPINVOKE.CTORATstpIPOMatchNumberResultField_SecurityType_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpIPOMatchNumberResultField_SecurityType_get(swigCPtr);
      return ret;
    } 
  }

  public int Volume {
    set {
      TSTPPINVOKE.CTORATstpIPOMatchNumberResultField_Volume_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpIPOMatchNumberResultField_Volume_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Price, Volume and Amout are separate stored fields: setting Volume to 1000 and Price to 10.0
  /// leaves Amout at whatever it held, because nothing here multiplies them.
  /// </summary>
  public double Price {
    set {
      TSTPPINVOKE.CTORATstpIPOMatchNumberResultField_Price_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpIPOMatchNumberResultField_Price_get(swigCPtr);
      return ret;
    } 
  }

  public double Amout {
    set {
      TSTPPINVOKE.CTORATstpIPOMatchNumberResultField_Amout_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpIPOMatchNumberResultField_Amout_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpIPOMatchNumberResultField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpIPOMatchNumberResultField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates and owns a fresh native record, which is freed on Dispose or finalization.
  /// </summary>
  public CTORATstpIPOMatchNumberResultField() : this(TSTPPINVOKE.new_CTORATstpIPOMatchNumberResultField(), true) {
  }

}
}
