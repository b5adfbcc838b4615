/*
 * Presents a native record as read-write properties backed directly by pelbelixPINVOKE calls. The
 * record holds an exchange character, a security code, begin and end change-date strings, an order
 * type character and two paging integers. The handle in swigCPtr ties the wrapper to that record,
 * and swigCMemOwn decides whether Dispose(bool) deletes it. swigRelease lets another owner take
 * the record over by clearing that flag before disposing, and once disposed the wrapper holds a
 * zero handle.
 */
namespace PELBELIX {
public class CQCVDQryAShareCapitalizationField : System.IDisposable {
  /// <summary>
  /// Wraps an existing pointer; the flag given here decides whether disposing this object will
  /// delete that memory.
  /// </summary>
  internal CQCVDQryAShareCapitalizationField(nint cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(CQCVDQryAShareCapitalizationField obj) {
  if (obj != null) {
    return obj.swigCPtr;
  } else {
    return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
  }
  }

  /// <summary>
  /// For example, a wrapper made by the public constructor has swigCMemOwn true, so the first call
  /// returns its pointer and disposes it without deleting the record. A second call then throws
  /// ApplicationException.
  /// </summary>
  internal static System.Runtime.InteropServices.HandleRef swigRelease(CQCVDQryAShareCapitalizationField obj) {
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

  ~CQCVDQryAShareCapitalizationField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
	// With a borrowed pointer the flag is false, so only the handle is zeroed and the native
	// record is left to its owner.
	if (swigCMemOwn) {
	  swigCMemOwn = false;
	  pelbelixPINVOKE.delete_CQCVDQryAShareCapitalizationField(swigCPtr);
	}
	swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
    }
  }

  public char ExchangeID {
    set {
      pelbelixPINVOKE.CQCVDQryAShareCapitalizationField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDQryAShareCapitalizationField_ExchangeID_get(swigCPtr);
      return ret;
    } 
  }

  public string SecurityID {
    set {
      pelbelixPINVOKE.CQCVDQryAShareCapitalizationField_SecurityID_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryAShareCapitalizationField_SecurityID_get(swigCPtr);
      return ret;
    } 
  }

  public string BegChangeDate {
    set {
      pelbelixPINVOKE.CQCVDQryAShareCapitalizationField_BegChangeDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryAShareCapitalizationField_BegChangeDate_get(swigCPtr);
      return ret;
    } 
  }

  public string EndChangeDate {
    set {
      pelbelixPINVOKE.CQCVDQryAShareCapitalizationField_EndChangeDate_set(swigCPtr, value);
    } 
    get {
      string ret = pelbelixPINVOKE.CQCVDQryAShareCapitalizationField_EndChangeDate_get(swigCPtr);
      return ret;
    } 
  }

  public char OrderType {
    // Forwarded as a char to the native field on each assignment and read back from it on each
    // get.
    set {
      pelbelixPINVOKE.CQCVDQryAShareCapitalizationField_OrderType_set(swigCPtr, value);
    } 
    get {
      char ret = pelbelixPINVOKE.CQCVDQryAShareCapitalizationField_OrderType_get(swigCPtr);
      return ret;
    } 
  }

  public int PageCount {
    set {
      pelbelixPINVOKE.CQCVDQryAShareCapitalizationField_PageCount_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDQryAShareCapitalizationField_PageCount_get(swigCPtr);
      return ret;
    } 
  }

  public int PageLocate {
    set {
      pelbelixPINVOKE.CQCVDQryAShareCapitalizationField_PageLocate_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDQryAShareCapitalizationField_PageLocate_get(swigCPtr);
      return ret;
    } 
  }

  public CQCVDQryAShareCapitalizationField() : this(pelbelixPINVOKE.new_CQCVDQryAShareCapitalizationField(), true) {
  }

  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
}
}
