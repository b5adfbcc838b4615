/*
 * Wraps a native request record that asks for the largest quantity of one security that can be
 * moved in. Its properties read and write that native block directly instead of keeping managed
 * copies. The public constructor allocates the block and owns it, while the internal constructor
 * adopts a pointer with whatever ownership the caller states. getCPtr hands the handle to interop
 * calls. Dispose, or the finalizer if Dispose is never called, deletes the block at most once and
 * only when this wrapper owns it. Set the fields, pass the object to the sending call, then
 * dispose it.
 */
namespace TSTP_SPTraderApi {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// 最大可划入单证券数量请求
    /// </summary>
    public class CTORATstpSPReqInquiryMaxCoverVolumeField : IDisposable {
        /// <summary>
        /// Native address of the record, held in a HandleRef so this wrapper stays reachable during
        /// each interop call and the finalizer cannot free the block mid-call; it becomes a zero
        /// handle after disposal.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True only while this wrapper is responsible for deleting the native block.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// <br/>Initializes a new instance of the <see cref="CTORATstpSPReqInquiryMaxCoverVolumeField"/> class.
        /// </summary>
        /// <remarks>
        /// <b>Parameters</b>
        /// <br>cPtr:
        /// <br>cMemoryOwn:
        /// </remarks>
        internal CTORATstpSPReqInquiryMaxCoverVolumeField(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            // The HandleRef names this object as the wrapper kept alive alongside cPtr.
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
        internal static HandleRef getCPtr(CTORATstpSPReqInquiryMaxCoverVolumeField obj) {
            // A null wrapper becomes a zero handle, so the interop call receives a null pointer
            // rather than a NullReferenceException being raised here.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~CTORATstpSPReqInquiryMaxCoverVolumeField() {
            // Runs only when Dispose was never called, and goes through the same release path.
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
            // Suppressing finalization is valid only after the native block has been released by
            // the call above.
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
            // Serializes disposal of this instance so two threads disposing at once cannot both
            // delete the block.
            lock(this) {
                if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // Cleared before the delete so no later path can delete the same block a
                        // second time.
                        swigCMemOwn = false;
                        TSTPPINVOKE.delete_CTORATstpSPReqInquiryMaxCoverVolumeField(swigCPtr);
                    }
                    // Zeroing the handle turns every later Dispose into a no-op, including for
                    // wrappers that never owned the block.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// 投资者代码
        /// </summary>
        public string InvestorID { 
            set {
                // Writes straight into native memory; nothing is cached on the managed side.
                TSTPPINVOKE.CTORATstpSPReqInquiryMaxCoverVolumeField_InvestorID_set(swigCPtr, value);
            } 
              get {
                return TSTPPINVOKE.CTORATstpSPReqInquiryMaxCoverVolumeField_InvestorID_get(swigCPtr);
            } 
        }

        /// <summary>
        /// 市场代码
        /// </summary>
        public char MarketID {
            set {
                TSTPPINVOKE.CTORATstpSPReqInquiryMaxCoverVolumeField_MarketID_set(swigCPtr, (char)value);
            } 
            get {
                // Each read fetches the current native value, so a get reflects any change made to
                // the block elsewhere.
                return TSTPPINVOKE.CTORATstpSPReqInquiryMaxCoverVolumeField_MarketID_get(swigCPtr);
            } 
        }

        /// <summary>
        /// 股东代码
        /// </summary>
        public string ShareholderID { 
            set {
                TSTPPINVOKE.CTORATstpSPReqInquiryMaxCoverVolumeField_ShareholderID_set(swigCPtr, value);
            } 
              get {
                return TSTPPINVOKE.CTORATstpSPReqInquiryMaxCoverVolumeField_ShareholderID_get(swigCPtr);
            } 
        }

        /// <summary>
        /// 交易所代码
        /// </summary>
        public char ExchangeID {
            set {
                TSTPPINVOKE.CTORATstpSPReqInquiryMaxCoverVolumeField_ExchangeID_set(swigCPtr, (char)value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPReqInquiryMaxCoverVolumeField_ExchangeID_get(swigCPtr);
            } 
        }

        /// <summary>
        /// 证券代码
        /// </summary>
        public string SecurityID { 
            set {
                TSTPPINVOKE.CTORATstpSPReqInquiryMaxCoverVolumeField_SecurityID_set(swigCPtr, value);
            } 
              get {
                return TSTPPINVOKE.CTORATstpSPReqInquiryMaxCoverVolumeField_SecurityID_get(swigCPtr);
            } 
        }

        /// <summary>
        /// <br/>Initializes a new instance of the <see cref="CTORATstpSPReqInquiryMaxCoverVolumeField"/> class.
        /// </summary>
        public CTORATstpSPReqInquiryMaxCoverVolumeField() : this(TSTPPINVOKE.new_CTORATstpSPReqInquiryMaxCoverVolumeField(), true) {
        }

    }

}
