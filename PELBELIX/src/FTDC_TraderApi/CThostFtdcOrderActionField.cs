/*
 * Wraps a native order-action record in a managed object. The pointer in swigCPtr addresses the
 * native memory, and each property reads or writes one field of it through a matching
 * thosttraderapiPINVOKE get or set call, so no field value is held in the wrapper. The public
 * constructor asks thosttraderapiPINVOKE for a new record and owns it, while the internal
 * constructor wraps an existing pointer with ownership chosen by the caller. Dispose, the
 * finalizer and swigRelease share the swigCMemOwn flag to decide whether this object deletes the
 * native record or hands it to other code.
 */
namespace FTDC_TraderApi {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Implements IDisposable so a caller can free an owned native record at a known point instead
    /// of waiting for the finalizer.
    /// </summary>
    public class CThostFtdcOrderActionField : IDisposable {
        /// <summary>
        /// Pairs the native pointer with this wrapper; HandleRef keeps the wrapper reachable while
        /// a native call that receives it is running, so the finalizer cannot free the record
        /// mid-call. It is reset to a zero handle once disposed.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper must delete the native record. It is cleared before deletion or
        /// when ownership is handed off, so this object deletes the record at most once.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// Wraps an existing native pointer. With cMemoryOwn false the record belongs elsewhere,
        /// and Dispose only forgets the pointer without deleting anything.
        /// </summary>
        internal CThostFtdcOrderActionField(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Returns the handle to pass to native calls. A null wrapper maps to a zero handle rather
        /// than throwing, so native code receives a null pointer.
        /// </summary>
        internal static HandleRef getCPtr(CThostFtdcOrderActionField obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Transfers ownership out. For an owned wrapper it captures the handle, clears swigCMemOwn
        /// and then disposes, leaving this wrapper with a zero handle while the returned handle
        /// still points at live native memory. A null argument yields a zero handle.
        /// </summary>
        internal static HandleRef swigRelease(CThostFtdcOrderActionField obj) {
            if (obj != null) {
                // Releasing a non-owned wrapper would let two parties each believe they own the
                // record, so the call is refused with an exception.
                if (!obj.swigCMemOwn)
                    throw new ApplicationException("Cannot release ownership as memory is not owned");
                HandleRef ptr = obj.swigCPtr;
                // Must run before Dispose; otherwise Dispose would delete the very record being
                // returned.
                obj.swigCMemOwn = false;
                obj.Dispose();
                return ptr;
            } else {
                return new HandleRef(null, IntPtr.Zero);
            }
        }

        /// <summary>
        /// Covers wrappers that were never disposed explicitly. It passes false because other
        /// managed objects may already have been finalized.
        /// </summary>
        ~CThostFtdcOrderActionField() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            // After explicit disposal the native record is already handled, so the finalizer is
            // skipped.
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            // The lock serializes an explicit Dispose with the finalizer or a second Dispose call.
            // Together with the zero-handle check, this makes repeated calls do nothing after the
            // first.
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // The flag is cleared before the delete call, so a later call cannot
                        // delete the same record a second time.
                        swigCMemOwn = false;
                        thosttraderapiPINVOKE.delete_CThostFtdcOrderActionField(swigCPtr);
                    }
                    // Reached for owned and borrowed records alike, so a disposed wrapper keeps no
                    // pointer whether or not it freed the memory.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// Each property below is a thin accessor. The getter calls native code on every read and
        /// the setter writes straight into the native record, so nothing is stored in the wrapper
        /// and every access costs one native call.
        /// </summary>
        public string BrokerID {
            set {
                thosttraderapiPINVOKE.CThostFtdcOrderActionField_BrokerID_set(swigCPtr, value);
            } 
            get {
                return thosttraderapiPINVOKE.CThostFtdcOrderActionField_BrokerID_get(swigCPtr);
            } 
        }

        /// <summary>
        /// Like the other string fields, the value crosses into native memory on set and is
        /// produced anew from native memory on get.
        /// </summary>
        public string InvestorID {
            set {
                thosttraderapiPINVOKE.CThostFtdcOrderActionField_InvestorID_set(swigCPtr, value);
            } 
            get {
                return thosttraderapiPINVOKE.CThostFtdcOrderActionField_InvestorID_get(swigCPtr);
            } 
        }

        /// <summary>
        /// Integer fields pass the C# int through unchanged; this wrapper applies no range check.
        /// </summary>
        public int OrderActionRef {
            set {
                thosttraderapiPINVOKE.CThostFtdcOrderActionField_OrderActionRef_set(swigCPtr, value);
            } 
            get {
                return thosttraderapiPINVOKE.CThostFtdcOrderActionField_OrderActionRef_get(swigCPtr);
            } 
        }

        public string OrderRef {
            set {
                thosttraderapiPINVOKE.CThostFtdcOrderActionField_OrderRef_set(swigCPtr, value);
            } 
            get {
                return thosttraderapiPINVOKE.CThostFtdcOrderActionField_OrderRef_get(swigCPtr);
            } 
        }

        /// <summary>
        /// Stored in the native record like any other field; this class never assigns it on its
        /// own.
        /// </summary>
        public int RequestID {
            set {
                thosttraderapiPINVOKE.CThostFtdcOrderActionField_RequestID_set(swigCPtr, value);
            } 
            get {
                return thosttraderapiPINVOKE.CThostFtdcOrderActionField_RequestID_get(swigCPtr);
            } 
        }

        public int FrontID {
            set {
                thosttraderapiPINVOKE.CThostFtdcOrderActionField_FrontID_set(swigCPtr, value);
            } 
            get {
                return thosttraderapiPINVOKE.CThostFtdcOrderActionField_FrontID_get(swigCPtr);
            } 
        }

        public int SessionID {
            set {
                thosttraderapiPINVOKE.CThostFtdcOrderActionField_SessionID_set(swigCPtr, value);
            } 
            get {
                return thosttraderapiPINVOKE.CThostFtdcOrderActionField_SessionID_get(swigCPtr);
            } 
        }

        public string ExchangeID {
            set {
                thosttraderapiPINVOKE.CThostFtdcOrderActionField_ExchangeID_set(swigCPtr, value);
            } 
            get {
                return thosttraderapiPINVOKE.CThostFtdcOrderActionField_ExchangeID_get(swigCPtr);
            } 
        }

        public string OrderSysID {
            set {
                thosttraderapiPINVOKE.CThostFtdcOrderActionField_OrderSysID_set(swigCPtr, value);
            } 
            get {
                return thosttraderapiPINVOKE.CThostFtdcOrderActionField_OrderSysID_get(swigCPtr);
            } 
        }

        /// <summary>
        /// Single-character field exposed as a C# char. The setter performs no validation, so any
        /// char is forwarded.
        /// </summary>
        public char ActionFlag {
            set {
                thosttraderapiPINVOKE.CThostFtdcOrderActionField_ActionFlag_set(swigCPtr, value);
            } 
            get {
                return thosttraderapiPINVOKE.CThostFtdcOrderActionField_ActionFlag_get(swigCPtr);
            } 
        }

        /// <summary>
        /// Passed as a double without rounding or validation in this wrapper.
        /// </summary>
        public double LimitPrice {
            set {
                thosttraderapiPINVOKE.CThostFtdcOrderActionField_LimitPrice_set(swigCPtr, value);
            } 
            get {
                return thosttraderapiPINVOKE.CThostFtdcOrderActionField_LimitPrice_get(swigCPtr);
            } 
        }

        /// <summary>
        /// Forwarded as given; negative or zero values are not rejected here.
        /// </summary>
        public int VolumeChange {
            set {
                thosttraderapiPINVOKE.CThostFtdcOrderActionField_VolumeChange_set(swigCPtr, value);
            } 
            get {
                return thosttraderapiPINVOKE.CThostFtdcOrderActionField_VolumeChange_get(swigCPtr);
            } 
        }

        /// <summary>
        /// ActionDate and ActionTime are plain strings, and this wrapper neither parses nor checks
        /// their format.
        /// </summary>
        public string ActionDate {
            set {
                thosttraderapiPINVOKE.CThostFtdcOrderActionField_ActionDate_set(swigCPtr, value);
            } 
            get {
                return thosttraderapiPINVOKE.CThostFtdcOrderActionField_ActionDate_get(swigCPtr);
            } 
        }

        public string ActionTime {
            set {
                thosttraderapiPINVOKE.CThostFtdcOrderActionField_ActionTime_set(swigCPtr, value);
            } 
            get {
                return thosttraderapiPINVOKE.CThostFtdcOrderActionField_ActionTime_get(swigCPtr);
            } 
        }

        public string TraderID {
            set {
                thosttraderapiPINVOKE.CThostFtdcOrderActionField_TraderID_set(swigCPtr, value);
            } 
            get {
                return thosttraderapiPINVOKE.CThostFtdcOrderActionField_TraderID_get(swigCPtr);
            } 
        }

        public int InstallID {
            set {
                thosttraderapiPINVOKE.CThostFtdcOrderActionField_InstallID_set(swigCPtr, value);
            } 
            get {
                return thosttraderapiPINVOKE.CThostFtdcOrderActionField_InstallID_get(swigCPtr);
            } 
        }

        public string OrderLocalID {
            set {
                thosttraderapiPINVOKE.CThostFtdcOrderActionField_OrderLocalID_set(swigCPtr, value);
            } 
            get {
                return thosttraderapiPINVOKE.CThostFtdcOrderActionField_OrderLocalID_get(swigCPtr);
            } 
        }

        public string ActionLocalID {
            set {
                thosttraderapiPINVOKE.CThostFtdcOrderActionField_ActionLocalID_set(swigCPtr, value);
            } 
            get {
                return thosttraderapiPINVOKE.CThostFtdcOrderActionField_ActionLocalID_get(swigCPtr);
            } 
        }

        public string ParticipantID {
            set {
                thosttraderapiPINVOKE.CThostFtdcOrderActionField_ParticipantID_set(swigCPtr, value);
            } 
            get {
                return thosttraderapiPINVOKE.CThostFtdcOrderActionField_ParticipantID_get(swigCPtr);
            } 
        }

        public string ClientID {
            set {
                thosttraderapiPINVOKE.CThostFtdcOrderActionField_ClientID_set(swigCPtr, value);
            } 
            get {
                return thosttraderapiPINVOKE.CThostFtdcOrderActionField_ClientID_get(swigCPtr);
            } 
        }

        public string BusinessUnit {
            set {
                thosttraderapiPINVOKE.CThostFtdcOrderActionField_BusinessUnit_set(swigCPtr, value);
            } 
            get {
                return thosttraderapiPINVOKE.CThostFtdcOrderActionField_BusinessUnit_get(swigCPtr);
            } 
        }

        /// <summary>
        /// Another single-character field; its valid codes are not enforced in this class.
        /// </summary>
        public char OrderActionStatus {
            set {
                thosttraderapiPINVOKE.CThostFtdcOrderActionField_OrderActionStatus_set(swigCPtr, value);
            } 
            get {
                return thosttraderapiPINVOKE.CThostFtdcOrderActionField_OrderActionStatus_get(swigCPtr);
            } 
        }

        public string UserID {
            set {
                thosttraderapiPINVOKE.CThostFtdcOrderActionField_UserID_set(swigCPtr, value);
            } 
            get {
                return thosttraderapiPINVOKE.CThostFtdcOrderActionField_UserID_get(swigCPtr);
            } 
        }

        public string StatusMsg {
            set {
                thosttraderapiPINVOKE.CThostFtdcOrderActionField_StatusMsg_set(swigCPtr, value);
            } 
            get {
                return thosttraderapiPINVOKE.CThostFtdcOrderActionField_StatusMsg_get(swigCPtr);
            } 
        }

        /// <summary>
        /// reserve1 and reserve2 are forwarded like every other field; the wrapper attaches no
        /// meaning to them.
        /// </summary>
        public string reserve1 {
            set {
                thosttraderapiPINVOKE.CThostFtdcOrderActionField_reserve1_set(swigCPtr, value);
            } 
            get {
                return thosttraderapiPINVOKE.CThostFtdcOrderActionField_reserve1_get(swigCPtr);
            } 
        }

        public string BranchID {
            set {
                thosttraderapiPINVOKE.CThostFtdcOrderActionField_BranchID_set(swigCPtr, value);
            } 
            get {
                return thosttraderapiPINVOKE.CThostFtdcOrderActionField_BranchID_get(swigCPtr);
            } 
        }

        public string InvestUnitID {
            set {
                thosttraderapiPINVOKE.CThostFtdcOrderActionField_InvestUnitID_set(swigCPtr, value);
            } 
            get {
                return thosttraderapiPINVOKE.CThostFtdcOrderActionField_InvestUnitID_get(swigCPtr);
            } 
        }

        public string reserve2 {
            set {
                thosttraderapiPINVOKE.CThostFtdcOrderActionField_reserve2_set(swigCPtr, value);
            } 
            get {
                return thosttraderapiPINVOKE.CThostFtdcOrderActionField_reserve2_get(swigCPtr);
            } 
        }

        /// <summary>
        /// MacAddress and IPAddress are plain strings with no format check in this wrapper.
        /// </summary>
        public string MacAddress {
            set {
                thosttraderapiPINVOKE.CThostFtdcOrderActionField_MacAddress_set(swigCPtr, value);
            } 
            get {
                return thosttraderapiPINVOKE.CThostFtdcOrderActionField_MacAddress_get(swigCPtr);
            } 
        }

        public string InstrumentID {
            set {
                thosttraderapiPINVOKE.CThostFtdcOrderActionField_InstrumentID_set(swigCPtr, value);
            } 
            get {
                return thosttraderapiPINVOKE.CThostFtdcOrderActionField_InstrumentID_get(swigCPtr);
            } 
        }

        public string IPAddress {
            set {
                thosttraderapiPINVOKE.CThostFtdcOrderActionField_IPAddress_set(swigCPtr, value);
            } 
            get {
                return thosttraderapiPINVOKE.CThostFtdcOrderActionField_IPAddress_get(swigCPtr);
            } 
        }

        public string OrderMemo {
            set {
                thosttraderapiPINVOKE.CThostFtdcOrderActionField_OrderMemo_set(swigCPtr, value);
            } 
            get {
                return thosttraderapiPINVOKE.CThostFtdcOrderActionField_OrderMemo_get(swigCPtr);
            } 
        }

        /// <summary>
        /// The last field accessor follows the same pattern: one native call per get or set, and no
        /// value kept on the managed side.
        /// </summary>
        public int SessionReqSeq {
            set {
                thosttraderapiPINVOKE.CThostFtdcOrderActionField_SessionReqSeq_set(swigCPtr, value);
            } 
            get {
                return thosttraderapiPINVOKE.CThostFtdcOrderActionField_SessionReqSeq_get(swigCPtr);
            } 
        }

        /// <summary>
        /// Allocates a fresh native record through new_CThostFtdcOrderActionField and passes true,
        /// so this wrapper owns it and Dispose or the finalizer deletes it. Until fields are set,
        /// each getter returns whatever the native allocation left in that field.
        /// </summary>
        public CThostFtdcOrderActionField() : this(thosttraderapiPINVOKE.new_CThostFtdcOrderActionField(), true) {
        }

    }

}
