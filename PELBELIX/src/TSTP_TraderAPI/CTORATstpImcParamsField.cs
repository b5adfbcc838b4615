/*
 * Wraps a native parameter record, forwarding each property read and write to TSTPPINVOKE through
 * the held pointer. Whether Dispose or the finalizer deletes the record depends on the ownership
 * flag, which swigRelease can pass to another holder.
 */
using System;
using System.Runtime.InteropServices;

namespace TSTP_TraderAPI {

public class CTORATstpImcParamsField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpImcParamsField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CTORATstpImcParamsField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTORATstpImcParamsField obj) {
    if (obj != null) {
      // Releasing a borrowed record is refused, since this wrapper has no right to free it.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~CTORATstpImcParamsField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The flag is reset before the delete so no later path can delete the same record again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpImcParamsField(swigCPtr);
        }
        // Zeroing the handle makes the disposed wrapper unable to reach the freed record.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public char MarketID {
    set {
      TSTPPINVOKE.CTORATstpImcParamsField_MarketID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpImcParamsField_MarketID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// OpenFlag and AmountStatus are plain ints; this class does not restrict them to any set of
  /// values.
  /// </summary>
  public int OpenFlag {
    set {
      TSTPPINVOKE.CTORATstpImcParamsField_OpenFlag_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpImcParamsField_OpenFlag_get(swigCPtr);
    } 
  }

  public double ThresholdAmount {
    set {
      TSTPPINVOKE.CTORATstpImcParamsField_ThresholdAmount_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpImcParamsField_ThresholdAmount_get(swigCPtr);
    } 
  }

  public double PosAmt {
    set {
      TSTPPINVOKE.CTORATstpImcParamsField_PosAmt_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpImcParamsField_PosAmt_get(swigCPtr);
    } 
  }

  public int AmountStatus {
    set {
      TSTPPINVOKE.CTORATstpImcParamsField_AmountStatus_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpImcParamsField_AmountStatus_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Creates a new native record owned by this wrapper.
  /// </summary>
  public CTORATstpImcParamsField() : this(TSTPPINVOKE.new_CTORATstpImcParamsField(), true) {
  }
}

}
