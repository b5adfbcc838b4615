/*
 * Wraps one native record in unmanaged memory and exposes its fields as properties, each of which
 * calls a native setter or getter through thostmdapiPINVOKE. The object holds a handle to the
 * native record and a flag saying whether it owns that memory. The public constructor allocates a
 * new record and owns it. Dispose or the finalizer frees the record only while the flag is set,
 * and swigRelease clears the flag first so that ownership passes to native code instead.
 */
namespace FTDC_MdApi {
  using System;
  using System.Runtime.InteropServices;

  public class CThostFtdcSyncDeltaRCAMSIntraParameterField : IDisposable {
    private HandleRef swigCPtr;
    /// <summary>
    /// True only when this wrapper must delete the native record. It is cleared once the record is
    /// deleted or handed away, so the record is never freed twice.
    /// </summary>
    protected bool swigCMemOwn;

    internal CThostFtdcSyncDeltaRCAMSIntraParameterField(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    internal static HandleRef getCPtr(CThostFtdcSyncDeltaRCAMSIntraParameterField obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Hands the native record over to the caller and returns its handle. The flag is cleared
    /// before Dispose runs, so Dispose zeroes the handle but skips the delete. A null argument
    /// yields a zero handle, and a wrapper that does not own its memory throws.
    /// </summary>
    internal static HandleRef swigRelease(CThostFtdcSyncDeltaRCAMSIntraParameterField obj) {
      if (obj != null) {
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

    ~CThostFtdcSyncDeltaRCAMSIntraParameterField() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// The lock keeps a finalizer and an explicit Dispose from racing. The native delete runs only
    /// when the handle is non-zero and owned. Because the handle is zeroed afterwards, a second
    /// call does nothing.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            thostmdapiPINVOKE.delete_CThostFtdcSyncDeltaRCAMSIntraParameterField(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// No value is cached here. Each set writes straight into the native record, and each get reads
    /// it back from there.
    /// </summary>
    public string TradingDay {
      set {
        thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSIntraParameterField_TradingDay_set(swigCPtr, value);
      } 
      get {
        string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSIntraParameterField_TradingDay_get(swigCPtr);
        return ret;
      } 
    }

    public string ExchangeID {
      set {
        thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSIntraParameterField_ExchangeID_set(swigCPtr, value);
      } 
      get {
        string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSIntraParameterField_ExchangeID_get(swigCPtr);
        return ret;
      } 
    }

    public string CombProductID {
      set {
        thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSIntraParameterField_CombProductID_set(swigCPtr, value);
      } 
      get {
        string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSIntraParameterField_CombProductID_get(swigCPtr);
        return ret;
      } 
    }

    public double HedgeRate {
      set {
        thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSIntraParameterField_HedgeRate_set(swigCPtr, value);
      } 
      get {
        double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSIntraParameterField_HedgeRate_get(swigCPtr);
        return ret;
      } 
    }

    public char ActionDirection {
      set {
        thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSIntraParameterField_ActionDirection_set(swigCPtr, value);
      } 
      get {
        char ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSIntraParameterField_ActionDirection_get(swigCPtr);
        return ret;
      } 
    }

    public int SyncDeltaSequenceNo {
      set {
        thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSIntraParameterField_SyncDeltaSequenceNo_set(swigCPtr, value);
      } 
      get {
        int ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSIntraParameterField_SyncDeltaSequenceNo_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// The record comes from the native allocator, and passing true makes this wrapper responsible
    /// for deleting it.
    /// </summary>
    public CThostFtdcSyncDeltaRCAMSIntraParameterField() : this(thostmdapiPINVOKE.new_CThostFtdcSyncDeltaRCAMSIntraParameterField(), true) {
    }

  }
}
