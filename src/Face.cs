/*
 * Wraps a pointer handle that only the constructor can set.
 */
using System;

namespace Teigha.BoundaryRepresentation
{
  public sealed class Face
  {
    public Face(IntPtr handle)
    {
      UnmanagedObject = handle;
    }

    public IntPtr UnmanagedObject { get; private set; }
  }
}
