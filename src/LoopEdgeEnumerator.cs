/*
 * Enumerates the edges of a BoundaryLoop. The constructor builds a native LoopEdge traverser owned
 * by EnumeratorBase, and Current turns each item it reports into an Edge.
 */
using Microsoft.VisualC;
using System;

namespace Teigha.BoundaryRepresentation
{
  public sealed partial class LoopEdgeEnumerator : EnumeratorBase,
    System.Collections.Generic.IEnumerator<Edge>
  {
    public LoopEdgeEnumerator(BoundaryLoop loop)
      : base(OdBrTraverser.Create(OdBrRelation.LoopEdge, loop.UnmanagedObject))
    {
    }

    public unsafe Edge Current
    {
      get
      {
        return new Edge(GetImpObj()->Traverser.Current());
      }
    }

    internal unsafe OdBrLoopEdgeTraverser* GetImpObj()
    {
      return (OdBrLoopEdgeTraverser*) UnmanagedObject.ToPointer();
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
