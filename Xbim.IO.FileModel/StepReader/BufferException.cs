using System;

// ReSharper disable once CheckNamespace
namespace Xbim.IO.FileModel.StepReader
{
    /// <summary>
    ///     This exception indicates there were issues with buffer when parsing STEP21 file.
    /// </summary>
    [Serializable]
    public class BufferException : Exception
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="BufferException" /> class.
        /// </summary>
        /// <param name="message">Message describing the reason of exception.</param>
        public BufferException(string message) : base(message)
        {
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="BufferException" /> class.
        /// </summary>
        /// <param name="message">Message describing the reason of exception.</param>
        /// <param name="innerException">Original exception that resulted in this one being thrown.</param>
        public BufferException(string message, Exception innerException) : base(message, innerException)
        {
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="BufferException" /> class.
        /// </summary>
        public BufferException()
        {
        }
    }
}
