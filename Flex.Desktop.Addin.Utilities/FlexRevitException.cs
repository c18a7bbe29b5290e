/*
 * Declares an exception type that adds no members, so only its type tells its errors apart.
 */
using System;

namespace Flex.Desktop.Addin.Utilities
{
    public class FlexRevitException : Exception
    {

        public FlexRevitException() : base() { }

        public FlexRevitException(string message) : base(message) { }

        /// <summary>
        /// Keeps the causing exception as InnerException.
        /// </summary>
        public FlexRevitException(string message, Exception inner) : base(message, inner) { }
    }
}
