/*
 * Wraps one native lock-action record holding lock and lock-action identifiers, status and error
 * fields, insert timestamps, and address and device fields such as InnerIPAddress, MacAddress and
 * HDSerial. Every property is a pass-through: its getter and setter call a matching TSTPPINVOKE
 * accessor with the stored handle. The wrapper caches nothing, so two wrappers over one pointer
 * see the same data. The public constructor allocates and owns a new record, and the internal
 * constructor adopts an existing pointer with the ownership flag it is given. Dispose, or the
 * finalizer, deletes the record only when it is owned, then clears the handle so it is not used
 * again.
 */
namespace TSTP_SPTraderApi
{
    using System;
    using System.Runtime.InteropServices;

    public class CTORATstpSPLockActionField : IDisposable
    {
        /// <summary>
        /// Handle to the native record. HandleRef ties it to this wrapper, so the wrapper cannot be
        /// collected while an interop call that received it is running.
        /// </summary>
        private HandleRef swigCPtr;

        /// <summary>
        /// Ownership flag checked by Dispose. A wrapper built with false detaches from the record
        /// without deleting it.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// Adopts cPtr as is. A zero pointer is accepted and makes the disposal logic a no-op.
        /// </summary>
        internal CTORATstpSPLockActionField(IntPtr cPtr, bool cMemoryOwn)
        {
            this.swigCMemOwn = cMemoryOwn;
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Turns a possibly null wrapper into the handle passed to native calls; null gives a zero
        /// handle.
        /// </summary>
        internal static HandleRef getCPtr(CTORATstpSPLockActionField obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Runs only if Dispose was not called, since Dispose suppresses finalization; it still
        /// frees an owned record.
        /// </summary>
        ~CTORATstpSPLockActionField()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// Disposing explicitly frees the native memory right away and skips the finalizer.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The release steps run under a lock on the instance, so two threads disposing together
        /// perform the native delete at most once.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            lock (this)
            {
                if (this.swigCPtr.Handle != IntPtr.Zero)
                {
                    // Example: a wrapper from the public constructor starts with the flag true, so
                    // the first Dispose deletes the record and a second Dispose finds a zero
                    // handle and returns. A wrapper built with false never reaches the delete.
                    if (this.swigCMemOwn)
                    {
                        this.swigCMemOwn = false;
                        TSTPPINVOKE.delete_CTORATstpSPLockActionField(this.swigCPtr);
                    }
                    // After this, property accessors receive a zero handle.
                    this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// TradingDay, InsertDate and InsertTime are kept as strings; the wrapper does not parse or
        /// check their format.
        /// </summary>
        public string TradingDay
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPLockActionField_TradingDay_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPLockActionField_TradingDay_set(this.swigCPtr, value);
            }
        }

        public string BranchID
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPLockActionField_BranchID_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPLockActionField_BranchID_set(this.swigCPtr, value);
            }
        }

        public string PbuID
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPLockActionField_PbuID_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPLockActionField_PbuID_set(this.swigCPtr, value);
            }
        }

        /// <summary>
        /// CancelLockLocalID, LockLocalID and LockSysID are string identifiers, while the front,
        /// session and reference numbers nearby are ints.
        /// </summary>
        public string CancelLockLocalID
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPLockActionField_CancelLockLocalID_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPLockActionField_CancelLockLocalID_set(this.swigCPtr, value);
            }
        }

        /// <summary>
        /// ActionFrontID, ActionSessionID and LockActionRef form one set, and FrontID, SessionID
        /// and LockRef form another. Each is a separate native field, and the wrapper never copies
        /// values from one set to the other.
        /// </summary>
        public int ActionFrontID
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPLockActionField_ActionFrontID_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPLockActionField_ActionFrontID_set(this.swigCPtr, value);
            }
        }

        public int ActionSessionID
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPLockActionField_ActionSessionID_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPLockActionField_ActionSessionID_set(this.swigCPtr, value);
            }
        }

        /// <summary>
        /// LockActionRef is an int that this wrapper neither generates nor checks for uniqueness.
        /// </summary>
        public int LockActionRef
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPLockActionField_LockActionRef_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPLockActionField_LockActionRef_set(this.swigCPtr, value);
            }
        }

        public string LockLocalID
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPLockActionField_LockLocalID_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPLockActionField_LockLocalID_set(this.swigCPtr, value);
            }
        }

        public string LockSysID
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPLockActionField_LockSysID_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPLockActionField_LockSysID_set(this.swigCPtr, value);
            }
        }

        public int FrontID
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPLockActionField_FrontID_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPLockActionField_FrontID_set(this.swigCPtr, value);
            }
        }

        public int SessionID
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPLockActionField_SessionID_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPLockActionField_SessionID_set(this.swigCPtr, value);
            }
        }

        public int LockRef
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPLockActionField_LockRef_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPLockActionField_LockRef_set(this.swigCPtr, value);
            }
        }

        public string InvestorID
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPLockActionField_InvestorID_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPLockActionField_InvestorID_set(this.swigCPtr, value);
            }
        }

        public string BusinessUnitID
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPLockActionField_BusinessUnitID_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPLockActionField_BusinessUnitID_set(this.swigCPtr, value);
            }
        }

        /// <summary>
        /// MarketID, ExchangeID, LockActionFlag, CancelOrderStatus and Operway are single-char
        /// codes. Any char is passed through without being checked against a set of allowed values.
        /// </summary>
        public char MarketID
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPLockActionField_MarketID_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPLockActionField_MarketID_set(this.swigCPtr, value);
            }
        }

        public string ShareholderID
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPLockActionField_ShareholderID_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPLockActionField_ShareholderID_set(this.swigCPtr, value);
            }
        }

        public char ExchangeID
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPLockActionField_ExchangeID_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPLockActionField_ExchangeID_set(this.swigCPtr, value);
            }
        }

        public string SecurityID
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPLockActionField_SecurityID_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPLockActionField_SecurityID_set(this.swigCPtr, value);
            }
        }

        public char LockActionFlag
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPLockActionField_LockActionFlag_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPLockActionField_LockActionFlag_set(this.swigCPtr, value);
            }
        }

        public char CancelOrderStatus
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPLockActionField_CancelOrderStatus_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPLockActionField_CancelOrderStatus_set(this.swigCPtr, value);
            }
        }

        /// <summary>
        /// VolumeCanceled is a plain int, and nothing here keeps it non-negative.
        /// </summary>
        public int VolumeCanceled
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPLockActionField_VolumeCanceled_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPLockActionField_VolumeCanceled_set(this.swigCPtr, value);
            }
        }

        /// <summary>
        /// StatusMsg and ErrorID are independent fields: setting one does not clear or update the
        /// other.
        /// </summary>
        public string StatusMsg
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPLockActionField_StatusMsg_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPLockActionField_StatusMsg_set(this.swigCPtr, value);
            }
        }

        public int ErrorID
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPLockActionField_ErrorID_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPLockActionField_ErrorID_set(this.swigCPtr, value);
            }
        }

        public string InsertUserID
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPLockActionField_InsertUserID_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPLockActionField_InsertUserID_set(this.swigCPtr, value);
            }
        }

        public string InsertDate
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPLockActionField_InsertDate_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPLockActionField_InsertDate_set(this.swigCPtr, value);
            }
        }

        public string InsertTime
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPLockActionField_InsertTime_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPLockActionField_InsertTime_set(this.swigCPtr, value);
            }
        }

        /// <summary>
        /// InsertMillisec is held apart from the InsertTime string, as an int with no range check.
        /// </summary>
        public int InsertMillisec
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPLockActionField_InsertMillisec_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPLockActionField_InsertMillisec_set(this.swigCPtr, value);
            }
        }

        /// <summary>
        /// InnerIPAddress, MacAddress, HDSerial, Mobile and OuterIPAddress are plain strings with
        /// no format validation.
        /// </summary>
        public string InnerIPAddress
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPLockActionField_InnerIPAddress_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPLockActionField_InnerIPAddress_set(this.swigCPtr, value);
            }
        }

        public string MacAddress
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPLockActionField_MacAddress_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPLockActionField_MacAddress_set(this.swigCPtr, value);
            }
        }

        /// <summary>
        /// RequestID is stored in the record like any other field; this wrapper does not assign or
        /// increment it.
        /// </summary>
        public int RequestID
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPLockActionField_RequestID_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPLockActionField_RequestID_set(this.swigCPtr, value);
            }
        }

        /// <summary>
        /// BInfo, SInfo and IInfo are stored without interpretation: two strings and an int.
        /// </summary>
        public string BInfo
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPLockActionField_BInfo_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPLockActionField_BInfo_set(this.swigCPtr, value);
            }
        }

        public string SInfo
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPLockActionField_SInfo_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPLockActionField_SInfo_set(this.swigCPtr, value);
            }
        }

        public int IInfo
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPLockActionField_IInfo_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPLockActionField_IInfo_set(this.swigCPtr, value);
            }
        }

        public char Operway
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPLockActionField_Operway_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPLockActionField_Operway_set(this.swigCPtr, value);
            }
        }

        public string HDSerial
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPLockActionField_HDSerial_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPLockActionField_HDSerial_set(this.swigCPtr, value);
            }
        }

        public string Mobile
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPLockActionField_Mobile_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPLockActionField_Mobile_set(this.swigCPtr, value);
            }
        }

        public string OuterIPAddress
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPLockActionField_OuterIPAddress_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPLockActionField_OuterIPAddress_set(this.swigCPtr, value);
            }
        }

        /// <summary>
        /// OuterPort is an int with no range check, so values outside the port range still reach
        /// the native setter.
        /// </summary>
        public int OuterPort
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPLockActionField_OuterPort_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPLockActionField_OuterPort_set(this.swigCPtr, value);
            }
        }

        /// <summary>
        /// Allocates a new native record and owns it, so Dispose or finalization frees it. Wrappers
        /// from the internal constructor may instead borrow a record that is owned elsewhere.
        /// </summary>
        public CTORATstpSPLockActionField() : this(TSTPPINVOKE.new_CTORATstpSPLockActionField(), true)
        {
        }
    }
}
