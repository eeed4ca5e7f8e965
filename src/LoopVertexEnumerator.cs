/*
 * Enumerates the vertices of a BoundaryLoop. The constructor gives EnumeratorBase a native
 * LoopVertex traverser, and Current wraps the traverser's current item as a Vertex.
 */
using Microsoft.VisualC;
using System;

namespace Teigha.BoundaryRepresentation
{
  public sealed partial class LoopVertexEnumerator : EnumeratorBase,
    System.Collections.Generic.IEnumerator<Vertex>
  {
    public LoopVertexEnumerator(BoundaryLoop loop)
      : base(OdBrTraverser.Create(OdBrRelation.LoopVertex, loop.UnmanagedObject))
    {
    }

    public unsafe Vertex Current
    {
      get
      {
        return new Vertex(GetImpObj()->Traverser.Current());
      }
    }

    internal unsafe OdBrLoopVertexTraverser* GetImpObj()
    {
      // Casts the base-held pointer to the LoopVertex traverser type that matches the relation
      // chosen in the constructor.
      return (OdBrLoopVertexTraverser*) UnmanagedObject.ToPointer();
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
