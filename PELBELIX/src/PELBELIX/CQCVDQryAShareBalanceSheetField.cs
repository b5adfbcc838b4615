/*
 * Wraps a native record made of an exchange character, a security code, begin and end date strings
 * and two paging integers, each read and written through pelbelixPINVOKE on every property access.
 * The record lives outside the managed heap, so its lifetime follows swigCMemOwn. Dispose or the
 * finalizer deletes it only when owned, and swigRelease passes ownership on without deleting it.
 */
namespace PELBELIX {
public class CQCVDQryAShareBalanceSheetField : System.IDisposable {
  internal CQCVDQryAShareBalanceSheetField(nint cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Internal callers use this to pass the record to native functions; a null argument maps to a
  /// zero handle rather than throwing.
  /// </summary>
  internal static System.Runtime.InteropServices.HandleRef getCPtr(CQCVDQryAShareBalanceSheetField obj) {
  if (obj != null) {
    return obj.swigCPtr;
  } else {
    return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
  }
  }

  internal static System.Runtime.InteropServices.HandleRef swigRelease(CQCVDQryAShareBalanceSheetField obj) {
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

  ~CQCVDQryAShareBalanceSheetField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Dispose(true) has already freed any owned record, so the finalizer is suppressed and no
    // second pass runs.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
	if (swigCMemOwn) {
	  swigCMemOwn = false;
	  pelbelixPINVOKE.delete_CQCVDQryAShareBalanceSheetField(swigCPtr);
	}
	swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDQryAShareBalanceSheetField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDQryAShareBalanceSheetField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    // The value goes to the native setter on every assignment and nothing is stored on the managed
    // side, so the getter returns whatever the native field holds.
    set {
      pelbelixPINVOKE.CQCVDQryAShareBalanceSheetField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryAShareBalanceSheetField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public string BegDate {
    set {
      pelbelixPINVOKE.CQCVDQryAShareBalanceSheetField_BegDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryAShareBalanceSheetField_BegDate_get(swigCPtr);
      return ret;
    } 
  }

  public string EndDate {
    set {
      pelbelixPINVOKE.CQCVDQryAShareBalanceSheetField_EndDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryAShareBalanceSheetField_EndDate_get(swigCPtr);
      return ret;
    } 
  }

  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDQryAShareBalanceSheetField_PageCount_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDQryAShareBalanceSheetField_PageCount_get(swigCPtr);
      return ret;
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDQryAShareBalanceSheetField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDQryAShareBalanceSheetField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  public CQCVDQryAShareBalanceSheetField() : this(pelbelixPINVOKE.new_CQCVDQryAShareBalanceSheetField(), true) {
  }

  /// <summary>
  /// Holds the native pointer paired with this wrapper; it becomes a zero handle after Dispose or
  /// swigRelease.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
}
}
