/*
 * Wraps one unmanaged custody-transfer input record and exposes its fields as properties. Each
 * getter and setter forwards to a pelbelixPINVOKE call with the stored handle. Ownership and
 * cleanup follow the same pattern as the condition-order wrapper: the public constructor allocates
 * and owns a record, and swigRelease hands ownership away. Dispose, or the finalizer, deletes an
 * owned record once and zeroes the handle.
 */
namespace PELBELIX {
    /** 转托管录入 */
    public class CQCVDInputCustodyTransferField : System.IDisposable {
        /// <summary>
        /// Handle to the record. It becomes zero after Dispose or swigRelease, after which every
        /// property call passes a zero pointer.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// Decides whether Dispose deletes the record. It is cleared before deletion or release, so
        /// deletion happens at most once.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// Wraps a pointer obtained elsewhere. Pass false when another owner will free it, so this
        /// wrapper never deletes it.
        /// </summary>
        internal CQCVDInputCustodyTransferField(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// Null-tolerant accessor for interop calls: a null wrapper becomes a zero handle, and
        /// ownership is unchanged.
        /// </summary>
        internal static System.Runtime.InteropServices.HandleRef getCPtr(CQCVDInputCustodyTransferField obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Transfers ownership. It throws when this wrapper does not own the record; otherwise it
        /// returns the live handle and leaves the wrapper disposed without deleting anything.
        /// </summary>
        internal static System.Runtime.InteropServices.HandleRef swigRelease(CQCVDInputCustodyTransferField obj) {
            if (obj != null) {
                if (!obj.swigCMemOwn)
                    throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
                // Saved before Dispose, which zeroes swigCPtr.
                System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
                // Clearing the flag first is what stops Dispose from deleting the record being
                // handed over.
                obj.swigCMemOwn = false;
                obj.Dispose();
                return ptr;
            } else {
                return new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
            }
        }

        /// <summary>
        /// Backstop for wrappers that are never disposed; an owned record is deleted here on the
        /// finalizer thread.
        /// </summary>
        ~CQCVDInputCustodyTransferField() {
            Dispose(false);
        }


        /// <summary>
        /// Creates and owns a new record; dispose it to delete the record at a known point.
        /// </summary>
        public CQCVDInputCustodyTransferField() : this(pelbelixPINVOKE.new_CQCVDInputCustodyTransferField(), true) {
        }

    /**
    * 用户代码
    */
        public string InvestorID {
            set {
                pelbelixPINVOKE.CQCVDInputCustodyTransferField_InvestorID_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDInputCustodyTransferField_InvestorID_get(swigCPtr);
            }
        }

    /**
    * 操作员
    */
        public string UserID {
            set {
                pelbelixPINVOKE.CQCVDInputCustodyTransferField_UserID_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDInputCustodyTransferField_UserID_get(swigCPtr);
            }
        }

    /**
    * 划转方向
    */
        public char CustodyTransferType {
            // The transfer direction is a single char code, forwarded unchecked.
            set {
                pelbelixPINVOKE.CQCVDInputCustodyTransferField_CustodyTransferType_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDInputCustodyTransferField_CustodyTransferType_get(swigCPtr);
            }
        }

    /**
    * 股东代码
    */
        public string ShareholderID {
            set {
                pelbelixPINVOKE.CQCVDInputCustodyTransferField_ShareholderID_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDInputCustodyTransferField_ShareholderID_get(swigCPtr);
            }
        }

    /**
    * 交易单元代码
    */
        public string BusinessUnitID {
            set {
                pelbelixPINVOKE.CQCVDInputCustodyTransferField_BusinessUnitID_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDInputCustodyTransferField_BusinessUnitID_get(swigCPtr);
            }
        }

    /**
    * 账户代码
    */
        public string AccountID {
            set {
                pelbelixPINVOKE.CQCVDInputCustodyTransferField_AccountID_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDInputCustodyTransferField_AccountID_get(swigCPtr);
            }
        }

    /**
    * 期权单的单编号(撤单时使用)
    */
        public string OrderSysID {
            // Order identifiers here are strings, forwarded unchanged with no format check.
            set {
                pelbelixPINVOKE.CQCVDInputCustodyTransferField_OrderSysID_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDInputCustodyTransferField_OrderSysID_get(swigCPtr);
            }
        }

    /**
    * 受让方交易单元代码
    */
        public string TransfereePbuID {
            set {
                pelbelixPINVOKE.CQCVDInputCustodyTransferField_TransfereePbuID_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDInputCustodyTransferField_TransfereePbuID_get(swigCPtr);
            }
        }

    /**
    * 合约代码
    */
        public string SecurityID {
            set {
                pelbelixPINVOKE.CQCVDInputCustodyTransferField_SecurityID_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDInputCustodyTransferField_SecurityID_get(swigCPtr);
            }
        }

    /**
    * 委托原单的操作员单号(委托原单的OrderLocalID,委托修改撤单时用到)
    */
        public string OrignalOrderLocalID {
            set {
                pelbelixPINVOKE.CQCVDInputCustodyTransferField_OrignalOrderLocalID_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDInputCustodyTransferField_OrignalOrderLocalID_get(swigCPtr);
            }
        }

    /**
    * 操作员单号(本次委托的OrderLocalID)
    */
        public string OrderLocalID {
            set {
                pelbelixPINVOKE.CQCVDInputCustodyTransferField_OrderLocalID_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDInputCustodyTransferField_OrderLocalID_get(swigCPtr);
            }
        }

    /**
    * 数量
    */
        public int VolumeTotalOriginal {
            // Any int is forwarded, so a zero or negative quantity is not caught by this wrapper.
            set {
                pelbelixPINVOKE.CQCVDInputCustodyTransferField_VolumeTotalOriginal_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDInputCustodyTransferField_VolumeTotalOriginal_get(swigCPtr);
            }
        }

    /**
    * IP地址
    */
        public string IPAddress {
            set {
                pelbelixPINVOKE.CQCVDInputCustodyTransferField_IPAddress_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDInputCustodyTransferField_IPAddress_get(swigCPtr);
            }
        }

    /**
    * Mac地址
    */
        public string MacAddress {
            set {
                pelbelixPINVOKE.CQCVDInputCustodyTransferField_MacAddress_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDInputCustodyTransferField_MacAddress_get(swigCPtr);
            }
        }

    /**
    * 终端信息
    */
        public string TerminalInfo {
            set {
                pelbelixPINVOKE.CQCVDInputCustodyTransferField_TerminalInfo_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDInputCustodyTransferField_TerminalInfo_get(swigCPtr);
            }
        }

    /**
    * 硬盘序列号
    */
        public string HDSerial {
            set {
                pelbelixPINVOKE.CQCVDInputCustodyTransferField_HDSerial_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDInputCustodyTransferField_HDSerial_get(swigCPtr);
            }
        }

    /**
    * 手机
    */
        public string Mobile {
            set {
                pelbelixPINVOKE.CQCVDInputCustodyTransferField_Mobile_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDInputCustodyTransferField_Mobile_get(swigCPtr);
            }
        }


/// <summary>
/// Deletes an owned record now and suppresses the finalizer. A second call does nothing because the
/// handle is already zero.
/// </summary>
public  void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
}

protected virtual void Dispose(bool disposing) {
    // Serializes disposal on this wrapper so concurrent calls cannot both delete the record.
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Example: a wrapper from the public constructor deletes its record on the first Dispose.
        // One built with cMemoryOwn false, or already released, only has its handle zeroed.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDInputCustodyTransferField(swigCPtr);
        }
        // Zeroing in every case keeps later calls from passing a pointer that may have been freed.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
}

}

}
