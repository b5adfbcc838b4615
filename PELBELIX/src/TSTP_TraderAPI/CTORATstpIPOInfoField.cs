/*
 * Wraps a native record of IPO listing fields in a managed object and exposes each field as a
 * property whose getter and setter call TSTPPINVOKE with the stored handle. The handle and an
 * ownership flag are the only state. The public constructor allocates and owns a record, while the
 * internal one adopts a pointer with the ownership the caller states. Dispose, the finalizer and
 * swigRelease all end in Dispose(bool), which deletes the record only when it is owned and then
 * zeroes the handle.
 */
namespace TSTP_TraderAPI {
public class CTORATstpIPOInfoField : global::System.IDisposable {
  /// <summary>
  /// HandleRef ties the pointer to this wrapper, so the wrapper cannot be collected while a native
  /// call that received the handle is still running.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native record; it is cleared before deletion or
  /// release, so deletion happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Pass cMemoryOwn as false for a record owned elsewhere; the wrapper will then forget the
  /// pointer without deleting it.
  /// </summary>
  internal CTORATstpIPOInfoField(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle instead of throwing.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(CTORATstpIPOInfoField obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership to the caller. The handle is copied before Dispose zeroes it, and the flag
  /// is cleared first so Dispose skips the delete. Example: an owning wrapper over pointer P
  /// returns P and is left with a zero handle and a false flag. A non-owning wrapper throws.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef swigRelease(CTORATstpIPOInfoField obj) {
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
  /// Reached only when Dispose was never called.
  /// </summary>
  ~CTORATstpIPOInfoField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock keeps Dispose and the finalizer from deleting the same record twice, and the
  /// zero-handle check turns every later call into a no-op. The disposing argument is never read,
  /// so both paths behave alike.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpIPOInfoField(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// No property caches a value: each get and set goes through the current handle, so a write made
  /// elsewhere shows up on the next read.
  /// </summary>
  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpIPOInfoField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpIPOInfoField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpIPOInfoField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpIPOInfoField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpIPOInfoField_MarketID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpIPOInfoField_MarketID_get(swigCPtr);
      return ret;
    } 
  }

  public char ProductID {
    set {
      TSTPPINVOKE.CTORATstpIPOInfoField_ProductID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpIPOInfoField_ProductID_get(swigCPtr);
      return ret;
    } 
  }

  public char SecurityType {
    set {
      TSTPPINVOKE.CTORATstpIPOInfoField_SecurityType_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpIPOInfoField_SecurityType_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// MinPrice and MaxPrice are independent fields; nothing here keeps MinPrice at or below
  /// MaxPrice.
  /// </summary>
  public double MinPrice {
    set {
      TSTPPINVOKE.CTORATstpIPOInfoField_MinPrice_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpIPOInfoField_MinPrice_get(swigCPtr);
      return ret;
    } 
  }

  public char CurrencyID {
    set {
      TSTPPINVOKE.CTORATstpIPOInfoField_CurrencyID_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpIPOInfoField_CurrencyID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityName {
    set {
      TSTPPINVOKE.CTORATstpIPOInfoField_SecurityName_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpIPOInfoField_SecurityName_get(swigCPtr);
      return ret;
    } 
  }

  public string UnderlyingSecurityID {
    set {
      TSTPPINVOKE.CTORATstpIPOInfoField_UnderlyingSecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpIPOInfoField_UnderlyingSecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public string UnderlyingSecurityName {
    set {
      TSTPPINVOKE.CTORATstpIPOInfoField_UnderlyingSecurityName_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpIPOInfoField_UnderlyingSecurityName_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The three volume fields are stored as given, with no check that MinVolume fits within
  /// MaxVolume or is a multiple of VolumeUnit.
  /// </summary>
  public int MinVolume {
    set {
      TSTPPINVOKE.CTORATstpIPOInfoField_MinVolume_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpIPOInfoField_MinVolume_get(swigCPtr);
      return ret;
    } 
  }

  public int MaxVolume {
    set {
      TSTPPINVOKE.CTORATstpIPOInfoField_MaxVolume_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpIPOInfoField_MaxVolume_get(swigCPtr);
      return ret;
    } 
  }

  public int VolumeUnit {
    set {
      TSTPPINVOKE.CTORATstpIPOInfoField_VolumeUnit_set(swigCPtr, value);
    } 
    get {
      int ret = TSTPPINVOKE.CTORATstpIPOInfoField_VolumeUnit_get(swigCPtr);
      return ret;
    } 
  }

  public char IssueMode {
    set {
      TSTPPINVOKE.CTORATstpIPOInfoField_IssueMode_set(swigCPtr, value);
    } 
    get {
      char ret = TSTPPINVOKE.CTORATstpIPOInfoField_IssueMode_get(swigCPtr);
      return ret;
    } 
  }

  public string TradingDay {
    set {
      TSTPPINVOKE.CTORATstpIPOInfoField_TradingDay_set(swigCPtr, value);
    } 
    get {
      string ret = TSTPPINVOKE.CTORATstpIPOInfoField_TradingDay_get(swigCPtr);
      return ret;
    } 
  }

  public double MaxPrice {
    set {
      TSTPPINVOKE.CTORATstpIPOInfoField_MaxPrice_set(swigCPtr, value);
    } 
    get {
      double ret = TSTPPINVOKE.CTORATstpIPOInfoField_MaxPrice_get(swigCPtr);
      return ret;
    } 
  }

  public long Remark {
    set {
      TSTPPINVOKE.CTORATstpIPOInfoField_Remark_set(swigCPtr, value);
    } 
    get {
      long ret = TSTPPINVOKE.CTORATstpIPOInfoField_Remark_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native record and owns it, so Dispose or the finalizer deletes it.
  /// </summary>
  public CTORATstpIPOInfoField() : this(TSTPPINVOKE.new_CTORATstpIPOInfoField(), true) {
  }

}
}
