/*
 * Exposes the fields of one native record as C# properties, each of which calls a matching
 * thostmdapiPINVOKE getter or setter with the handle in swigCPtr. Instances come either from the
 * public constructor, which creates and owns a new record, or from the internal constructor, which
 * wraps an existing pointer as owned or borrowed. The owned flag controls whether Dispose or the
 * finalizer deletes the record and whether swigRelease may hand the pointer to a new owner.
 */
namespace FTDC_MdApi {
    using System;
    using System.Runtime.InteropServices;

    public class CThostFtdcSyncDeltaExchMarginRateField : IDisposable {
        /// <summary>
        /// Replaced by a zero handle once the wrapper is disposed or released.
        /// </summary>
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        internal CThostFtdcSyncDeltaExchMarginRateField(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// A null wrapper yields a zero handle rather than an exception.
        /// </summary>
        internal static HandleRef getCPtr(CThostFtdcSyncDeltaExchMarginRateField obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Throws for a borrowed pointer. For an owned one, it clears ownership before calling
        /// Dispose, so the record survives while this wrapper empties, and it returns the handle
        /// saved beforehand.
        /// </summary>
        internal static HandleRef swigRelease(CThostFtdcSyncDeltaExchMarginRateField obj) {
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

        ~CThostFtdcSyncDeltaExchMarginRateField() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The lock plus the zero-handle check make repeated or concurrent calls delete an owned
        /// record only once. Ownership is cleared before the delete so it is never retried.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        thostmdapiPINVOKE.delete_CThostFtdcSyncDeltaExchMarginRateField(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// Strings pass unchanged to thostmdapiPINVOKE; no length or null check happens in this
        /// class.
        /// </summary>
        public string BrokerID {
            set {
                thostmdapiPINVOKE.CThostFtdcSyncDeltaExchMarginRateField_BrokerID_set(swigCPtr, value);
            } 
            get {
                return thostmdapiPINVOKE.CThostFtdcSyncDeltaExchMarginRateField_BrokerID_get(swigCPtr);
            } 
        }

        public string InstrumentID {
            set {
                thostmdapiPINVOKE.CThostFtdcSyncDeltaExchMarginRateField_InstrumentID_set(swigCPtr, value);
            } 
            get {
                return thostmdapiPINVOKE.CThostFtdcSyncDeltaExchMarginRateField_InstrumentID_get(swigCPtr);
            } 
        }

        /// <summary>
        /// Single char with no allowed values defined in this class.
        /// </summary>
        public char HedgeFlag {
            set {
                thostmdapiPINVOKE.CThostFtdcSyncDeltaExchMarginRateField_HedgeFlag_set(swigCPtr, value);
            } 
            get {
                return thostmdapiPINVOKE.CThostFtdcSyncDeltaExchMarginRateField_HedgeFlag_get(swigCPtr);
            } 
        }

        /// <summary>
        /// Four double ratios follow: long and short, each by money and by volume. Each is stored
        /// and read on its own, and this class does not relate them to one another or to HedgeFlag.
        /// </summary>
        public double LongMarginRatioByMoney {
            set {
                thostmdapiPINVOKE.CThostFtdcSyncDeltaExchMarginRateField_LongMarginRatioByMoney_set(swigCPtr, value);
            } 
            get {
                return thostmdapiPINVOKE.CThostFtdcSyncDeltaExchMarginRateField_LongMarginRatioByMoney_get(swigCPtr);
            } 
        }

        public double LongMarginRatioByVolume {
            set {
                thostmdapiPINVOKE.CThostFtdcSyncDeltaExchMarginRateField_LongMarginRatioByVolume_set(swigCPtr, value);
            } 
            get {
                return thostmdapiPINVOKE.CThostFtdcSyncDeltaExchMarginRateField_LongMarginRatioByVolume_get(swigCPtr);
            } 
        }

        public double ShortMarginRatioByMoney {
            set {
                thostmdapiPINVOKE.CThostFtdcSyncDeltaExchMarginRateField_ShortMarginRatioByMoney_set(swigCPtr, value);
            } 
            get {
                return thostmdapiPINVOKE.CThostFtdcSyncDeltaExchMarginRateField_ShortMarginRatioByMoney_get(swigCPtr);
            } 
        }

        public double ShortMarginRatioByVolume {
            set {
                thostmdapiPINVOKE.CThostFtdcSyncDeltaExchMarginRateField_ShortMarginRatioByVolume_set(swigCPtr, value);
            } 
            get {
                return thostmdapiPINVOKE.CThostFtdcSyncDeltaExchMarginRateField_ShortMarginRatioByVolume_get(swigCPtr);
            } 
        }

        public char ActionDirection {
            set {
                thostmdapiPINVOKE.CThostFtdcSyncDeltaExchMarginRateField_ActionDirection_set(swigCPtr, value);
            } 
            get {
                return thostmdapiPINVOKE.CThostFtdcSyncDeltaExchMarginRateField_ActionDirection_get(swigCPtr);
            } 
        }

        /// <summary>
        /// Sequence number as an int; this wrapper enforces no ordering.
        /// </summary>
        public int SyncDeltaSequenceNo {
            set {
                thostmdapiPINVOKE.CThostFtdcSyncDeltaExchMarginRateField_SyncDeltaSequenceNo_set(swigCPtr, value);
            } 
            get {
                return thostmdapiPINVOKE.CThostFtdcSyncDeltaExchMarginRateField_SyncDeltaSequenceNo_get(swigCPtr);
            } 
        }

        /// <summary>
        /// Creates and owns a new record without setting any field, so values are filled in through
        /// the properties.
        /// </summary>
        public CThostFtdcSyncDeltaExchMarginRateField() : this(thostmdapiPINVOKE.new_CThostFtdcSyncDeltaExchMarginRateField(), true) {
        }

    }
}
