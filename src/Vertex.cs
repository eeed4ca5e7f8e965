/*
 * Keeps a pointer handle given once; the setter stays private.
 */
using System;

namespace Teigha.BoundaryRepresentation
{
  public sealed class Vertex
  {
    public Vertex(IntPtr handle)
    {
      UnmanagedObject = handle;
    }

    public IntPtr UnmanagedObject { get; private set; }
  }
}
