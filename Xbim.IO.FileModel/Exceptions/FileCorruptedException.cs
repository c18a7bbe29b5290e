using System;

// ReSharper disable once CheckNamespace
namespace Xbim.IO.FileModel.Exceptions
{
    /// <summary>
    ///     This exception indicates the model file is corrupted.
    /// </summary>
    [Serializable]
    public class FileCorruptedException : Exception
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="FileCorruptedException" /> class.
        /// </summary>
        public FileCorruptedException()
        {
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="FileCorruptedException" /> class.
        /// </summary>
        /// <param name="message">Message describing the reason of exception.</param>
        /// <param name="inner">Original exception that resulted in this one being thrown.</param>
        public FileCorruptedException(string message, Exception inner) : base(message, inner)
        {
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="FileCorruptedException" /> class.
        /// </summary>
        /// <param name="message">Message describing the reason of exception.</param>
        public FileCorruptedException(string message) : base(message)
        {
        }
    }
}
