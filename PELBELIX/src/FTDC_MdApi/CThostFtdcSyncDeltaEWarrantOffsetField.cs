/*
 * Wraps one native record so its fields can be read and written from C#: each property forwards to
 * a thostmdapiPINVOKE getter or setter using swigCPtr, and nothing is cached on the managed side.
 * The public constructor creates and owns a new record, the internal one wraps an existing pointer
 * with the stated ownership, and Dispose, the finalizer or swigRelease end that ownership.
 */
namespace FTDC_MdApi {
    using System;
    using System.Runtime.InteropServices;

    public class CThostFtdcSyncDeltaEWarrantOffsetField : IDisposable {
        /// <summary>
        /// Becomes a zero handle after Dispose or swigRelease, and any later property access passes
        /// that zero handle on.
        /// </summary>
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        internal CThostFtdcSyncDeltaEWarrantOffsetField(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(CThostFtdcSyncDeltaEWarrantOffsetField obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Order matters here. The handle is saved and swigCMemOwn is cleared before Dispose, so
        /// Dispose zeroes this wrapper without deleting the record the caller now owns. A
        /// non-owning wrapper throws instead.
        /// </summary>
        internal static HandleRef swigRelease(CThostFtdcSyncDeltaEWarrantOffsetField obj) {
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

        ~CThostFtdcSyncDeltaEWarrantOffsetField() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Under the lock, an owned nonzero handle is deleted once and then zeroed, and a borrowed
        /// handle is only zeroed. A zero handle means an earlier call already ran, so nothing
        /// happens.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        thostmdapiPINVOKE.delete_CThostFtdcSyncDeltaEWarrantOffsetField(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// Identifier strings here go unchanged to thostmdapiPINVOKE; this class checks neither
        /// length nor null, and each read is a new native call.
        /// </summary>
        public string TradingDay {
            set {
                thostmdapiPINVOKE.CThostFtdcSyncDeltaEWarrantOffsetField_TradingDay_set(swigCPtr, value);
            } 
            get {
                return thostmdapiPINVOKE.CThostFtdcSyncDeltaEWarrantOffsetField_TradingDay_get(swigCPtr);
            } 
        }

        public string BrokerID {
            set {
                thostmdapiPINVOKE.CThostFtdcSyncDeltaEWarrantOffsetField_BrokerID_set(swigCPtr, value);
            } 
            get {
                return thostmdapiPINVOKE.CThostFtdcSyncDeltaEWarrantOffsetField_BrokerID_get(swigCPtr);
            } 
        }

        public string InvestorID {
            set {
                thostmdapiPINVOKE.CThostFtdcSyncDeltaEWarrantOffsetField_InvestorID_set(swigCPtr, value);
            } 
            get {
                return thostmdapiPINVOKE.CThostFtdcSyncDeltaEWarrantOffsetField_InvestorID_get(swigCPtr);
            } 
        }

        public string ExchangeID {
            set {
                thostmdapiPINVOKE.CThostFtdcSyncDeltaEWarrantOffsetField_ExchangeID_set(swigCPtr, value);
            } 
            get {
                return thostmdapiPINVOKE.CThostFtdcSyncDeltaEWarrantOffsetField_ExchangeID_get(swigCPtr);
            } 
        }

        public string InstrumentID {
            set {
                thostmdapiPINVOKE.CThostFtdcSyncDeltaEWarrantOffsetField_InstrumentID_set(swigCPtr, value);
            } 
            get {
                return thostmdapiPINVOKE.CThostFtdcSyncDeltaEWarrantOffsetField_InstrumentID_get(swigCPtr);
            } 
        }

        /// <summary>
        /// Direction, HedgeFlag and ActionDirection are single chars, and this class defines no
        /// allowed set for them, so any char reaches the setter call.
        /// </summary>
        public char Direction {
            set {
                thostmdapiPINVOKE.CThostFtdcSyncDeltaEWarrantOffsetField_Direction_set(swigCPtr, value);
            } 
            get {
                return thostmdapiPINVOKE.CThostFtdcSyncDeltaEWarrantOffsetField_Direction_get(swigCPtr);
            } 
        }

        public char HedgeFlag {
            set {
                thostmdapiPINVOKE.CThostFtdcSyncDeltaEWarrantOffsetField_HedgeFlag_set(swigCPtr, value);
            } 
            get {
                return thostmdapiPINVOKE.CThostFtdcSyncDeltaEWarrantOffsetField_HedgeFlag_get(swigCPtr);
            } 
        }

        /// <summary>
        /// Volume is an int passed through without any range check in this class.
        /// </summary>
        public int Volume {
            set {
                thostmdapiPINVOKE.CThostFtdcSyncDeltaEWarrantOffsetField_Volume_set(swigCPtr, value);
            } 
            get {
                return thostmdapiPINVOKE.CThostFtdcSyncDeltaEWarrantOffsetField_Volume_get(swigCPtr);
            } 
        }

        public char ActionDirection {
            set {
                thostmdapiPINVOKE.CThostFtdcSyncDeltaEWarrantOffsetField_ActionDirection_set(swigCPtr, value);
            } 
            get {
                return thostmdapiPINVOKE.CThostFtdcSyncDeltaEWarrantOffsetField_ActionDirection_get(swigCPtr);
            } 
        }

        public int SyncDeltaSequenceNo {
            set {
                thostmdapiPINVOKE.CThostFtdcSyncDeltaEWarrantOffsetField_SyncDeltaSequenceNo_set(swigCPtr, value);
            } 
            get {
                return thostmdapiPINVOKE.CThostFtdcSyncDeltaEWarrantOffsetField_SyncDeltaSequenceNo_get(swigCPtr);
            } 
        }

        /// <summary>
        /// Owns the record it creates, so disposing the wrapper frees the record promptly instead
        /// of waiting for the finalizer.
        /// </summary>
        public CThostFtdcSyncDeltaEWarrantOffsetField() : this(thostmdapiPINVOKE.new_CThostFtdcSyncDeltaEWarrantOffsetField(), true) {
        }

    }
}
