using System.Collections.Generic;

namespace Xbim.IO.FileModel
{
    /// <summary>
    /// Remembers the type names that could not be created, so each is reported once.
    /// </summary>
    internal class ParserErrorRegistry
    {
        private readonly HashSet<string> _typesNotCreated = new HashSet<string>();

        /// <summary>
        /// Returns true the first time a type name is added, false after that.
        /// </summary>
        public bool AddTypeNotCreated(string typeName)
        {
            lock (_typesNotCreated)
            {
                return _typesNotCreated.Add(typeName);
            }
        }
    }
}
