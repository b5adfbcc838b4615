/*
 * Wraps one unmanaged condition-order input record behind a handle, and exposes each of its fields
 * as a C# property whose getter and setter forward to a matching pelbelixPINVOKE call with that
 * handle. The public constructor obtains a new record and owns it. The internal constructor wraps
 * an existing pointer, and the caller decides who owns it. getCPtr and swigRelease hand the handle
 * to other interop code, and swigRelease also gives up ownership. Dispose, or the finalizer if
 * Dispose is never called, deletes the record only while it is owned and then zeroes the handle,
 * after which properties pass a zero handle.
 */
namespace PELBELIX {
    /** 条件单录入 */
    public class CQCVDInputCondOrderField : System.IDisposable {
        /// <summary>
        /// Pairs the record pointer with this wrapper, so HandleRef keeps the wrapper from being
        /// collected during platform-invoke calls that take it. Dispose replaces it with a zero
        /// handle, and every property reads it afresh.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// True while this wrapper must delete the record. Dispose and swigRelease set it to false
        /// before anything else, so delete_CQCVDInputCondOrderField runs at most once per wrapper.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// Wraps an existing pointer without allocating. With cMemoryOwn true the wrapper later
        /// deletes the record; with false, Dispose and the finalizer only zero the handle and leave
        /// the record alone.
        /// </summary>
        internal CQCVDInputCondOrderField(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// Gives other interop code the handle for obj without changing ownership. A null obj
        /// yields a zero handle instead of a NullReferenceException, so a null argument reaches the
        /// callee as a zero pointer.
        /// </summary>
        internal static System.Runtime.InteropServices.HandleRef getCPtr(CQCVDInputCondOrderField obj) {
            return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Moves ownership of the record out of this wrapper and returns its handle, leaving the
        /// wrapper disposed with a zero handle but the record still alive. Null returns a zero
        /// handle, as getCPtr does.
        /// </summary>
        internal static System.Runtime.InteropServices.HandleRef swigRelease(CQCVDInputCondOrderField obj) {
            if (obj != null) {
                // Only an owning wrapper may hand the record over; otherwise the new owner would
                // be deleting a record this wrapper never owned.
                if (!obj.swigCMemOwn)
                    throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
                // Copied first because the Dispose call below overwrites swigCPtr with a zero
                // handle.
                System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
                // Must come before Dispose: with the flag still true, Dispose would delete the
                // record whose pointer is being returned to the new owner.
                obj.swigCMemOwn = false;
                obj.Dispose();
                return ptr;
            } else {
                return new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
            }
        }

        /// <summary>
        /// Runs only if Dispose was never called, since Dispose (also reached through swigRelease)
        /// suppresses finalization; an owned record is then deleted on the finalizer thread.
        /// </summary>
        ~CQCVDInputCondOrderField() {
            Dispose(false);
        }


        /// <summary>
        /// Allocates a fresh record through new_CQCVDInputCondOrderField and passes true, so this
        /// wrapper owns it and must be disposed, or finalized, to delete it.
        /// </summary>
        public CQCVDInputCondOrderField() : this(pelbelixPINVOKE.new_CQCVDInputCondOrderField(), true) {
        }

    /**
    * 交易所代码
    */
        public char ExchangeID {
            // Code fields such as this one are single char values. The setter passes any char
            // straight through, with no check here on which codes are valid.
            set {
                pelbelixPINVOKE.CQCVDInputCondOrderField_ExchangeID_set(swigCPtr, value);
            } 
            // There is no C# backing field, so every read of any property calls into
            // pelbelixPINVOKE with the current handle.
            get {
                return pelbelixPINVOKE.CQCVDInputCondOrderField_ExchangeID_get(swigCPtr);
            }
        }

    /**
    * 用户代码
    */
        public string InvestorID {
            // String fields are passed as given. No null, length or format check happens on this
            // side.
            set {
                pelbelixPINVOKE.CQCVDInputCondOrderField_InvestorID_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDInputCondOrderField_InvestorID_get(swigCPtr);
            }
        }

    /**
    * 交易单元代码
    */
        public string BusinessUnitID {
            set {
                pelbelixPINVOKE.CQCVDInputCondOrderField_BusinessUnitID_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDInputCondOrderField_BusinessUnitID_get(swigCPtr);
            }
        }

    /**
    * 股东代码
    */
        public string ShareholderID {
            set {
                pelbelixPINVOKE.CQCVDInputCondOrderField_ShareholderID_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDInputCondOrderField_ShareholderID_get(swigCPtr);
            }
        }

    /**
    * 合约代码
    */
        public string SecurityID {
            set {
                pelbelixPINVOKE.CQCVDInputCondOrderField_SecurityID_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDInputCondOrderField_SecurityID_get(swigCPtr);
            }
        }

    /**
    * 买卖方向
    */
        public char Direction {
            set {
                pelbelixPINVOKE.CQCVDInputCondOrderField_Direction_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDInputCondOrderField_Direction_get(swigCPtr);
            }
        }

    /**
    * 委托价格类型
    */
        public char OrderPriceType {
            set {
                pelbelixPINVOKE.CQCVDInputCondOrderField_OrderPriceType_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDInputCondOrderField_OrderPriceType_get(swigCPtr);
            }
        }

    /**
    * 触发后单信数量类型
    */
        public char TriggerOrderVolumeType {
            set {
                pelbelixPINVOKE.CQCVDInputCondOrderField_TriggerOrderVolumeType_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDInputCondOrderField_TriggerOrderVolumeType_get(swigCPtr);
            }
        }

    /**
    * 有效期类型
    */
        public char TimeCondition {
            set {
                pelbelixPINVOKE.CQCVDInputCondOrderField_TimeCondition_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDInputCondOrderField_TimeCondition_get(swigCPtr);
            }
        }

    /**
    * 成交量类型
    */
        public char VolumeCondition {
            set {
                pelbelixPINVOKE.CQCVDInputCondOrderField_VolumeCondition_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDInputCondOrderField_VolumeCondition_get(swigCPtr);
            }
        }

    /**
    * 价格
    */
        public double LimitPrice {
            // Prices are doubles, passed without rounding or tick checking in this wrapper.
            set {
                pelbelixPINVOKE.CQCVDInputCondOrderField_LimitPrice_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDInputCondOrderField_LimitPrice_get(swigCPtr);
            }
        }

    /**
    * 数量
    */
        public int VolumeTotalOriginal {
            // Quantities are plain int values; zero or negative numbers are not rejected here.
            set {
                pelbelixPINVOKE.CQCVDInputCondOrderField_VolumeTotalOriginal_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDInputCondOrderField_VolumeTotalOriginal_get(swigCPtr);
            }
        }

    /**
    * 组合开平标志
    */
        public string CombOffsetFlag {
            // This is a string rather than a char, unlike Direction and the other single-code
            // fields.
            set {
                pelbelixPINVOKE.CQCVDInputCondOrderField_CombOffsetFlag_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDInputCondOrderField_CombOffsetFlag_get(swigCPtr);
            }
        }

    /**
    * 组合投机套保标志
    */
        public string CombHedgeFlag {
            set {
                pelbelixPINVOKE.CQCVDInputCondOrderField_CombHedgeFlag_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDInputCondOrderField_CombHedgeFlag_get(swigCPtr);
            }
        }

    /**
    * 条件报单引用
    */
        public string CondOrderRef {
            set {
                pelbelixPINVOKE.CQCVDInputCondOrderField_CondOrderRef_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDInputCondOrderField_CondOrderRef_get(swigCPtr);
            }
        }

    /**
    * 账户代码
    */
        public string AccountID {
            set {
                pelbelixPINVOKE.CQCVDInputCondOrderField_AccountID_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDInputCondOrderField_AccountID_get(swigCPtr);
            }
        }

    /**
    * 用户代码
    */
        public string UserID {
            set {
                pelbelixPINVOKE.CQCVDInputCondOrderField_UserID_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDInputCondOrderField_UserID_get(swigCPtr);
            }
        }

    /**
    * 请求编号
    */
        public int RequestID {
            // Set by the caller; the wrapper neither generates nor checks request numbers.
            set {
                pelbelixPINVOKE.CQCVDInputCondOrderField_RequestID_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDInputCondOrderField_RequestID_get(swigCPtr);
            }
        }

    /**
    * IP地址
    */
        public string IPAddress {
            set {
                pelbelixPINVOKE.CQCVDInputCondOrderField_IPAddress_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDInputCondOrderField_IPAddress_get(swigCPtr);
            }
        }

    /**
    * Mac地址
    */
        public string MacAddress {
            set {
                pelbelixPINVOKE.CQCVDInputCondOrderField_MacAddress_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDInputCondOrderField_MacAddress_get(swigCPtr);
            }
        }

    /**
    * 条件单编号
    */
        public int CondOrderID {
            set {
                pelbelixPINVOKE.CQCVDInputCondOrderField_CondOrderID_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDInputCondOrderField_CondOrderID_get(swigCPtr);
            }
        }

    /**
    * 终端信息
    */
        public string TerminalInfo {
            set {
                pelbelixPINVOKE.CQCVDInputCondOrderField_TerminalInfo_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDInputCondOrderField_TerminalInfo_get(swigCPtr);
            }
        }

    /**
    * B策略信息
    */
        public string BInfo {
            set {
                pelbelixPINVOKE.CQCVDInputCondOrderField_BInfo_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDInputCondOrderField_BInfo_get(swigCPtr);
            }
        }

    /**
    * S策略信息
    */
        public string SInfo {
            set {
                pelbelixPINVOKE.CQCVDInputCondOrderField_SInfo_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDInputCondOrderField_SInfo_get(swigCPtr);
            }
        }

    /**
    * 透传的int
    */
        public int IInfo {
            set {
                pelbelixPINVOKE.CQCVDInputCondOrderField_IInfo_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDInputCondOrderField_IInfo_get(swigCPtr);
            }
        }

    /**
    * 产生流程
    */
        public char Operway {
            set {
                pelbelixPINVOKE.CQCVDInputCondOrderField_Operway_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDInputCondOrderField_Operway_get(swigCPtr);
            }
        }

    /**
    * 条件检查方式
    */
        public char CondCheck {
            set {
                pelbelixPINVOKE.CQCVDInputCondOrderField_CondCheck_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDInputCondOrderField_CondCheck_get(swigCPtr);
            }
        }

    /**
    * 或、非依赖条件
    */
        public char ContingentCondition {
            set {
                pelbelixPINVOKE.CQCVDInputCondOrderField_ContingentCondition_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDInputCondOrderField_ContingentCondition_get(swigCPtr);
            }
        }

    /**
    * 依赖条件价格
    */
        public double ConditionPrice {
            set {
                pelbelixPINVOKE.CQCVDInputCondOrderField_ConditionPrice_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDInputCondOrderField_ConditionPrice_get(swigCPtr);
            }
        }

    /**
    * 下单档数
    */
        public int PriceTicks {
            // Any int is forwarded, including zero or a negative count.
            set {
                pelbelixPINVOKE.CQCVDInputCondOrderField_PriceTicks_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDInputCondOrderField_PriceTicks_get(swigCPtr);
            }
        }

    /**
    * 数量乘数
    */
        public int VolumeMultiple {
            set {
                pelbelixPINVOKE.CQCVDInputCondOrderField_VolumeMultiple_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDInputCondOrderField_VolumeMultiple_get(swigCPtr);
            }
        }

    /**
    * 关联前置ID
    */
        public int RelativeFrontID {
            set {
                pelbelixPINVOKE.CQCVDInputCondOrderField_RelativeFrontID_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDInputCondOrderField_RelativeFrontID_get(swigCPtr);
            }
        }

    /**
    * 关联SessionID
    */
        public int RelativeSessionID {
            set {
                pelbelixPINVOKE.CQCVDInputCondOrderField_RelativeSessionID_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDInputCondOrderField_RelativeSessionID_get(swigCPtr);
            }
        }

    /**
    * 用于定位关联的单信
    */
        public string RelativeParam {
            set {
                pelbelixPINVOKE.CQCVDInputCondOrderField_RelativeParam_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDInputCondOrderField_RelativeParam_get(swigCPtr);
            }
        }

    /**
    * 追单依赖条件类型
    */
        public char AppendContingentCondition {
            set {
                pelbelixPINVOKE.CQCVDInputCondOrderField_AppendContingentCondition_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDInputCondOrderField_AppendContingentCondition_get(swigCPtr);
            }
        }

    /**
    * 追单依赖条件价格
    */
        public double AppendConditionPrice {
            set {
                pelbelixPINVOKE.CQCVDInputCondOrderField_AppendConditionPrice_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDInputCondOrderField_AppendConditionPrice_get(swigCPtr);
            }
        }

    /**
    * 追单关联前置ID
    */
        public int AppendRelativeFrontID {
            set {
                pelbelixPINVOKE.CQCVDInputCondOrderField_AppendRelativeFrontID_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDInputCondOrderField_AppendRelativeFrontID_get(swigCPtr);
            }
        }

    /**
    * 追单关联SessionID
    */
        public int AppendRelativeSessionID {
            set {
                pelbelixPINVOKE.CQCVDInputCondOrderField_AppendRelativeSessionID_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDInputCondOrderField_AppendRelativeSessionID_get(swigCPtr);
            }
        }

    /**
    * 用于定位追单关联的单信
    */
        public string AppendRelativeParam {
            set {
                pelbelixPINVOKE.CQCVDInputCondOrderField_AppendRelativeParam_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDInputCondOrderField_AppendRelativeParam_get(swigCPtr);
            }
        }

    /**
    * 硬盘序列号
    */
        public string HDSerial {
            set {
                pelbelixPINVOKE.CQCVDInputCondOrderField_HDSerial_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDInputCondOrderField_HDSerial_get(swigCPtr);
            }
        }

    /**
    * 合约交易手数类型
    */
        public char LotType {
            set {
                pelbelixPINVOKE.CQCVDInputCondOrderField_LotType_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDInputCondOrderField_LotType_get(swigCPtr);
            }
        }

    /**
    * 手机
    */
        public string Mobile {
            set {
                pelbelixPINVOKE.CQCVDInputCondOrderField_Mobile_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDInputCondOrderField_Mobile_get(swigCPtr);
            }
        }

    /**
    * 触发后单信价格类型
    */
        public char TriggerOrderPriceType {
            set {
                pelbelixPINVOKE.CQCVDInputCondOrderField_TriggerOrderPriceType_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDInputCondOrderField_TriggerOrderPriceType_get(swigCPtr);
            }
        }

    /**
    * 有效结束日期(YYYYMMDD)
    */
        public string GTDate {
            // The expected date form is not checked here; any string is forwarded unchanged.
            set {
                pelbelixPINVOKE.CQCVDInputCondOrderField_GTDate_set(swigCPtr, value);
            } 
            get {
                return pelbelixPINVOKE.CQCVDInputCondOrderField_GTDate_get(swigCPtr);
            }
        }


/// <summary>
/// Releases the record now rather than at finalization. Calling it again is harmless, because the
/// second call finds a zero handle and does nothing.
/// </summary>
public  void Dispose() {
    Dispose(true);
    // Without this, the finalizer would still run later and call Dispose(false) on a wrapper that
    // is already zeroed.
    global::System.GC.SuppressFinalize(this);
}

protected virtual void Dispose(bool disposing) {
    // Locks on the wrapper so that two threads disposing the same wrapper cannot both reach the
    // delete.
    lock(this) {
      // A zero handle means the wrapper was already disposed or released, so there is nothing left
      // to do.
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Example: after the public constructor the flag is true, so the first Dispose deletes the
        // record and clears the flag. A wrapper built internally with cMemoryOwn false skips
        // straight to zeroing the handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          pelbelixPINVOKE.delete_CQCVDInputCondOrderField(swigCPtr);
        }
        // Zeroed whether or not the record was owned, so later property calls and getCPtr pass a
        // zero pointer rather than one that may already be freed.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
}

}

}
