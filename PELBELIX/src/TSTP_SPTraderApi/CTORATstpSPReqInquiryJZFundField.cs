namespace TSTP_SPTraderApi {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// 查询可融资金请求
    /// </summary>
    public class CTORATstpSPReqInquiryJZFundField : IDisposable {
        /// <summary>
        /// Holds the native record; HandleRef keeps this wrapper reachable until each native call
        /// that uses the pointer returns, so the finalizer cannot free memory during a call.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True only when this wrapper allocated the native record. A borrowed record is never
        /// deleted here.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// <br/>Initializes a new instance of the <see cref="CTORATstpSPReqInquiryJZFundField"/> class.
        /// </summary>
        /// <remarks>
        /// <b>Parameters</b>
        /// <br>cPtr:
        /// <br>cMemoryOwn:
        /// </remarks>
        internal CTORATstpSPReqInquiryJZFundField(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// getCPtr
        /// </summary>
        /// <returns>
        /// <para>HandleRef</para>
        /// </returns>
        /// <remarks>
        /// <b>Parameters</b>
        /// <br>obj:
        /// </remarks>
        internal static HandleRef getCPtr(CTORATstpSPReqInquiryJZFundField obj) {
            // A null wrapper maps to a zero pointer instead of throwing.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~CTORATstpSPReqInquiryJZFundField() {
            // Frees owned native memory when Dispose was never called.
            Dispose(false);
        }

        /// <summary>
        /// Dispose
        /// </summary>
        /// <returns>
        /// <para>void</para>
        /// </returns>
        public void Dispose() {
            Dispose(true);
            // The native record is already released, so finalizing later would only repeat a
            // no-op.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Dispose
        /// </summary>
        /// <returns>
        /// <para>virtual void</para>
        /// </returns>
        /// <remarks>
        /// <b>Parameters</b>
        /// <br>disposing:
        /// </remarks>
        protected virtual void Dispose(bool disposing) {
            // Keeps Dispose on one thread and the finalizer on another from running the release
            // together.
            lock(this) {
                if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // Cleared before the delete so a repeated or concurrent Dispose never
                        // frees the record twice.
                        swigCMemOwn = false;
                        TSTPPINVOKE.delete_CTORATstpSPReqInquiryJZFundField(swigCPtr);
                    }
                    // Zeroed for borrowed memory as well, so a second Dispose finds nothing to do.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// 帐户代码
        /// </summary>
        public string AccountID { 
            set {
                TSTPPINVOKE.CTORATstpSPReqInquiryJZFundField_AccountID_set(swigCPtr, value);
            } 
              get {
                return TSTPPINVOKE.CTORATstpSPReqInquiryJZFundField_AccountID_get(swigCPtr);
            } 
        }

        /// <summary>
        /// 币种
        /// </summary>
        public char CurrencyID {
            set {
                TSTPPINVOKE.CTORATstpSPReqInquiryJZFundField_CurrencyID_set(swigCPtr, (char)value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPReqInquiryJZFundField_CurrencyID_get(swigCPtr);
            } 
        }

        /// <summary>
        /// 制单部门标识
        /// </summary>
        public string DepartmentID { 
            set {
                TSTPPINVOKE.CTORATstpSPReqInquiryJZFundField_DepartmentID_set(swigCPtr, value);
            } 
              get {
                return TSTPPINVOKE.CTORATstpSPReqInquiryJZFundField_DepartmentID_get(swigCPtr);
            } 
        }

        /// <summary>
        /// <br/>Initializes a new instance of the <see cref="CTORATstpSPReqInquiryJZFundField"/> class.
        /// </summary>
        public CTORATstpSPReqInquiryJZFundField() : this(TSTPPINVOKE.new_CTORATstpSPReqInquiryJZFundField(), true) {
        }

    }

}
