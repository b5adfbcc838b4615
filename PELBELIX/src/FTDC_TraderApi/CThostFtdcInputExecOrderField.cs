/*
 * Holds one native CThostFtdcInputExecOrderField record behind swigCPtr and releases it when the
 * object is disposed or finalized. Only records this object owns are deleted.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CThostFtdcInputExecOrderField record; holds the fields its callers use.
/// </summary>
public class CThostFtdcInputExecOrderField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// The internal constructor wraps a pointer that already exists. With cMemoryOwn false, Dispose
  /// skips the native delete and leaves the record to whoever allocated it.
  /// </summary>
  internal CThostFtdcInputExecOrderField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcInputExecOrderField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CThostFtdcInputExecOrderField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          thosttraderapiPINVOKE.delete_CThostFtdcInputExecOrderField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Allocates a fresh native record and passes true as cMemoryOwn, so this object must be disposed
  /// or finalized for the record to be deleted.
  /// </summary>
  public CThostFtdcInputExecOrderField() : this(thosttraderapiPINVOKE.new_CThostFtdcInputExecOrderField(), true) {
  }

}

}
