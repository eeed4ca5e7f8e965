/*
 * Enumerates the shells of a Complex. The constructor creates a native ComplexShell traverser and
 * passes it to EnumeratorBase, and Current wraps the traverser's current item as a Shell.
 */
using Microsoft.VisualC;
using System;

namespace Teigha.BoundaryRepresentation
{
  public sealed partial class ComplexShellEnumerator : EnumeratorBase,
    System.Collections.Generic.IEnumerator<Shell>
  {
    public ComplexShellEnumerator(Complex complex)
      : base(OdBrTraverser.Create(OdBrRelation.ComplexShell, complex.UnmanagedObject))
    {
    }

    public unsafe Shell Current
    {
      get
      {
        return new Shell(GetImpObj()->Traverser.Current());
      }
    }

    internal unsafe OdBrComplexShellTraverser* GetImpObj()
    {
      // Reinterprets the pointer held by the base class as the typed traverser that Current reads.
      return (OdBrComplexShellTraverser*) UnmanagedObject.ToPointer();
    }

    protected override sealed object IEnumeratorCurrent
    {
      get
      {
        return Current;
      }
    }
  }
}
