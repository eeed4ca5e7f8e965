/*
 * Adapts a pointer to a native traverser to IEnumerator, forwarding MoveNext and Reset to it
 * through unsafe casts and leaving Current to subclasses.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace Teigha.BoundaryRepresentation
{
  public abstract class EnumeratorBase : IEnumerator, IDisposable
  {
    protected EnumeratorBase(IntPtr traverser)
    {
      UnmanagedObject = traverser;
    }

    public IntPtr UnmanagedObject { get; private set; }

    protected abstract object IEnumeratorCurrent { get; }

    object IEnumerator.Current
    {
      get
      {
        return IEnumeratorCurrent;
      }
    }

    public unsafe bool MoveNext()
    {
      return ((OdBrTraverser*) UnmanagedObject.ToPointer())->Next();
    }

    public unsafe void Reset()
    {
      ((OdBrTraverser*) UnmanagedObject.ToPointer())->Restart();
    }

    public void Dispose()
    {
      // The block must come from AllocHGlobal; zeroing the handle makes a second Dispose free
      // nothing.
      Marshal.FreeHGlobal(UnmanagedObject);
      UnmanagedObject = IntPtr.Zero;
    }
  }
}
