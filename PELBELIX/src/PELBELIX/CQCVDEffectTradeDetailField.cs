namespace PELBELIX {
using global::System;
using global::System.Runtime.InteropServices;

public class CQCVDEffectTradeDetailField : IDisposable {
  /// <summary>
  /// Handle to the native trade struct, paired with this wrapper so it is not collected during a
  /// native call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, disposal deletes the native struct. It is cleared first on both disposal and
  /// release, so deletion can happen only once.
  /// </summary>
  protected bool swigCMemOwn;

  internal CQCVDEffectTradeDetailField(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CQCVDEffectTradeDetailField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Passes ownership out. For example, an owned wrapper has its flag set to false, Dispose then
  /// zeroes the handle without deleting, and the original pointer is returned. A wrapper that is
  /// not owned throws, and null yields a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(CQCVDEffectTradeDetailField obj) {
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

  ~CQCVDEffectTradeDetailField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locked so concurrent disposal calls cannot both delete. The handle is reset even for wrappers
  /// that are not owned.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDEffectTradeDetailField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDEffectTradeDetailField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDEffectTradeDetailField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDEffectTradeDetailField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEffectTradeDetailField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public double TradePrice {
    set {
      pelbelixPINVOKE.CQCVDEffectTradeDetailField_TradePrice_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDEffectTradeDetailField_TradePrice_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// A 64-bit count, while the sequence fields below are int.
  /// </summary>
  public long TradeVolume {
    set {
      pelbelixPINVOKE.CQCVDEffectTradeDetailField_TradeVolume_set(swigCPtr, value);
    } 
    get {
      long ret = pelbelixPINVOKE.CQCVDEffectTradeDetailField_TradeVolume_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// A single char passed to the native field unchanged.
  /// </summary>
  public char ExecType {
    set {
      pelbelixPINVOKE.CQCVDEffectTradeDetailField_ExecType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDEffectTradeDetailField_ExecType_get(swigCPtr);
      return ret;
    } 
  }

  public double EffectRatio {
    set {
      pelbelixPINVOKE.CQCVDEffectTradeDetailField_EffectRatio_set(swigCPtr, value);
    } 
    get {
      double ret = pelbelixPINVOKE.CQCVDEffectTradeDetailField_EffectRatio_get(swigCPtr);
      return ret;
    } 
  }

  public int TradeSeq1 {
    set {
      pelbelixPINVOKE.CQCVDEffectTradeDetailField_TradeSeq1_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDEffectTradeDetailField_TradeSeq1_get(swigCPtr);
      return ret;
    } 
  }

  public int TradeSeq2 {
    set {
      pelbelixPINVOKE.CQCVDEffectTradeDetailField_TradeSeq2_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDEffectTradeDetailField_TradeSeq2_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Buy side and sell side sequence numbers are independent int fields; nothing here relates them
  /// to each other or to the trade sequence numbers.
  /// </summary>
  public int BuySideSeq {
    set {
      pelbelixPINVOKE.CQCVDEffectTradeDetailField_BuySideSeq_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDEffectTradeDetailField_BuySideSeq_get(swigCPtr);
      return ret;
    } 
  }

  public int SelSideSeq {
    set {
      pelbelixPINVOKE.CQCVDEffectTradeDetailField_SelSideSeq_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDEffectTradeDetailField_SelSideSeq_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The time string and UpdateMillisec are set separately; nothing ties the two together.
  /// </summary>
  public string UpdateTime {
    set {
      pelbelixPINVOKE.CQCVDEffectTradeDetailField_UpdateTime_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDEffectTradeDetailField_UpdateTime_get(swigCPtr);
      return ret;
    } 
  }

  public int UpdateMillisec {
    set {
      pelbelixPINVOKE.CQCVDEffectTradeDetailField_UpdateMillisec_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDEffectTradeDetailField_UpdateMillisec_get(swigCPtr);
      return ret;
    } 
  }

  public int TradeTime {
    set {
      pelbelixPINVOKE.CQCVDEffectTradeDetailField_TradeTime_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDEffectTradeDetailField_TradeTime_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native trade struct owned by this wrapper.
  /// </summary>
  public CQCVDEffectTradeDetailField() : this(pelbelixPINVOKE.new_CQCVDEffectTradeDetailField(), true) {
  }

}

}
