/*
 * Gives managed access to a native record with an exchange character, a security code, begin and
 * end date strings and two paging integers. Every property goes through the handle in swigCPtr.
 * The constructors set that handle, swigRelease hands it to another owner, and Dispose(bool)
 * resets it to zero after freeing any record this object owns.
 */
namespace PELBELIX {
public class CQCVDQryAIndexValuationField : System.IDisposable {
  internal CQCVDQryAIndexValuationField(nint cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(CQCVDQryAIndexValuationField obj) {
  if (obj != null) {
    return obj.swigCPtr;
  } else {
    return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
  }
  }

  /// <summary>
  /// Hands the native pointer to a new owner. For an owned wrapper it returns the handle and leaves
  /// this object disposed without freeing memory; for null it returns a zero handle.
  /// </summary>
  internal static System.Runtime.InteropServices.HandleRef swigRelease(CQCVDQryAIndexValuationField obj) {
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

  ~CQCVDQryAIndexValuationField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
	// The flag is cleared before the delete call, so a later pass through this method can never
	// delete the same record again.
	if (swigCMemOwn) {
	  swigCMemOwn = false;
	  pelbelixPINVOKE.delete_CQCVDQryAIndexValuationField(swigCPtr);
	}
	// Zeroing also happens for borrowed pointers, so after Dispose this wrapper no longer refers
	// to memory it never owned.
	swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDQryAIndexValuationField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDQryAIndexValuationField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDQryAIndexValuationField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryAIndexValuationField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public string BegDate {
    set {
      pelbelixPINVOKE.CQCVDQryAIndexValuationField_BegDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryAIndexValuationField_BegDate_get(swigCPtr);
      return ret;
    } 
  }

  public string EndDate {
    set {
      pelbelixPINVOKE.CQCVDQryAIndexValuationField_EndDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryAIndexValuationField_EndDate_get(swigCPtr);
      return ret;
    } 
  }

  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDQryAIndexValuationField_PageCount_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDQryAIndexValuationField_PageCount_get(swigCPtr);
      return ret;
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDQryAIndexValuationField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDQryAIndexValuationField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a fresh native record and passes true, which makes this wrapper responsible for
  /// deleting it through Dispose or the finalizer.
  /// </summary>
  public CQCVDQryAIndexValuationField() : this(pelbelixPINVOKE.new_CQCVDQryAIndexValuationField(), true) {
  }

  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
}
}
