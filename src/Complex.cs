/*
 * Holds a pointer handle fixed at construction; nothing outside changes it.
 */
using System;

namespace Teigha.BoundaryRepresentation
{
  public sealed class Complex
  {
    public Complex(IntPtr handle)
    {
      UnmanagedObject = handle;
    }

    public IntPtr UnmanagedObject { get; private set; }
  }
}
