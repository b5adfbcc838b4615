/*
 * Wraps one native margin-fee record, and each property getter and setter forwards to a
 * TSTPPINVOKE accessor on the stored handle. The public constructor allocates and owns a native
 * record, while the internal one wraps a caller-supplied pointer. Dispose or the finalizer deletes
 * the record only if it is owned, then clears the handle in both cases.
 */
namespace TSTP_SPTraderApi
{
    using System;
    using System.Runtime.InteropServices;

    public class CTORATstpSPInvestorMarginFeeField : IDisposable
    {
        private HandleRef swigCPtr;

        /// <summary>
        /// Decides whether disposal deletes the native record. It is false for wrappers around
        /// pointers that the native side still manages.
        /// </summary>
        protected bool swigCMemOwn;

        internal CTORATstpSPInvestorMarginFeeField(IntPtr cPtr, bool cMemoryOwn)
        {
            this.swigCMemOwn = cMemoryOwn;
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Null maps to a zero handle, so callers can pass an optional record without a null check
        /// of their own.
        /// </summary>
        internal static HandleRef getCPtr(CTORATstpSPInvestorMarginFeeField obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~CTORATstpSPInvestorMarginFeeField()
        {
            this.Dispose(false);
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The release is locked and idempotent: the delete happens at most once because the
        /// ownership flag is cleared first and the handle is zeroed afterwards.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            lock (this)
            {
                if (this.swigCPtr.Handle != IntPtr.Zero)
                {
                    if (this.swigCMemOwn)
                    {
                        this.swigCMemOwn = false;
                        TSTPPINVOKE.delete_CTORATstpSPInvestorMarginFeeField(this.swigCPtr);
                    }
                    this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// DepartmentID, like the other properties, reads and writes the native record directly on
        /// every access. Two wrappers over the same pointer therefore see each other's writes.
        /// </summary>
        public string DepartmentID
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPInvestorMarginFeeField_DepartmentID_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPInvestorMarginFeeField_DepartmentID_set(this.swigCPtr, value);
            }
        }

        public string InvestorID
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPInvestorMarginFeeField_InvestorID_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPInvestorMarginFeeField_InvestorID_set(this.swigCPtr, value);
            }
        }

        public char ExchangeID
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPInvestorMarginFeeField_ExchangeID_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPInvestorMarginFeeField_ExchangeID_set(this.swigCPtr, value);
            }
        }

        /// <summary>
        /// ProductID, SecurityType and BusinessClass are single-char codes, unlike the string
        /// identifiers DepartmentID, InvestorID and SecurityID.
        /// </summary>
        public char ProductID
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPInvestorMarginFeeField_ProductID_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPInvestorMarginFeeField_ProductID_set(this.swigCPtr, value);
            }
        }

        public char SecurityType
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPInvestorMarginFeeField_SecurityType_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPInvestorMarginFeeField_SecurityType_set(this.swigCPtr, value);
            }
        }

        public string SecurityID
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPInvestorMarginFeeField_SecurityID_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPInvestorMarginFeeField_SecurityID_set(this.swigCPtr, value);
            }
        }

        public char BusinessClass
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPInvestorMarginFeeField_BusinessClass_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPInvestorMarginFeeField_BusinessClass_set(this.swigCPtr, value);
            }
        }

        /// <summary>
        /// FeeByVolume and UpperRatio are doubles passed through as given; the wrapper applies no
        /// rounding or range check.
        /// </summary>
        public double FeeByVolume
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPInvestorMarginFeeField_FeeByVolume_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPInvestorMarginFeeField_FeeByVolume_set(this.swigCPtr, value);
            }
        }

        public double UpperRatio
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPInvestorMarginFeeField_UpperRatio_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPInvestorMarginFeeField_UpperRatio_set(this.swigCPtr, value);
            }
        }

        /// <summary>
        /// Allocates a new native record and takes ownership of it, so this wrapper's Dispose frees
        /// it.
        /// </summary>
        public CTORATstpSPInvestorMarginFeeField() : this(TSTPPINVOKE.new_CTORATstpSPInvestorMarginFeeField(), true)
        {
        }
    }
}
