/*
 * Holds the address of a native query record with an investor ID, a one-character exchange code, a
 * department ID and a security ID, each read and written through TSTPPINVOKE calls on that
 * address. Ownership of the native memory follows swigCMemOwn: the public constructor creates and
 * owns the record, the internal one may borrow an existing pointer, and disposal deletes the
 * record only when it is owned.
 */
namespace TSTP_CreditTraderApi {
using System;
using System.Runtime.InteropServices;

public class CTORATstpQryInvestorCollateralConversionRateField : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CTORATstpQryInvestorCollateralConversionRateField(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets native calls accept a null wrapper by mapping it to a zero handle instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(CTORATstpQryInvestorCollateralConversionRateField obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(CTORATstpQryInvestorCollateralConversionRateField obj) {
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

  ~CTORATstpQryInvestorCollateralConversionRateField() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock keeps the finalizer and an explicit Dispose from both deleting the record. Clearing
  /// swigCMemOwn before the delete and zeroing the handle afterwards make a second call do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          TSTPPINVOKE.delete_CTORATstpQryInvestorCollateralConversionRateField(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public string InvestorID {
    set {
      TSTPPINVOKE.CTORATstpQryInvestorCollateralConversionRateField_InvestorID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryInvestorCollateralConversionRateField_InvestorID_get(swigCPtr);
    } 
  }

  public char ExchangeID {
    set {
      TSTPPINVOKE.CTORATstpQryInvestorCollateralConversionRateField_ExchangeID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryInvestorCollateralConversionRateField_ExchangeID_get(swigCPtr);
    } 
  }

  public string DepartmentID {
    set {
      TSTPPINVOKE.CTORATstpQryInvestorCollateralConversionRateField_DepartmentID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryInvestorCollateralConversionRateField_DepartmentID_get(swigCPtr);
    } 
  }

  public string SecurityID {
    set {
      TSTPPINVOKE.CTORATstpQryInvestorCollateralConversionRateField_SecurityID_set(swigCPtr, value);
    } 
    get {
      return TSTPPINVOKE.CTORATstpQryInvestorCollateralConversionRateField_SecurityID_get(swigCPtr);
    } 
  }

  public void ZeroMemory() {
    TSTPPINVOKE.CTORATstpQryInvestorCollateralConversionRateField_ZeroMemory(swigCPtr);
  }

  /// <summary>
  /// Passing true makes this wrapper responsible for deleting the record that the native
  /// constructor allocates.
  /// </summary>
  public CTORATstpQryInvestorCollateralConversionRateField() : this(TSTPPINVOKE.new_CTORATstpQryInvestorCollateralConversionRateField(), true) {
  }

}

}
