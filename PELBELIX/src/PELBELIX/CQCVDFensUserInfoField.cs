/*
 * Wraps a native object reached through the handle swigCPtr and exposes two properties whose
 * getters and setters each make one pelbelixPINVOKE call with that handle, so no value is held on
 * the managed side. The public constructor allocates through new_CQCVDFensUserInfoField and takes
 * ownership, while the internal one wraps an existing pointer with whatever ownership it is given.
 * While swigCMemOwn is true, Dispose or the finalizer calls delete_CQCVDFensUserInfoField once;
 * swigRelease instead clears that flag and hands the handle to the caller.
 */
namespace PELBELIX {
    using System;
    using System.Runtime.InteropServices;
    
    public class CQCVDFensUserInfoField : IDisposable {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;
        
        internal CQCVDFensUserInfoField(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        internal static HandleRef getCPtr(CQCVDFensUserInfoField obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        internal static HandleRef swigRelease(CQCVDFensUserInfoField obj) {
            if (obj != null) {
                // Only an owning wrapper can give up its pointer. The flag is cleared before
                // Dispose so that no delete runs, and the handle saved beforehand is returned even
                // though Dispose zeroes the object's own copy.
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
        
        ~CQCVDFensUserInfoField() {
            Dispose(false);
        }
        
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            lock(this) {
                // A zero handle turns a second Dispose into a no-op.
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        pelbelixPINVOKE.delete_CQCVDFensUserInfoField(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }
        
        public string LogInAccount {
            set {
                pelbelixPINVOKE.CQCVDFensUserInfoField_LogInAccount_set(swigCPtr, value);
            } 
            get {
                string ret = pelbelixPINVOKE.CQCVDFensUserInfoField_LogInAccount_get(swigCPtr);
                return ret;
            } 
        }
        
        public char LogInAccountType {
            set {
                pelbelixPINVOKE.CQCVDFensUserInfoField_LogInAccountType_set(swigCPtr, value);
            } 
            get {
                char ret = pelbelixPINVOKE.CQCVDFensUserInfoField_LogInAccountType_get(swigCPtr);
                return ret;
            } 
        }
        
        public CQCVDFensUserInfoField() : this(pelbelixPINVOKE.new_CQCVDFensUserInfoField(), true) {
        }

    }

}
