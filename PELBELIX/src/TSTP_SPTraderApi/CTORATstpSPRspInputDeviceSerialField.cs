namespace TSTP_SPTraderApi {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// 设备信息输入响应
    /// </summary>
    public class CTORATstpSPRspInputDeviceSerialField : IDisposable {
        /// <summary>
        /// Native pointer. HandleRef prevents collection of this wrapper while a native call uses
        /// the pointer.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True only for records allocated by the public constructor. Borrowed records stay with
        /// their owner.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// <br/>Initializes a new instance of the <see cref="CTORATstpSPRspInputDeviceSerialField"/> class.
        /// </summary>
        /// <remarks>
        /// <b>Parameters</b>
        /// <br>cPtr:
        /// <br>cMemoryOwn:
        /// </remarks>
        internal CTORATstpSPRspInputDeviceSerialField(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            // Takes the pointer as given. cMemoryOwn decides deletion.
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
        internal static HandleRef getCPtr(CTORATstpSPRspInputDeviceSerialField obj) {
            // Returns a zero handle for null instead of throwing.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~CTORATstpSPRspInputDeviceSerialField() {
            // Releases owned native memory when the instance was never disposed.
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
            // Finalization is pointless once the record is freed.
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
            // Serializes release with the finalizer thread.
            lock(this) {
                if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        // Cleared before deleting so no second delete can follow.
                        swigCMemOwn = false;
                        TSTPPINVOKE.delete_CTORATstpSPRspInputDeviceSerialField(swigCPtr);
                    }
                    // Makes repeated Dispose calls harmless no-ops.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// 请求ID
        /// </summary>
        public int RequestID { 
            set {
                TSTPPINVOKE.CTORATstpSPRspInputDeviceSerialField_RequestID_set(swigCPtr, value);
            } 
              get {
                return TSTPPINVOKE.CTORATstpSPRspInputDeviceSerialField_RequestID_get(swigCPtr);
            } 
        }

        /// <summary>
        /// 客户端登录用户
        /// </summary>
        public string UserID { 
            set {
                TSTPPINVOKE.CTORATstpSPRspInputDeviceSerialField_UserID_set(swigCPtr, value);
            } 
              get {
                return TSTPPINVOKE.CTORATstpSPRspInputDeviceSerialField_UserID_get(swigCPtr);
            } 
        }

        /// <summary>
        /// <br/>Initializes a new instance of the <see cref="CTORATstpSPRspInputDeviceSerialField"/> class.
        /// </summary>
        public CTORATstpSPRspInputDeviceSerialField() : this(TSTPPINVOKE.new_CTORATstpSPRspInputDeviceSerialField(), true) {
        }

    }

}
