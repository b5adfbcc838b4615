/*
 * Wraps a native record with a single integer field, StatUpDownSection, whose getter and setter
 * call pelbelixPINVOKE directly with the stored handle. The public constructor owns the record it
 * allocates. Dispose(bool) deletes the record only while swigCMemOwn is true, then zeroes the
 * handle so later disposal does nothing.
 */
namespace PELBELIX {
public class CQCVDQryAShareByUpDownSectionField : System.IDisposable {
  internal CQCVDQryAShareByUpDownSectionField(nint cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(CQCVDQryAShareByUpDownSectionField obj) {
  if (obj != null) {
    return obj.swigCPtr;
  } else {
    return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
  }
  }

  internal static System.Runtime.InteropServices.HandleRef swigRelease(CQCVDQryAShareByUpDownSectionField obj) {
  if (obj != null) {
    // Ownership can be handed over only once: a second swigRelease on the same object throws,
    // because the first call cleared swigCMemOwn.
    if (!obj.swigCMemOwn) throw new System.ApplicationException("Cannot release ownership as memory is not owned");
    System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
    obj.swigCMemOwn = false;
    obj.Dispose();
    return ptr;
  } else {
    return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
  }
  }

  ~CQCVDQryAShareByUpDownSectionField() {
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
	  pelbelixPINVOKE.delete_CQCVDQryAShareByUpDownSectionField(swigCPtr);
	}
	swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
    }
  }

  public int StatUpDownSection {
    set {
      pelbelixPINVOKE.CQCVDQryAShareByUpDownSectionField_StatUpDownSection_set(swigCPtr, value);
    } 
    get {
      int ret = pelbelixPINVOKE.CQCVDQryAShareByUpDownSectionField_StatUpDownSection_get(swigCPtr);
      return ret;
    } 
  }

  public CQCVDQryAShareByUpDownSectionField() : this(pelbelixPINVOKE.new_CQCVDQryAShareByUpDownSectionField(), true) {
  }

  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native record; it is protected, so derived classes can
  /// read and change it.
  /// </summary>
  protected bool swigCMemOwn;
}
}
