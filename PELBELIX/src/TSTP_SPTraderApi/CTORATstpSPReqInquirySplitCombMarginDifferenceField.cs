/*
 * Wraps a native request record for a margin-difference inquiry about splitting or combining a
 * position. It mixes string identifiers, single-character codes and a 32-bit quantity. The managed
 * class stores only a HandleRef to the native block and an ownership flag, and every property
 * getter or setter crosses into native code through TSTPPINVOKE. Construction decides ownership:
 * the public constructor allocates and owns, while the internal one wraps an existing pointer as
 * instructed. getCPtr exposes the handle for interop. Dispose and the finalizer share one locked
 * release routine that deletes an owned block once and then zeroes the handle.
 */
namespace TSTP_SPTraderApi {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// 查询拆分合并保证金差额请求
    /// </summary>
    public class CTORATstpSPReqInquirySplitCombMarginDifferenceField : IDisposable {
        /// <summary>
        /// Native pointer kept as a HandleRef so the garbage collector cannot finalize this wrapper
        /// while a native call is still reading the record.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// Decides whether disposal deletes the native block; only an owning wrapper may free it.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// <br/>Initializes a new instance of the <see cref="CTORATstpSPReqInquirySplitCombMarginDifferenceField"/> class.
        /// </summary>
        /// <remarks>
        /// <b>Parameters</b>
        /// <br>cPtr:
        /// <br>cMemoryOwn:
        /// </remarks>
        internal CTORATstpSPReqInquirySplitCombMarginDifferenceField(global::System.IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            // The wrapper is recorded in the HandleRef together with the raw pointer it will
            // forward to every accessor.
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
        internal static HandleRef getCPtr(CTORATstpSPReqInquirySplitCombMarginDifferenceField obj) {
            // Interop calls expecting this record get a null pointer when no object is supplied,
            // since null maps to a zero handle.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~CTORATstpSPReqInquirySplitCombMarginDifferenceField() {
            // Reached only for instances nobody disposed; it funnels into the same release code as
            // Dispose.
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
            // The finalizer is suppressed because the release it would perform has already
            // happened.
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
            // Locking on the instance makes the check of the handle, the flag reset and the delete
            // one step relative to other disposals.
            lock(this) {
                if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        // Native deletion runs at most once per block, because the ownership flag
                        // was cleared just before it.
                        TSTPPINVOKE.delete_CTORATstpSPReqInquirySplitCombMarginDifferenceField(swigCPtr);
                    }
                    // With the handle zeroed, repeated Dispose calls skip all work, and later
                    // property access passes a zero pointer to native code.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// 投资者代码
        /// </summary>
        public string InvestorID { 
            set {
                // Setting forwards the value into the native record at once; the wrapper keeps no
                // copy.
                TSTPPINVOKE.CTORATstpSPReqInquirySplitCombMarginDifferenceField_InvestorID_set(swigCPtr, value);
            } 
              get {
                return TSTPPINVOKE.CTORATstpSPReqInquirySplitCombMarginDifferenceField_InvestorID_get(swigCPtr);
            } 
        }

        /// <summary>
        /// 席位代码
        /// </summary>
        public string BusinessUnitID { 
            set {
                TSTPPINVOKE.CTORATstpSPReqInquirySplitCombMarginDifferenceField_BusinessUnitID_set(swigCPtr, value);
            } 
              get {
                return TSTPPINVOKE.CTORATstpSPReqInquirySplitCombMarginDifferenceField_BusinessUnitID_get(swigCPtr);
            } 
        }

        /// <summary>
        /// 交易所代码
        /// </summary>
        public char ExchangeID {
            set {
                TSTPPINVOKE.CTORATstpSPReqInquirySplitCombMarginDifferenceField_ExchangeID_set(swigCPtr, (char)value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPReqInquirySplitCombMarginDifferenceField_ExchangeID_get(swigCPtr);
            } 
        }

        /// <summary>
        /// 合并证券代码
        /// </summary>
        public string CombSecurityID { 
            set {
                // Stored as a string in the native record alongside the exchange's own combination
                // identifier.
                TSTPPINVOKE.CTORATstpSPReqInquirySplitCombMarginDifferenceField_CombSecurityID_set(swigCPtr, value);
            } 
              get {
                return TSTPPINVOKE.CTORATstpSPReqInquirySplitCombMarginDifferenceField_CombSecurityID_get(swigCPtr);
            } 
        }

        /// <summary>
        /// 交易所持仓组合编号
        /// </summary>
        public string ExchangeCombID { 
            set {
                TSTPPINVOKE.CTORATstpSPReqInquirySplitCombMarginDifferenceField_ExchangeCombID_set(swigCPtr, value);
            } 
              get {
                return TSTPPINVOKE.CTORATstpSPReqInquirySplitCombMarginDifferenceField_ExchangeCombID_get(swigCPtr);
            } 
        }

        /// <summary>
        /// 股东代码
        /// </summary>
        public string ShareholderID { 
            set {
                TSTPPINVOKE.CTORATstpSPReqInquirySplitCombMarginDifferenceField_ShareholderID_set(swigCPtr, value);
            } 
              get {
                return TSTPPINVOKE.CTORATstpSPReqInquirySplitCombMarginDifferenceField_ShareholderID_get(swigCPtr);
            } 
        }

        /// <summary>
        /// 组合策略
        /// </summary>
        public char CombinationStrategy {
            set {
                // A single char selects the strategy; the wrapper does no validation and passes
                // any char through.
                TSTPPINVOKE.CTORATstpSPReqInquirySplitCombMarginDifferenceField_CombinationStrategy_set(swigCPtr, (char)value);
            } 
            get {
                return TSTPPINVOKE.CTORATstpSPReqInquirySplitCombMarginDifferenceField_CombinationStrategy_get(swigCPtr);
            } 
        }

        /// <summary>
        /// 数量
        /// </summary>
        public int Volume { 
            set {
                // Quantity is a 32-bit signed int, so it ranges from int.MinValue to int.MaxValue
                // and nothing here rejects zero or negative values.
                TSTPPINVOKE.CTORATstpSPReqInquirySplitCombMarginDifferenceField_Volume_set(swigCPtr, value);
            } 
              get {
                // Reading returns the native field's current value, not a value cached by this
                // wrapper.
                return TSTPPINVOKE.CTORATstpSPReqInquirySplitCombMarginDifferenceField_Volume_get(swigCPtr);
            } 
        }

        /// <summary>
        /// <br/>Initializes a new instance of the <see cref="CTORATstpSPReqInquirySplitCombMarginDifferenceField"/> class.
        /// </summary>
        public CTORATstpSPReqInquirySplitCombMarginDifferenceField() : this(TSTPPINVOKE.new_CTORATstpSPReqInquirySplitCombMarginDifferenceField(), true) {
        }

    }

}
