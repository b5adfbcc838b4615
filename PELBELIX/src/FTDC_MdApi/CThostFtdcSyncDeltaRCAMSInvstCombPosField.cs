/*
 * Gives managed code a view of a native position record held in unmanaged memory, with one
 * property per record field. Every get and set is forwarded through thostmdapiPINVOKE using the
 * stored handle. The wrapper deletes the record itself only if it owns it. It owns the record when
 * it allocated it, or when it was built from a pointer with the ownership flag set. Ownership can
 * be given up through swigRelease, after which this object no longer touches the record.
 */
namespace FTDC_MdApi {
  using System;
  using System.Runtime.InteropServices;

  public class CThostFtdcSyncDeltaRCAMSInvstCombPosField : IDisposable {
    /// <summary>
    /// The HandleRef pairs the native pointer with this wrapper, which keeps the wrapper from being
    /// collected while a native call that received it is still running.
    /// </summary>
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    /// <summary>
    /// Used for records that already exist on the native side. When cMemoryOwn is false, neither
    /// Dispose nor the finalizer will ever delete the record.
    /// </summary>
    internal CThostFtdcSyncDeltaRCAMSInvstCombPosField(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Lets a null wrapper be passed to native calls: it becomes a zero handle rather than a null
    /// reference.
    /// </summary>
    internal static HandleRef getCPtr(CThostFtdcSyncDeltaRCAMSInvstCombPosField obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Transfers ownership out of the wrapper. For an owned wrapper, the flag goes false, Dispose
    /// then finds the handle non-zero but unowned, so it only zeroes the handle, and the caller
    /// receives the original pointer to free or keep. Calling this on an unowned wrapper throws
    /// instead.
    /// </summary>
    internal static HandleRef swigRelease(CThostFtdcSyncDeltaRCAMSInvstCombPosField obj) {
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

    /// <summary>
    /// Runs only if Dispose was never called, because Dispose suppresses finalization. It still
    /// frees an owned record.
    /// </summary>
    ~CThostFtdcSyncDeltaRCAMSInvstCombPosField() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// The disposing argument is not consulted, so cleanup is the same from Dispose and from the
    /// finalizer. Zeroing the handle after the optional delete makes repeated calls harmless.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            thostmdapiPINVOKE.delete_CThostFtdcSyncDeltaRCAMSInvstCombPosField(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// The property reads and writes the native field directly on each access, so values set here
    /// are visible to any native code holding the same record.
    /// </summary>
    public string ExchangeID {
      set {
        thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSInvstCombPosField_ExchangeID_set(swigCPtr, value);
      } 
      get {
        string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSInvstCombPosField_ExchangeID_get(swigCPtr);
        return ret;
      } 
    }

    public string BrokerID {
      set {
        thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSInvstCombPosField_BrokerID_set(swigCPtr, value);
      } 
      get {
        string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSInvstCombPosField_BrokerID_get(swigCPtr);
        return ret;
      } 
    }

    public string InvestorID {
      set {
        thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSInvstCombPosField_InvestorID_set(swigCPtr, value);
      } 
      get {
        string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSInvstCombPosField_InvestorID_get(swigCPtr);
        return ret;
      } 
    }

    public string InstrumentID {
      set {
        thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSInvstCombPosField_InstrumentID_set(swigCPtr, value);
      } 
      get {
        string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSInvstCombPosField_InstrumentID_get(swigCPtr);
        return ret;
      } 
    }

    public char HedgeFlag {
      set {
        thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSInvstCombPosField_HedgeFlag_set(swigCPtr, value);
      } 
      get {
        char ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSInvstCombPosField_HedgeFlag_get(swigCPtr);
        return ret;
      } 
    }

    public char PosiDirection {
      set {
        thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSInvstCombPosField_PosiDirection_set(swigCPtr, value);
      } 
      get {
        char ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSInvstCombPosField_PosiDirection_get(swigCPtr);
        return ret;
      } 
    }

    public string CombInstrumentID {
      set {
        thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSInvstCombPosField_CombInstrumentID_set(swigCPtr, value);
      } 
      get {
        string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSInvstCombPosField_CombInstrumentID_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Like the other numeric properties, this passes the integer value straight through to the
    /// native field without range checks on the managed side.
    /// </summary>
    public int LegID {
      set {
        thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSInvstCombPosField_LegID_set(swigCPtr, value);
      } 
      get {
        int ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSInvstCombPosField_LegID_get(swigCPtr);
        return ret;
      } 
    }

    public string ExchangeInstID {
      set {
        thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSInvstCombPosField_ExchangeInstID_set(swigCPtr, value);
      } 
      get {
        string ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSInvstCombPosField_ExchangeInstID_get(swigCPtr);
        return ret;
      } 
    }

    public int TotalAmt {
      set {
        thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSInvstCombPosField_TotalAmt_set(swigCPtr, value);
      } 
      get {
        int ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSInvstCombPosField_TotalAmt_get(swigCPtr);
        return ret;
      } 
    }

    public double ExchMargin {
      set {
        thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSInvstCombPosField_ExchMargin_set(swigCPtr, value);
      } 
      get {
        double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSInvstCombPosField_ExchMargin_get(swigCPtr);
        return ret;
      } 
    }

    public double Margin {
      set {
        thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSInvstCombPosField_Margin_set(swigCPtr, value);
      } 
      get {
        double ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSInvstCombPosField_Margin_get(swigCPtr);
        return ret;
      } 
    }

    public char ActionDirection {
      set {
        thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSInvstCombPosField_ActionDirection_set(swigCPtr, value);
      } 
      get {
        char ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSInvstCombPosField_ActionDirection_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// No managed copy is kept. The getter always returns whatever the native record currently
    /// holds.
    /// </summary>
    public int SyncDeltaSequenceNo {
      set {
        thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSInvstCombPosField_SyncDeltaSequenceNo_set(swigCPtr, value);
      } 
      get {
        int ret = thostmdapiPINVOKE.CThostFtdcSyncDeltaRCAMSInvstCombPosField_SyncDeltaSequenceNo_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Allocates a fresh native record, and this wrapper becomes its owner and the party that
    /// deletes it.
    /// </summary>
    public CThostFtdcSyncDeltaRCAMSInvstCombPosField() : this(thostmdapiPINVOKE.new_CThostFtdcSyncDeltaRCAMSInvstCombPosField(), true) {
    }

  }
}
