/*
 * Holds the pointer handle passed in; it cannot change afterwards.
 */
using System;

namespace Teigha.BoundaryRepresentation
{
  public sealed class Shell
  {
    public Shell(IntPtr handle)
    {
      UnmanagedObject = handle;
    }

    public IntPtr UnmanagedObject { get; private set; }
  }
}
