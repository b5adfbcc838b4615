/*
 * Exposes a native query struct keyed by a date range, a single-character exchange code and a
 * security identifier, with two paging integers. Property accessors read and write the struct
 * through the handle on every call. Ownership is set once at construction and can only be given
 * up. swigRelease does that by handing the pointer to the caller, and disposal does it too, after
 * which the handle is zero.
 */
namespace PELBELIX
{
    using System;
    using System.Runtime.InteropServices;

    public class CQCVDQryHistoryFundsFlowInfoField : IDisposable
    {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        internal CQCVDQryHistoryFundsFlowInfoField(System.IntPtr cPtr, bool cMemoryOwn)
        {
            this.swigCMemOwn = cMemoryOwn;
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(CQCVDQryHistoryFundsFlowInfoField obj)
        {
            if (obj != null)
                return obj.swigCPtr;
            return new HandleRef(null, System.IntPtr.Zero);
        }

        /// <summary>
        /// Order matters here: the flag must be false before Dispose runs, or Dispose would delete
        /// the struct and the returned pointer would dangle.
        /// </summary>
        internal static HandleRef swigRelease(CQCVDQryHistoryFundsFlowInfoField obj)
        {
            if (obj != null)
            {
                if (!obj.swigCMemOwn)
                    throw new System.ApplicationException("Cannot release ownership as memory is not owned");
                var ptr = obj.swigCPtr;
                obj.swigCMemOwn = false;
                obj.Dispose();
                return ptr;
            }
            return new HandleRef(null, System.IntPtr.Zero);
        }

        ~CQCVDQryHistoryFundsFlowInfoField()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The disposing argument is ignored, so finalizer and explicit calls behave the same, and
        /// there are no managed resources to release separately.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            lock (this)
            {
                if (this.swigCPtr.Handle != System.IntPtr.Zero)
                {
                    // Only an owned struct is deleted. For a borrowed one this block is skipped
                    // and the handle is simply reset below.
                    if (this.swigCMemOwn)
                    {
                        this.swigCMemOwn = false;
                        pelbelixPINVOKE.delete_CQCVDQryHistoryFundsFlowInfoField(this.swigCPtr);
                    }
                    this.swigCPtr = new HandleRef(null, System.IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// BegDate and EndDate are sent as text. No parsing or ordering check happens here, so an
        /// end date before the begin date is passed through as is.
        /// </summary>
        public string BegDate
        {
            set { pelbelixPINVOKE.CQCVDQryHistoryFundsFlowInfoField_BegDate_set(this.swigCPtr, value); }
            get { return pelbelixPINVOKE.CQCVDQryHistoryFundsFlowInfoField_BegDate_get(this.swigCPtr); }
        }

        public string EndDate
        {
            set { pelbelixPINVOKE.CQCVDQryHistoryFundsFlowInfoField_EndDate_set(this.swigCPtr, value); }
            get { return pelbelixPINVOKE.CQCVDQryHistoryFundsFlowInfoField_EndDate_get(this.swigCPtr); }
        }

        public char ExchangeID
        {
            set { pelbelixPINVOKE.CQCVDQryHistoryFundsFlowInfoField_ExchangeID_set(this.swigCPtr, value); }
            get { return pelbelixPINVOKE.CQCVDQryHistoryFundsFlowInfoField_ExchangeID_get(this.swigCPtr); }
        }

        public string SecurityID
        {
            set { pelbelixPINVOKE.CQCVDQryHistoryFundsFlowInfoField_SecurityID_set(this.swigCPtr, value); }
            get { return pelbelixPINVOKE.CQCVDQryHistoryFundsFlowInfoField_SecurityID_get(this.swigCPtr); }
        }

        public int PageCount
        {
            set { pelbelixPINVOKE.CQCVDQryHistoryFundsFlowInfoField_PageCount_set(this.swigCPtr, value); }
            get { return pelbelixPINVOKE.CQCVDQryHistoryFundsFlowInfoField_PageCount_get(this.swigCPtr); }
        }

        public int PageLocate
        {
            set { pelbelixPINVOKE.CQCVDQryHistoryFundsFlowInfoField_PageLocate_set(this.swigCPtr, value); }
            get { return pelbelixPINVOKE.CQCVDQryHistoryFundsFlowInfoField_PageLocate_get(this.swigCPtr); }
        }

        public CQCVDQryHistoryFundsFlowInfoField() : this(pelbelixPINVOKE.new_CQCVDQryHistoryFundsFlowInfoField(), true) {}
    }
}
