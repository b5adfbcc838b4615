/*
 * Wraps a native department-user query record exposing only a broker ID. The wrapper deletes the
 * record on disposal when it owns it, and otherwise just drops the handle.
 */
namespace FTDC_MdApi {

using System;
using System.Runtime.InteropServices;

public class CThostFtdcQryDepartmentUserField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQryDepartmentUserField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle without changing ownership; null becomes a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(CThostFtdcQryDepartmentUserField obj) {
    return (obj == null) ? new HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership transfer: this throws unless the memory is owned, then returns the handle after
  /// zeroing the wrapper without deleting the record.
  /// </summary>
  internal static HandleRef swigRelease(CThostFtdcQryDepartmentUserField obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, System.IntPtr.Zero);
    }
  }

  ~CThostFtdcQryDepartmentUserField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock plus the zero check make the delete happen at most once per wrapper.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thostmdapiPINVOKE.delete_CThostFtdcQryDepartmentUserField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, System.IntPtr.Zero);
      }
    }
  }

  public string BrokerID {
    set {
      thostmdapiPINVOKE.CThostFtdcQryDepartmentUserField_BrokerID_set(swigCPtr, value);
    } 
    get {
      string ret = thostmdapiPINVOKE.CThostFtdcQryDepartmentUserField_BrokerID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Passes true, so the newly allocated record belongs to this wrapper.
  /// </summary>
  public CThostFtdcQryDepartmentUserField() : this(thostmdapiPINVOKE.new_CThostFtdcQryDepartmentUserField(), true) {
  }

}

}
