/*
 * Keeps the pointer handle it is given; only the constructor sets it.
 */
using System;

namespace Teigha.BoundaryRepresentation
{
  public sealed class BoundaryLoop
  {
    public BoundaryLoop(IntPtr handle)
    {
      UnmanagedObject = handle;
    }

    public IntPtr UnmanagedObject { get; private set; }
  }
}
