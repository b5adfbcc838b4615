/*
 * Presents a native user record to .NET through get/set properties. The fields include identity,
 * type, department, login limit and status, open and close dates, and several integer limits whose
 * names end in CommFlux. No value is held in the wrapper; each access calls the matching
 * TSTPPINVOKE accessor with the stored pointer. The ownership flag decides whether Dispose and the
 * finalizer delete the record, and swigRelease gives that duty to a caller.
 */
namespace TSTP_TraderAPI {
    using System;
    using System.Runtime.InteropServices;

    public class CTORATstpUserField : IDisposable {
        /// <summary>
        /// Using HandleRef rather than a bare IntPtr keeps the wrapper from being finalized while a
        /// native call is still using the pointer.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// Set for records this wrapper must delete; clear for pointers it only borrows.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// Wraps an existing pointer; ownership comes only from cMemoryOwn.
        /// </summary>
        internal CTORATstpUserField(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Returns a zero pointer for null and leaves ownership unchanged.
        /// </summary>
        internal static HandleRef getCPtr(CTORATstpUserField obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Throws for a non-owning wrapper. Otherwise it clears the flag, detaches through Dispose
        /// and returns the original handle, which the caller now owns.
        /// </summary>
        internal static HandleRef swigRelease(CTORATstpUserField obj) {
            if (obj != null) {
                if (!obj.swigCMemOwn)
                    throw new ApplicationException("Cannot release ownership as memory is not owned");
                HandleRef ptr = obj.swigCPtr;
                obj.swigCMemOwn = false;
                obj.Dispose();
                return ptr;
            } else {
                return new HandleRef(null, IntPtr.Zero);
            }
        }

        /// <summary>
        /// Only reached if Dispose was never called, and frees the record if it is still owned.
        /// </summary>
        ~CTORATstpUserField() {
            Dispose(false);
        }

        /// <summary>
        /// Suppressing finalization after cleanup stops the finalizer from running the same logic
        /// again.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            global::System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Locked so the zero check, the flag change and the delete happen as one step.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            lock(this) {
                // Already-zero handles return at once, so repeat calls are no-ops.
                if (swigCPtr.Handle != IntPtr.Zero) {
                        if (swigCMemOwn) {
                            swigCMemOwn = false;
                            TSTPPINVOKE.delete_CTORATstpUserField(swigCPtr);
                        }
                        swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// String values cross to native code unchanged, with no length check in the wrapper.
        /// </summary>
        public string UserID {
            set {
                TSTPPINVOKE.CTORATstpUserField_UserID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpUserField_UserID_get(swigCPtr);
            } 
        }
        
        public string UserName {
            set {
                TSTPPINVOKE.CTORATstpUserField_UserName_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpUserField_UserName_get(swigCPtr);
            } 
        }
        
        /// <summary>
        /// User type and login status are single-character codes passed as char.
        /// </summary>
        public char UserType {
            set {
                TSTPPINVOKE.CTORATstpUserField_UserType_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpUserField_UserType_get(swigCPtr);
            } 
        }
        
        public string DepartmentID {
            set {
                TSTPPINVOKE.CTORATstpUserField_DepartmentID_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpUserField_DepartmentID_get(swigCPtr);
            } 
        }
        
        /// <summary>
        /// Forwarded as a plain int, with no range check here.
        /// </summary>
        public int LoginLimit {
            set {
                TSTPPINVOKE.CTORATstpUserField_LoginLimit_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpUserField_LoginLimit_get(swigCPtr);
            } 
        }
        
        public char LoginStatus {
            set {
                TSTPPINVOKE.CTORATstpUserField_LoginStatus_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpUserField_LoginStatus_get(swigCPtr);
            } 
        }
        
        public string OpenDate {
            set {
                TSTPPINVOKE.CTORATstpUserField_OpenDate_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpUserField_OpenDate_get(swigCPtr);
            } 
        }
        
        public string CloseDate {
            set {
                TSTPPINVOKE.CTORATstpUserField_CloseDate_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpUserField_CloseDate_get(swigCPtr);
            } 
        }
        
        /// <summary>
        /// Each CommFlux value is an independent int field with its own native accessor pair.
        /// </summary>
        public int OrderInsertCommFlux {
            set {
                TSTPPINVOKE.CTORATstpUserField_OrderInsertCommFlux_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpUserField_OrderInsertCommFlux_get(swigCPtr);
            } 
        }
        
        public int OrderActionCommFlux {
            set {
                TSTPPINVOKE.CTORATstpUserField_OrderActionCommFlux_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpUserField_OrderActionCommFlux_get(swigCPtr);
            } 
        }
        
        public int TradeCommFlux {
            set {
                TSTPPINVOKE.CTORATstpUserField_TradeCommFlux_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpUserField_TradeCommFlux_get(swigCPtr);
            } 
        }
        
        public int QueryCommFlux {
            set {
                TSTPPINVOKE.CTORATstpUserField_QueryCommFlux_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpUserField_QueryCommFlux_get(swigCPtr);
            } 
        }
        
        public int OrderCommFlux {
            set {
                TSTPPINVOKE.CTORATstpUserField_OrderCommFlux_set(swigCPtr, value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpUserField_OrderCommFlux_get(swigCPtr);
            } 
        }
        

        /// <summary>
        /// Allocates and owns a new native record; dispose it to free the memory.
        /// </summary>
        public CTORATstpUserField() : this(TSTPPINVOKE.new_CTORATstpUserField(), true) {
        }

    }

}
