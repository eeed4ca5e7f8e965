/*
 * Enumerates the edges meeting at a Vertex. The constructor gives EnumeratorBase a native
 * VertexEdge traverser, and Current wraps the traverser's current item as an Edge.
 */
using Microsoft.VisualC;
using System;

namespace Teigha.BoundaryRepresentation
{
  public sealed partial class VertexEdgeEnumerator : EnumeratorBase,
    System.Collections.Generic.IEnumerator<Edge>
  {
    public VertexEdgeEnumerator(Vertex vertex)
      : base(OdBrTraverser.Create(OdBrRelation.VertexEdge, vertex.UnmanagedObject))
    {
    }

    public unsafe Edge Current
    {
      get
      {
        return new Edge(GetImpObj()->Traverser.Current());
      }
    }

    internal unsafe OdBrVertexEdgeTraverser* GetImpObj()
    {
      return (OdBrVertexEdgeTraverser*) UnmanagedObject.ToPointer();
    }

    protected override sealed object IEnumeratorCurrent
    {
      get
      {
        // Forwards to the typed Current, so non-generic enumeration yields the same Edge wrappers.
        return Current;
      }
    }
  }
}
