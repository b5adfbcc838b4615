/*
 * Wraps a native vector of ITPDK_GTZJLS elements behind a managed list-like API, where each object
 * holds a handle to the native vector and a flag saying whether it must free it. Every operation
 * forwards that handle to an itpdkPINVOKE entry point. Most calls check afterwards for an
 * exception recorded during the native call and throw it in managed code. The indexer returns
 * non-owning element wrappers, while CopyTo and ToArray take owned copies. Enumeration reads by
 * index and stops once the count differs from the count seen when the enumerator was created.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;

namespace ITPDKWrapper {

using System;
using System.Runtime.InteropServices;

public class GTZJLSVector : IDisposable, System.Collections.IEnumerable, System.Collections.Generic.IEnumerable<ITPDK_GTZJLS> {
  /// <summary>
  /// Handle to the native vector, replaced by a zero handle on disposal; HandleRef keeps this
  /// wrapper alive for the length of each native call it is passed to.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native vector; Dispose clears it before deleting, so
  /// the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer; with cMemoryOwn false the wrapper is a view that never
  /// deletes it.
  /// </summary>
  internal GTZJLSVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps a null wrapper to a zero handle instead of throwing, so optional arguments can be passed
  /// straight to native calls.
  /// </summary>
  internal static HandleRef getCPtr(GTZJLSVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native vector to a new owner: the flag is cleared before Dispose, so Dispose only
  /// zeroes this wrapper's handle, and the returned handle still points at the live vector. A
  /// non-owning wrapper throws, and null gives a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(GTZJLSVector obj) {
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
  /// Runs only when Dispose was not called, since Dispose suppresses finalization.
  /// </summary>
  ~GTZJLSVector() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Serialized on this object; a second call finds the zero handle and does nothing, and a
  /// non-owning wrapper only drops its handle without deleting.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          itpdkPINVOKE.delete_GTZJLSVector(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

/// <summary>
/// Starts from an empty owned vector and adds each element; an element that is not ITPDK_GTZJLS
/// makes the foreach cast throw InvalidCastException.
/// </summary>
public GTZJLSVector(System.Collections.IEnumerable c) : this() {
  if (c == null)
    throw new ArgumentNullException("c");
  foreach (ITPDK_GTZJLS element in c) {
    this.Add(element);
  }
}

/// <summary>
/// Same as the non-generic overload, but the elements are already typed.
/// </summary>
public GTZJLSVector(System.Collections.Generic.IEnumerable<ITPDK_GTZJLS> c) : this() {
  if (c == null)
    throw new ArgumentNullException("c");
  foreach (ITPDK_GTZJLS element in c) {
    this.Add(element);
  }
}

public bool IsFixedSize {
  get {
    return false;
  }
}

public bool IsReadOnly {
  get {
    return false;
  }
}

/// <summary>
/// Get wraps the native element without taking ownership, unlike CopyTo, which takes owned copies.
/// </summary>
public ITPDK_GTZJLS this[int index] {
  get {
    return getitem(index);
  }
  set {
    setitem(index, value);
  }
}

/// <summary>
/// Setter rejects values below the current Count; e.g. with Count 5, setting 3 throws while setting
/// 10 reserves room for 10.
/// </summary>
public int Capacity {
  get {
    return (int)capacity();
  }
  set {
    // The negative test comes first, so the uint cast in the second test only ever sees
    // non-negative values.
    if (value < 0 || (uint)value < size())
      throw new ArgumentOutOfRangeException("Capacity");
    reserve((uint)value);
  }
}

public bool IsEmpty {
  get {
    return empty();
  }
}

public int Count {
  get {
    return (int)size();
  }
}

public bool IsSynchronized {
  get {
    return false;
  }
}

public void CopyTo(ITPDK_GTZJLS[] array)
{
  CopyTo(0, array, 0, this.Count);
}

public void CopyTo(ITPDK_GTZJLS[] array, int arrayIndex)
{
  CopyTo(0, array, arrayIndex, this.Count);
}

/// <summary>
/// Checks every argument before copying anything, so a failing call leaves the array untouched;
/// e.g. with Count 4, index 2 and count 3 fail because 2+3 &gt; 4. Each element is fetched with
/// getitemcopy, so the array holds owned copies that live independently of the vector.
/// </summary>
public void CopyTo(int index, ITPDK_GTZJLS[] array, int arrayIndex, int count)
{
  if (array == null)
    throw new ArgumentNullException("array");
  if (index < 0)
    throw new ArgumentOutOfRangeException("index", "Value is less than zero");
  if (arrayIndex < 0)
    throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
  if (count < 0)
    throw new ArgumentOutOfRangeException("count", "Value is less than zero");
  if (array.Rank > 1)
    throw new ArgumentException("Multi dimensional array.", "array");
  if (index+count > this.Count || arrayIndex+count > array.Length)
    throw new ArgumentException("Number of elements to copy is too large.");
  for (int i=0; i<count; i++)
    array.SetValue(getitemcopy(index+i), arrayIndex+i);
}

/// <summary>
/// The array is sized from Count at call time, and the whole-array CopyTo fills it.
/// </summary>
public ITPDK_GTZJLS[] ToArray() {
  ITPDK_GTZJLS[] array = new ITPDK_GTZJLS[this.Count];
  this.CopyTo(array);
  return array;
}

/// <summary>
/// Both interface enumerators hand out the same enumerator type as the public GetEnumerator.
/// </summary>
System.Collections.Generic.IEnumerator<ITPDK_GTZJLS> System.Collections.Generic.IEnumerable<ITPDK_GTZJLS>.GetEnumerator() {
  return new GTZJLSVectorEnumerator(this);
}

System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
  return new GTZJLSVectorEnumerator(this);
}

/// <summary>
/// Public typed overload, which foreach binds to directly without going through the interfaces.
/// </summary>
public GTZJLSVectorEnumerator GetEnumerator() {
  return new GTZJLSVectorEnumerator(this);
}

// Type-safe enumerator
/// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
/// whenever the collection is modified. This has been done for changes in the size of the
/// collection but not when one of the elements of the collection is modified as it is a bit
/// tricky to detect unmanaged code that modifies the collection under our feet.
public sealed class GTZJLSVectorEnumerator : System.Collections.IEnumerator
    , System.Collections.Generic.IEnumerator<ITPDK_GTZJLS>
{
  /// <summary>
  /// Vector being enumerated; the enumerator neither owns nor disposes it.
  /// </summary>
  private GTZJLSVector collectionRef;
  /// <summary>
  /// -1 before the first MoveNext, then the position of the current element.
  /// </summary>
  private int currentIndex;
  /// <summary>
  /// Element read by the last successful MoveNext; null after a failed MoveNext or a Reset, which
  /// Current reports as a modified collection.
  /// </summary>
  private object currentObject;
  /// <summary>
  /// Count captured at construction; MoveNext and Reset compare against it to detect size changes.
  /// </summary>
  private int currentSize;

  public GTZJLSVectorEnumerator(GTZJLSVector collection) {
    collectionRef = collection;
    currentIndex = -1;
    currentObject = null;
    currentSize = collectionRef.Count;
  }

  // Type-safe iterator Current
  public ITPDK_GTZJLS Current {
    get {
      if (currentIndex == -1)
        throw new InvalidOperationException("Enumeration not started.");
      if (currentIndex > currentSize - 1)
        throw new InvalidOperationException("Enumeration finished.");
      if (currentObject == null)
        throw new InvalidOperationException("Collection modified.");
      return (ITPDK_GTZJLS)currentObject;
    }
  }

  // Type-unsafe IEnumerator.Current
  object System.Collections.IEnumerator.Current {
    get {
      return Current;
    }
  }

  /// <summary>
  /// Advances only while the next index is in range and the size still equals the captured size;
  /// e.g. with 3 captured, an Add that makes the count 4 makes the next call return false. The
  /// element is read through the indexer, so Current is a non-owning wrapper.
  /// </summary>
  public bool MoveNext() {
    int size = collectionRef.Count;
    bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
    if (moveOkay) {
      currentIndex++;
      currentObject = collectionRef[currentIndex];
    } else {
      currentObject = null;
    }
    return moveOkay;
  }

  /// <summary>
  /// Rewinds before checking the size, so even when it throws, the enumerator is back at the start.
  /// </summary>
  public void Reset() {
    currentIndex = -1;
    currentObject = null;
    if (collectionRef.Count != currentSize) {
      throw new InvalidOperationException("Collection modified.");
    }
  }

  public void Dispose() {
    currentIndex = -1;
    currentObject = null;
  }
}

  /// <summary>
  /// Creates an empty native vector owned by this wrapper; the collection constructors chain here
  /// before adding.
  /// </summary>
  public GTZJLSVector() : this(itpdkPINVOKE.new_GTZJLSVector__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds a new owned native vector from other's handle; a null other passes a zero handle, and
  /// any recorded native error is thrown after construction.
  /// </summary>
  public GTZJLSVector(GTZJLSVector other) : this(itpdkPINVOKE.new_GTZJLSVector__SWIG_1(GTZJLSVector.getCPtr(other)), true) {
    if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    itpdkPINVOKE.GTZJLSVector_Clear(swigCPtr);
  }

  /// <summary>
  /// Passes only the element's handle, so x keeps its own ownership.
  /// </summary>
  public void Add(ITPDK_GTZJLS x) {
    itpdkPINVOKE.GTZJLSVector_Add(swigCPtr, ITPDK_GTZJLS.getCPtr(x));
    if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Raw native unsigned size; Count and the Capacity check use it.
  /// </summary>
  private uint size() {
    return itpdkPINVOKE.GTZJLSVector_size(swigCPtr);
  }

  private bool empty() {
    return itpdkPINVOKE.GTZJLSVector_empty(swigCPtr);
  }

  private uint capacity() {
    return itpdkPINVOKE.GTZJLSVector_capacity(swigCPtr);
  }

  private void reserve(uint n) {
    itpdkPINVOKE.GTZJLSVector_reserve(swigCPtr, n);
  }

  /// <summary>
  /// The int capacity goes to native code unchecked; a recorded native error is thrown after
  /// construction.
  /// </summary>
  public GTZJLSVector(int capacity) : this(itpdkPINVOKE.new_GTZJLSVector__SWIG_2(capacity), true) {
    if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns an owning wrapper, so the copy is released when that wrapper is disposed or finalized.
  /// </summary>
  private ITPDK_GTZJLS getitemcopy(int index) {
    ITPDK_GTZJLS ret = new ITPDK_GTZJLS(itpdkPINVOKE.GTZJLSVector_getitemcopy(swigCPtr, index), true);
    if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a non-owning wrapper, so disposing it leaves the element in the vector.
  /// </summary>
  private ITPDK_GTZJLS getitem(int index) {
    ITPDK_GTZJLS ret = new ITPDK_GTZJLS(itpdkPINVOKE.GTZJLSVector_getitem(swigCPtr, index), false);
    if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, ITPDK_GTZJLS val) {
    itpdkPINVOKE.GTZJLSVector_setitem(swigCPtr, index, ITPDK_GTZJLS.getCPtr(val));
    if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes values by handle, so values keeps its own ownership of its native vector.
  /// </summary>
  public void AddRange(GTZJLSVector values) {
    itpdkPINVOKE.GTZJLSVector_AddRange(swigCPtr, GTZJLSVector.getCPtr(values));
    if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result owns a new native vector, or is null when the native call returns a zero pointer.
  /// </summary>
  public GTZJLSVector GetRange(int index, int count) {
    IntPtr cPtr = itpdkPINVOKE.GTZJLSVector_GetRange(swigCPtr, index, count);
    GTZJLSVector ret = (cPtr == IntPtr.Zero) ? null : new GTZJLSVector(cPtr, true);
    if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
 
  public void Insert(int index, ITPDK_GTZJLS x) {
    itpdkPINVOKE.GTZJLSVector_Insert(swigCPtr, index, ITPDK_GTZJLS.getCPtr(x));
    if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, GTZJLSVector values) {
    itpdkPINVOKE.GTZJLSVector_InsertRange(swigCPtr, index, GTZJLSVector.getCPtr(values));
    if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    itpdkPINVOKE.GTZJLSVector_RemoveAt(swigCPtr, index);
    if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    itpdkPINVOKE.GTZJLSVector_RemoveRange(swigCPtr, index, count);
    if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static factory whose result owns its native vector, or is null for a zero pointer.
  /// </summary>
  public static GTZJLSVector Repeat(ITPDK_GTZJLS value, int count) {
    IntPtr cPtr = itpdkPINVOKE.GTZJLSVector_Repeat(ITPDK_GTZJLS.getCPtr(value), count);
    GTZJLSVector ret = (cPtr == IntPtr.Zero) ? null : new GTZJLSVector(cPtr, true);
    if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    itpdkPINVOKE.GTZJLSVector_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    itpdkPINVOKE.GTZJLSVector_Reverse__SWIG_1(swigCPtr, index, count);
    if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, GTZJLSVector values) {
    itpdkPINVOKE.GTZJLSVector_SetRange(swigCPtr, index, GTZJLSVector.getCPtr(values));
    if (itpdkPINVOKE.SWIGPendingException.Pending) throw itpdkPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
