// Stands in for the native B-rep library, which can't be had here.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Teigha.BoundaryRepresentation
{
  enum OdBrRelation { ComplexShell, ShellFace, FaceLoop, LoopEdge, LoopVertex, EdgeLoop, VertexEdge }

  struct OdBrTraverser
  {
    OdBrRelation relation;
    IntPtr owner;
    int position;

    public static unsafe IntPtr Create(OdBrRelation relation, IntPtr owner)
    {
      IntPtr ptr = Marshal.AllocHGlobal(sizeof(OdBrTraverser));
      *(OdBrTraverser*) ptr.ToPointer() = new OdBrTraverser { relation = relation, owner = owner, position = -1 };
      return ptr;
    }

    public bool Next()
    {
      return ++position < OdBrBody.Items(relation, owner).Count;
    }

    public void Restart()
    {
      position = -1;
    }

    public IntPtr Current()
    {
      return OdBrBody.Items(relation, owner)[position];
    }
  }

  struct OdBrComplexShellTraverser { public OdBrTraverser Traverser; }
  struct OdBrShellFaceTraverser { public OdBrTraverser Traverser; }
  struct OdBrFaceLoopTraverser { public OdBrTraverser Traverser; }
  struct OdBrLoopEdgeTraverser { public OdBrTraverser Traverser; }
  struct OdBrLoopVertexTraverser { public OdBrTraverser Traverser; }
  struct OdBrEdgeLoopTraverser { public OdBrTraverser Traverser; }
  struct OdBrVertexEdgeTraverser { public OdBrTraverser Traverser; }

  public static class OdBrBody
  {
    static readonly Dictionary<(OdBrRelation, IntPtr), List<IntPtr>> relations =
      new Dictionary<(OdBrRelation, IntPtr), List<IntPtr>>();
    static long lastHandle;

    internal static List<IntPtr> Items(OdBrRelation relation, IntPtr owner)
    {
      if (!relations.TryGetValue((relation, owner), out var items))
        relations[(relation, owner)] = items = new List<IntPtr>();
      return items;
    }

    /// <summary>Makes a one-shell body with a face for each cycle of vertex numbers; returns its complex.</summary>
    public static IntPtr FromFaces(params int[][] faces)
    {
      var vertices = new Dictionary<int, IntPtr>();
      var edges = new Dictionary<(int, int), IntPtr>();
      IntPtr complex = NewHandle(), shell = NewHandle();
      Items(OdBrRelation.ComplexShell, complex).Add(shell);
      foreach (int[] cycle in faces)
      {
        IntPtr face = NewHandle(), loop = NewHandle();
        Items(OdBrRelation.ShellFace, shell).Add(face);
        Items(OdBrRelation.FaceLoop, face).Add(loop);
        foreach (int number in cycle)
          if (!vertices.ContainsKey(number))
            vertices[number] = NewHandle();
        for (int i = 0; i < cycle.Length; i++)
        {
          int a = cycle[i], b = cycle[(i + 1) % cycle.Length];
          var pair = (Math.Min(a, b), Math.Max(a, b));
          if (!edges.TryGetValue(pair, out var edge))
          {
            edges[pair] = edge = NewHandle();
            Items(OdBrRelation.VertexEdge, vertices[a]).Add(edge);
            Items(OdBrRelation.VertexEdge, vertices[b]).Add(edge);
          }
          Items(OdBrRelation.LoopEdge, loop).Add(edge);
          Items(OdBrRelation.LoopVertex, loop).Add(vertices[a]);
          Items(OdBrRelation.EdgeLoop, edge).Add(loop);
        }
      }
      return complex;
    }

    static IntPtr NewHandle()
    {
      return new IntPtr(++lastHandle);
    }
  }
}
