/*
 * Wraps a native investor-information struct in a disposable managed object that keeps nothing but
 * a handle and an ownership flag. Construction either creates a fresh struct through TSTPPINVOKE,
 * which the wrapper then owns, or adopts a pointer supplied by internal code under the ownership
 * it states. Each property reads or writes one field of the native struct through its own pair of
 * TSTPPINVOKE functions, keyed by the shared handle. The handle stays valid until Dispose, the
 * finalizer or swigRelease replaces it with a zero handle, and only an owning wrapper ever passes
 * it to the delete routine.
 */
namespace TSTP_CreditTraderApi
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// 客户信息
    /// </summary>
    public class CTORATstpInvestorField : IDisposable
    {
        /// <summary>
        /// The single link to the native investor struct. Every accessor below passes it unchanged,
        /// and wrapping it in HandleRef ties the wrapper's lifetime to each call that uses it.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// Decides whether disposal deletes the struct or just forgets it. It is protected, so
        /// subclasses can read or change who owns the memory.
        /// </summary>
        protected bool swigCMemOwn;

        /// <summary>
        /// Used by internal code that already has a native pointer. Passing false leaves the memory
        /// with whoever supplied it, so disposing this wrapper will not delete it.
        /// </summary>
        internal CTORATstpInvestorField(IntPtr cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(CTORATstpInvestorField obj)
        {
            // Lets internal callers get a handle without checking for null first. A missing
            // wrapper becomes a zero handle.
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        internal static HandleRef swigRelease(CTORATstpInvestorField obj)
        {
            if (obj != null)
            {
                // Ownership can only be transferred once. After a successful release the flag is
                // false, so a second swigRelease on the same object throws.
                if (!obj.swigCMemOwn)
                    throw new ApplicationException("Cannot release ownership as memory is not owned");
                HandleRef ptr = obj.swigCPtr;
                // The order matters. Clearing ownership before Dispose means Dispose skips the
                // delete and only blanks this wrapper's handle, while the saved handle is returned
                // to the new owner.
                obj.swigCMemOwn = false;
                obj.Dispose();
                return ptr;
            }
            else
            {
                return new HandleRef(null, IntPtr.Zero);
            }
        }

        ~CTORATstpInvestorField()
		{
			// The finalizer path does the same cleanup as an explicit Dispose. The disposing
			// argument is not consulted, so native deletion happens either way.
			Dispose(false);
		}

        /// <summary>
        /// 释放对象
        /// </summary>
        public void Dispose()
		{
			Dispose(true);
			// Once the struct is released explicitly, this stops the garbage collector from
			// running the finalizer later for the same object.
			GC.SuppressFinalize(this);
		}

        protected virtual void Dispose(bool disposing)
	{
            // The finalizer thread and user code can both reach this block. The lock lets only one
            // of them observe a non-zero handle and act on it.
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        // Clearing the flag first ensures the delete routine is reached at most
                        // once for this wrapper.
                        swigCMemOwn = false;
                        TSTPPINVOKE.delete_CTORATstpInvestorField(swigCPtr);
                    }
                    // Both owned and borrowed handles end up zeroed here. A disposed wrapper
                    // therefore passes a zero handle to any later accessor.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }
        /// <summary>
        /// 投资者代码
        /// </summary>
        public string InvestorID
        {
            set
            {
                // Each assignment is a separate native write. Nothing is buffered in the wrapper,
                // so other holders of the same pointer see the change through the struct itself.
                TSTPPINVOKE.CTORATstpInvestorField_InvestorID_set(swigCPtr, value);
            }

            get
            {
                // Each read is a fresh native call, so two reads are separate calls with no
                // managed copy between them.
                return TSTPPINVOKE.CTORATstpInvestorField_InvestorID_get(swigCPtr);
            }
        }

        /// <summary>
        /// 投资者级别
        /// </summary>
        public char InvestorType
        {
            set
            {
                // Single-character codes such as this one cross the boundary as a C# char in both
                // directions, with no translation in this class.
                TSTPPINVOKE.CTORATstpInvestorField_InvestorType_set(swigCPtr, value);
            }

            get
            {
                return TSTPPINVOKE.CTORATstpInvestorField_InvestorType_get(swigCPtr);
            }
        }

        /// <summary>
        /// 客户名称
        /// </summary>
        public string InvestorName
        {
            set
            {
                TSTPPINVOKE.CTORATstpInvestorField_InvestorName_set(swigCPtr, value);
            }

            get
            {
                return TSTPPINVOKE.CTORATstpInvestorField_InvestorName_get(swigCPtr);
            }
        }

        /// <summary>
        /// 证件类型
        /// </summary>
        public char IdCardType
        {
            set
            {
                TSTPPINVOKE.CTORATstpInvestorField_IdCardType_set(swigCPtr, value);
            }

            get
            {
                return TSTPPINVOKE.CTORATstpInvestorField_IdCardType_get(swigCPtr);
            }
        }

        /// <summary>
        /// 证件号码
        /// </summary>
        public string IdCardNo
        {
            set
            {
                TSTPPINVOKE.CTORATstpInvestorField_IdCardNo_set(swigCPtr, value);
            }

            get
            {
                return TSTPPINVOKE.CTORATstpInvestorField_IdCardNo_get(swigCPtr);
            }
        }

        /// <summary>
        /// 开户日期
        /// yyyymmdd格式
        /// </summary>
        public string OpenDate
        {
            set
            {
                // The string is stored exactly as given. This class does not check it against the
                // date format.
                TSTPPINVOKE.CTORATstpInvestorField_OpenDate_set(swigCPtr, value);
            }

            get
            {
                return TSTPPINVOKE.CTORATstpInvestorField_OpenDate_get(swigCPtr);
            }
        }

        /// <summary>
        /// 注销日期
        /// 标准格式yyyymmdd
        /// </summary>
        public string CloseDate
        {
            set
            {
                TSTPPINVOKE.CTORATstpInvestorField_CloseDate_set(swigCPtr, value);
            }

            get
            {
                return TSTPPINVOKE.CTORATstpInvestorField_CloseDate_get(swigCPtr);
            }
        }

        /// <summary>
        /// 交易状态
        /// </summary>
        public char TradingStatus
        {
            set
            {
                TSTPPINVOKE.CTORATstpInvestorField_TradingStatus_set(swigCPtr, value);
            }

            get
            {
                return TSTPPINVOKE.CTORATstpInvestorField_TradingStatus_get(swigCPtr);
            }
        }

        /// <summary>
        /// 委托方式
        /// </summary>
        public string Operways
        {
            set
            {
                TSTPPINVOKE.CTORATstpInvestorField_Operways_set(swigCPtr, value);
            }

            get
            {
                return TSTPPINVOKE.CTORATstpInvestorField_Operways_get(swigCPtr);
            }
        }

        /// <summary>
        /// 移动电话
        /// </summary>
        public string Mobile
        {
            set
            {
                TSTPPINVOKE.CTORATstpInvestorField_Mobile_set(swigCPtr, value);
            }

            get
            {
                return TSTPPINVOKE.CTORATstpInvestorField_Mobile_get(swigCPtr);
            }
        }

        /// <summary>
        /// 电话
        /// </summary>
        public string Telephone
        {
            set
            {
                TSTPPINVOKE.CTORATstpInvestorField_Telephone_set(swigCPtr, value);
            }

            get
            {
                return TSTPPINVOKE.CTORATstpInvestorField_Telephone_get(swigCPtr);
            }
        }

        /// <summary>
        /// 电子邮件
        /// </summary>
        public string Email
        {
            set
            {
                TSTPPINVOKE.CTORATstpInvestorField_Email_set(swigCPtr, value);
            }

            get
            {
                return TSTPPINVOKE.CTORATstpInvestorField_Email_get(swigCPtr);
            }
        }

        /// <summary>
        /// 传真
        /// </summary>
        public string Fax
        {
            set
            {
                TSTPPINVOKE.CTORATstpInvestorField_Fax_set(swigCPtr, value);
            }

            get
            {
                return TSTPPINVOKE.CTORATstpInvestorField_Fax_get(swigCPtr);
            }
        }

        /// <summary>
        /// 联系地址
        /// </summary>
        public string Address
        {
            set
            {
                TSTPPINVOKE.CTORATstpInvestorField_Address_set(swigCPtr, value);
            }

            get
            {
                return TSTPPINVOKE.CTORATstpInvestorField_Address_get(swigCPtr);
            }
        }

        /// <summary>
        /// 邮政编码
        /// </summary>
        public string ZipCode
        {
            set
            {
                TSTPPINVOKE.CTORATstpInvestorField_ZipCode_set(swigCPtr, value);
            }

            get
            {
                return TSTPPINVOKE.CTORATstpInvestorField_ZipCode_get(swigCPtr);
            }
        }

        /// <summary>
        /// 专业投资者类型(预留字段)
        /// </summary>
        public char ProfInvestorType
        {
            set
            {
                TSTPPINVOKE.CTORATstpInvestorField_ProfInvestorType_set(swigCPtr, value);
            }

            get
            {
                return TSTPPINVOKE.CTORATstpInvestorField_ProfInvestorType_get(swigCPtr);
            }
        }

        /// <summary>
        /// 投资者所属计划类型
        /// </summary>
        public char PlanType
        {
            set
            {
                TSTPPINVOKE.CTORATstpInvestorField_PlanType_set(swigCPtr, value);
            }

            get
            {
                return TSTPPINVOKE.CTORATstpInvestorField_PlanType_get(swigCPtr);
            }
        }

        /// <summary>
        /// 投资者是否允许自行切换计划类型
        /// &quot;0&quot;-不允许自行切换
        /// &quot;1&quot;-允许自行切换
        /// </summary>
        public int AllowSelfSwitchPlan
        {
            set
            {
                // Stored as an int even though its documented values are written as quoted
                // characters. The setter passes the integer through unchanged.
                TSTPPINVOKE.CTORATstpInvestorField_AllowSelfSwitchPlan_set(swigCPtr, value);
            }

            get
            {
                return TSTPPINVOKE.CTORATstpInvestorField_AllowSelfSwitchPlan_get(swigCPtr);
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            set
            {
                TSTPPINVOKE.CTORATstpInvestorField_Remark_set(swigCPtr, value);
            }

            get
            {
                return TSTPPINVOKE.CTORATstpInvestorField_Remark_get(swigCPtr);
            }
        }
        /// <summary>
        /// 内存初始化

        /// </summary>
        public void ZeroMemory()
        {
            // Works on the struct this wrapper points to without touching the handle or the
            // ownership flag. After disposal it is handed a zero handle.
            TSTPPINVOKE.CTORATstpInvestorField_ZeroMemory(swigCPtr);
        }

        /// <summary>
        /// Creates a new native struct and claims ownership with true. Leaving such a wrapper
        /// undisposed defers deletion to the finalizer.
        /// </summary>
        public CTORATstpInvestorField() : this(TSTPPINVOKE.new_CTORATstpInvestorField(), true)
        {
        }
    }
}
