using Microsoft.Extensions.Logging;

namespace Xbim.IO.FileModel
{
    /// <summary>
    /// Event ids of the log entries written while a file is read.
    /// </summary>
    public static class LogEventIds
    {
        public static readonly EventId ParserFailure = new EventId(1, nameof(ParserFailure));
    }
}
