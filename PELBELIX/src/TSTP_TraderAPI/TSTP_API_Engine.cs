/*
 * Wraps eight native structs, one per class, each reached through a HandleRef and the TSTPPINVOKE
 * calls. A wrapper comes either from its public constructor, which has TSTPPINVOKE allocate a new
 * struct and takes ownership of it, or from the internal constructor, which adopts an existing
 * pointer with an ownership flag the caller chooses. Each property getter and setter is a direct
 * TSTPPINVOKE call on that pointer, so the data lives in the struct, not in the wrapper. Ownership
 * decides cleanup: Dispose or the finalizer deletes the struct only while the wrapper owns it, and
 * swigRelease hands both pointer and ownership to another holder.
 */
namespace TSTP_TraderAPI
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Holds no field data of its own; the six properties below read and write the struct that
    /// swigCPtr points at, and disposal decides whether that struct is deleted.
    /// </summary>
    public class CTORATstpQryPeripheryPositionTransferDetailField : IDisposable {
	  /// <summary>
	  /// A HandleRef instead of a bare IntPtr keeps this wrapper reachable until each native call
	  /// returns, so the finalizer cannot delete the struct while a getter or setter is still using
	  /// it. After Dispose or swigRelease it holds IntPtr.Zero.
	  /// </summary>
	  private HandleRef swigCPtr;
	  /// <summary>
	  /// True means this wrapper must delete the struct when disposed; false means the memory
	  /// belongs to some other holder and is only borrowed here.
	  /// </summary>
	  protected bool swigCMemOwn;

	  /// <summary>
	  /// Adopts an existing pointer without checking it; pass cMemoryOwn false for memory another
	  /// holder will free, or true to make this wrapper responsible for deleting it. A zero pointer
	  /// is accepted, and Dispose then does nothing.
	  /// </summary>
	  internal CTORATstpQryPeripheryPositionTransferDetailField(IntPtr cPtr, bool cMemoryOwn) {
		swigCMemOwn = cMemoryOwn;
		swigCPtr = new HandleRef(this, cPtr);
	  }

	  /// <summary>
	  /// Gives TSTPPINVOKE calls the pointer to pass; a null wrapper maps to a zero handle, so
	  /// callers can hand "no struct" straight to native code without a null check of their own.
	  /// </summary>
	  internal static HandleRef getCPtr(CTORATstpQryPeripheryPositionTransferDetailField obj) {
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }

	  /// <summary>
	  /// Transfers ownership out of the wrapper: the returned handle is the one to free from now
	  /// on, and the wrapper is left empty. Throws if the wrapper only borrows the memory, since it
	  /// has nothing to hand over; null input yields a zero handle.
	  /// </summary>
	  internal static HandleRef swigRelease(CTORATstpQryPeripheryPositionTransferDetailField obj) {
		if (obj != null) {
		  if (!obj.swigCMemOwn)
			throw new ApplicationException("Cannot release ownership as memory is not owned");
		  HandleRef ptr = obj.swigCPtr;
		  // The flag is cleared before Dispose so that Dispose only zeroes the handle and does not
		  // delete the struct the caller is about to receive.
		  obj.swigCMemOwn = false;
		  obj.Dispose();
		  return ptr;
		} else {
		  return new HandleRef(null, IntPtr.Zero);
		}
	  }

	  /// <summary>
	  /// Runs only when Dispose was never called, because Dispose suppresses finalization; it still
	  /// deletes an owned struct so an undisposed wrapper does not leak native memory.
	  /// </summary>
	  ~CTORATstpQryPeripheryPositionTransferDetailField() {
		Dispose(false);
	  }

	  /// <summary>
	  /// Call this once the wrapper is no longer needed; it deletes an owned struct at once instead
	  /// of waiting for the garbage collector. Calling it again is harmless, since the handle is
	  /// already zero.
	  /// </summary>
	  public void Dispose() {
		Dispose(true);
		GC.SuppressFinalize(this);
	  }

	  /// <summary>
	  /// The lock makes the check of the handle, the clearing of the flag and the delete one step,
	  /// so two threads disposing the same wrapper cannot delete the struct twice.
	  /// </summary>
	  protected virtual void Dispose(bool disposing) {
		lock(this) {
		  if (swigCPtr.Handle != IntPtr.Zero) {
			if (swigCMemOwn) {
			  // Clearing ownership before the native delete means that, even if that call throws,
			  // a later Dispose only zeroes the handle and never deletes the same struct again.
			  swigCMemOwn = false;
			  TSTPPINVOKE.delete_CTORATstpQryPeripheryPositionTransferDetailField(swigCPtr);
			}
			// Zeroed in both branches: an owned struct is gone, and a borrowed one may be freed by
			// its owner at any time, so the wrapper must not keep pointing at either.
			swigCPtr = new HandleRef(null, IntPtr.Zero);
		  }
		}
	  }

	  /// <summary>
	  /// Nothing is cached: every get and set is a native call, so a read returns whatever the
	  /// struct holds at that moment, including changes made on the native side.
	  /// </summary>
	  public char ExchangeID {
		set {
		  TSTPPINVOKE.CTORATstpQryPeripheryPositionTransferDetailField_ExchangeID_set(swigCPtr, value);
		} 
		get {
		  return TSTPPINVOKE.CTORATstpQryPeripheryPositionTransferDetailField_ExchangeID_get(swigCPtr);
		} 
	  }

	  /// <summary>
	  /// Strings are passed across on each access, so reading the property twice yields two
	  /// separate string objects with equal content.
	  /// </summary>
	  public string InvestorID {
		set {
		  TSTPPINVOKE.CTORATstpQryPeripheryPositionTransferDetailField_InvestorID_set(swigCPtr, value);
		} 
		get {
		  return TSTPPINVOKE.CTORATstpQryPeripheryPositionTransferDetailField_InvestorID_get(swigCPtr);
		} 
	  }

	  public string ShareholderID {
		set {
		  TSTPPINVOKE.CTORATstpQryPeripheryPositionTransferDetailField_ShareholderID_set(swigCPtr, value);
		} 
		get {
		  return TSTPPINVOKE.CTORATstpQryPeripheryPositionTransferDetailField_ShareholderID_get(swigCPtr);
		} 
	  }

	  public string SecurityID {
		set {
		  TSTPPINVOKE.CTORATstpQryPeripheryPositionTransferDetailField_SecurityID_set(swigCPtr, value);
		} 
		get {
		  return TSTPPINVOKE.CTORATstpQryPeripheryPositionTransferDetailField_SecurityID_get(swigCPtr);
		} 
	  }

	  /// <summary>
	  /// A single char code written into the struct; the wrapper does not check which values are
	  /// valid.
	  /// </summary>
	  public char TransferDirection {
		set {
		  TSTPPINVOKE.CTORATstpQryPeripheryPositionTransferDetailField_TransferDirection_set(swigCPtr, value);
		} 
		get {
		  return TSTPPINVOKE.CTORATstpQryPeripheryPositionTransferDetailField_TransferDirection_get(swigCPtr);
		} 
	  }

	  public string BusinessUnitID {
		set {
		  TSTPPINVOKE.CTORATstpQryPeripheryPositionTransferDetailField_BusinessUnitID_set(swigCPtr, value);
		} 
		get {
		  return TSTPPINVOKE.CTORATstpQryPeripheryPositionTransferDetailField_BusinessUnitID_get(swigCPtr);
		} 
	  }

	  /// <summary>
	  /// Allocates a new struct through TSTPPINVOKE and passes true, so this wrapper owns it and
	  /// Dispose or the finalizer will delete it.
	  /// </summary>
	  public CTORATstpQryPeripheryPositionTransferDetailField() : this(TSTPPINVOKE.new_CTORATstpQryPeripheryPositionTransferDetailField(), true) {
	  }

	}

    /// <summary>
    /// Same ownership and disposal scheme as the class above, over a struct exposed through only
    /// two properties, ExchangeID and SecurityID.
    /// </summary>
    public class CTORATstpQryPledgeInfoField : IDisposable {
      /// <summary>
      /// Handle to the struct; HandleRef keeps this wrapper alive across each native call that uses
      /// it.
      /// </summary>
      private HandleRef swigCPtr;
      /// <summary>
      /// Set only by the constructors and cleared by Dispose or swigRelease; while true, this
      /// wrapper is responsible for the delete.
      /// </summary>
      protected bool swigCMemOwn;

      /// <summary>
      /// Wraps a pointer obtained elsewhere; the caller's cMemoryOwn decides whether this wrapper
      /// will ever delete it.
      /// </summary>
      internal CTORATstpQryPledgeInfoField(IntPtr cPtr, bool cMemoryOwn) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new HandleRef(this, cPtr);
      }

      /// <summary>
      /// Null wrappers become a zero handle, so no null check is needed before passing the result
      /// on.
      /// </summary>
      internal static HandleRef getCPtr(CTORATstpQryPledgeInfoField obj) {
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }

      /// <summary>
      /// Hands pointer and ownership to the caller and leaves this wrapper empty; throws when
      /// ownership was never held, so borrowed memory cannot be claimed twice.
      /// </summary>
      internal static HandleRef swigRelease(CTORATstpQryPledgeInfoField obj) {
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

      /// <summary>
      /// Backstop for wrappers that were never disposed; frees the struct only if it is still
      /// owned.
      /// </summary>
      ~CTORATstpQryPledgeInfoField() {
        Dispose(false);
      }

      public void Dispose() {
        Dispose(true);
        GC.SuppressFinalize(this);
      }

      /// <summary>
      /// Locked check and clear, so a struct is deleted at most once however many times Dispose
      /// runs.
      /// </summary>
      protected virtual void Dispose(bool disposing) {
        lock(this) {
          if (swigCPtr.Handle != IntPtr.Zero) {
            if (swigCMemOwn) {
              swigCMemOwn = false;
              TSTPPINVOKE.delete_CTORATstpQryPledgeInfoField(swigCPtr);
            }
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
        }
      }

      public char ExchangeID {
        set {
          TSTPPINVOKE.CTORATstpQryPledgeInfoField_ExchangeID_set(swigCPtr, value);
        } 
        get {
          return TSTPPINVOKE.CTORATstpQryPledgeInfoField_ExchangeID_get(swigCPtr);
        } 
      }

      public string SecurityID {
        set {
          TSTPPINVOKE.CTORATstpQryPledgeInfoField_SecurityID_set(swigCPtr, value);
        } 
        get {
          return TSTPPINVOKE.CTORATstpQryPledgeInfoField_SecurityID_get(swigCPtr);
        } 
      }

      /// <summary>
      /// New struct owned by this wrapper; dispose it to free the native memory promptly.
      /// </summary>
      public CTORATstpQryPledgeInfoField() : this(TSTPPINVOKE.new_CTORATstpQryPledgeInfoField(), true) {
      }

    }

    /// <summary>
    /// Same pattern again, over a struct with six fields: investor, security, exchange, market,
    /// shareholder and business unit.
    /// </summary>
    public class CTORATstpQryPledgePositionField : IDisposable {
      private HandleRef swigCPtr;
      protected bool swigCMemOwn;

      internal CTORATstpQryPledgePositionField(IntPtr cPtr, bool cMemoryOwn) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new HandleRef(this, cPtr);
      }

      internal static HandleRef getCPtr(CTORATstpQryPledgePositionField obj) {
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }

      /// <summary>
      /// Ownership moves to the caller; calling this on a wrapper built with cMemoryOwn false
      /// throws instead of returning a pointer it cannot give away.
      /// </summary>
      internal static HandleRef swigRelease(CTORATstpQryPledgePositionField obj) {
        if (obj != null) {
          if (!obj.swigCMemOwn)
            throw new ApplicationException("Cannot release ownership as memory is not owned");
          HandleRef ptr = obj.swigCPtr;
          // Must precede Dispose, otherwise Dispose would delete the struct being handed out.
          obj.swigCMemOwn = false;
          obj.Dispose();
          return ptr;
        } else {
          return new HandleRef(null, IntPtr.Zero);
        }
      }

      /// <summary>
      /// Not reached once Dispose has run, because Dispose calls GC.SuppressFinalize.
      /// </summary>
      ~CTORATstpQryPledgePositionField() {
        Dispose(false);
      }

      public void Dispose() {
        Dispose(true);
        GC.SuppressFinalize(this);
      }

      protected virtual void Dispose(bool disposing) {
        // Both the explicit path and the finalizer path go through this locked block.
        lock(this) {
          if (swigCPtr.Handle != IntPtr.Zero) {
            if (swigCMemOwn) {
              swigCMemOwn = false;
              TSTPPINVOKE.delete_CTORATstpQryPledgePositionField(swigCPtr);
            }
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
        }
      }

      public string InvestorID {
        set {
          TSTPPINVOKE.CTORATstpQryPledgePositionField_InvestorID_set(swigCPtr, value);
        } 
        get {
          return TSTPPINVOKE.CTORATstpQryPledgePositionField_InvestorID_get(swigCPtr);
        } 
      }

      public string SecurityID {
        set {
          TSTPPINVOKE.CTORATstpQryPledgePositionField_SecurityID_set(swigCPtr, value);
        } 
        get {
          return TSTPPINVOKE.CTORATstpQryPledgePositionField_SecurityID_get(swigCPtr);
        } 
      }

      public char ExchangeID {
        set {
          TSTPPINVOKE.CTORATstpQryPledgePositionField_ExchangeID_set(swigCPtr, value);
        } 
        get {
          return TSTPPINVOKE.CTORATstpQryPledgePositionField_ExchangeID_get(swigCPtr);
        } 
      }

      /// <summary>
      /// Second char code beside ExchangeID; the two are stored independently and the wrapper does
      /// not check that they agree.
      /// </summary>
      public char MarketID {
        set {
          TSTPPINVOKE.CTORATstpQryPledgePositionField_MarketID_set(swigCPtr, value);
        } 
        get {
          return TSTPPINVOKE.CTORATstpQryPledgePositionField_MarketID_get(swigCPtr);
        } 
      }

      public string ShareholderID {
        set {
          TSTPPINVOKE.CTORATstpQryPledgePositionField_ShareholderID_set(swigCPtr, value);
        } 
        get {
          return TSTPPINVOKE.CTORATstpQryPledgePositionField_ShareholderID_get(swigCPtr);
        } 
      }

      public string BusinessUnitID {
        set {
          TSTPPINVOKE.CTORATstpQryPledgePositionField_BusinessUnitID_set(swigCPtr, value);
        } 
        get {
          return TSTPPINVOKE.CTORATstpQryPledgePositionField_BusinessUnitID_get(swigCPtr);
        } 
      }

      /// <summary>
      /// Allocates and owns a fresh struct; its fields hold whatever the native allocation gave
      /// them until they are set.
      /// </summary>
      public CTORATstpQryPledgePositionField() : this(TSTPPINVOKE.new_CTORATstpQryPledgePositionField(), true) {
      }

    }

    /// <summary>
    /// Same scheme over a five-field struct; unlike the class above it has no MarketID.
    /// </summary>
    public class CTORATstpQryPositionField : IDisposable {
      private HandleRef swigCPtr;
      protected bool swigCMemOwn;

      internal CTORATstpQryPositionField(IntPtr cPtr, bool cMemoryOwn) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new HandleRef(this, cPtr);
      }

      internal static HandleRef getCPtr(CTORATstpQryPositionField obj) {
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }

      /// <summary>
      /// Empties this wrapper and returns the handle the caller must now free.
      /// </summary>
      internal static HandleRef swigRelease(CTORATstpQryPositionField obj) {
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

      ~CTORATstpQryPositionField() {
        Dispose(false);
      }

      public void Dispose() {
        Dispose(true);
        GC.SuppressFinalize(this);
      }

      /// <summary>
      /// Deletes only when the handle is non-zero and owned; otherwise it at most clears the
      /// handle.
      /// </summary>
      protected virtual void Dispose(bool disposing) {
        lock(this) {
          if (swigCPtr.Handle != IntPtr.Zero) {
            if (swigCMemOwn) {
              swigCMemOwn = false;
              TSTPPINVOKE.delete_CTORATstpQryPositionField(swigCPtr);
            }
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
        }
      }

      /// <summary>
      /// Read and written in the struct on every access; no value is kept in the wrapper.
      /// </summary>
      public char ExchangeID {
        set {
          TSTPPINVOKE.CTORATstpQryPositionField_ExchangeID_set(swigCPtr, value);
        } 
        get {
          return TSTPPINVOKE.CTORATstpQryPositionField_ExchangeID_get(swigCPtr);
        } 
      }

      public string InvestorID {
        set {
          TSTPPINVOKE.CTORATstpQryPositionField_InvestorID_set(swigCPtr, value);
        } 
        get {
          return TSTPPINVOKE.CTORATstpQryPositionField_InvestorID_get(swigCPtr);
        } 
      }

      public string BusinessUnitID {
        set {
          TSTPPINVOKE.CTORATstpQryPositionField_BusinessUnitID_set(swigCPtr, value);
        } 
        get {
          return TSTPPINVOKE.CTORATstpQryPositionField_BusinessUnitID_get(swigCPtr);
        } 
      }

      public string SecurityID {
        set {
          TSTPPINVOKE.CTORATstpQryPositionField_SecurityID_set(swigCPtr, value);
        } 
        get {
          return TSTPPINVOKE.CTORATstpQryPositionField_SecurityID_get(swigCPtr);
        } 
      }

      public string ShareholderID {
        set {
          TSTPPINVOKE.CTORATstpQryPositionField_ShareholderID_set(swigCPtr, value);
        } 
        get {
          return TSTPPINVOKE.CTORATstpQryPositionField_ShareholderID_get(swigCPtr);
        } 
      }

      /// <summary>
      /// Owning constructor: the wrapper deletes this struct on Dispose or finalization.
      /// </summary>
      public CTORATstpQryPositionField() : this(TSTPPINVOKE.new_CTORATstpQryPositionField(), true) {
      }

    }

    /// <summary>
    /// Same fields as the first class in this namespace, but a separate native struct reached
    /// through its own TSTPPINVOKE calls, so the two types cannot stand in for each other.
    /// </summary>
    public class CTORATstpQryPositionTransferDetailField : IDisposable {
      private HandleRef swigCPtr;
      protected bool swigCMemOwn;

      internal CTORATstpQryPositionTransferDetailField(IntPtr cPtr, bool cMemoryOwn) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new HandleRef(this, cPtr);
      }

      internal static HandleRef getCPtr(CTORATstpQryPositionTransferDetailField obj) {
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }

      /// <summary>
      /// Returns the handle and gives up ownership; throws if this wrapper never owned the struct.
      /// </summary>
      internal static HandleRef swigRelease(CTORATstpQryPositionTransferDetailField obj) {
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

      ~CTORATstpQryPositionTransferDetailField() {
        Dispose(false);
      }

      public void Dispose() {
        Dispose(true);
        GC.SuppressFinalize(this);
      }

      /// <summary>
      /// The lock guards against a double delete when Dispose is called from several threads.
      /// </summary>
      protected virtual void Dispose(bool disposing) {
        lock(this) {
          if (swigCPtr.Handle != IntPtr.Zero) {
            if (swigCMemOwn) {
              swigCMemOwn = false;
              TSTPPINVOKE.delete_CTORATstpQryPositionTransferDetailField(swigCPtr);
            }
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
        }
      }

      public char ExchangeID {
        set {
          TSTPPINVOKE.CTORATstpQryPositionTransferDetailField_ExchangeID_set(swigCPtr, value);
        } 
        get {
          return TSTPPINVOKE.CTORATstpQryPositionTransferDetailField_ExchangeID_get(swigCPtr);
        } 
      }

      public string InvestorID {
        set {
          TSTPPINVOKE.CTORATstpQryPositionTransferDetailField_InvestorID_set(swigCPtr, value);
        } 
        get {
          return TSTPPINVOKE.CTORATstpQryPositionTransferDetailField_InvestorID_get(swigCPtr);
        } 
      }

      public string ShareholderID {
        set {
          TSTPPINVOKE.CTORATstpQryPositionTransferDetailField_ShareholderID_set(swigCPtr, value);
        } 
        get {
          return TSTPPINVOKE.CTORATstpQryPositionTransferDetailField_ShareholderID_get(swigCPtr);
        } 
      }

      public string SecurityID {
        set {
          TSTPPINVOKE.CTORATstpQryPositionTransferDetailField_SecurityID_set(swigCPtr, value);
        } 
        get {
          return TSTPPINVOKE.CTORATstpQryPositionTransferDetailField_SecurityID_get(swigCPtr);
        } 
      }

      /// <summary>
      /// Char code stored as is; the wrapper performs no range or value check.
      /// </summary>
      public char TransferDirection {
        set {
          TSTPPINVOKE.CTORATstpQryPositionTransferDetailField_TransferDirection_set(swigCPtr, value);
        } 
        get {
          return TSTPPINVOKE.CTORATstpQryPositionTransferDetailField_TransferDirection_get(swigCPtr);
        } 
      }

      public string BusinessUnitID {
        set {
          TSTPPINVOKE.CTORATstpQryPositionTransferDetailField_BusinessUnitID_set(swigCPtr, value);
        } 
        get {
          return TSTPPINVOKE.CTORATstpQryPositionTransferDetailField_BusinessUnitID_get(swigCPtr);
        } 
      }

      /// <summary>
      /// Allocates an owned struct; release it with Dispose or hand it on with swigRelease.
      /// </summary>
      public CTORATstpQryPositionTransferDetailField() : this(TSTPPINVOKE.new_CTORATstpQryPositionTransferDetailField(), true) {
      }

    }

    /// <summary>
    /// Largest struct in this namespace, eleven fields mixing string identifiers and single-char
    /// codes, with the same ownership rules as the rest.
    /// </summary>
    public class CTORATstpQryPrematurityRepoOrderField : IDisposable {
      private HandleRef swigCPtr;
      protected bool swigCMemOwn;

      internal CTORATstpQryPrematurityRepoOrderField(IntPtr cPtr, bool cMemoryOwn) {
        swigCMemOwn = cMemoryOwn;
        swigCPtr = new HandleRef(this, cPtr);
      }

      internal static HandleRef getCPtr(CTORATstpQryPrematurityRepoOrderField obj) {
        return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
      }

      /// <summary>
      /// Ownership and pointer go to the caller together, and the wrapper keeps neither.
      /// </summary>
      internal static HandleRef swigRelease(CTORATstpQryPrematurityRepoOrderField obj) {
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

      ~CTORATstpQryPrematurityRepoOrderField() {
        Dispose(false);
      }

      public void Dispose() {
        Dispose(true);
        GC.SuppressFinalize(this);
      }

      /// <summary>
      /// Frees an owned struct once; a borrowed struct is left for its owner and only the handle is
      /// cleared.
      /// </summary>
      protected virtual void Dispose(bool disposing) {
        lock(this) {
          if (swigCPtr.Handle != IntPtr.Zero) {
            if (swigCMemOwn) {
              swigCMemOwn = false;
              TSTPPINVOKE.delete_CTORATstpQryPrematurityRepoOrderField(swigCPtr);
            }
            swigCPtr = new HandleRef(null, IntPtr.Zero);
          }
        }
      }

      public string InvestorID {
        set {
          TSTPPINVOKE.CTORATstpQryPrematurityRepoOrderField_InvestorID_set(swigCPtr, value);
        } 
        get {
          return TSTPPINVOKE.CTORATstpQryPrematurityRepoOrderField_InvestorID_get(swigCPtr);
        } 
      }

      public string SecurityID {
        set {
          TSTPPINVOKE.CTORATstpQryPrematurityRepoOrderField_SecurityID_set(swigCPtr, value);
        } 
        get {
          return TSTPPINVOKE.CTORATstpQryPrematurityRepoOrderField_SecurityID_get(swigCPtr);
        } 
      }

      public char ExchangeID {
        set {
          TSTPPINVOKE.CTORATstpQryPrematurityRepoOrderField_ExchangeID_set(swigCPtr, value);
        } 
        get {
          return TSTPPINVOKE.CTORATstpQryPrematurityRepoOrderField_ExchangeID_get(swigCPtr);
        } 
      }

      public char MarketID {
        set {
          TSTPPINVOKE.CTORATstpQryPrematurityRepoOrderField_MarketID_set(swigCPtr, value);
        } 
        get {
          return TSTPPINVOKE.CTORATstpQryPrematurityRepoOrderField_MarketID_get(swigCPtr);
        } 
      }

      public string ShareholderID {
        set {
          TSTPPINVOKE.CTORATstpQryPrematurityRepoOrderField_ShareholderID_set(swigCPtr, value);
        } 
        get {
          return TSTPPINVOKE.CTORATstpQryPrematurityRepoOrderField_ShareholderID_get(swigCPtr);
        } 
      }

      public string BusinessUnitID {
        set {
          TSTPPINVOKE.CTORATstpQryPrematurityRepoOrderField_BusinessUnitID_set(swigCPtr, value);
        } 
        get {
          return TSTPPINVOKE.CTORATstpQryPrematurityRepoOrderField_BusinessUnitID_get(swigCPtr);
        } 
      }

      /// <summary>
      /// String field like the IDs above; each set copies the value into the struct through
      /// TSTPPINVOKE.
      /// </summary>
      public string OrderLocalID {
        set {
          TSTPPINVOKE.CTORATstpQryPrematurityRepoOrderField_OrderLocalID_set(swigCPtr, value);
        } 
        get {
          return TSTPPINVOKE.CTORATstpQryPrematurityRepoOrderField_OrderLocalID_get(swigCPtr);
        } 
      }

      /// <summary>
      /// Char codes such as this one, SecurityType and Direction are each set separately; the
      /// wrapper does not check them against one another.
      /// </summary>
      public char ProductID {
        set {
          TSTPPINVOKE.CTORATstpQryPrematurityRepoOrderField_ProductID_set(swigCPtr, value);
        } 
        get {
          return TSTPPINVOKE.CTORATstpQryPrematurityRepoOrderField_ProductID_get(swigCPtr);
        } 
      }

      public char SecurityType {
        set {
          TSTPPINVOKE.CTORATstpQryPrematurityRepoOrderField_SecurityType_set(swigCPtr, value);
        } 
        get {
          return TSTPPINVOKE.CTORATstpQryPrematurityRepoOrderField_SecurityType_get(swigCPtr);
        } 
      }

      public char Direction {
        set {
          TSTPPINVOKE.CTORATstpQryPrematurityRepoOrderField_Direction_set(swigCPtr, value);
        } 
        get {
          return TSTPPINVOKE.CTORATstpQryPrematurityRepoOrderField_Direction_get(swigCPtr);
        } 
      }

      public string TradeID {
        set {
          TSTPPINVOKE.CTORATstpQryPrematurityRepoOrderField_TradeID_set(swigCPtr, value);
        } 
        get {
          return TSTPPINVOKE.CTORATstpQryPrematurityRepoOrderField_TradeID_get(swigCPtr);
        } 
      }

      /// <summary>
      /// Owning constructor; every field starts as the native allocation left it until a setter
      /// runs.
      /// </summary>
      public CTORATstpQryPrematurityRepoOrderField() : this(TSTPPINVOKE.new_CTORATstpQryPrematurityRepoOrderField(), true) {
      }

    }

	/// <summary>
	/// Three-field struct wrapped with the same pointer, ownership and disposal rules.
	/// </summary>
	public class CTORATstpQryPublicOfferedFundInfoField : IDisposable {
	  private HandleRef swigCPtr;
	  protected bool swigCMemOwn;

	  internal CTORATstpQryPublicOfferedFundInfoField(IntPtr cPtr, bool cMemoryOwn) {
		swigCMemOwn = cMemoryOwn;
		swigCPtr = new HandleRef(this, cPtr);
	  }

	  internal static HandleRef getCPtr(CTORATstpQryPublicOfferedFundInfoField obj) {
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }

	  /// <summary>
	  /// Throws rather than hand out memory this wrapper only borrows; otherwise returns the handle
	  /// and leaves the wrapper empty.
	  /// </summary>
	  internal static HandleRef swigRelease(CTORATstpQryPublicOfferedFundInfoField obj) {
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

	  ~CTORATstpQryPublicOfferedFundInfoField() {
		Dispose(false);
	  }

	  public void Dispose() {
		Dispose(true);
		GC.SuppressFinalize(this);
	  }

	  /// <summary>
	  /// Repeated calls after the first find a zero handle and do nothing.
	  /// </summary>
	  protected virtual void Dispose(bool disposing) {
		lock(this) {
		  if (swigCPtr.Handle != IntPtr.Zero) {
			if (swigCMemOwn) {
			  swigCMemOwn = false;
			  TSTPPINVOKE.delete_CTORATstpQryPublicOfferedFundInfoField(swigCPtr);
			}
			swigCPtr = new HandleRef(null, IntPtr.Zero);
		  }
		}
	  }

	  public char ExchangeID {
		set {
		  TSTPPINVOKE.CTORATstpQryPublicOfferedFundInfoField_ExchangeID_set(swigCPtr, value);
		} 
		get {
		  return TSTPPINVOKE.CTORATstpQryPublicOfferedFundInfoField_ExchangeID_get(swigCPtr);
		} 
	  }

	  public string SecurityID {
		set {
		  TSTPPINVOKE.CTORATstpQryPublicOfferedFundInfoField_SecurityID_set(swigCPtr, value);
		} 
		get {
		  return TSTPPINVOKE.CTORATstpQryPublicOfferedFundInfoField_SecurityID_get(swigCPtr);
		} 
	  }

	  public string ManagerID {
		set {
		  TSTPPINVOKE.CTORATstpQryPublicOfferedFundInfoField_ManagerID_set(swigCPtr, value);
		} 
		get {
		  return TSTPPINVOKE.CTORATstpQryPublicOfferedFundInfoField_ManagerID_get(swigCPtr);
		} 
	  }

	  /// <summary>
	  /// Wrapper owns the new struct and deletes it when disposed or finalized.
	  /// </summary>
	  public CTORATstpQryPublicOfferedFundInfoField() : this(TSTPPINVOKE.new_CTORATstpQryPublicOfferedFundInfoField(), true) {
	  }

	}

	/// <summary>
	/// Same wrapper scheme; besides its ExchangeID, FundSecurityID and ManagerID strings it is the
	/// only class here with int fields.
	/// </summary>
	public class CTORATstpQryPublicOfferedFundTradeDetailField : IDisposable {
	  private HandleRef swigCPtr;
	  protected bool swigCMemOwn;

	  internal CTORATstpQryPublicOfferedFundTradeDetailField(IntPtr cPtr, bool cMemoryOwn) {
		swigCMemOwn = cMemoryOwn;
		swigCPtr = new HandleRef(this, cPtr);
	  }

	  internal static HandleRef getCPtr(CTORATstpQryPublicOfferedFundTradeDetailField obj) {
		return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
	  }

	  /// <summary>
	  /// Transfers ownership to the caller, who becomes responsible for deleting the struct.
	  /// </summary>
	  internal static HandleRef swigRelease(CTORATstpQryPublicOfferedFundTradeDetailField obj) {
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

	  ~CTORATstpQryPublicOfferedFundTradeDetailField() {
		Dispose(false);
	  }

	  public void Dispose() {
		Dispose(true);
		GC.SuppressFinalize(this);
	  }

	  /// <summary>
	  /// Locked so that a finalizer and an explicit Dispose cannot both reach the delete.
	  /// </summary>
	  protected virtual void Dispose(bool disposing) {
		lock(this) {
		  if (swigCPtr.Handle != IntPtr.Zero) {
			if (swigCMemOwn) {
			  swigCMemOwn = false;
			  TSTPPINVOKE.delete_CTORATstpQryPublicOfferedFundTradeDetailField(swigCPtr);
			}
			swigCPtr = new HandleRef(null, IntPtr.Zero);
		  }
		}
	  }

	  public char ExchangeID {
		set {
		  TSTPPINVOKE.CTORATstpQryPublicOfferedFundTradeDetailField_ExchangeID_set(swigCPtr, value);
		} 
		get {
		  return TSTPPINVOKE.CTORATstpQryPublicOfferedFundTradeDetailField_ExchangeID_get(swigCPtr);
		} 
	  }

	  public string FundSecurityID {
		set {
		  TSTPPINVOKE.CTORATstpQryPublicOfferedFundTradeDetailField_FundSecurityID_set(swigCPtr, value);
		} 
		get {
		  return TSTPPINVOKE.CTORATstpQryPublicOfferedFundTradeDetailField_FundSecurityID_get(swigCPtr);
		} 
	  }

	  public string ManagerID {
		set {
		  TSTPPINVOKE.CTORATstpQryPublicOfferedFundTradeDetailField_ManagerID_set(swigCPtr, value);
		} 
		get {
		  return TSTPPINVOKE.CTORATstpQryPublicOfferedFundTradeDetailField_ManagerID_get(swigCPtr);
		} 
	  }

	  /// <summary>
	  /// Plain int written into the struct; the wrapper does not require it to be non-negative or
	  /// to be less than IndexEnd.
	  /// </summary>
	  public int IndexStart {
		set {
		  TSTPPINVOKE.CTORATstpQryPublicOfferedFundTradeDetailField_IndexStart_set(swigCPtr, value);
		} 
		get {
		  return TSTPPINVOKE.CTORATstpQryPublicOfferedFundTradeDetailField_IndexStart_get(swigCPtr);
		} 
	  }

	  /// <summary>
	  /// Set independently of IndexStart; any check of how the two relate is left to the code that
	  /// reads the struct.
	  /// </summary>
	  public int IndexEnd {
		set {
		  TSTPPINVOKE.CTORATstpQryPublicOfferedFundTradeDetailField_IndexEnd_set(swigCPtr, value);
		} 
		get {
		  return TSTPPINVOKE.CTORATstpQryPublicOfferedFundTradeDetailField_IndexEnd_get(swigCPtr);
		} 
	  }

	  /// <summary>
	  /// Allocates and owns the struct; dispose it when done to free the native memory without
	  /// waiting for finalization.
	  /// </summary>
	  public CTORATstpQryPublicOfferedFundTradeDetailField() : this(TSTPPINVOKE.new_CTORATstpQryPublicOfferedFundTradeDetailField(), true) {
	  }

	}

}
