/*
 * Enumerates an Edge's loops. The constructor gives EnumeratorBase a native EdgeLoop traverser,
 * and Current wraps each item the traverser reports as a BoundaryLoop.
 */
using Microsoft.VisualC;
using System;

namespace Teigha.BoundaryRepresentation
{
  public sealed partial class EdgeLoopEnumerator : EnumeratorBase,
    System.Collections.Generic.IEnumerator<BoundaryLoop>
  {
    public EdgeLoopEnumerator(Edge edge)
      : base(OdBrTraverser.Create(OdBrRelation.EdgeLoop, edge.UnmanagedObject))
    {
    }

    public unsafe BoundaryLoop Current
    {
      get
      {
        // Every read constructs a new BoundaryLoop around whatever item the traverser currently
        // points at.
        return new BoundaryLoop(GetImpObj()->Traverser.Current());
      }
    }

    internal unsafe OdBrEdgeLoopTraverser* GetImpObj()
    {
      return (OdBrEdgeLoopTraverser*) UnmanagedObject.ToPointer();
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
