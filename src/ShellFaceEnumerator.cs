/*
 * Enumerates the faces of a Shell. The constructor gives EnumeratorBase a native ShellFace
 * traverser, and Current wraps each item the traverser reports as a Face.
 */
using Microsoft.VisualC;
using System;

namespace Teigha.BoundaryRepresentation
{
  public sealed partial class ShellFaceEnumerator : EnumeratorBase,
    System.Collections.Generic.IEnumerator<Face>
  {
    public ShellFaceEnumerator(Shell shell)
      : base(OdBrTraverser.Create(OdBrRelation.ShellFace, shell.UnmanagedObject))
    {
    }

    public unsafe Face Current
    {
      get
      {
        // Each read builds a new Face from the traverser's current position, and that position is
        // advanced through the base class.
        return new Face(GetImpObj()->Traverser.Current());
      }
    }

    internal unsafe OdBrShellFaceTraverser* GetImpObj()
    {
      return (OdBrShellFaceTraverser*) UnmanagedObject.ToPointer();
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
