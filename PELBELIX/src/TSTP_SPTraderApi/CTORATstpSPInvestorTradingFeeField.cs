/*
 * Wraps one native trading-fee record, and every property forwards its read or write to a
 * TSTPPINVOKE accessor using the stored handle. The native record therefore holds the only copy of
 * the data. Its fields are string identifiers, single-char codes such as ProductID, BusinessClass
 * and BrokerageType, and double fee parameters. Ownership depends on the constructor: the public
 * one allocates and owns a new record, and the internal one adopts a caller's pointer with the
 * ownership flag it is given. Dispose or the finalizer frees only owned records.
 */
namespace TSTP_SPTraderApi
{
    using System;
    using System.Runtime.InteropServices;

    public class CTORATstpSPInvestorTradingFeeField : IDisposable
    {
        /// <summary>
        /// Native record pointer. HandleRef keeps this wrapper alive until each interop call that
        /// receives it returns.
        /// </summary>
        private HandleRef swigCPtr;

        protected bool swigCMemOwn;

        /// <summary>
        /// Used when an existing native record is handed over; no native allocation happens here.
        /// </summary>
        internal CTORATstpSPInvestorTradingFeeField(IntPtr cPtr, bool cMemoryOwn)
        {
            this.swigCMemOwn = cMemoryOwn;
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(CTORATstpSPInvestorTradingFeeField obj)
        {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~CTORATstpSPInvestorTradingFeeField()
        {
            this.Dispose(false);
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The disposing argument does not change the work done, so an explicit Dispose and the
        /// finalizer release the record the same way.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            lock (this)
            {
                if (this.swigCPtr.Handle != IntPtr.Zero)
                {
                    if (this.swigCMemOwn)
                    {
                        // Clearing the flag before the delete call means that, even if disposal is
                        // entered again, the record is not freed twice.
                        this.swigCMemOwn = false;
                        TSTPPINVOKE.delete_CTORATstpSPInvestorTradingFeeField(this.swigCPtr);
                    }
                    // The handle is zeroed for borrowed pointers too, so this wrapper stops
                    // touching a record whose lifetime it does not control.
                    this.swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// Strings are marshalled by TSTPPINVOKE on each access rather than stored in this object.
        /// </summary>
        public string DepartmentID
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPInvestorTradingFeeField_DepartmentID_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPInvestorTradingFeeField_DepartmentID_set(this.swigCPtr, value);
            }
        }

        public string InvestorID
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPInvestorTradingFeeField_InvestorID_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPInvestorTradingFeeField_InvestorID_set(this.swigCPtr, value);
            }
        }

        public char ExchangeID
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPInvestorTradingFeeField_ExchangeID_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPInvestorTradingFeeField_ExchangeID_set(this.swigCPtr, value);
            }
        }

        public char ProductID
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPInvestorTradingFeeField_ProductID_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPInvestorTradingFeeField_ProductID_set(this.swigCPtr, value);
            }
        }

        public char SecurityType
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPInvestorTradingFeeField_SecurityType_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPInvestorTradingFeeField_SecurityType_set(this.swigCPtr, value);
            }
        }

        public string SecurityID
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPInvestorTradingFeeField_SecurityID_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPInvestorTradingFeeField_SecurityID_set(this.swigCPtr, value);
            }
        }

        public char BusinessClass
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPInvestorTradingFeeField_BusinessClass_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPInvestorTradingFeeField_BusinessClass_set(this.swigCPtr, value);
            }
        }

        /// <summary>
        /// BrokerageType is a single-char code with no managed-side check on which characters are
        /// accepted.
        /// </summary>
        public char BrokerageType
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPInvestorTradingFeeField_BrokerageType_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPInvestorTradingFeeField_BrokerageType_set(this.swigCPtr, value);
            }
        }

        /// <summary>
        /// RatioByAmt, RatioByPar, FeePerOrder, FeeMin, FeeMax and FeeByVolume are separate
        /// doubles. The wrapper does not combine them, and nothing here rejects FeeMin above
        /// FeeMax.
        /// </summary>
        public double RatioByAmt
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPInvestorTradingFeeField_RatioByAmt_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPInvestorTradingFeeField_RatioByAmt_set(this.swigCPtr, value);
            }
        }

        public double RatioByPar
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPInvestorTradingFeeField_RatioByPar_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPInvestorTradingFeeField_RatioByPar_set(this.swigCPtr, value);
            }
        }

        public double FeePerOrder
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPInvestorTradingFeeField_FeePerOrder_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPInvestorTradingFeeField_FeePerOrder_set(this.swigCPtr, value);
            }
        }

        public double FeeMin
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPInvestorTradingFeeField_FeeMin_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPInvestorTradingFeeField_FeeMin_set(this.swigCPtr, value);
            }
        }

        /// <summary>
        /// Setting FeeMax writes straight to the native record, with no validation and no change
        /// notification.
        /// </summary>
        public double FeeMax
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPInvestorTradingFeeField_FeeMax_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPInvestorTradingFeeField_FeeMax_set(this.swigCPtr, value);
            }
        }

        public double FeeByVolume
        {
            get
            {
                return TSTPPINVOKE.CTORATstpSPInvestorTradingFeeField_FeeByVolume_get(this.swigCPtr);
            }
            set
            {
                TSTPPINVOKE.CTORATstpSPInvestorTradingFeeField_FeeByVolume_set(this.swigCPtr, value);
            }
        }

        /// <summary>
        /// Allocates and owns a new native record. Dispose it to free native memory promptly
        /// instead of waiting for finalization.
        /// </summary>
        public CTORATstpSPInvestorTradingFeeField() : this(TSTPPINVOKE.new_CTORATstpSPInvestorTradingFeeField(), true)
        {
        }
    }
}
