/*
 * Wraps one unmanaged designation-registration input record and exposes its fields as properties.
 * These forward each read and write to pelbelixPINVOKE with the stored handle and keep no C# copy.
 * The public constructor allocates and owns the record. Dispose, or the finalizer as a fallback,
 * deletes it once while owned and then zeroes the handle; swigRelease passes ownership to other
 * code instead.
 */
namespace PELBELIX {
    /** 指定登记录入 */
    public class CQCVDInputDesignationRegistrationField : System.IDisposable {
        /// <summary>
        /// Record handle; it becomes zero once the wrapper is disposed or released.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// Ownership flag checked by Dispose; false means this wrapper never deletes the record.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// Wraps an existing pointer; cMemoryOwn decides whether Dispose will delete it.
        /// </summary>
        internal CQCVDInputDesignationRegistrationField(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// Returns the handle for interop use, or a zero handle for null, without touching
        /// ownership.
        /// </summary>
        internal static System.Runtime.InteropServices.HandleRef getCPtr(CQCVDInputDesignationRegistrationField obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Gives up ownership. It throws unless the record is owned, then disposes the wrapper
        /// without deleting the record and returns its handle; null gives a zero handle.
        /// </summary>
        internal static System.Runtime.InteropServices.HandleRef swigRelease(CQCVDInputDesignationRegistrationField obj) {
            if (obj != null) {
                if (!obj.swigCMemOwn)
                    throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
                // The handle is copied and the flag cleared before Dispose, which would otherwise
                // zero the handle and delete the record.
                System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
                obj.swigCMemOwn = false;
                obj.Dispose();
                return ptr;
            } else {
                return new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
            }
        }

        /// <summary>
        /// Deletes an owned record only if Dispose was never called.
        /// </summary>
        ~CQCVDInputDesignationRegistrationField() {
            Dispose(false);
        }


        /// <summary>
        /// Owns the newly allocated record, so the caller should dispose it.
        /// </summary>
        public CQCVDInputDesignationRegistrationField() : this(pelbelixPINVOKE.new_CQCVDInputDesignationRegistrationField(), true) {
        }

    /**
    * 用户代码
    */
        public string InvestorID {
            set {
                pelbelixPINVOKE.CQCVDInputDesignationRegistrationField_InvestorID_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDInputDesignationRegistrationField_InvestorID_get(swigCPtr);
            }
        }

    /**
    * 操作员
    */
        public string UserID {
            set {
                pelbelixPINVOKE.CQCVDInputDesignationRegistrationField_UserID_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDInputDesignationRegistrationField_UserID_get(swigCPtr);
            }
        }

    /**
    * 指定登记类型
    */
        public char DesignationType {
            // Single char code, forwarded as is with no check on which codes are valid.
            set {
                pelbelixPINVOKE.CQCVDInputDesignationRegistrationField_DesignationType_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDInputDesignationRegistrationField_DesignationType_get(swigCPtr);
            }
        }

    /**
    * 股东代码
    */
        public string ShareholderID {
            set {
                pelbelixPINVOKE.CQCVDInputDesignationRegistrationField_ShareholderID_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDInputDesignationRegistrationField_ShareholderID_get(swigCPtr);
            }
        }

    /**
    * 交易单元代码
    */
        public string BusinessUnitID {
            set {
                pelbelixPINVOKE.CQCVDInputDesignationRegistrationField_BusinessUnitID_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDInputDesignationRegistrationField_BusinessUnitID_get(swigCPtr);
            }
        }

    /**
    * 账户代码
    */
        public string AccountID {
            set {
                pelbelixPINVOKE.CQCVDInputDesignationRegistrationField_AccountID_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDInputDesignationRegistrationField_AccountID_get(swigCPtr);
            }
        }

    /**
    * 操作员单号(本次委托的OrderSysID)
    */
        public string OrderSysID {
            // A string identifier, not an int; no format check is made here.
            set {
                pelbelixPINVOKE.CQCVDInputDesignationRegistrationField_OrderSysID_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDInputDesignationRegistrationField_OrderSysID_get(swigCPtr);
            }
        }

    /**
    * IP地址
    */
        public string IPAddress {
            set {
                pelbelixPINVOKE.CQCVDInputDesignationRegistrationField_IPAddress_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDInputDesignationRegistrationField_IPAddress_get(swigCPtr);
            }
        }

    /**
    * Mac地址
    */
        public string MacAddress {
            set {
                pelbelixPINVOKE.CQCVDInputDesignationRegistrationField_MacAddress_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDInputDesignationRegistrationField_MacAddress_get(swigCPtr);
            }
        }

    /**
    * 终端信息
    */
        public string TerminalInfo {
            set {
                pelbelixPINVOKE.CQCVDInputDesignationRegistrationField_TerminalInfo_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDInputDesignationRegistrationField_TerminalInfo_get(swigCPtr);
            }
        }

    /**
    * 硬盘序列号
    */
        public string HDSerial {
            set {
                pelbelixPINVOKE.CQCVDInputDesignationRegistrationField_HDSerial_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDInputDesignationRegistrationField_HDSerial_get(swigCPtr);
            }
        }

    /**
    * 手机
    */
        public string Mobile {
            set {
                pelbelixPINVOKE.CQCVDInputDesignationRegistrationField_Mobile_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDInputDesignationRegistrationField_Mobile_get(swigCPtr);
            }
        }


/// <summary>
/// Cleans up immediately and calls SuppressFinalize. Repeated calls do nothing once the handle is
/// zero.
/// </summary>
public  void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
}

protected virtual void Dispose(bool disposing) {
    // The lock prevents two concurrent disposals from both reaching the delete.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // If the record is owned (public constructor), delete it and clear the flag. If it is not
        // owned (internal constructor with false, or already released), skip the delete.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDInputDesignationRegistrationField(swigCPtr);
        }
        // Zeroed so later property calls pass a zero pointer instead of a possibly freed one.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
}

}

}
