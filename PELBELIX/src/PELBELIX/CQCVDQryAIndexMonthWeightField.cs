/*
 * Holds a native record with an index code, begin and end date strings, an order type character
 * and two paging integers. Each property reads or writes the native field through pelbelixPINVOKE
 * on every access instead of caching it. Construction either allocates and owns a new record or
 * wraps a given pointer. Disposal deletes the record only when owned and zeroes the handle
 * afterwards in either case.
 */
namespace PELBELIX {
public class CQCVDQryAIndexMonthWeightField : System.IDisposable {
  /// <summary>
  /// Takes ownership only when cMemoryOwn is true; with false, Dispose never deletes this pointer
  /// and freeing it stays with whoever supplied it.
  /// </summary>
  internal CQCVDQryAIndexMonthWeightField(nint cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(CQCVDQryAIndexMonthWeightField obj) {
  if (obj != null) {
    return obj.swigCPtr;
  } else {
    return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
  }
  }

  internal static System.Runtime.InteropServices.HandleRef swigRelease(CQCVDQryAIndexMonthWeightField obj) {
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

  /// <summary>
  /// Runs only when Dispose was never called. It passes false, but Dispose(bool) takes the same
  /// path either way, so an owned record is still deleted here.
  /// </summary>
  ~CQCVDQryAIndexMonthWeightField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the wrapper keeps two Dispose calls on different threads from both seeing a
    // non-zero handle and deleting the same record twice.
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
	if (swigCMemOwn) {
	  swigCMemOwn = false;
	  pelbelixPINVOKE.delete_CQCVDQryAIndexMonthWeightField(swigCPtr);
	}
	swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
    }
  }

  public string IndexID {
    set {
      pelbelixPINVOKE.CQCVDQryAIndexMonthWeightField_IndexID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryAIndexMonthWeightField_IndexID_get(swigCPtr);
      return ret;
    } 
  }

  public string BegDate {
    set {
      pelbelixPINVOKE.CQCVDQryAIndexMonthWeightField_BegDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryAIndexMonthWeightField_BegDate_get(swigCPtr);
      return ret;
    } 
  }

  public string EndDate {
    set {
      pelbelixPINVOKE.CQCVDQryAIndexMonthWeightField_EndDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryAIndexMonthWeightField_EndDate_get(swigCPtr);
      return ret;
    } 
  }

  public char OrderType {
    set {
      pelbelixPINVOKE.CQCVDQryAIndexMonthWeightField_OrderType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDQryAIndexMonthWeightField_OrderType_get(swigCPtr);
      return ret;
    } 
  }

  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDQryAIndexMonthWeightField_PageCount_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDQryAIndexMonthWeightField_PageCount_get(swigCPtr);
      return ret;
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDQryAIndexMonthWeightField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDQryAIndexMonthWeightField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  public CQCVDQryAIndexMonthWeightField() : this(pelbelixPINVOKE.new_CQCVDQryAIndexMonthWeightField(), true) {
  }

  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
}
}
