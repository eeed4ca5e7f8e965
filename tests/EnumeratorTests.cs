/*
 * Builds a tetrahedron with OdBrBody.FromFaces and walks it through seven enumerators, checking
 * counts, shared edges and loops, both Current views, Reset, and that Dispose zeroes the handle.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Teigha.BoundaryRepresentation;
using Xunit;

public class EnumeratorTests
{
  static readonly Complex tetrahedron = new Complex(OdBrBody.FromFaces(
    new[] { 0, 1, 2 }, new[] { 0, 3, 1 }, new[] { 1, 3, 2 }, new[] { 2, 3, 0 }));

  /// <summary>
  /// Drains an enumerator into the handles of its items, read dynamically because the item classes
  /// share no base type; the using block disposes the enumerator.
  /// </summary>
  static List<IntPtr> Handles<T>(IEnumerator<T> items)
  {
    var handles = new List<IntPtr>();
    using (items)
      while (items.MoveNext())
        handles.Add(((dynamic) items.Current).UnmanagedObject);
    return handles;
  }

  [Fact]
  public void WalksTheTetrahedronThroughAllSevenEnumerators()
  {
    var shell = new Shell(Assert.Single(Handles(new ComplexShellEnumerator(tetrahedron))));
    var faces = Handles(new ShellFaceEnumerator(shell));
    Assert.Equal(4, faces.Count);
    foreach (IntPtr face in faces)
    {
      var loop = new BoundaryLoop(Assert.Single(Handles(new FaceLoopEnumerator(new Face(face)))));
      var edges = Handles(new LoopEdgeEnumerator(loop));
      var vertices = Handles(new LoopVertexEnumerator(loop));
      Assert.Equal(3, vertices.Count);
      for (int i = 0; i < 3; i++)
      {
        var loops = Handles(new EdgeLoopEnumerator(new Edge(edges[i])));
        // Each edge borders exactly two triangles, because FromFaces makes one handle per
        // unordered vertex pair.
        Assert.Equal(2, loops.Count);
        Assert.Contains(loop.UnmanagedObject, loops);
        var edgesAtVertex = Handles(new VertexEdgeEnumerator(new Vertex(vertices[i])));
        // Each tetrahedron vertex touches three edges; vertices[i] starts edges[i] and ends
        // edges[(i+2)%3], so for i=0 that is edges 0 and 2.
        Assert.Equal(3, edgesAtVertex.Count);
        Assert.Contains(edges[i], edgesAtVertex);
        Assert.Contains(edges[(i + 2) % 3], edgesAtVertex);
      }
    }
  }

  [Fact]
  public void CurrentViewsAgreeResetStartsOverAndDisposeFrees()
  {
    var shells = new ComplexShellEnumerator(tetrahedron);
    Assert.True(shells.MoveNext());
    IntPtr shell = shells.Current.UnmanagedObject;
    Assert.Equal(shell, ((Shell) ((IEnumerator) shells).Current).UnmanagedObject);
    // There is only one shell, so the second MoveNext fails; after Reset, the same shell comes
    // back.
    Assert.False(shells.MoveNext());
    shells.Reset();
    Assert.Equal(new[] { shell }, Handles(shells));
    Assert.Equal(IntPtr.Zero, shells.UnmanagedObject);
  }
}
