/*
 * Wraps one native query record with explicit release. The wrapper deletes the record only if it
 * owns it, meaning it was created by the public constructor or wrapped with cMemoryOwn true.
 * Release is locked and runs once, whether it starts from Dispose or from the finalizer.
 */
namespace FTDC_TraderApi {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native CThostFtdcQrySPBMPortfDefinitionField record; holds the fields its callers use.
/// </summary>
public class CThostFtdcQrySPBMPortfDefinitionField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CThostFtdcQrySPBMPortfDefinitionField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // The internal constructor trusts its caller about ownership, so passing true for memory owned
    // elsewhere would lead Dispose to delete it.
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CThostFtdcQrySPBMPortfDefinitionField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CThostFtdcQrySPBMPortfDefinitionField() {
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
          thosttraderapiPINVOKE.delete_CThostFtdcQrySPBMPortfDefinitionField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public CThostFtdcQrySPBMPortfDefinitionField() : this(thosttraderapiPINVOKE.new_CThostFtdcQrySPBMPortfDefinitionField(), true) {
  }

}

}
