/*
 * Wraps a native record of long amount limits for one investor on a given market and exchange,
 * with the limit and frozen amounts held as doubles. The public constructor allocates and owns the
 * record, and the internal constructor adopts a pointer with ownership chosen by its caller.
 * Properties forward every read and write to TSTPPINVOKE functions along with the handle. Disposal
 * deletes an owned record at most once.
 */
namespace TSTP_SPTraderApi {
    
    using System;
    
    public class CTORATstpSPInvestorLimitAmountField : IDisposable {
        /// <summary>
        /// Keeps the wrapper reachable during each native call that uses the pointer.
        /// </summary>
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// Controls whether Dispose frees the record; it is cleared before the delete.
        /// </summary>
        protected bool swigCMemOwn;

        internal CTORATstpSPInvestorLimitAmountField(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        internal static global::System.Runtime.InteropServices.HandleRef getCPtr(CTORATstpSPInvestorLimitAmountField obj) {
            // A null wrapper becomes a zero handle instead of causing an exception.
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~CTORATstpSPInvestorLimitAmountField() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            lock(this) {
                // A zero handle means the record was already released or never owned, so cleanup
                // is skipped.
                if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        TSTPPINVOKE.delete_CTORATstpSPInvestorLimitAmountField(swigCPtr);
                    }
                    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
            }
        }

        public string InvestorID {
            set {
                TSTPPINVOKE.CTORATstpSPInvestorLimitAmountField_InvestorID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPInvestorLimitAmountField_InvestorID_get(swigCPtr);
            } 
        }

        
        /// <summary>
        /// The limit and frozen amounts are separate doubles, and this class does not compare them
        /// or compute any difference between them.
        /// </summary>
        public double LongAmountLimit {
            set {
                TSTPPINVOKE.CTORATstpSPInvestorLimitAmountField_LongAmountLimit_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPInvestorLimitAmountField_LongAmountLimit_get(swigCPtr);
            } 
        }

        
        public double LongAmountFrozen {
            set {
                TSTPPINVOKE.CTORATstpSPInvestorLimitAmountField_LongAmountFrozen_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPInvestorLimitAmountField_LongAmountFrozen_get(swigCPtr);
            } 
        }

        
        public char MarketID {
            set {
                TSTPPINVOKE.CTORATstpSPInvestorLimitAmountField_MarketID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPInvestorLimitAmountField_MarketID_get(swigCPtr);
            } 
        }

        
        public char ExchangeID {
            set {
                TSTPPINVOKE.CTORATstpSPInvestorLimitAmountField_ExchangeID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPInvestorLimitAmountField_ExchangeID_get(swigCPtr);
            } 
        }


        /// <summary>
        /// Creates an owned record that is freed on Dispose or finalization.
        /// </summary>
        public CTORATstpSPInvestorLimitAmountField() : this(TSTPPINVOKE.new_CTORATstpSPInvestorLimitAmountField(), true) {
        }

    }

}
