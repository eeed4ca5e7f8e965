/*
 * Stores the given pointer handle; its setter is private to the class.
 */
using System;

namespace Teigha.BoundaryRepresentation
{
  public sealed class Edge
  {
    public Edge(IntPtr handle)
    {
      UnmanagedObject = handle;
    }

    public IntPtr UnmanagedObject { get; private set; }
  }
}
