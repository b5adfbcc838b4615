/*
 * Wraps a native request record that asks for the largest quantity of one security that can be
 * moved out. Every property forwards to a native getter or setter on the wrapped block, so the
 * managed object holds only a handle and an ownership flag. Objects built with the public
 * constructor own a freshly allocated block. Those built internally from a pointer own it only if
 * told to. Disposal, explicit or through the finalizer, deletes an owned block once and then
 * clears the handle, so the object should only be read or filled before Dispose.
 */
namespace TSTP_SPTraderApi {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// 最大可划出单证券数量请求
    /// </summary>
    public class CTORATstpSPReqInquiryMaxLockVolumeField : IDisposable {
        /// <summary>
        /// HandleRef pairs the native pointer with this wrapper, keeping the wrapper alive for the
        /// length of each P/Invoke call that uses it.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// Ownership flag: when false the block belongs to other code and disposal leaves it in
        /// place.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// <br/>Initializes a new instance of the <see cref="CTORATstpSPReqInquiryMaxLockVolumeField"/> class.
        /// </summary>
        /// <remarks>
        /// <b>Parameters</b>
        /// <br>cPtr:
        /// <br>cMemoryOwn:
        /// </remarks>
        internal CTORATstpSPReqInquiryMaxLockVolumeField(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            // No allocation happens here; the caller's pointer is used as is, and a zero pointer
            // yields a wrapper whose disposal does nothing.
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
        internal static HandleRef getCPtr(CTORATstpSPReqInquiryMaxLockVolumeField obj) {
            // Lets interop code accept a missing request object by mapping null to a zero handle.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~CTORATstpSPReqInquiryMaxLockVolumeField() {
            // Safety net for an undisposed wrapper, sharing the release logic with Dispose.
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
            // Once the block is released there is nothing left for the finalizer to do, so it is
            // skipped.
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
            lock(this) {
                // A zero handle means the object is already disposed or never wrapped anything, so
                // nothing is done.
                if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // The flag is reset under the lock before deleting, which keeps deletion
                        // to a single call per block.
                        swigCMemOwn = false;
                        TSTPPINVOKE.delete_CTORATstpSPReqInquiryMaxLockVolumeField(swigCPtr);
                    }
                    // After this reset, accessors pass a zero handle to native code, so properties
                    // must not be used after disposal.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// 投资者代码
        /// </summary>
        public string InvestorID { 
            set {
                // The value is handed to the native setter; the managed string is not kept.
                TSTPPINVOKE.CTORATstpSPReqInquiryMaxLockVolumeField_InvestorID_set(swigCPtr, value);
            } 
              get {
                return TSTPPINVOKE.CTORATstpSPReqInquiryMaxLockVolumeField_InvestorID_get(swigCPtr);
            } 
        }

        /// <summary>
        /// 市场代码
        /// </summary>
        public char MarketID {
            set {
                // Single-character codes travel as a char field in the native record.
                TSTPPINVOKE.CTORATstpSPReqInquiryMaxLockVolumeField_MarketID_set(swigCPtr, (char)value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPReqInquiryMaxLockVolumeField_MarketID_get(swigCPtr);
            } 
        }

        /// <summary>
        /// 股东代码
        /// </summary>
        public string ShareholderID { 
            set {
                TSTPPINVOKE.CTORATstpSPReqInquiryMaxLockVolumeField_ShareholderID_set(swigCPtr, value);
            } 
              get {
                return TSTPPINVOKE.CTORATstpSPReqInquiryMaxLockVolumeField_ShareholderID_get(swigCPtr);
            } 
        }

        /// <summary>
        /// 交易所代码
        /// </summary>
        public char ExchangeID {
            set {
                TSTPPINVOKE.CTORATstpSPReqInquiryMaxLockVolumeField_ExchangeID_set(swigCPtr, (char)value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPReqInquiryMaxLockVolumeField_ExchangeID_get(swigCPtr);
            } 
        }

        /// <summary>
        /// 证券代码
        /// </summary>
        public string SecurityID { 
            set {
                TSTPPINVOKE.CTORATstpSPReqInquiryMaxLockVolumeField_SecurityID_set(swigCPtr, value);
            } 
              get {
                return TSTPPINVOKE.CTORATstpSPReqInquiryMaxLockVolumeField_SecurityID_get(swigCPtr);
            } 
        }

        /// <summary>
        /// <br/>Initializes a new instance of the <see cref="CTORATstpSPReqInquiryMaxLockVolumeField"/> class.
        /// </summary>
        public CTORATstpSPReqInquiryMaxLockVolumeField() : this(TSTPPINVOKE.new_CTORATstpSPReqInquiryMaxLockVolumeField(), true) {
        }

    }

}
