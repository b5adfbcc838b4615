/*
 * Managed handle to a native query struct with an account identifier, single-character currency
 * and direction codes, and a department identifier. Each property accessor passes straight through
 * to a native getter or setter using the stored handle. The ownership flag chosen at construction
 * decides whether the native struct is deleted on disposal or only detached.
 */
namespace PELBELIX
{
    using System;
    using System.Runtime.InteropServices;

    public class CQCVDQryFundTransferDetailField : IDisposable
    {
        /// <summary>
        /// Records whether this wrapper must delete the native struct. It is protected so
        /// subclasses can see it, and both disposal and swigRelease clear it.
        /// </summary>
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        internal CQCVDQryFundTransferDetailField(System.IntPtr cPtr, bool cMemoryOwn)
        {
            this.swigCMemOwn = cMemoryOwn;
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(CQCVDQryFundTransferDetailField obj)
        {
            if (obj != null)
                return obj.swigCPtr;
            return new HandleRef(null, System.IntPtr.Zero);
        }

        internal static HandleRef swigRelease(CQCVDQryFundTransferDetailField obj)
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

        ~CQCVDQryFundTransferDetailField()
        {
            Dispose(false);
        }

        /// <summary>
        /// Suppressing finalization after an explicit Dispose avoids a second pass through
        /// Dispose(bool), which would find a zero handle anyway.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            lock (this)
            {
                if (this.swigCPtr.Handle != System.IntPtr.Zero)
                {
                    if (this.swigCMemOwn)
                    {
                        this.swigCMemOwn = false;
                        pelbelixPINVOKE.delete_CQCVDQryFundTransferDetailField(this.swigCPtr);
                    }
                    this.swigCPtr = new HandleRef(null, System.IntPtr.Zero);
                }
            }
        }

        public string AccountID
        {
            set { pelbelixPINVOKE.CQCVDQryFundTransferDetailField_AccountID_set(this.swigCPtr, value); }
            get { return pelbelixPINVOKE.CQCVDQryFundTransferDetailField_AccountID_get(this.swigCPtr); }
        }

        /// <summary>
        /// Each char field carries one code character. Values set here are passed through with no
        /// check that the native side accepts them.
        /// </summary>
        public char CurrencyID
        {
            set { pelbelixPINVOKE.CQCVDQryFundTransferDetailField_CurrencyID_set(this.swigCPtr, value); }
            get { return pelbelixPINVOKE.CQCVDQryFundTransferDetailField_CurrencyID_get(this.swigCPtr); }
        }

        public char TransferDirection
        {
            set { pelbelixPINVOKE.CQCVDQryFundTransferDetailField_TransferDirection_set(this.swigCPtr, value); }
            get { return pelbelixPINVOKE.CQCVDQryFundTransferDetailField_TransferDirection_get(this.swigCPtr); }
        }

        public string DepartmentID
        {
            set { pelbelixPINVOKE.CQCVDQryFundTransferDetailField_DepartmentID_set(this.swigCPtr, value); }
            get { return pelbelixPINVOKE.CQCVDQryFundTransferDetailField_DepartmentID_get(this.swigCPtr); }
        }

        /// <summary>
        /// Allocates a fresh native struct and passes true, so this wrapper owns it and Dispose
        /// frees it.
        /// </summary>
        public CQCVDQryFundTransferDetailField() : this(pelbelixPINVOKE.new_CQCVDQryFundTransferDetailField(), true) {}
    }
}
