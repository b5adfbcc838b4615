/*
 * Managed view of a native query struct whose only field is a single-character exchange code. An
 * instance built by the public constructor allocates and owns that struct, while the internal
 * constructor can instead wrap a pointer owned by other code. swigRelease can hand ownership back
 * to native code, and disposal frees the struct only while this wrapper still owns it.
 */
namespace PELBELIX
{
    using System;
    using System.Runtime.InteropServices;

    public class CQCVDQryExchangeField : IDisposable
    {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        internal CQCVDQryExchangeField(System.IntPtr cPtr, bool cMemoryOwn)
        {
            this.swigCMemOwn = cMemoryOwn;
            this.swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Lets the interop layer pass a wrapper that may be null: null maps to a zero handle,
        /// which reaches native code as a null pointer.
        /// </summary>
        internal static HandleRef getCPtr(CQCVDQryExchangeField obj)
        {
            if (obj != null)
                return obj.swigCPtr;
            return new HandleRef(null, System.IntPtr.Zero);
        }

        internal static HandleRef swigRelease(CQCVDQryExchangeField obj)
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

        ~CQCVDQryExchangeField()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            lock (this)
            {
                // A zero handle means this object was already disposed or released, so a second
                // Dispose call returns without touching native memory.
                if (this.swigCPtr.Handle != System.IntPtr.Zero)
                {
                    if (this.swigCMemOwn)
                    {
                        this.swigCMemOwn = false;
                        pelbelixPINVOKE.delete_CQCVDQryExchangeField(this.swigCPtr);
                    }
                    this.swigCPtr = new HandleRef(null, System.IntPtr.Zero);
                }
            }
        }

        public char ExchangeID
        {
            set { pelbelixPINVOKE.CQCVDQryExchangeField_ExchangeID_set(this.swigCPtr, value); }
            get { return pelbelixPINVOKE.CQCVDQryExchangeField_ExchangeID_get(this.swigCPtr); }
        }

        public CQCVDQryExchangeField() : this(pelbelixPINVOKE.new_CQCVDQryExchangeField(), true) {}
    }
}
