/*
 * Wraps one native batch order action record behind a managed object that holds a pointer to it,
 * and each property reads or writes one field of that record through a matching native call in
 * thosttraderapiPINVOKE. The public constructor allocates a new native record that the wrapper
 * owns, while the internal constructor wraps an existing pointer with whatever ownership the
 * caller passes. An ownership flag decides whether Dispose or the finalizer deletes the native
 * record, and swigRelease hands that ownership to the caller instead. Once disposed, the stored
 * pointer is zero.
 */
using System;
using System.Runtime.InteropServices;

namespace FTDC_TraderApi {

  public class CThostFtdcBatchOrderActionField : IDisposable {
    /// <summary>
    /// Native pointer to the record. HandleRef keeps this wrapper reachable for the duration of a
    /// native call, so the finalizer cannot free the record while a call is using it.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// True while this wrapper is responsible for deleting the native record. It is cleared when
    /// the record is deleted or when ownership is released.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Wraps an existing pointer. Pass cMemoryOwn as false when something else controls the
    /// record's lifetime, so disposing this wrapper leaves the record alive.
    /// </summary>
    internal CThostFtdcBatchOrderActionField(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Supplies the pointer for native calls. A null wrapper maps to a zero pointer instead of
    /// throwing.
    /// </summary>
    internal static HandleRef getCPtr(CThostFtdcBatchOrderActionField obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Transfers ownership out of the wrapper. It throws if the wrapper does not own the record.
    /// </summary>
    internal static HandleRef swigRelease(CThostFtdcBatchOrderActionField obj) {
      if (obj != null) {
        if (!obj.swigCMemOwn)
          throw new ApplicationException("Cannot release ownership as memory is not owned");
        // HandleRef is a struct, so this copy keeps the old pointer after Dispose zeroes the
        // field.
        HandleRef ptr = obj.swigCPtr;
        // Clearing ownership before Dispose makes Dispose only reset the handle, so the returned
        // pointer still refers to a live record.
        obj.swigCMemOwn = false;
        obj.Dispose();
        return ptr;
      } else {
        return new HandleRef(null, IntPtr.Zero);
      }
    }

    /// <summary>
    /// Runs only if Dispose was never called. It deletes the record only when the wrapper still
    /// owns it.
    /// </summary>
    ~CThostFtdcBatchOrderActionField() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      // Explicit cleanup has already run at this point, so the finalizer is skipped.
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      // The lock serialises concurrent Dispose calls on the same wrapper. The zero check makes a
      // repeat call do nothing: a second Dispose sees IntPtr.Zero and returns.
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            // The flag is cleared before the delete, so no later path can delete the same record
            // twice.
            swigCMemOwn = false;
            thosttraderapiPINVOKE.delete_CThostFtdcBatchOrderActionField(swigCPtr);
          }
          // The handle is reset whether or not the record was owned, so the wrapper stops
          // referring to it either way.
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// None of the properties has a managed backing field. Every get and set goes straight to the
    /// native record through swigCPtr, so values live only as long as that record.
    /// </summary>
    public string BrokerID {
      set {
        thosttraderapiPINVOKE.CThostFtdcBatchOrderActionField_BrokerID_set(swigCPtr, value);
      } 
      get {
        string ret = thosttraderapiPINVOKE.CThostFtdcBatchOrderActionField_BrokerID_get(swigCPtr);
        return ret;
      } 
    }

    public string InvestorID {
      set {
        thosttraderapiPINVOKE.CThostFtdcBatchOrderActionField_InvestorID_set(swigCPtr, value);
      } 
      get {
        string ret = thosttraderapiPINVOKE.CThostFtdcBatchOrderActionField_InvestorID_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Integer fields pass through the native calls as plain int values.
    /// </summary>
    public int OrderActionRef {
      set {
        thosttraderapiPINVOKE.CThostFtdcBatchOrderActionField_OrderActionRef_set(swigCPtr, value);
      } 
      get {
        int ret = thosttraderapiPINVOKE.CThostFtdcBatchOrderActionField_OrderActionRef_get(swigCPtr);
        return ret;
      } 
    }

    public int RequestID {
      set {
        thosttraderapiPINVOKE.CThostFtdcBatchOrderActionField_RequestID_set(swigCPtr, value);
      } 
      get {
        int ret = thosttraderapiPINVOKE.CThostFtdcBatchOrderActionField_RequestID_get(swigCPtr);
        return ret;
      } 
    }

    public int FrontID {
      set {
        thosttraderapiPINVOKE.CThostFtdcBatchOrderActionField_FrontID_set(swigCPtr, value);
      } 
      get {
        int ret = thosttraderapiPINVOKE.CThostFtdcBatchOrderActionField_FrontID_get(swigCPtr);
        return ret;
      } 
    }

    public int SessionID {
      set {
        thosttraderapiPINVOKE.CThostFtdcBatchOrderActionField_SessionID_set(swigCPtr, value);
      } 
      get {
        int ret = thosttraderapiPINVOKE.CThostFtdcBatchOrderActionField_SessionID_get(swigCPtr);
        return ret;
      } 
    }

    public string ExchangeID {
      set {
        thosttraderapiPINVOKE.CThostFtdcBatchOrderActionField_ExchangeID_set(swigCPtr, value);
      } 
      get {
        string ret = thosttraderapiPINVOKE.CThostFtdcBatchOrderActionField_ExchangeID_get(swigCPtr);
        return ret;
      } 
    }

    public string ActionDate {
      set {
        thosttraderapiPINVOKE.CThostFtdcBatchOrderActionField_ActionDate_set(swigCPtr, value);
      } 
      get {
        string ret = thosttraderapiPINVOKE.CThostFtdcBatchOrderActionField_ActionDate_get(swigCPtr);
        return ret;
      } 
    }

    public string ActionTime {
      set {
        thosttraderapiPINVOKE.CThostFtdcBatchOrderActionField_ActionTime_set(swigCPtr, value);
      } 
      get {
        string ret = thosttraderapiPINVOKE.CThostFtdcBatchOrderActionField_ActionTime_get(swigCPtr);
        return ret;
      } 
    }

    public string TraderID {
      set {
        thosttraderapiPINVOKE.CThostFtdcBatchOrderActionField_TraderID_set(swigCPtr, value);
      } 
      get {
        string ret = thosttraderapiPINVOKE.CThostFtdcBatchOrderActionField_TraderID_get(swigCPtr);
        return ret;
      } 
    }

    public int InstallID {
      set {
        thosttraderapiPINVOKE.CThostFtdcBatchOrderActionField_InstallID_set(swigCPtr, value);
      } 
      get {
        int ret = thosttraderapiPINVOKE.CThostFtdcBatchOrderActionField_InstallID_get(swigCPtr);
        return ret;
      } 
    }

    public string ActionLocalID {
      set {
        thosttraderapiPINVOKE.CThostFtdcBatchOrderActionField_ActionLocalID_set(swigCPtr, value);
      } 
      get {
        string ret = thosttraderapiPINVOKE.CThostFtdcBatchOrderActionField_ActionLocalID_get(swigCPtr);
        return ret;
      } 
    }

    public string ParticipantID {
      set {
        thosttraderapiPINVOKE.CThostFtdcBatchOrderActionField_ParticipantID_set(swigCPtr, value);
      } 
      get {
        string ret = thosttraderapiPINVOKE.CThostFtdcBatchOrderActionField_ParticipantID_get(swigCPtr);
        return ret;
      } 
    }

    public string ClientID {
      set {
        thosttraderapiPINVOKE.CThostFtdcBatchOrderActionField_ClientID_set(swigCPtr, value);
      } 
      get {
        string ret = thosttraderapiPINVOKE.CThostFtdcBatchOrderActionField_ClientID_get(swigCPtr);
        return ret;
      } 
    }

    public string BusinessUnit {
      set {
        thosttraderapiPINVOKE.CThostFtdcBatchOrderActionField_BusinessUnit_set(swigCPtr, value);
      } 
      get {
        string ret = thosttraderapiPINVOKE.CThostFtdcBatchOrderActionField_BusinessUnit_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Holds a single character rather than a string, matching a one-character field in the native
    /// record.
    /// </summary>
    public char OrderActionStatus {
      set {
        thosttraderapiPINVOKE.CThostFtdcBatchOrderActionField_OrderActionStatus_set(swigCPtr, value);
      } 
      get {
        char ret = thosttraderapiPINVOKE.CThostFtdcBatchOrderActionField_OrderActionStatus_get(swigCPtr);
        return ret;
      } 
    }

    public string UserID {
      set {
        thosttraderapiPINVOKE.CThostFtdcBatchOrderActionField_UserID_set(swigCPtr, value);
      } 
      get {
        string ret = thosttraderapiPINVOKE.CThostFtdcBatchOrderActionField_UserID_get(swigCPtr);
        return ret;
      } 
    }

    public string StatusMsg {
      set {
        thosttraderapiPINVOKE.CThostFtdcBatchOrderActionField_StatusMsg_set(swigCPtr, value);
      } 
      get {
        string ret = thosttraderapiPINVOKE.CThostFtdcBatchOrderActionField_StatusMsg_get(swigCPtr);
        return ret;
      } 
    }

    public string InvestUnitID {
      set {
        thosttraderapiPINVOKE.CThostFtdcBatchOrderActionField_InvestUnitID_set(swigCPtr, value);
      } 
      get {
        string ret = thosttraderapiPINVOKE.CThostFtdcBatchOrderActionField_InvestUnitID_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Read and written like every other string field.
    /// </summary>
    public string reserve1 {
      set {
        thosttraderapiPINVOKE.CThostFtdcBatchOrderActionField_reserve1_set(swigCPtr, value);
      } 
      get {
        string ret = thosttraderapiPINVOKE.CThostFtdcBatchOrderActionField_reserve1_get(swigCPtr);
        return ret;
      } 
    }

    public string MacAddress {
      set {
        thosttraderapiPINVOKE.CThostFtdcBatchOrderActionField_MacAddress_set(swigCPtr, value);
      } 
      get {
        string ret = thosttraderapiPINVOKE.CThostFtdcBatchOrderActionField_MacAddress_get(swigCPtr);
        return ret;
      } 
    }

    public string IPAddress {
      set {
        thosttraderapiPINVOKE.CThostFtdcBatchOrderActionField_IPAddress_set(swigCPtr, value);
      } 
      get {
        string ret = thosttraderapiPINVOKE.CThostFtdcBatchOrderActionField_IPAddress_get(swigCPtr);
        return ret;
      } 
    }

    /// <summary>
    /// Allocates a fresh native record and passes true, so this wrapper owns it and deletes it on
    /// Dispose or finalization.
    /// </summary>
    public CThostFtdcBatchOrderActionField() : this(thosttraderapiPINVOKE.new_CThostFtdcBatchOrderActionField(), true) {
    }

  }

}
