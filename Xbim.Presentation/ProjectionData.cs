namespace Xbim.Presentation
{
    /// <summary>
    /// Projection of the exception areas of a storey (StoreyDataItem.ExceptionProjection).
    /// </summary>
    public class ProjectionData
    {
    }
}
