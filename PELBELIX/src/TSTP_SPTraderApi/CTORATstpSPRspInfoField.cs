namespace TSTP_SPTraderApi {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// 响应信息
    /// </summary>
    public class CTORATstpSPRspInfoField : IDisposable {
        /// <summary>
        /// Native pointer. HandleRef keeps this wrapper alive during each native call.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True only for records from the public constructor. Wrappers over borrowed records never
        /// delete them.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// <br/>Initializes a new instance of the <see cref="CTORATstpSPRspInfoField"/> class.
        /// </summary>
        /// <remarks>
        /// <b>Parameters</b>
        /// <br>cPtr:
        /// <br>cMemoryOwn:
        /// </remarks>
        internal CTORATstpSPRspInfoField(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            // Whether this record is ever deleted here depends only on cMemoryOwn.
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
        internal static HandleRef getCPtr(CTORATstpSPRspInfoField obj) {
            // A null wrapper gives a zero handle.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~CTORATstpSPRspInfoField() {
            // Frees owned memory if Dispose was never called.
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
            // Prevents the finalizer and Dispose from deleting concurrently.
            lock(this) {
                if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // Reset first so a record is freed at most once.
                        swigCMemOwn = false;
                        TSTPPINVOKE.delete_CTORATstpSPRspInfoField(swigCPtr);
                    }
                    // A later Dispose then does nothing.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// 错误代码
        /// </summary>
        public int ErrorID { 
            set {
                // Read from the native record on every access, so the value always matches what
                // native code holds.
                TSTPPINVOKE.CTORATstpSPRspInfoField_ErrorID_set(swigCPtr, value);
            } 
              get {
                return TSTPPINVOKE.CTORATstpSPRspInfoField_ErrorID_get(swigCPtr);
            } 
        }

        /// <summary>
        /// 错误提示
        /// </summary>
        public string ErrorMsg { 
            set {
                TSTPPINVOKE.CTORATstpSPRspInfoField_ErrorMsg_set(swigCPtr, value);
            } 
              get {
                return TSTPPINVOKE.CTORATstpSPRspInfoField_ErrorMsg_get(swigCPtr);
            } 
        }

        /// <summary>
        /// <br/>Initializes a new instance of the <see cref="CTORATstpSPRspInfoField"/> class.
        /// </summary>
        public CTORATstpSPRspInfoField() : this(TSTPPINVOKE.new_CTORATstpSPRspInfoField(), true) {
        }

    }

}
