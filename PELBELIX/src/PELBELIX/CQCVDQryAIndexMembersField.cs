/*
 * Exposes a native record with an exchange character, an index code, an order type character and
 * two paging integers through properties that forward every read and write to pelbelixPINVOKE.
 * Ownership of the native memory is tracked in swigCMemOwn. The public constructor sets it, and
 * the caller of the internal constructor chooses it. It is cleared either by Dispose(bool) just
 * before deleting the record or by swigRelease when handing the pointer elsewhere.
 */
namespace PELBELIX {
public class CQCVDQryAIndexMembersField : System.IDisposable {
  internal CQCVDQryAIndexMembersField(nint cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef keeps this wrapper reachable for the length of each native call, so the finalizer
    // cannot free the record while a property accessor is still using it.
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(CQCVDQryAIndexMembersField obj) {
  if (obj != null) {
    return obj.swigCPtr;
  } else {
    return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
  }
  }

  internal static System.Runtime.InteropServices.HandleRef swigRelease(CQCVDQryAIndexMembersField obj) {
  if (obj != null) {
    if (!obj.swigCMemOwn) throw new System.ApplicationException("Cannot release ownership as memory is not owned");
    System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
    obj.swigCMemOwn = false;
    obj.Dispose();
    return ptr;
  } else {
    return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
  }
  }

  ~CQCVDQryAIndexMembersField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // The owned record, if any, is already freed at this point, so the finalizer is taken off the
    // queue.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle marks a wrapper that was already disposed or released, which makes repeated
      // Dispose calls do nothing.
      if (swigCPtr.Handle != System.IntPtr.Zero) {
	if (swigCMemOwn) {
	  swigCMemOwn = false;
	  pelbelixPINVOKE.delete_CQCVDQryAIndexMembersField(swigCPtr);
	}
	swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDQryAIndexMembersField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDQryAIndexMembersField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string IndexID {
    set {
      pelbelixPINVOKE.CQCVDQryAIndexMembersField_IndexID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryAIndexMembersField_IndexID_get(swigCPtr);
      return ret;
    } 
  }

  public char OrderType {
    set {
      pelbelixPINVOKE.CQCVDQryAIndexMembersField_OrderType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDQryAIndexMembersField_OrderType_get(swigCPtr);
      return ret;
    } 
  }

  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDQryAIndexMembersField_PageCount_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDQryAIndexMembersField_PageCount_get(swigCPtr);
      return ret;
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDQryAIndexMembersField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDQryAIndexMembersField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  public CQCVDQryAIndexMembersField() : this(pelbelixPINVOKE.new_CQCVDQryAIndexMembersField(), true) {
  }

  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
}
}
