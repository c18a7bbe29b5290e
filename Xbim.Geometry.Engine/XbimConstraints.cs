/// <summary>
/// Unsigned values for none, closed and not self-intersecting; the nonzero values use separate
/// bits.
/// </summary>
public enum XbimConstraints : uint
{
    None = 0u,
    Closed = 1u,
    NotSelfIntersecting = 2u,
}
