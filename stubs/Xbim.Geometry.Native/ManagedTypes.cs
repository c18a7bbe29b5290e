// Stand-in for the managed types that the geometry engine's Module1 names but that are not part of
// parts 003 and 005: the C++/CLI start-up helpers (namespace b) and the engine's solid-set and
// creator classes. Only the members that Module1 calls are here; none of them runs OpenCASCADE.
using System;

namespace b
{
    internal enum Progress { None }
    internal class ModuleLoadException : Exception
    {
        public ModuleLoadException(string message) : base(message) { }
        public ModuleLoadException(string message, Exception innerException) : base(message, innerException) { }
    }
    internal class ModuleLoadExceptionHandlerException : ModuleLoadException
    {
        public ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException)
            : base(message, innerException) => NestedException = nestedException;
        public Exception NestedException { get; }
    }
    internal static class ModuleUninitializer
    {
        internal static class _ModuleUninitializer
        {
            public static void AddHandler(EventHandler handler) => AppDomain.CurrentDomain.ProcessExit += handler;
        }
    }
    internal class ThisModule { }
}

namespace Xbim.Common.Geometry
{
    public interface IXbimSolidSet { }
}

namespace Xbim.Geometry
{
    public class XbimSolidSet : Xbim.Common.Geometry.IXbimSolidSet
    {
        public double Volume { get; }
    }
    public class XbimGeometryCreator
    {
        public static double BooleanTimeOut { get; set; }
    }
}
