/*
 * Bundles a list of 3D positions with a list of integer indices, both fixed at construction and
 * exposed read-only.
 */
using System.Collections.Generic;
using Nanosoft.Common.ValueObjects.Common;

namespace Primitives;

public sealed class Mesh
{
    public Mesh(IReadOnlyList<Position3D> vertices, IReadOnlyList<int> indices)
    {
        Guard.ThrowIf.Argument.IsNull(vertices, nameof(vertices));
        Guard.ThrowIf.Argument.IsNull(indices, nameof(indices));
        
        // The constructor keeps the lists exactly as passed in and does not check that the indices
        // fall within the vertex count.
        Vertices = vertices;
        Indices = indices;
    }

    public IReadOnlyList<Position3D> Vertices { get; }
    public IReadOnlyList<int> Indices { get; }
}
