/*
 * Wraps a native conditional-order error record behind a disposable managed object that holds a
 * pointer to it and a flag saying whether the wrapper must free it. Every public property forwards
 * its get or set straight to a matching function in thosttraderapiPINVOKE, so the data lives only
 * in native memory and no value is cached in managed fields. The public constructor allocates a
 * new native record and owns it. The internal constructor wraps an existing pointer with whatever
 * ownership the caller passes. Dispose, the finalizer and swigRelease share swigCPtr and
 * swigCMemOwn, and together they make sure the native record is deleted at most once, or that its
 * ownership is handed off.
 */
namespace FTDC_TraderApi
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// An instance is only as valid as the pointer in swigCPtr. After Dispose or swigRelease that
    /// pointer is zero, yet the properties still pass it to the native accessors without checking
    /// it.
    /// </summary>
    public class CThostFtdcErrorConditionalOrderField : IDisposable
    {
        /// <summary>
        /// Pairs the native pointer with this wrapper, so the wrapper stays reachable while a
        /// native call that received the handle is in progress. Dispose replaces it with a zero
        /// handle, which is what later Dispose calls test for.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper must delete the native record. Dispose reads it to decide whether
        /// to delete, and swigRelease requires it before handing the pointer away.
        /// </summary>
        protected bool swigCMemOwn;
        /// <summary>
        /// Wraps an already existing native pointer. With cMemoryOwn false the wrapper never
        /// deletes it, so whoever produced the pointer keeps it alive and frees it. With true,
        /// disposal of this object deletes it.
        /// </summary>
        internal CThostFtdcErrorConditionalOrderField(IntPtr cPtr, bool cMemoryOwn)
        {
            this.swigCMemOwn = cMemoryOwn;
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Lets other wrapper code pass this record to native functions. A null argument gives a
        /// zero handle rather than an exception, so a missing record reaches native code as a null
        /// pointer.
        /// </summary>
        internal static HandleRef getCPtr(CThostFtdcErrorConditionalOrderField obj)
        {
            if (obj != null)
            {
                return obj.swigCPtr;
            }
            return new HandleRef(null, IntPtr.Zero);
        }

        /// <summary>
        /// Hands the native pointer to a new owner. It returns the handle and detaches this
        /// wrapper, so the wrapper no longer deletes the record and no longer points at it.
        /// </summary>
        internal static HandleRef swigRelease(CThostFtdcErrorConditionalOrderField obj)
        {
            if (obj != null)
            {
                // Only an owning wrapper may give ownership away. A wrapper created with
                // cMemoryOwn false throws here, and its pointer is left as it was.
                if (!obj.swigCMemOwn)
                {
                    throw new ApplicationException("Cannot release ownership as memory is not owned");
                }
                // The handle is copied before Dispose runs, because Dispose overwrites swigCPtr
                // with a zero handle; returning obj.swigCPtr afterwards would return IntPtr.Zero.
                HandleRef c = obj.swigCPtr;
                // Clearing the flag first makes the following Dispose take its non-owning branch:
                // the pointer is dropped but the native delete is skipped. For an owning wrapper
                // at address P, the result is that P is returned still allocated and obj now holds
                // zero.
                obj.swigCMemOwn = false;
                obj.Dispose();
                return c;
            }
            // A null wrapper releases nothing and yields a zero handle, the same value getCPtr
            // gives for null.
            return new HandleRef(null, IntPtr.Zero);
        }

        /// <summary>
        /// Runs only if Dispose was never called, because Dispose suppresses finalization. It goes
        /// through the same release path, so an owned record that was never disposed is still
        /// deleted when the wrapper is collected.
        /// </summary>
        ~CThostFtdcErrorConditionalOrderField()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// Releases the native record now instead of at collection. SuppressFinalize is called
        /// after the release, so the finalizer does not run the release a second time.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Both the finalizer (false) and Dispose (true) take the same steps; the disposing
        /// argument does not change what happens in this body. Subclasses can override it, since it
        /// is protected virtual.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // Locks on the instance so that the zero check, the ownership check, the delete and
            // the clearing of the pointer happen as one step for threads that lock the same
            // object.
            lock (this)
            {
                // A zero handle means the wrapper was already disposed or released. Repeated
                // Dispose calls therefore do nothing and never delete the same native record
                // twice.
                if (this.swigCPtr.Handle != IntPtr.Zero)
                {
                    if (this.swigCMemOwn)
                    {
                        // The ownership flag is cleared before the native delete, so the wrapper
                        // stops claiming the record even if a later step is interrupted.
                        this.swigCMemOwn = false;
                        thosttraderapiPINVOKE.delete_CThostFtdcErrorConditionalOrderField(this.swigCPtr);
                    }
                    // Non-owning wrappers also reach this line. Their pointer is dropped without
                    // deleting the native record, and the record stays with whoever owns it.
                    this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// Like every property below, BrokerID has no backing field. The getter reads the field
        /// from the native record on each access and the setter writes to it immediately, so two
        /// wrappers sharing one pointer see each other's changes.
        /// </summary>
        public string BrokerID
        {
            get
            {
                return thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_BrokerID_get(this.swigCPtr);
            }
            set
            {
                thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_BrokerID_set(this.swigCPtr, value);
            }
        }

        /// <summary>
        /// String setters pass the managed value to the native setter unchanged. No length or
        /// content check is made in this class, so any limit on the stored text depends on the
        /// marshalling and the native field.
        /// </summary>
        public string InvestorID
        {
            get
            {
                return thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_InvestorID_get(this.swigCPtr);
            }
            set
            {
                thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_InvestorID_set(this.swigCPtr, value);
            }
        }

        /// <summary>
        /// reserve1, like reserve2 and reserve3 further down, is exposed under the same name as its
        /// native accessor and forwards exactly like the other string fields.
        /// </summary>
        public string reserve1
        {
            get
            {
                return thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_reserve1_get(this.swigCPtr);
            }
            set
            {
                thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_reserve1_set(this.swigCPtr, value);
            }
        }

        public string OrderRef
        {
            get
            {
                return thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_OrderRef_get(this.swigCPtr);
            }
            set
            {
                thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_OrderRef_set(this.swigCPtr, value);
            }
        }

        public string UserID
        {
            get
            {
                return thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_UserID_get(this.swigCPtr);
            }
            set
            {
                thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_UserID_set(this.swigCPtr, value);
            }
        }

        /// <summary>
        /// Char-typed properties such as OrderPriceType carry a single character between managed
        /// and native code. The wrapper maps none of the allowed values to an enum and does not
        /// check them.
        /// </summary>
        public char OrderPriceType
        {
            get
            {
                return thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_OrderPriceType_get(this.swigCPtr);
            }
            set
            {
                thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_OrderPriceType_set(this.swigCPtr, value);
            }
        }

        /// <summary>
        /// Direction is read and written as a raw char, so callers compare it against whatever
        /// character codes the native side uses; nothing here converts it or rejects a value.
        /// </summary>
        public char Direction
        {
            get
            {
                return thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_Direction_get(this.swigCPtr);
            }
            set
            {
                thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_Direction_set(this.swigCPtr, value);
            }
        }

        /// <summary>
        /// CombOffsetFlag and CombHedgeFlag are strings rather than single chars, so they may hold
        /// more than one character; the wrapper passes the whole string through.
        /// </summary>
        public string CombOffsetFlag
        {
            get
            {
                return thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_CombOffsetFlag_get(this.swigCPtr);
            }
            set
            {
                thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_CombOffsetFlag_set(this.swigCPtr, value);
            }
        }

        public string CombHedgeFlag
        {
            get
            {
                return thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_CombHedgeFlag_get(this.swigCPtr);
            }
            set
            {
                thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_CombHedgeFlag_set(this.swigCPtr, value);
            }
        }

        /// <summary>
        /// Price fields are doubles and go to native code as given. No rounding or tick alignment
        /// happens in this wrapper.
        /// </summary>
        public double LimitPrice
        {
            get
            {
                return thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_LimitPrice_get(this.swigCPtr);
            }
            set
            {
                thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_LimitPrice_set(this.swigCPtr, value);
            }
        }

        /// <summary>
        /// Volume counts such as VolumeTotalOriginal are plain ints. The setter accepts negative or
        /// zero values without a check, because it only forwards them.
        /// </summary>
        public int VolumeTotalOriginal
        {
            get
            {
                return thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_VolumeTotalOriginal_get(this.swigCPtr);
            }
            set
            {
                thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_VolumeTotalOriginal_set(this.swigCPtr, value);
            }
        }

        public char TimeCondition
        {
            get
            {
                return thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_TimeCondition_get(this.swigCPtr);
            }
            set
            {
                thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_TimeCondition_set(this.swigCPtr, value);
            }
        }

        /// <summary>
        /// GTDDate is a string, not a DateTime, so no date parsing or validation happens here. An
        /// empty or malformed value is stored exactly as passed.
        /// </summary>
        public string GTDDate
        {
            get
            {
                return thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_GTDDate_get(this.swigCPtr);
            }
            set
            {
                thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_GTDDate_set(this.swigCPtr, value);
            }
        }

        public char VolumeCondition
        {
            get
            {
                return thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_VolumeCondition_get(this.swigCPtr);
            }
            set
            {
                thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_VolumeCondition_set(this.swigCPtr, value);
            }
        }

        public int MinVolume
        {
            get
            {
                return thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_MinVolume_get(this.swigCPtr);
            }
            set
            {
                thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_MinVolume_set(this.swigCPtr, value);
            }
        }

        /// <summary>
        /// ContingentCondition and StopPrice are separate native fields. Setting one does not touch
        /// the other, and the wrapper enforces no relationship between them.
        /// </summary>
        public char ContingentCondition
        {
            get
            {
                return thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_ContingentCondition_get(this.swigCPtr);
            }
            set
            {
                thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_ContingentCondition_set(this.swigCPtr, value);
            }
        }

        public double StopPrice
        {
            get
            {
                return thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_StopPrice_get(this.swigCPtr);
            }
            set
            {
                thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_StopPrice_set(this.swigCPtr, value);
            }
        }

        public char ForceCloseReason
        {
            get
            {
                return thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_ForceCloseReason_get(this.swigCPtr);
            }
            set
            {
                thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_ForceCloseReason_set(this.swigCPtr, value);
            }
        }

        /// <summary>
        /// IsAutoSuspend is an int rather than a bool. Any integer is stored as given, and callers
        /// that want a flag must decide for themselves which values count as set.
        /// </summary>
        public int IsAutoSuspend
        {
            get
            {
                return thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_IsAutoSuspend_get(this.swigCPtr);
            }
            set
            {
                thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_IsAutoSuspend_set(this.swigCPtr, value);
            }
        }

        public string BusinessUnit
        {
            get
            {
                return thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_BusinessUnit_get(this.swigCPtr);
            }
            set
            {
                thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_BusinessUnit_set(this.swigCPtr, value);
            }
        }

        /// <summary>
        /// RequestID is just another int field of the record. Reading it gives whatever the native
        /// record currently holds; no counter is kept or incremented here.
        /// </summary>
        public int RequestID
        {
            get
            {
                return thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_RequestID_get(this.swigCPtr);
            }
            set
            {
                thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_RequestID_set(this.swigCPtr, value);
            }
        }

        public string OrderLocalID
        {
            get
            {
                return thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_OrderLocalID_get(this.swigCPtr);
            }
            set
            {
                thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_OrderLocalID_set(this.swigCPtr, value);
            }
        }

        public string ExchangeID
        {
            get
            {
                return thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_ExchangeID_get(this.swigCPtr);
            }
            set
            {
                thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_ExchangeID_set(this.swigCPtr, value);
            }
        }

        public string ParticipantID
        {
            get
            {
                return thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_ParticipantID_get(this.swigCPtr);
            }
            set
            {
                thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_ParticipantID_set(this.swigCPtr, value);
            }
        }

        public string ClientID
        {
            get
            {
                return thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_ClientID_get(this.swigCPtr);
            }
            set
            {
                thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_ClientID_set(this.swigCPtr, value);
            }
        }

        public string reserve2
        {
            get
            {
                return thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_reserve2_get(this.swigCPtr);
            }
            set
            {
                thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_reserve2_set(this.swigCPtr, value);
            }
        }

        public string TraderID
        {
            get
            {
                return thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_TraderID_get(this.swigCPtr);
            }
            set
            {
                thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_TraderID_set(this.swigCPtr, value);
            }
        }

        public int InstallID
        {
            get
            {
                return thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_InstallID_get(this.swigCPtr);
            }
            set
            {
                thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_InstallID_set(this.swigCPtr, value);
            }
        }

        /// <summary>
        /// OrderSubmitStatus and OrderStatus (below) are separate char fields. Each is read from
        /// native memory on every access, so a record updated natively shows the new value on the
        /// next read.
        /// </summary>
        public char OrderSubmitStatus
        {
            get
            {
                return thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_OrderSubmitStatus_get(this.swigCPtr);
            }
            set
            {
                thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_OrderSubmitStatus_set(this.swigCPtr, value);
            }
        }

        public int NotifySequence
        {
            get
            {
                return thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_NotifySequence_get(this.swigCPtr);
            }
            set
            {
                thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_NotifySequence_set(this.swigCPtr, value);
            }
        }

        /// <summary>
        /// Date and time fields here (TradingDay, InsertDate, InsertTime, ActiveTime and the later
        /// time fields) are all strings passed through unparsed.
        /// </summary>
        public string TradingDay
        {
            get
            {
                return thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_TradingDay_get(this.swigCPtr);
            }
            set
            {
                thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_TradingDay_set(this.swigCPtr, value);
            }
        }

        public int SettlementID
        {
            get
            {
                return thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_SettlementID_get(this.swigCPtr);
            }
            set
            {
                thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_SettlementID_set(this.swigCPtr, value);
            }
        }

        public string OrderSysID
        {
            get
            {
                return thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_OrderSysID_get(this.swigCPtr);
            }
            set
            {
                thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_OrderSysID_set(this.swigCPtr, value);
            }
        }

        public char OrderSource
        {
            get
            {
                return thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_OrderSource_get(this.swigCPtr);
            }
            set
            {
                thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_OrderSource_set(this.swigCPtr, value);
            }
        }

        public char OrderStatus
        {
            get
            {
                return thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_OrderStatus_get(this.swigCPtr);
            }
            set
            {
                thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_OrderStatus_set(this.swigCPtr, value);
            }
        }

        public char OrderType
        {
            get
            {
                return thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_OrderType_get(this.swigCPtr);
            }
            set
            {
                thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_OrderType_set(this.swigCPtr, value);
            }
        }

        /// <summary>
        /// VolumeTraded and VolumeTotal are stored independently. The wrapper does not derive one
        /// from the other or from VolumeTotalOriginal, so their consistency depends on whoever
        /// fills the record.
        /// </summary>
        public int VolumeTraded
        {
            get
            {
                return thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_VolumeTraded_get(this.swigCPtr);
            }
            set
            {
                thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_VolumeTraded_set(this.swigCPtr, value);
            }
        }

        public int VolumeTotal
        {
            get
            {
                return thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_VolumeTotal_get(this.swigCPtr);
            }
            set
            {
                thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_VolumeTotal_set(this.swigCPtr, value);
            }
        }

        public string InsertDate
        {
            get
            {
                return thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_InsertDate_get(this.swigCPtr);
            }
            set
            {
                thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_InsertDate_set(this.swigCPtr, value);
            }
        }

        public string InsertTime
        {
            get
            {
                return thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_InsertTime_get(this.swigCPtr);
            }
            set
            {
                thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_InsertTime_set(this.swigCPtr, value);
            }
        }

        public string ActiveTime
        {
            get
            {
                return thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_ActiveTime_get(this.swigCPtr);
            }
            set
            {
                thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_ActiveTime_set(this.swigCPtr, value);
            }
        }

        public string SuspendTime
        {
            get
            {
                return thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_SuspendTime_get(this.swigCPtr);
            }
            set
            {
                thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_SuspendTime_set(this.swigCPtr, value);
            }
        }

        public string UpdateTime
        {
            get
            {
                return thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_UpdateTime_get(this.swigCPtr);
            }
            set
            {
                thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_UpdateTime_set(this.swigCPtr, value);
            }
        }

        public string CancelTime
        {
            get
            {
                return thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_CancelTime_get(this.swigCPtr);
            }
            set
            {
                thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_CancelTime_set(this.swigCPtr, value);
            }
        }

        public string ActiveTraderID
        {
            get
            {
                return thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_ActiveTraderID_get(this.swigCPtr);
            }
            set
            {
                thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_ActiveTraderID_set(this.swigCPtr, value);
            }
        }

        public string ClearingPartID
        {
            get
            {
                return thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_ClearingPartID_get(this.swigCPtr);
            }
            set
            {
                thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_ClearingPartID_set(this.swigCPtr, value);
            }
        }

        public int SequenceNo
        {
            get
            {
                return thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_SequenceNo_get(this.swigCPtr);
            }
            set
            {
                thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_SequenceNo_set(this.swigCPtr, value);
            }
        }

        /// <summary>
        /// FrontID and SessionID are separate int fields. Reading both costs two native calls,
        /// since nothing is cached between property accesses.
        /// </summary>
        public int FrontID
        {
            get
            {
                return thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_FrontID_get(this.swigCPtr);
            }
            set
            {
                thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_FrontID_set(this.swigCPtr, value);
            }
        }

        public int SessionID
        {
            get
            {
                return thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_SessionID_get(this.swigCPtr);
            }
            set
            {
                thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_SessionID_set(this.swigCPtr, value);
            }
        }

        public string UserProductInfo
        {
            get
            {
                return thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_UserProductInfo_get(this.swigCPtr);
            }
            set
            {
                thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_UserProductInfo_set(this.swigCPtr, value);
            }
        }

        public string StatusMsg
        {
            get
            {
                return thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_StatusMsg_get(this.swigCPtr);
            }
            set
            {
                thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_StatusMsg_set(this.swigCPtr, value);
            }
        }

        /// <summary>
        /// UserForceClose, like IsAutoSuspend and IsSwapOrder, is an int passed through without
        /// conversion to bool.
        /// </summary>
        public int UserForceClose
        {
            get
            {
                return thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_UserForceClose_get(this.swigCPtr);
            }
            set
            {
                thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_UserForceClose_set(this.swigCPtr, value);
            }
        }

        public string ActiveUserID
        {
            get
            {
                return thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_ActiveUserID_get(this.swigCPtr);
            }
            set
            {
                thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_ActiveUserID_set(this.swigCPtr, value);
            }
        }

        public int BrokerOrderSeq
        {
            get
            {
                return thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_BrokerOrderSeq_get(this.swigCPtr);
            }
            set
            {
                thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_BrokerOrderSeq_set(this.swigCPtr, value);
            }
        }

        public string RelativeOrderSysID
        {
            get
            {
                return thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_RelativeOrderSysID_get(this.swigCPtr);
            }
            set
            {
                thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_RelativeOrderSysID_set(this.swigCPtr, value);
            }
        }

        public int ZCETotalTradedVolume
        {
            get
            {
                return thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_ZCETotalTradedVolume_get(this.swigCPtr);
            }
            set
            {
                thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_ZCETotalTradedVolume_set(this.swigCPtr, value);
            }
        }

        /// <summary>
        /// ErrorID and ErrorMsg are fields of this same native record, read and written exactly
        /// like the order fields. No exception is raised for a nonzero ErrorID; callers must
        /// inspect it themselves.
        /// </summary>
        public int ErrorID
        {
            get
            {
                return thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_ErrorID_get(this.swigCPtr);
            }
            set
            {
                thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_ErrorID_set(this.swigCPtr, value);
            }
        }

        /// <summary>
        /// ErrorMsg is returned as whatever string the native getter produces. No trimming or
        /// decoding is applied in this class.
        /// </summary>
        public string ErrorMsg
        {
            get
            {
                return thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_ErrorMsg_get(this.swigCPtr);
            }
            set
            {
                thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_ErrorMsg_set(this.swigCPtr, value);
            }
        }

        public int IsSwapOrder
        {
            get
            {
                return thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_IsSwapOrder_get(this.swigCPtr);
            }
            set
            {
                thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_IsSwapOrder_set(this.swigCPtr, value);
            }
        }

        public string BranchID
        {
            get
            {
                return thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_BranchID_get(this.swigCPtr);
            }
            set
            {
                thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_BranchID_set(this.swigCPtr, value);
            }
        }

        public string InvestUnitID
        {
            get
            {
                return thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_InvestUnitID_get(this.swigCPtr);
            }
            set
            {
                thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_InvestUnitID_set(this.swigCPtr, value);
            }
        }

        public string AccountID
        {
            get
            {
                return thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_AccountID_get(this.swigCPtr);
            }
            set
            {
                thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_AccountID_set(this.swigCPtr, value);
            }
        }

        public string CurrencyID
        {
            get
            {
                return thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_CurrencyID_get(this.swigCPtr);
            }
            set
            {
                thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_CurrencyID_set(this.swigCPtr, value);
            }
        }

        public string reserve3
        {
            get
            {
                return thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_reserve3_get(this.swigCPtr);
            }
            set
            {
                thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_reserve3_set(this.swigCPtr, value);
            }
        }

        /// <summary>
        /// MacAddress and IPAddress (below) are plain string fields. The wrapper does not check
        /// their format.
        /// </summary>
        public string MacAddress
        {
            get
            {
                return thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_MacAddress_get(this.swigCPtr);
            }
            set
            {
                thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_MacAddress_set(this.swigCPtr, value);
            }
        }

        /// <summary>
        /// InstrumentID and ExchangeInstID are independent string fields. Setting one leaves the
        /// other as it was.
        /// </summary>
        public string InstrumentID
        {
            get
            {
                return thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_InstrumentID_get(this.swigCPtr);
            }
            set
            {
                thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_InstrumentID_set(this.swigCPtr, value);
            }
        }

        public string ExchangeInstID
        {
            get
            {
                return thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_ExchangeInstID_get(this.swigCPtr);
            }
            set
            {
                thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_ExchangeInstID_set(this.swigCPtr, value);
            }
        }

        public string IPAddress
        {
            get
            {
                return thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_IPAddress_get(this.swigCPtr);
            }
            set
            {
                thosttraderapiPINVOKE.CThostFtdcErrorConditionalOrderField_IPAddress_set(this.swigCPtr, value);
            }
        }

        /// <summary>
        /// Allocates a fresh native record and passes true for ownership, so this wrapper is
        /// responsible for deleting it. Dispose deletes it at once, the finalizer deletes it if
        /// Dispose is never called, and after swigRelease the new holder of the returned handle is
        /// responsible instead.
        /// </summary>
        public CThostFtdcErrorConditionalOrderField() : this(thosttraderapiPINVOKE.new_CThostFtdcErrorConditionalOrderField(), true)
        {
        }
    }
}
