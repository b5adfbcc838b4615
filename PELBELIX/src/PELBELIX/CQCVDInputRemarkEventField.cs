/*
 * Wraps a native remark-event record holding a sequence number, investor, exchange, security and
 * free-text remark. Each property reads or writes the native field through pelbelixPINVOKE.
 * Ownership and disposal work as in the other records: the public constructor owns a new native
 * record, and Dispose or the finalizer deletes it once.
 */
namespace PELBELIX {
public class CQCVDInputRemarkEventField : System.IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CQCVDInputRemarkEventField(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(CQCVDInputRemarkEventField obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Passes ownership to the caller's side. It returns the handle and leaves this wrapper empty,
  /// and it throws if the wrapper never owned the record.
  /// </summary>
  internal static System.Runtime.InteropServices.HandleRef swigRelease(CQCVDInputRemarkEventField obj) {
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

  ~CQCVDInputRemarkEventField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Idempotent under the lock: after the first call the handle is zero, so later calls neither
  /// delete again nor touch the flag.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDInputRemarkEventField(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// SequenceNo is a string, not a number, so ordering or arithmetic on it needs a conversion by
  /// the caller.
  /// </summary>
  public string SequenceNo {
    set {
      pelbelixPINVOKE.CQCVDInputRemarkEventField_SequenceNo_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDInputRemarkEventField_SequenceNo_get(swigCPtr);
      return ret;
    } 
  }

  public string InvestorID {
    set {
      pelbelixPINVOKE.CQCVDInputRemarkEventField_InvestorID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDInputRemarkEventField_InvestorID_get(swigCPtr);
      return ret;
    } 
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDInputRemarkEventField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDInputRemarkEventField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDInputRemarkEventField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDInputRemarkEventField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Remark text is passed to the native setter unchanged; the wrapper sets no length limit.
  /// </summary>
  public string Remark {
    set {
      pelbelixPINVOKE.CQCVDInputRemarkEventField_Remark_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDInputRemarkEventField_Remark_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates an owning wrapper around a new native remark record.
  /// </summary>
  public CQCVDInputRemarkEventField() : this(pelbelixPINVOKE.new_CQCVDInputRemarkEventField(), true) {
  }

}

}
