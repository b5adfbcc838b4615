/*
 * Exposes a native record with an exchange character, a security code, begin and end date strings
 * and two paging integers. Each field is read and written through pelbelixPINVOKE on every
 * property access. Construction, release and disposal share two fields: swigCPtr, the handle
 * passed to every native call, and swigCMemOwn, which decides whether Dispose(bool) deletes the
 * record before zeroing that handle.
 */
namespace PELBELIX {
public class CQCVDQryAShareCashFlowField : System.IDisposable {
  internal CQCVDQryAShareCashFlowField(nint cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null yields a zero handle, so a missing wrapper reaches native code as a null pointer.
  /// </summary>
  internal static System.Runtime.InteropServices.HandleRef getCPtr(CQCVDQryAShareCashFlowField obj) {
  if (obj != null) {
    return obj.swigCPtr;
  } else {
    return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
  }
  }

  internal static System.Runtime.InteropServices.HandleRef swigRelease(CQCVDQryAShareCashFlowField obj) {
  if (obj != null) {
    if (!obj.swigCMemOwn) throw new System.ApplicationException("Cannot release ownership as memory is not owned");
    System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
    // Order matters: if Dispose ran before this flag was cleared, it would delete the record whose
    // pointer is being returned to the caller.
    obj.swigCMemOwn = false;
    obj.Dispose();
    return ptr;
  } else {
    return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
  }
  }

  ~CQCVDQryAShareCashFlowField() {
    // Reached only if the object was not disposed. False is passed, but Dispose(bool) does not
    // branch on it and still deletes an owned record.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
	if (swigCMemOwn) {
	  swigCMemOwn = false;
	  pelbelixPINVOKE.delete_CQCVDQryAShareCashFlowField(swigCPtr);
	}
	swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDQryAShareCashFlowField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDQryAShareCashFlowField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDQryAShareCashFlowField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryAShareCashFlowField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public string BegDate {
    set {
      pelbelixPINVOKE.CQCVDQryAShareCashFlowField_BegDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryAShareCashFlowField_BegDate_get(swigCPtr);
      return ret;
    } 
  }

  public string EndDate {
    set {
      pelbelixPINVOKE.CQCVDQryAShareCashFlowField_EndDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryAShareCashFlowField_EndDate_get(swigCPtr);
      return ret;
    } 
  }

  public int PageCount {
    // Each assignment writes to the native record at once, so the value set here is what the next
    // native call made with swigCPtr sees.
    set {
      pelbelixPINVOKE.CQCVDQryAShareCashFlowField_PageCount_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDQryAShareCashFlowField_PageCount_get(swigCPtr);
      return ret;
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDQryAShareCashFlowField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDQryAShareCashFlowField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Owns the record it allocates, so the native memory is freed only when this object is disposed
  /// or finalized.
  /// </summary>
  public CQCVDQryAShareCashFlowField() : this(pelbelixPINVOKE.new_CQCVDQryAShareCashFlowField(), true) {
  }

  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
}
}
