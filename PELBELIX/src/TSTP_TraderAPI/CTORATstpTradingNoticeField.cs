/*
 * Wraps one native trading-notice record behind a pointer so .NET code can read and write its
 * fields. Every property get or set calls a TSTPPINVOKE accessor with that pointer, so no field
 * value is cached in the wrapper. The swigCMemOwn flag decides whether the native memory is freed.
 * The public constructor allocates the record and owns it. Dispose or the finalizer deletes an
 * owned record once, and swigRelease hands the pointer to a caller without deleting it.
 */
namespace TSTP_TraderAPI {
    using System;
    using System.Runtime.InteropServices;

    public class CTORATstpTradingNoticeField : IDisposable {
        /// <summary>
        /// HandleRef keeps this wrapper reachable until each platform-invoke call that uses it
        /// returns, so the finalizer cannot free the record in the middle of a call.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper must delete the native object itself; false when the pointer was
        /// handed in without ownership.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// Wraps an existing native pointer without allocating, and takes ownership only if
        /// cMemoryOwn is true.
        /// </summary>
        internal CTORATstpTradingNoticeField(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(CTORATstpTradingNoticeField obj) {
            // A null wrapper maps to a zero pointer; ownership is not transferred, so obj still
            // decides when the memory is deleted.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Moves ownership out of the wrapper. The flag is cleared before Dispose, so Dispose only
        /// zeroes the handle and leaves the memory alive. The saved handle is returned so the
        /// caller can take over the record.
        /// </summary>
        internal static HandleRef swigRelease(CTORATstpTradingNoticeField obj) {
            if (obj != null) {
                // Only an owning wrapper can give ownership away.
                if (!obj.swigCMemOwn)
                    throw new ApplicationException("Cannot release ownership as memory is not owned");
                HandleRef ptr = obj.swigCPtr;
                // This must come before Dispose; otherwise Dispose would delete the memory that is
                // about to be returned.
                obj.swigCMemOwn = false;
                obj.Dispose();
                return ptr;
            } else {
                return new HandleRef(null, IntPtr.Zero);
            }
        }

        /// <summary>
        /// Runs only if Dispose was never called, and frees the record if it is still owned.
        /// </summary>
        ~CTORATstpTradingNoticeField() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The lock serializes disposal between the finalizer thread and explicit callers.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            lock(this) {
                // A zero handle means the object was already disposed or released, so repeated
                // calls do nothing.
                if (swigCPtr.Handle != IntPtr.Zero) {
                        // Borrowed pointers are never deleted here; only the handle is dropped.
                        if (swigCMemOwn) {
                            swigCMemOwn = false;
                            TSTPPINVOKE.delete_CTORATstpTradingNoticeField(swigCPtr);
                        }
                        // After this, every property call passes a zero pointer.
                        swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// Each read or write goes to native memory, so a value set through any wrapper that shares
        /// the pointer is seen at once.
        /// </summary>
        public int NoticeSerial {
            set {
                TSTPPINVOKE.CTORATstpTradingNoticeField_NoticeSerial_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpTradingNoticeField_NoticeSerial_get(swigCPtr);
            } 
        }
        
        /// <summary>
        /// The wrapper does not check the length or format of strings; the value goes to the native
        /// setter exactly as given.
        /// </summary>
        public string InsertDate {
            set {
                TSTPPINVOKE.CTORATstpTradingNoticeField_InsertDate_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpTradingNoticeField_InsertDate_get(swigCPtr);
            } 
        }
        
        public string InsertTime {
            set {
                TSTPPINVOKE.CTORATstpTradingNoticeField_InsertTime_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpTradingNoticeField_InsertTime_get(swigCPtr);
            } 
        }
        
        public string InvestorID {
            set {
                TSTPPINVOKE.CTORATstpTradingNoticeField_InvestorID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpTradingNoticeField_InvestorID_get(swigCPtr);
            } 
        }
        
        public string BusinessUnitID {
            set {
                TSTPPINVOKE.CTORATstpTradingNoticeField_BusinessUnitID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpTradingNoticeField_BusinessUnitID_get(swigCPtr);
            } 
        }
        
        /// <summary>
        /// Like the other string fields, this has no backing field in the wrapper; the getter reads
        /// it back from native memory every time.
        /// </summary>
        public string Content {
            set {
                TSTPPINVOKE.CTORATstpTradingNoticeField_Content_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpTradingNoticeField_Content_get(swigCPtr);
            } 
        }
        
        public string OperatorID {
            set {
                TSTPPINVOKE.CTORATstpTradingNoticeField_OperatorID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpTradingNoticeField_OperatorID_get(swigCPtr);
            } 
        }
        

        /// <summary>
        /// Allocates a new native record through TSTPPINVOKE and owns it, so Dispose or the
        /// finalizer will delete it.
        /// </summary>
        public CTORATstpTradingNoticeField() : this(TSTPPINVOKE.new_CTORATstpTradingNoticeField(), true) {
        }

    }

}
