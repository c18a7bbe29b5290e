using Microsoft.Extensions.Logging;

namespace Xbim.IO.FileModel.Errors
{
    /// <summary>
    /// Event ids of the errors FileModel logs about itself.
    /// </summary>
    public static class FileModelErrorId
    {
        public static readonly EventId FailedModelDisposal = new EventId(2, nameof(FailedModelDisposal));
    }
}
