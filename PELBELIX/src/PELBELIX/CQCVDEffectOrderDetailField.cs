namespace PELBELIX {
using global::System;
using global::System.Runtime.InteropServices;

public class CQCVDEffectOrderDetailField : IDisposable {
  /// <summary>
  /// Handle to the native order struct. HandleRef ties it to this wrapper so the wrapper stays
  /// reachable during each native call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native struct. It is false for wrappers around memory
  /// owned elsewhere.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDEffectOrderDetailField(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle for the interop call.
  /// </summary>
  internal static HandleRef getCPtr(CQCVDEffectOrderDetailField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership to the caller. Clearing the flag before Dispose means Dispose zeroes the
  /// handle without deleting, and the saved pointer is returned. It throws when this wrapper does
  /// not own the struct.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDEffectOrderDetailField obj) {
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

  ~CQCVDEffectOrderDetailField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Serialized on this wrapper. The flag is cleared before the native delete, so a repeated or
  /// concurrent call finds either a false flag or a zero handle and does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDEffectOrderDetailField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDEffectOrderDetailField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDEffectOrderDetailField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDEffectOrderDetailField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEffectOrderDetailField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public double Price {
    set {
      pelbelixPINVOKE.CQCVDEffectOrderDetailField_Price_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDEffectOrderDetailField_Price_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// A 64-bit value, passed to and from the native field unchanged.
  /// </summary>
  public long Volume {
    set {
      pelbelixPINVOKE.CQCVDEffectOrderDetailField_Volume_set(swigCPtr, value);
    } 
    get {
      long ret = pelbelixPINVOKE.CQCVDEffectOrderDetailField_Volume_get(swigCPtr);
      return ret;
    } 
  }

  public char OrderType {
    set {
      pelbelixPINVOKE.CQCVDEffectOrderDetailField_OrderType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDEffectOrderDetailField_OrderType_get(swigCPtr);
      return ret;
    } 
  }

  public char Side {
    set {
      pelbelixPINVOKE.CQCVDEffectOrderDetailField_Side_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDEffectOrderDetailField_Side_get(swigCPtr);
      return ret;
    } 
  }

  public double EffectRatio {
    set {
      pelbelixPINVOKE.CQCVDEffectOrderDetailField_EffectRatio_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDEffectOrderDetailField_EffectRatio_get(swigCPtr);
      return ret;
    } 
  }

  public int OrderSeq1 {
    set {
      pelbelixPINVOKE.CQCVDEffectOrderDetailField_OrderSeq1_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDEffectOrderDetailField_OrderSeq1_get(swigCPtr);
      return ret;
    } 
  }

  public int OrderSeq2 {
    set {
      pelbelixPINVOKE.CQCVDEffectOrderDetailField_OrderSeq2_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDEffectOrderDetailField_OrderSeq2_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The time is split into this string and the separate integer millisecond field below. Both are
  /// stored independently, and nothing here keeps them consistent.
  /// </summary>
  public string UpdateTime {
    set {
      pelbelixPINVOKE.CQCVDEffectOrderDetailField_UpdateTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEffectOrderDetailField_UpdateTime_get(swigCPtr);
      return ret;
    } 
  }

  public int UpdateMillisec {
    set {
      pelbelixPINVOKE.CQCVDEffectOrderDetailField_UpdateMillisec_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDEffectOrderDetailField_UpdateMillisec_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// OrderSeq1 and OrderSeq2 are int, but this one is long, so values do not move between them
  /// without a cast.
  /// </summary>
  public long OrderSeq3 {
    set {
      pelbelixPINVOKE.CQCVDEffectOrderDetailField_OrderSeq3_set(swigCPtr, value);
    } 
    get {
      long ret = pelbelixPINVOKE.CQCVDEffectOrderDetailField_OrderSeq3_get(swigCPtr);
      return ret;
    } 
  }

  public char OrderStatus {
    set {
      pelbelixPINVOKE.CQCVDEffectOrderDetailField_OrderStatus_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDEffectOrderDetailField_OrderStatus_get(swigCPtr);
      return ret;
    } 
  }

  public int OrderTime {
    set {
      pelbelixPINVOKE.CQCVDEffectOrderDetailField_OrderTime_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDEffectOrderDetailField_OrderTime_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native struct that this wrapper owns and will delete.
  /// </summary>
  public CQCVDEffectOrderDetailField() : this(pelbelixPINVOKE.new_CQCVDEffectOrderDetailField(), true) {
  }

}

}
