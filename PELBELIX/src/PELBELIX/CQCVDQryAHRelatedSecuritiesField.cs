/*
 * Wraps a native record holding an exchange character, two security codes and two paging integers.
 * Each of these is exposed as a property whose getter and setter call straight into
 * pelbelixPINVOKE with the stored handle. The public constructor allocates the native record and
 * owns it, while the internal constructor adopts an existing pointer with whatever ownership the
 * caller states. Dispose, the finalizer and swigRelease all go through Dispose(bool), which frees
 * the record only while this object owns it.
 */
namespace PELBELIX {
public class CQCVDQryAHRelatedSecuritiesField : System.IDisposable {
  internal CQCVDQryAHRelatedSecuritiesField(nint cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper, so a missing object can be passed on to native code
  /// without a null check here.
  /// </summary>
  internal static System.Runtime.InteropServices.HandleRef getCPtr(CQCVDQryAHRelatedSecuritiesField obj) {
  if (obj != null) {
    return obj.swigCPtr;
  } else {
    return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
  }
  }

  internal static System.Runtime.InteropServices.HandleRef swigRelease(CQCVDQryAHRelatedSecuritiesField obj) {
  if (obj != null) {
    // Releasing a borrowed pointer would leave two parties treating the record as theirs to free,
    // so this refuses unless this wrapper owns it.
    if (!obj.swigCMemOwn) throw new System.ApplicationException("Cannot release ownership as memory is not owned");
    System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
    // Clearing ownership first makes the following Dispose zero the handle without deleting the
    // native record. HandleRef is a struct, so the copy saved in ptr still carries the pointer for
    // the new owner.
    obj.swigCMemOwn = false;
    obj.Dispose();
    return ptr;
  } else {
    return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
  }
  }

  ~CQCVDQryAHRelatedSecuritiesField() {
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
	  pelbelixPINVOKE.delete_CQCVDQryAHRelatedSecuritiesField(swigCPtr);
	}
	swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
    }
  }

  public char ExchangeID_A {
    set {
      pelbelixPINVOKE.CQCVDQryAHRelatedSecuritiesField_ExchangeID_A_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDQryAHRelatedSecuritiesField_ExchangeID_A_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID_A {
    set {
      pelbelixPINVOKE.CQCVDQryAHRelatedSecuritiesField_SecurityID_A_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryAHRelatedSecuritiesField_SecurityID_A_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID_H {
    set {
      pelbelixPINVOKE.CQCVDQryAHRelatedSecuritiesField_SecurityID_H_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryAHRelatedSecuritiesField_SecurityID_H_get(swigCPtr);
      return ret;
    } 
  }

  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDQryAHRelatedSecuritiesField_PageCount_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDQryAHRelatedSecuritiesField_PageCount_get(swigCPtr);
      return ret;
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDQryAHRelatedSecuritiesField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDQryAHRelatedSecuritiesField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  public CQCVDQryAHRelatedSecuritiesField() : this(pelbelixPINVOKE.new_CQCVDQryAHRelatedSecuritiesField(), true) {
  }

  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
}
}
